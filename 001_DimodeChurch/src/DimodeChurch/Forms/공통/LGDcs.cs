/*
 * Runs a telephone panel on top of the axLGUBaseOpenApi1 ActiveX control: on Load it reads the
 * server address and stored credentials from the database, logs in automatically, and from then on
 * feeds every pipe-delimited message the control raises into ParseMsg. A successful LOGINRESULT
 * reveals the call button, and an incoming RINGEVENT goes to SendCallNumber, which looks the
 * caller up in the person table, can write a call-history row, shows the form and reloads the
 * history grid. Outgoing calls go through Click2Call with the number picked by the radio buttons.
 * The fields isLgLogin, _pid and _serverip are shared between these paths. GetDcsTelUrl must run
 * before any login, because SetLogin passes _serverip.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.Win;

namespace DimodeChurch.Forms.공통
{
    public partial class LGDcs : DimodeBaseSDI
    {
        public MDIForm _mdiForm = null;

        /// <summary>
        /// ID of the person matched to the last looked-up number, or 0 when nothing matched.
        /// GetPinfo and FillPerson(string) set it, and SendCallNumber writes it into the
        /// call-history row.
        /// </summary>
        decimal _pid = 0;

        /// <summary>
        /// Becomes true only when ParseMsg sees LOGINRESULT with STATUS 1. The command-error and
        /// network-error handlers clear it. btnIPC_Login_Click calls SetLogin only while it is
        /// false.
        /// </summary>
        bool isLgLogin = false;

        /// <summary>
        /// Keeps the text of the last command-error event. The network-error handler resets it to
        /// empty.
        /// </summary>
        string errorMsg = "";
        /// <summary>
        /// Server address filled by GetDcsTelUrl and passed to LoginServer. It stays empty until
        /// Load has run.
        /// </summary>
        string _serverip = string.Empty;
        /// <summary>
        /// Port read alongside the address; replaced by a fixed default when the stored value
        /// converts to 0.
        /// </summary>
        int _serverport = 0;

        /// <summary>
        /// The call button starts hidden and is made visible only by ParseMsg after a successful
        /// login, so ClickCall does nothing before that.
        /// </summary>
        public LGDcs()
        {
            InitializeComponent();

            toolStripStatusLabelMsg.Text = "";
            toolStripStatusLabel1.Text = "";

            btnCall.Visible = false;

        }

        /// <summary>
        /// Looks up the person whose ID equals txtPID.Text and copies the first row's name, CVNAME,
        /// the three RANGE values and three phone numbers into the panel. If no row is found it
        /// clears those boxes, but it leaves the photo and _pid as they are.
        /// </summary>
        private void FillPerson()
        {
            try
            {
                ArrayList alTable = new ArrayList();
                alTable.Add("ID");
                alTable.Add("NAME");
                alTable.Add("NAMEDISTINCT");
                alTable.Add("RANGE"); alTable.Add("RANGE1"); alTable.Add("RANGE2");
                alTable.Add("CVNAME");
                alTable.Add("CVNAME1");
                alTable.Add("RVNAME");

                // When StDf.USEENCYPTOPT is "" or ALL, the phones are decrypted from the *ENC
                // columns by the SQL function and aliased back to TEL, HANDPHONE and OFFTEL. With
                // PART the plain columns are read. Either way the row-reading code below finds the
                // same column names. Under any other setting no phone column is selected, so
                // reading TEL throws and the catch reports the error.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    alTable.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    alTable.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    alTable.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', OFFTELENC) OFFTEL");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    alTable.Add("TEL");
                    alTable.Add("HANDPHONE");
                    alTable.Add("OFFTEL");
                }

                ArrayList htTable = new ArrayList();

                // A single equality condition on ID; the AND join matters only if more conditions
                // are added.
                htTable.Add(new DictionaryEntry("ID", txtPID.Text));

                ArrayList alOrdClause = new ArrayList();

                String strSQL = SQLStringBuilder.GetSelectClause
                   (alTable
                   , TblNm.PTABLE
                   , htTable
                   , SQLStringBuilder.AndOr.AND
                   , alOrdClause);

                DataSet ds = IxveNix.Win.DataAccess.GetDataSet(strSQL);

                if (ds.Tables[0].Rows.Count > 0)
                {

                    txtCVNAME.Text = ds.Tables[0].Rows[0]["CVNAME"].ToString();

                    txtName.Text = ds.Tables[0].Rows[0]["NAME"].ToString();

                    txtRANGE.Text = ds.Tables[0].Rows[0]["RANGE"].ToString();
                    txtRANGE1.Text = ds.Tables[0].Rows[0]["RANGE1"].ToString();
                    txtRANGE2.Text = ds.Tables[0].Rows[0]["RANGE2"].ToString();

                    txtTel.Text = ds.Tables[0].Rows[0]["TEL"].ToString();
                    txtHandPhone.Text = ds.Tables[0].Rows[0]["HANDPHONE"].ToString();
                    txtOfftel.Text = ds.Tables[0].Rows[0]["OFFTEL"].ToString();
                        

                }
                else
                {
                    txtCVNAME.Text = String.Empty;

                    txtName.Text = String.Empty;

                    txtRANGE.Text = String.Empty;
                    txtRANGE1.Text = String.Empty;
                    txtRANGE2.Text = String.Empty;

                    txtTel.Text = String.Empty;
                    txtHandPhone.Text = String.Empty;
                    txtOfftel.Text = String.Empty;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Finds a person by phone number, matching any of the mobile, office or home number with
        /// hyphens removed (the conditions are joined with OR), and sets _pid from the first row.
        /// If nobody matches, it clears the panel, sets _pid to 0, puts the number into the mobile
        /// box and checks radio1, so a call placed next goes back to that number.
        /// </summary>
        private void FillPerson(string number)
        {
            try
            {
                ArrayList alTable = new ArrayList();
                alTable.Add("ID");
                alTable.Add("NAME");
                alTable.Add("NAMEDISTINCT");
                alTable.Add("RANGE"); alTable.Add("RANGE1"); alTable.Add("RANGE2");
                alTable.Add("CVNAME");
                alTable.Add("CVNAME1");
                alTable.Add("RVNAME");

                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    alTable.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    alTable.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    alTable.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', OFFTELENC) OFFTEL");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    alTable.Add("TEL");
                    alTable.Add("HANDPHONE");
                    alTable.Add("OFFTEL");
                }

                ArrayList htTable = new ArrayList();

                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    // In ALL mode each key is an SQL expression that the builder compares with
                    // number. Hyphens are stripped only from the stored value, so number must
                    // already be digits only: a stored "010-1234-5678" matches "01012345678" but
                    // not "010-1234-5678".
                    htTable.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC), '-', '')", number));
                    htTable.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', OFFTELENC), '-', '')", number));
                    htTable.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC), '-', '')", number));
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    // In PART mode the key is empty and the whole predicate is the value. Single
                    // quotes are doubled and a null number becomes "". The LIKE has no wildcards,
                    // so it needs a whole match.
                    String safeNumber = (number ?? "").Replace("'", "''");
                    htTable.Add(new DictionaryEntry("", "replace(HANDPHONE, '-', '') Like '" + safeNumber + "'"));
                    htTable.Add(new DictionaryEntry("", "replace(OFFTEL, '-', '') Like '" + safeNumber + "'"));
                    htTable.Add(new DictionaryEntry("", "replace(TEL, '-', '') Like '" + safeNumber + "'"));
                }

                ArrayList alOrdClause = new ArrayList();

                String strSQL = SQLStringBuilder.GetSelectClause
                   (alTable
                   , TblNm.PTABLE
                   , htTable
                   , SQLStringBuilder.AndOr.OR
                   , alOrdClause);

                DataSet ds = IxveNix.Win.DataAccess.GetDataSet(strSQL);

                if (ds.Tables[0].Rows.Count > 0)
                {

                    txtCVNAME.Text = ds.Tables[0].Rows[0]["CVNAME"].ToString();
                    txtName.Text = ds.Tables[0].Rows[0]["NAME"].ToString();
                    txtRANGE.Text = ds.Tables[0].Rows[0]["RANGE"].ToString();
                    txtRANGE1.Text = ds.Tables[0].Rows[0]["RANGE1"].ToString();
                    txtRANGE2.Text = ds.Tables[0].Rows[0]["RANGE2"].ToString();

                    txtTel.Text = ds.Tables[0].Rows[0]["TEL"].ToString();
                    txtHandPhone.Text = ds.Tables[0].Rows[0]["HANDPHONE"].ToString();
                    txtOfftel.Text = ds.Tables[0].Rows[0]["OFFTEL"].ToString();
                    // The ID is passed through Code.GetZero before Convert.ToDecimal turns it into
                    // _pid.
                    _pid = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(ds.Tables[0].Rows[0]["ID"]));
                }
                else
                {
                    txtCVNAME.Text = String.Empty;

                    txtName.Text = String.Empty;

                    txtRANGE.Text = String.Empty;
                    txtRANGE1.Text = String.Empty;
                    txtRANGE2.Text = String.Empty;

                    txtTel.Text = String.Empty;
                    radio1.Checked = true;
                    txtHandPhone.Text = number;
                    txtOfftel.Text = String.Empty;
                    _pid = 0;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads the photo for the ID in txtPID through ExtUtil.FillPicture with the fixed category
        /// "개인". Errors go to DisplayError and leave the old image in place.
        /// </summary>
        private void FillPicture()
        {
            try
            {
                string pid = txtPID.Text;
                Image image = ExtUtil.FillPicture(pid, "개인");

                picFace.Image = image;


            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Same as the parameterless overload but with the ID passed in, so txtPID is not read.
        /// </summary>
        private void FillPicture(string pid)
        {
            try
            {

                Image image = ExtUtil.FillPicture(pid, "개인");

                picFace.Image = image;


            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }




        /// <summary>
        /// Public way to reload the panel for the ID currently in txtPID: fields first, then the
        /// photo, the same order Load uses.
        /// </summary>
        public void RefreshPerson()
        {
            FillPerson();
            FillPicture();
        }


        /// <summary>
        /// Refuses to dial unless both the user ID and the password boxes are non-blank after
        /// trimming. The outgoing number is the mobile box by default, the home box when radio2 is
        /// checked and the office box when radio3 is checked. Each is normalized through
        /// Code.ChangeCellPhoneToNumber and then passed to Click2Call with two empty arguments.
        /// </summary>
        private void btnCall_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtUserID.Text.Trim().Equals("") || txtUserPWD.Text.Trim().Equals(""))
                {
                    InformationMessage("인증관련 정보가 부족합니다.");
                    return;
                }

                String mynumber = Code.ChangeCellPhoneToNumber(txtUserID.Text.Trim());
                String outnumber = Code.ChangeCellPhoneToNumber(txtHandPhone.Text.Trim());

                // The mobile number is computed first, so it is the fallback whenever neither
                // radio2 nor radio3 is checked; radio1 starts checked in the designer.
                if (radio2.Checked)
                    outnumber = Code.ChangeCellPhoneToNumber(txtTel.Text.Trim());
                else if (radio3.Checked)
                    outnumber = Code.ChangeCellPhoneToNumber(txtOfftel.Text.Trim());

                axLGUBaseOpenApi1.Click2Call((String)outnumber, "", "");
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
        /// Starts a login only when isLgLogin is false, then always saves the typed credentials,
        /// encrypted by the SQL function, into the settings row of the current USERNO: V_S_ENV1 and
        /// V_S_ENV3 get the user ID and V_S_ENV2 the password. GetCrmGetUserComm reads ENV1 and
        /// ENV2 back on the next Load for AutoLogin. The login result arrives later through
        /// SendLoginResultEvent, so the save happens before that outcome is known.
        /// </summary>
        private void btnIPC_Login_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtUserID.Text.Trim().Equals("") || txtUserPWD.Text.Trim().Equals(""))
                {
                    InformationMessage("입력 정보가 부족합니다.");
                    return;
                }

                if (!isLgLogin)
                {
                    SetLogin();
                }

           
                StringBuilder strBuilder = new StringBuilder();
                strBuilder.AppendLine(" UPDATE " + Constants.TblNm.WD);
                // Single quotes are doubled so the typed text stays inside its SQL string literal.
                strBuilder.AppendLine(" SET V_S_ENV1 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + txtUserID.Text.Trim().Replace("'", "''") + "') ");
                strBuilder.AppendLine(" , V_S_ENV2 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + txtUserPWD.Text.Trim().Replace("'", "''") + "') ");
                strBuilder.AppendLine(" , V_S_ENV3 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + txtUserID.Text.Trim().Replace("'", "''") + "') ");
                strBuilder.AppendLine(" WHERE USERNO = '" + Constants.Login.USERNO + "' ");

                int retValue = DataAccess.Execute(strBuilder.ToString(), this.Name, "저장");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }


        /// <summary>
        /// Sends the raw, untrimmed box values and _serverip to the control. Success or failure
        /// comes back as events that end in ParseMsg; only an exception thrown by the call itself
        /// reaches the catch.
        /// </summary>
        private void SetLogin()
        {
            try
            {
                axLGUBaseOpenApi1.LoginServer(txtUserID.Text, txtUserPWD.Text, _serverip);

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Each of these event handlers copies the raw message into lstLog while "로그보기" is checked,
        /// then passes it to ParseMsg, which acts only on LOGINRESULT and RINGEVENT heads.
        /// </summary>
        private void axLGUBaseOpenApi1_SendChannelListEvent(object sender, AxLGUBASEOPENAPILib._DLGUBaseOpenApiEvents_SendChannelListEventEvent e)
        {
            if (chkOptionView.Checked)
            {
                lstLog.Items.Add(e.bstrChannelList.ToString());
            }

            ParseMsg(e.bstrChannelList.ToString());
        }

        private void axLGUBaseOpenApi1_SendChannelOutEvent(object sender, AxLGUBASEOPENAPILib._DLGUBaseOpenApiEvents_SendChannelOutEventEvent e)
        {
            if (chkOptionView.Checked)
            {
                lstLog.Items.Add(e.bstrChannelOut.ToString());
            }
            ParseMsg(e.bstrChannelOut.ToString());
        }

        /// <summary>
        /// A command error marks the session as logged out, so the next press of the connect button
        /// runs SetLogin again. The message text is kept in errorMsg and is not parsed.
        /// </summary>
        private void axLGUBaseOpenApi1_SendCmdErrorEvent(object sender, AxLGUBASEOPENAPILib._DLGUBaseOpenApiEvents_SendCmdErrorEventEvent e)
        {
            if (chkOptionView.Checked)
            {
                lstLog.Items.Add(e.bstrMsgValue.ToString());
            }
            isLgLogin = false;
            errorMsg = e.bstrMsgValue.ToString();
        }

        private void axLGUBaseOpenApi1_SendCommandResultEvent(object sender, AxLGUBASEOPENAPILib._DLGUBaseOpenApiEvents_SendCommandResultEventEvent e)
        {
            if (chkOptionView.Checked)
            {
                lstLog.Items.Add(e.bstrCommandResult.ToString());
            }
            ParseMsg(e.bstrCommandResult.ToString());
        }

        /// <summary>
        /// Other control events are only echoed to the log and never parsed.
        /// </summary>
        private void axLGUBaseOpenApi1_SendEtcEvent(object sender, AxLGUBASEOPENAPILib._DLGUBaseOpenApiEvents_SendEtcEventEvent e)
        {
            if (chkOptionView.Checked)
            {
                lstLog.Items.Add(e.bstrEventValue.ToString());
            }
        }

        private void axLGUBaseOpenApi1_SendLoginResultEvent(object sender, AxLGUBASEOPENAPILib._DLGUBaseOpenApiEvents_SendLoginResultEventEvent e)
        {
            if (chkOptionView.Checked)
            {
                lstLog.Items.Add(e.bstrLoginResult.ToString());
            }
            ParseMsg(e.bstrLoginResult.ToString());
        }

        /// <summary>
        /// Clears the login flag so the next connect press logs in again. This handler writes to
        /// lstLog even when the log view is off; for a plain EventArgs, ToString gives the type
        /// name.
        /// </summary>
        private void axLGUBaseOpenApi1_SendNetworkErrorEvent(object sender, EventArgs e)
        {
            isLgLogin = false;
            errorMsg = "";
            lstLog.Items.Add(e.ToString());
        }

        /// <summary>
        /// Hides the form instead of closing it, so FormClosed does not run, the control stays
        /// connected and ring events still arrive; SendCallNumber shows the form again.
        /// </summary>
        private void btnHide_Click(object sender, EventArgs e)
        {

            this.Hide();
        }

        /// <summary>
        /// The order is needed: GetDcsTelUrl fills _serverip before AutoLogin uses it,
        /// InitPropertyControl sets the date range the grid query needs, and GetCrmGetUserComm
        /// fills the credential boxes that AutoLogin checks. Only admins get the user/all radio
        /// choice; everyone else stays on radioP.
        /// </summary>
        private void LG센트릭스_Load(object sender, EventArgs e)
        {
            try
            {
                GetDcsTelUrl();

                InitPropertyControl();

                // 관리화면일때
                if (Constants.Login.IS_ADMIN)
                {
                    radioP.Enabled = true;
                    radioAll.Enabled = true;
                }

                GetCrmGetUserComm();
                FillPerson();
                FillPicture();

                AutoLogin();

            }
            catch(Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Both date pickers start at today's server date as a 10-character string, which is what
        /// FillDataSetType1 checks for before it adds the date filter. The person fields are made
        /// read-only, and the RANGE labels take their captions from StDf.
        /// </summary>
        private void InitPropertyControl()
        {
            timeDayFrom.timeDateValue = DimodeDate.GetServerYearMonthDay10();


            timeDayTo.timeDateValue = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();


            txtCVNAME.ReadOnly = true;
            txtName.ReadOnly = true;
            txtPID.ReadOnly = true;
            txtRANGE.ReadOnly = true;
            txtRANGE1.ReadOnly = true;
            txtRANGE2.ReadOnly = true;

            lblRangeName.Text = StDf.TRANGENAME;
            lblRange1Name.Text = StDf.TRANGE1NAME;
            lblRange2Name.Text = StDf.TRANGE2NAME;
        }

 


        /// <summary>
        /// Reads V_S_ENV1 to V_S_ENV4, decrypted, from the settings row of the current USERNO and
        /// copies ENV1 and ENV2 into the user ID and password boxes. Failures go only to the
        /// console, so the boxes stay empty and AutoLogin then does nothing.
        /// </summary>
        public void GetCrmGetUserComm()
        {
            try
            {
                ArrayList alColumn = new ArrayList();
                alColumn.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_ENV1) V_S_ENV1");
                alColumn.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_ENV2) V_S_ENV2");
                alColumn.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_ENV3) V_S_ENV3");
                alColumn.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_ENV4) V_S_ENV4");

                ArrayList alWhereClause = new ArrayList();
                ArrayList htWhereParam = new ArrayList();
                htWhereParam.Add(new DictionaryEntry("USERNO", Constants.Login.USERNO));

                // 쿼리
                String strSQL = SQLStringBuilder.GetSelectClause(alColumn, TblNm.WD, htWhereParam, SQLStringBuilder.AndOr.AND, alWhereClause);

                DataSet dsRtn = IxveNix.Win.DataAccess.GetDataSet(strSQL);

                // With no settings row the boxes keep their current values.
                if (dsRtn.Tables[0].Rows.Count == 0)
                    return;

                txtUserID.Text = dsRtn.Tables[0].Rows[0]["V_S_ENV1"].ToString();
                txtUserPWD.Text = dsRtn.Tables[0].Rows[0]["V_S_ENV2"].ToString();

                this.Text = String.Format(this.Text, txtUserID.Text);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message, ex);

            }
            finally
            {

            }
        }

        /// <summary>
        /// Logs in only when both boxes are non-empty. This compares the raw text, unlike the
        /// trimmed checks in the button handlers.
        /// </summary>
        private void AutoLogin()
        {
            if (txtUserID.Text == String.Empty || txtUserPWD.Text == String.Empty)
                return;

            SetLogin();
 
        }

        /// <summary>
        /// Reads a value from a message shaped like HEAD|KEY:VALUE|KEY:VALUE. Each pipe segment
        /// goes through Code.GetFd and is trimmed and split on ':'; only segments with exactly one
        /// colon are considered, and the first case-sensitive key match wins. If a segment comes
        /// out as "CALLERID:01012345678", key CALLERID returns "01012345678". A value that itself
        /// holds a colon gives three parts and is skipped. Returns "" when the key is absent.
        /// </summary>
        private String GetSplit(String msg, String key)
        {
            String returnV = "";
            String str = msg.Trim();
            String[] split = str.Split('|');

            foreach (String item in split)
            {
                String[] item1 = Code.GetFd(item).Trim().Split(':');
                if (item1.Length == 2)
                {
                    String value = item1[0].ToString();
                    if (key.Equals(value))
                    {
                        returnV = item1[1].ToString();
                        break;
                    }
                }
            }

            return returnV;
        }

        /// <summary>
        /// Disconnects the control when the form is actually closed; hiding it through btnHide
        /// keeps the connection open.
        /// </summary>
        private void LG센트릭스_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (axLGUBaseOpenApi1 != null)
            {
                axLGUBaseOpenApi1.DisconnectServer();
            }
        }

        /// <summary>
        /// Ring events skip the log echo and go straight to the parser.
        /// </summary>
        private void axLGUBaseOpenApi1_SendRingEvent(object sender, AxLGUBASEOPENAPILib._DLGUBaseOpenApiEvents_SendRingEventEvent e)
        {
            ParseMsg(e.bstrRingEvent.ToString());
        }



        /// <summary>
        /// The head is the text before the first '|'. LOGINRESULT with STATUS 1 sets isLgLogin and
        /// shows btnCall; any other status disconnects. RINGEVENT with ISDIAL 0 is an incoming
        /// call, so the CALLERID value goes to SendCallNumber; ISDIAL 1 is only logged. For
        /// "RINGEVENT|ISDIAL:0|CALLERID:0212345678" the head is RINGEVENT and SendCallNumber
        /// receives "0212345678". Exceptions go only to the console.
        /// </summary>
        private void ParseMsg(String msg)
        {
            System.Console.WriteLine(msg);
            try
            {
                String head = String.Empty;
                String[] str = msg.Trim().Split('|');
                String isdial = "";
                String extensionNumber = "";
                String agent = "";
                String incomingnumber = "";

                if (str.Length > 0)
                {
                    head = str[0];
                    // All four keys are read for every message, whatever its head; INEXTEN and
                    // AGENT are fetched but not acted on.
                    isdial = GetSplit(msg, "ISDIAL");
                    extensionNumber = GetSplit(msg, "INEXTEN");
                    agent = GetSplit(msg, "AGENT");
                    incomingnumber = GetSplit(msg, "CALLERID");

                    if (head.Equals("LOGINRESULT"))
                    {
                        String retValue = GetSplit(msg, "STATUS");
                        if (retValue.Equals("1"))
                        {
                      
                            isLgLogin = true;
                            lstLog.Items.Add("[연결성공]");


                            btnCall.Visible = true;
                        }
                        else
                        {
                            axLGUBaseOpenApi1.DisconnectServer();
                            lstLog.Items.Add("[연결종료]");
                        }
                    }
                    else if (head.Equals("RINGEVENT"))
                    {
                        if (isdial.Equals("0"))
                        {
                            lstLog.Items.Add("[수신]");
                            SendCallNumber(incomingnumber);
                        }
                        else if (isdial.Equals("1"))
                        {
                            lstLog.Items.Add("[전화걸기]");
                        }
                    }


                }
 
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message, ex);

            }
            finally
            {

            }
        }


        #region Cti.sendCallNumber(String tagertNumber)
        /// <summary>
        /// Handles an incoming number: fills txtCallNo (which refreshes the panel through its
        /// TextChanged handler), sets _pid through GetPinfo and, unless the number is empty or the
        /// one excluded fixed value, writes a VOIP_HIS row when "기록 남기기" is checked and then shows
        /// and raises the form. The history grid is reloaded in every case.
        /// </summary>
        public void SendCallNumber(String number)
        {
            try
            {
                // WinForms raises TextChanged only when the text really changes, so a repeat of
                // the same number does not run the panel lookup again.
                txtCallNo.Text = number;
                // This runs before the insert so the history row carries this call's person ID, or
                // 0 when the number matched nobody or was shorter than 4 characters.
                GetPinfo(number);
                if (!number.Equals("") && !number.Equals("021004"))
                {
                    if (chkCallHistory.Checked)
                    {
                        if (!number.Equals(""))
                        {
                            ArrayList htTable = new ArrayList();

                            htTable.Add(new DictionaryEntry("TEL", number));
                           
                            // The row stores the server date, the current time, the matched ID and
                            // the logged-in user's name. The user name is what the radioP filter
                            // in FillDataSetType1 later compares.
                            htTable.Add(new DictionaryEntry("iodate1", DimodeDate.GetServerYearMonthDay10()));
                            htTable.Add(new DictionaryEntry("hhmmss", DimodeDate.GetCurrentDateTimeType5()));
                            htTable.Add(new DictionaryEntry("id", _pid));
                            htTable.Add(new DictionaryEntry("username", Constants.Login.USERNAME));

                            String strSQL1 = SQLStringBuilder.GetInsertClause(Constants.TblNm.VOIP_HIS, htTable);

                            int retValue = DataAccess.Execute(strSQL1, this.Name, "전화팝업");

                        }
                    }
                }

                if (!number.Equals("") && !number.Equals("021004"))
                {
                    Show();
                    BringToFront();
                }

                FillDataSetType1(number);
            }
            catch(Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Loads call history into the grid: person columns LEFT JOINed to VOIP_HIS on ID,
        /// optionally limited to the picker date range and to the current user, newest U first. It
        /// then sets captions, order and widths for the named columns, hides HANDPHONE, selects the
        /// row when exactly one comes back, and shows the row count in the status bar.
        /// </summary>
        private void FillDataSetType1(String tagertNumber)
        {
            try
            {
                StringBuilder strbuilder = new StringBuilder();
                // Both branches select the same column names, HANDPHONE being decrypted in ALL
                // mode, so the column setup below works in either mode.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    strbuilder.AppendLine(" SELECT ID, NAME, NAMEDISTINCT,CVNAME, PARTNER, RANGE, RANGE1, RANGE2 ");
                    strbuilder.AppendLine(" , VOIPTEL, IODATE1 , HHMMSS , [dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE ");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    strbuilder.AppendLine(" SELECT ID, NAME, NAMEDISTINCT,CVNAME, PARTNER, RANGE, RANGE1, RANGE2 ");
                    strbuilder.AppendLine(" , VOIPTEL, IODATE1 , HHMMSS , HANDPHONE");
                }


                strbuilder.AppendLine(" FROM " + Constants.TblNm.P);
                strbuilder.AppendLine(" LEFT JOIN  (SELECT U, TEL VOIPTEL ,IODATE1, HHMMSS, ID VOIPID, USERNAME  FROM VOIP_HIS) VOIPHIS ");
                strbuilder.AppendLine(" ON P.ID = VOIPHIS.VOIPID ");

                strbuilder.AppendLine(" WHERE 1 = 1");

                // The date filter is added only when both pickers hold 10-character dates as
                // written by InitPropertyControl. BETWEEN compares the stored IODATE1 with the
                // bounds, and rows with no history have a null IODATE1 and drop out.
                if (timeDayFrom.timeDateValue.Length == 10 && timeDayTo.timeDateValue.Length == 10)
                {
                    strbuilder.AppendLine(" AND IODATE1 BETWEEN '" + timeDayFrom.timeDateValue + "' AND '" + timeDayTo.timeDateValue + "'");
                }

                // radioP starts checked, so non-admins, whose radios stay disabled, always see
                // only rows stored under their own user name.
                if (radioP.Checked)
                {
                    strbuilder.AppendLine(" AND USERNAME = '" + Constants.Login.USERNAME + "' ");
                }

                strbuilder.AppendLine(" ORDER BY U DESC ");
                DataSet ds = IxveNix.Win.DataAccess.GetDataSet(strbuilder.ToString());
                // Clearing the source first drops the old binding before the new table is bound.
                DvInformation.DataSource = null;
                DvInformation.DataSource = ds.Tables[0];

                // Every column named here must be in the SELECT above; a missing name makes
                // Columns[...] return null and the catch reports the error.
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
                DvInformation.Columns["RANGE"].HeaderText = StDf.TRANGENAME;
                DvInformation.Columns["RANGE"].Visible = true;
                DvInformation.Columns["RANGE"].DisplayIndex = 8;
                DvInformation.Columns["RANGE"].Width = 70;
                DvInformation.Columns["RANGE1"].HeaderText = StDf.TRANGE1NAME;
                DvInformation.Columns["RANGE1"].Visible = true;
                DvInformation.Columns["RANGE1"].DisplayIndex = 9;
                DvInformation.Columns["RANGE1"].Width = 100;
                DvInformation.Columns["RANGE2"].HeaderText = StDf.TRANGE2NAME;
                DvInformation.Columns["RANGE2"].Visible = true;
                DvInformation.Columns["RANGE2"].DisplayIndex = 10;
                DvInformation.Columns["RANGE2"].Width = 80;
                DvInformation.Columns["HANDPHONE"].HeaderText = "HANDPHONE";
                DvInformation.Columns["HANDPHONE"].Visible = false;
                DvInformation.Columns["HANDPHONE"].DisplayIndex = 11;
                DvInformation.Columns["HANDPHONE"].Width = 100;

                // Only a single-row result is auto-selected; with more rows the grid keeps its
                // default position.
                if (ds.Tables[0].Rows.Count == 1)
                {
                    DvInformation.CurrentCell = DvInformation.Rows[0].Cells["NAME"];
                    DvInformation.CurrentRow.Selected = true;
                }

                toolStripStatusLabelMsg.Text = " 건수 : " + ds.Tables[0].Rows.Count.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Resets _pid to 0 and, for numbers of at least 4 characters after trimming, sets it to
        /// the ID of the first person whose phone matches. In ALL mode the decrypted, hyphen-free
        /// phones must equal the number exactly. In any other mode the plain columns are searched
        /// with LIKE '%number%' after hyphens are removed from both sides, so "1234" matches any
        /// phone that contains 1234.
        /// </summary>
        private void GetPinfo(String tagertNumber)
        {
            try
            {
                _pid = 0;

                if (tagertNumber.Trim().Length < 4)
                {
                    return;
                }

                ArrayList htTable = new ArrayList();

                StringBuilder sb = new StringBuilder();

                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    htTable.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC), '-', '')", tagertNumber));
                    htTable.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', OFFTELENC), '-', '')", tagertNumber));
                    htTable.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC), '-', '')", tagertNumber));

                    sb.AppendLine(" SELECT ID ");
                    sb.AppendLine(" FROM [" + Constants.TblNm.P + "]");
                    // GetWhere turns the three entries into one OR-joined WHERE clause, so a match
                    // on any one phone is enough.
                    sb.AppendLine(SQLStringBuilder.GetWhere(htTable, SQLStringBuilder.AndOr.OR));

                }
                else
                {
                    sb.AppendLine(" SELECT ID ");
                    sb.AppendLine(" FROM " + Constants.TblNm.P);
                    sb.AppendLine(" WHERE REPLACE(TEL, '-', '') LIKE '%" + tagertNumber.Replace("-", "").Replace("'", "''").Trim() + "%' ");
                    sb.AppendLine(" OR REPLACE(OFFTEL, '-', '') LIKE '%" + tagertNumber.Replace("-", "").Replace("'", "''").Trim() + "%' ");
                    sb.AppendLine(" OR REPLACE(HANDPHONE, '-', '') LIKE '%" + tagertNumber.Replace("-", "").Replace("'", "''").Trim() + "%' ");

                }

                DataSet ds = IxveNix.Win.DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    _pid = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(ds.Tables[0].Rows[0]["ID"]));
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion

        /// <summary>
        /// Runs whenever txtCallNo changes, whether typed or set by SendCallNumber. If the trimmed
        /// text is longer than 3 characters it is wrapped as "%text%" and matched against all three
        /// phones, so "5678" becomes "%5678%". If it is 3 characters or fewer, it must equal the
        /// decrypted office phone exactly; the PART branch also uses the decrypted column for this
        /// short case. On a hit, txtPID gets the first ID and the panel and photo reload; on a miss
        /// everything, including the photo, is cleared.
        /// </summary>
        private void txtCallNo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtCallNo.Text.Equals(""))
                {
                    return;
                }

                String number = "";

                ArrayList alchkColumns = new ArrayList(); alchkColumns.Add("ID");
                ArrayList htchkCondition = new ArrayList();


                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    if (txtCallNo.Text.Trim().Length > 3)
                    {
                        number = "%" + txtCallNo.Text.Trim() + "%";

                        htchkCondition.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC), '-', '')", number));
                        htchkCondition.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', OFFTELENC), '-', '')", number));
                        htchkCondition.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC), '-', '')", number));
                    }
                    else
                    {
                        number = txtCallNo.Text.Trim();
                        htchkCondition.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', OFFTELENC), '-', '')", number));
                    }

                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    if (txtCallNo.Text.Trim().Length > 3)
                    {
                        number = "%" + txtCallNo.Text.Trim() + "%";
                        htchkCondition.Add(new DictionaryEntry("", "replace(HANDPHONE, '-', '') Like '" + number.Replace("'", "''") + "'"));
                        htchkCondition.Add(new DictionaryEntry("", "replace(OFFTEL, '-', '') Like '" + number.Replace("'", "''") + "'"));
                        htchkCondition.Add(new DictionaryEntry("", "replace(TEL, '-', '') Like '" + number.Replace("'", "''") + "'"));
                    }
                    else
                    {
                        number = txtCallNo.Text.Trim();
                        htchkCondition.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', OFFTELENC), '-', '')", number));
                    }

                }

                // Sorting by NAME makes the first row, the one whose ID is used, the
                // alphabetically first match.
                ArrayList alchkOrderby = new ArrayList();
                alchkOrderby.Add("NAME");

                String strchkSQL = SQLStringBuilder.GetSelectClause(alchkColumns, TblNm.PTABLE, htchkCondition, SQLStringBuilder.AndOr.OR, alchkOrderby);

                DataSet dsRtn = IxveNix.Win.DataAccess.GetDataSet(strchkSQL);

                if (dsRtn.Tables[0].Rows.Count > 0)
                {
                    txtPID.Text = dsRtn.Tables[0].Rows[0]["ID"].ToString();

                    FillPerson();
                    FillPicture();
                }
                else
                {
                    txtPID.Text = String.Empty;

                    txtCVNAME.Text = String.Empty;
                    txtName.Text = String.Empty;
                    txtRANGE.Text = String.Empty;
                    txtRANGE1.Text = String.Empty;
                    txtRANGE2.Text = String.Empty;
                    txtTel.Text = String.Empty;
                    txtHandPhone.Text = String.Empty;
                    txtOfftel.Text = String.Empty;
                    picFace.Image = null;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Reloads the history grid with the current date range and user filter; the empty argument
        /// does not affect the query.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            FillDataSetType1("");
        }

        /// <summary>
        /// Grows the form to 700 pixels high to show lstLog, which lies below the default client
        /// area, and shrinks it back to 496 when the log view is off.
        /// </summary>
        private void chkOptionView_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkOptionView.Checked)
                this.Size = new System.Drawing.Size(795, 700);
            else
                this.Size = new System.Drawing.Size(795, 496);
        }

        private void axLGUBaseOpenApi1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a fixed web page with the system's default handler.
        /// </summary>
        private void btnUserAddedPageGo_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://centrex.uplus.co.kr/");
        }

        /// <summary>
        /// Reads the decrypted V_S_URL and V_S_PT from the first row of the DEFNAME table, with no
        /// filter. An empty address is replaced by a fixed fallback address, and a port of 0 by a
        /// fixed default port. If the table has no row, or an error occurs (written only to the
        /// console), _serverip stays empty and _serverport stays 0, because the defaults are
        /// applied only after a row is read.
        /// </summary>
        public void GetDcsTelUrl()
        {
            try
            {
                ArrayList alColumn = new ArrayList();
                alColumn.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_URL) V_S_URL");
                alColumn.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_PT) V_S_PT");

                ArrayList htTable = new ArrayList();

                ArrayList alOrdClause = new ArrayList();

                string strSQL = SQLStringBuilder.GetSelectClause(alColumn, TblNm.DEFNAME, htTable, SQLStringBuilder.AndOr.AND, alOrdClause);

                DataSet dsRtn = IxveNix.Win.DataAccess.GetDataSet(strSQL);

                if (dsRtn.Tables[0].Rows.Count == 0)
                    return;

                _serverip = dsRtn.Tables[0].Rows[0]["V_S_URL"].ToString();
                _serverport = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(dsRtn.Tables[0].Rows[0]["V_S_PT"].ToString()));

                if (_serverip.Equals(""))
                {
                    _serverip = "117.52.136.70";
                }

                if(_serverport == 0)
                {
                    _serverport = 8080;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Public version of the call button for other forms. It dials only when btnCall is
        /// visible, that is after a successful login, uses the same number selection, and writes
        /// errors to the console instead of showing a dialog.
        /// </summary>
        public void ClickCall()
        {
            try
            {
                if (btnCall.Visible)
                {

                    if (txtUserID.Text.Trim().Equals("") || txtUserPWD.Text.Trim().Equals(""))
                    {
                        InformationMessage("인증관련 정보가 부족합니다.");
                        return;
                    }

                    String mynumber = Code.ChangeCellPhoneToNumber(txtUserID.Text.Trim());
                    String outnumber = Code.ChangeCellPhoneToNumber(txtHandPhone.Text.Trim());

                    if (radio2.Checked)
                        outnumber = Code.ChangeCellPhoneToNumber(txtTel.Text.Trim());
                    else if (radio3.Checked)
                        outnumber = Code.ChangeCellPhoneToNumber(txtOfftel.Text.Trim());

                    axLGUBaseOpenApi1.Click2Call((String)outnumber, "", "");
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.Message, ex);
            }
            finally
            {

            }
        }
    }

}
