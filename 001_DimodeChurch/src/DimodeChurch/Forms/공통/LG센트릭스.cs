/*
 * Runs a call-centre window built around an ActiveX telephony control. The control's event
 * handlers pass raw '|'-separated messages to ParseMsg, which records the login outcome and sends
 * an incoming caller's number to SendCallNumber. That method sets txtCallNo, whose TextChanged
 * handler looks up a member by phone and fills the panel and photo. GetPinfo then resolves the
 * caller's ID into _pid, an optional VOIP_HIS row is inserted, the form is shown and
 * FillDataSetType1 reloads the history grid. Credentials saved by btnIPC_Login are read back at
 * load for AutoLogin. Each phone query branches on StDf.USEENCYPTOPT between decrypted *ENC
 * columns and plain ones.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AxLGUBASEOPENAPILib;
using CodeVendor.Controls;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using Console = System.Console;
using Code = IxveNix.Win.DimodeUtils.Code;
using Constants = DimodeChurch.Constants;
using DataAccess = IxveNix.Win.DataAccess;
using TblNm = IxveNix.Win.Constants.TblNm;

namespace DimodeChurch.Forms.공통
{
    /// <summary>
    /// Call-centre window. Events from the click-to-call control go through ParseMsg. An incoming
    /// ring looks up the caller, optionally logs a VOIP_HIS row, pops the form up and reloads the
    /// history grid.
    /// </summary>
    public class LG센트릭스 : DimodeBaseSDI
    {
        /// <summary>
        /// The telephony control. InitializeComponent wires its events, and its outbound calls here
        /// are LoginServer, Click2Call and DisconnectServer.
        /// </summary>
        private AxLGUBaseOpenApi axLGUBaseOpenApi1;
        private DimodeGroupBox dimodeGroupBox1;
        /// <summary>
        /// History grid. FillDataSetType1 rebinds it and reapplies every column setting on each
        /// reload.
        /// </summary>
        private DimodeDataGridView DvInformation;
        /// <summary>
        /// The designer checks this, so incoming calls are written to VOIP_HIS unless the user
        /// unticks it.
        /// </summary>
        private DimodeCheckBox chkCallHistory;
        /// <summary>
        /// Public and wired to txtCallNo_TextChanged, so any assignment to Text, from inside or
        /// outside the form, runs the member lookup by phone.
        /// </summary>
        public DimodeTextBox txtCallNo;
        private DimodeLabel dimodeLabel56;
        /// <summary>
        /// Own-calls scope. The designer checks it but disables it, and Load enables it only for
        /// admins. When checked, the history query filters on USERNAME.
        /// </summary>
        private DimodeRadioButton radioP;
        private DimodeButton btnSearch;
        private DimodeLabel dimodeLabel54;
        private DimodeRadioButton radioAll;
        /// <summary>
        /// Both pickers hold date text. FillDataSetType1 adds its date condition only when both
        /// values are exactly 10 characters long.
        /// </summary>
        private DimodeTimePicker timeDayFrom;
        private DimodeTimePicker timeDayTo;
        private DimodeGroupBox gbxClickToDial;
        private DimodeButton btnHide;
        private DimodeLabel lblRangeName;
        private DimodeTextBox txtRANGE;
        public RadioButton radio3;
        private DimodeLabel lblRange1Name;
        private DimodeButton btnCall;
        private DimodeTextBox txtRANGE1;
        private DimodeLabel dimodeLabel1;
        private DimodeLabel lblRange2Name;
        public RadioButton radio2;
        private DimodeTextBox txtRANGE2;
        /// <summary>
        /// Set from ExtUtil.FillPicture after a lookup, and set to null when txtCallNo matches no
        /// member.
        /// </summary>
        private DimodePictureBox picFace;
        /// <summary>
        /// The designer seeds this with fixed text. Lookups overwrite it or clear it, and
        /// FillPerson(string) writes the caller's number here when no member matches.
        /// </summary>
        public DimodeTextBox txtHandPhone;
        private DimodeTextBox txtCVNAME;
        public RadioButton radio1;
        /// <summary>
        /// Public key read by FillPerson() and FillPicture(). txtCallNo_TextChanged sets it, and
        /// outside callers set it before RefreshPerson.
        /// </summary>
        public DimodeTextBox txtPID;
        private DimodeLabel dimodeLabel6;
        public DimodeTextBox txtTel;
        private DimodeLabel dimodeLabel7;
        private DimodeTextBox txtName;
        public DimodeTextBox txtOfftel;
        /// <summary>
        /// When checked, raw events are copied to lstLog, and its CheckStateChanged handler grows
        /// the window so lstLog becomes visible.
        /// </summary>
        private DimodeCheckBox chkOptionView;
        private DimodeButton btnIPC_Login;
        private DimodeTextBox txtUserPWD;
        private DimodeTextBox txtUserID;
        private DimodeLabel dimodeLabel4;
        private DimodeLabel dimodeLabel3;
        private DimodeStatusStrip dimodeStatusStrip1;
        private ToolStripStatusLabel lbStatus;
        private ToolStripStatusLabel toolStripStatusLabelMsg;
        private ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Gets raw event text only when log view is on. ParseMsg's status markers and
        /// network-error entries are added whatever the checkbox says.
        /// </summary>
        private ListBox lstLog;
        private Button btnUserAddedPageGo;

        public MDIForm _mdiForm = null;

        /// <summary>
        /// Member ID matched to the current caller, or 0 when none matched. It is written as "id"
        /// in each history row.
        /// </summary>
        private decimal _pid = 0;
        /// <summary>
        /// Set to true only by a LOGINRESULT with STATUS 1. Command and network errors set it back
        /// to false, so the connect button logs in again.
        /// </summary>
        private bool isLgLogin = false;
        /// <summary>
        /// Holds the last command-error text, and a network error resets it to an empty string.
        /// </summary>
        private string errorMsg = "";

        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public LG센트릭스()
        {
            // Must run first, because every control field stays null until the designer code
            // assigns it.
            InitializeComponent();
            // Clears the designer's placeholder text on both status labels.
            // toolStripStatusLabelMsg later shows the history row count.
            toolStripStatusLabelMsg.Text = "";
            toolStripStatusLabel1.Text = "";
            // Shown only after ParseMsg sees a successful login.
            btnCall.Visible = false;
        }

        /// <summary>
        /// 전화걸기 조회
        /// </summary>
        private void FillPerson()
        {
            // This overload leaves _pid alone. Only FillPerson(string) and GetPinfo assign it.
            try
            {
                // The same base column list is built in both FillPerson overloads. Phone columns
                // are appended after it according to the encryption mode.
                var columnsPerson = new ArrayList();
                columnsPerson.Add("ID");
                columnsPerson.Add("NAME");
                columnsPerson.Add("NAMEDISTINCT");
                columnsPerson.Add("RANGE");
                columnsPerson.Add("RANGE1");
                columnsPerson.Add("RANGE2");
                columnsPerson.Add("CVNAME");
                columnsPerson.Add("CVNAME1");
                columnsPerson.Add("RVNAME");
                // Empty or ALL mode keeps phone numbers only in the *ENC columns. They are
                // decrypted server-side with EVNKEY and aliased back to TEL, HANDPHONE and OFFTEL,
                // so the row reads below work in both modes. Any other mode adds no phone columns,
                // and reading "TEL" then throws into DisplayError.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    columnsPerson.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    columnsPerson.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    columnsPerson.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', OFFTELENC) OFFTEL");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    // PART mode reads the phone columns as stored, without the server-side decrypt
                    // call.
                    columnsPerson.Add("TEL");
                    columnsPerson.Add("HANDPHONE");
                    columnsPerson.Add("OFFTEL");
                }

                var wherePerson = new ArrayList();
                // Matches on the member ID held in txtPID. When no row comes back, every field is
                // cleared.
                wherePerson.Add(new DictionaryEntry("ID", txtPID.Text));

                ArrayList parmPerson = new ArrayList();

                string person = SQLStringBuilder.GetSelectClause(
                    columnsPerson, TblNm.PTABLE, wherePerson,
                    SQLStringBuilder.AndOr.AND, parmPerson);
                // If the query throws, the catch reports it and every field keeps its previous
                // value.
                DataSet ds = DataAccess.GetDataSet(person);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Fields are assigned one at a time. An exception on a later column, such as
                    // TEL in a mode that added no phone columns, leaves the earlier fields already
                    // updated.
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
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }


        /// <summary>
        /// 전화걸기 조회
        /// </summary>
        private void FillPerson(string number)
        {
            try
            {
                var columnsPerson = new ArrayList();
                columnsPerson.Add("ID");
                columnsPerson.Add("NAME");
                columnsPerson.Add("NAMEDISTINCT");
                columnsPerson.Add("RANGE");
                columnsPerson.Add("RANGE1");
                columnsPerson.Add("RANGE2");
                columnsPerson.Add("CVNAME");
                columnsPerson.Add("CVNAME1");
                columnsPerson.Add("RVNAME");
                // The column and where lists branch on the same mode test as FillPerson(). In any
                // mode other than empty, ALL or PART, no phone columns and no where conditions are
                // added.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    columnsPerson.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    columnsPerson.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    columnsPerson.Add(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', OFFTELENC) OFFTEL");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    columnsPerson.Add("TEL");
                    columnsPerson.Add("HANDPHONE");
                    columnsPerson.Add("OFFTEL");
                }

                var wherePerson = new ArrayList();

                // The conditions are joined with OR (see the call below), so a match on any of the
                // three stored numbers is enough. Stored numbers have their dashes removed, so the
                // number passed in must be dash-free to match. In PART mode the whole condition is
                // carried in the value with an empty key. LIKE without wildcards acts as an exact
                // match.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    wherePerson.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC), '-', '')", number));
                    wherePerson.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', OFFTELENC), '-', '')", number));
                    wherePerson.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC), '-', '')", number));
                }
                else if(StDf.USEENCYPTOPT.Equals("PART"))
                {
                    // Quotes are doubled because the number is pasted into the SQL text. A null
                    // number becomes an empty string.
                    string safeNumber = (number ?? "").Replace("'", "''");
                    wherePerson.Add(new DictionaryEntry("", "replace(HANDPHONE, '-', '') Like '" + safeNumber + "'"));
                    wherePerson.Add(new DictionaryEntry("", "replace(OFFTEL, '-', '') Like '" + safeNumber + "'"));
                    wherePerson.Add(new DictionaryEntry("", "replace(TEL, '-', '') Like '" + safeNumber + "'"));
                }

                ArrayList parmPerson = new ArrayList();

                string person = SQLStringBuilder.GetSelectClause(
                    columnsPerson, TblNm.PTABLE, wherePerson,
                    SQLStringBuilder.AndOr.OR, parmPerson);
                // When no member matches, the else branch below resets the panel but keeps the
                // number.
                DataSet ds = DataAccess.GetDataSet(person);
                // When several members share a number, only the first row returned is used.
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
                    // The matched ID becomes _pid after Code.GetZero, the same conversion GetPinfo
                    // uses.
                    _pid = Convert.ToDecimal(Code.GetZero(ds.Tables[0].Rows[0]["ID"]));
                }
                else
                {
                    txtCVNAME.Text = string.Empty;
                    txtName.Text = string.Empty;
                    txtRANGE.Text = string.Empty;
                    txtRANGE1.Text = string.Empty;
                    txtRANGE2.Text = string.Empty;
                    txtTel.Text = string.Empty;
                    // With no match, radio1 is selected and the caller's number goes into
                    // txtHandPhone. btnCall_Click then dials that number back, because radio1
                    // targets the mobile box.
                    radio1.Checked = true;
                    txtHandPhone.Text = number;
                    txtOfftel.Text = string.Empty;
                    // Reset so a later history insert does not carry the previous caller's ID.
                    _pid = 0;
                }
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
        /// 사진조회
        /// </summary>
        private void FillPicture()
        {
            try
            {
                // Uses txtPID as it stands, so an empty box is still passed to
                // ExtUtil.FillPicture.
                string pid =  txtPID.Text;
                Image img = ExtUtil.FillPicture(pid, "개인");
                picFace.Image = img;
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
        /// 사진조회
        /// </summary>
        private void FillPicture(string pid)
        {
            try
            {
                // Works like the parameterless overload but takes the ID directly instead of
                // reading txtPID.
                Image img = ExtUtil.FillPicture(pid, "개인");
                picFace.Image = img;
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
        /// Reloads from the public txtPID, so callers set it first.
        /// </summary>
        public void RefreshPerson()
        {
            // Unlike txtCallNo_TextChanged, this does not clear the panel's photo on its own.
            // FillPicture replaces it with whatever ExtUtil.FillPicture returns.
            FillPerson();
            FillPicture();
        }



        private void btnCall_Click(object sender, EventArgs e)
        {
            // btnCall becomes visible only after a successful LOGINRESULT, and no handler here
            // hides it again, so this runs even after isLgLogin has been reset.
            try
            {
                // Both credential boxes must be filled before dialling.
                if(txtUserID.Text.Trim().Equals("") || txtUserPWD.Text.Trim().Equals(""))
                {
                    InformationMessage("인증관련 정보가 부족합니다.");
                    return;
                }
                string callNo = Code.ChangeCellPhoneToNumber(txtUserID.Text.Trim());
                // Mobile is the default target. radio2 switches to the home number and radio3 to
                // the office number.
                string targetNo = Code.ChangeCellPhoneToNumber(txtHandPhone.Text.Trim());
                if (radio2.Checked)
                    targetNo = Code.ChangeCellPhoneToNumber(txtTel.Text.Trim());
                else if (radio3.Checked)
                    targetNo = Code.ChangeCellPhoneToNumber(txtOfftel.Text.Trim());
                     
                // Only the target number is given. The other two arguments are empty strings, and
                // any exception from the control goes to DisplayError.
                axLGUBaseOpenApi1.Click2Call(targetNo, "", "");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnIPC_Login_Click(object sender, EventArgs e)
        {
            try
            {
                // The trimmed texts are checked here, but SetLogin passes the untrimmed box values
                // to the control.
                if (txtUserID.Text.Trim().Equals("") || txtUserPWD.Text.Trim().Equals(""))
                {
                    InformationMessage("입력 정보가 부족합니다.");
                    return;
                }

                // The login outcome is handled later in ParseMsg (LOGINRESULT). The save below
                // does not wait for it.
                if (isLgLogin == false)
                {                    
                    // The login is skipped once isLgLogin is true, so pressing the button again
                    // only re-saves the credentials.
                    SetLogin();
                }

                // Quotes are doubled because these values are pasted into the SQL text.
                string userId = txtUserID.Text.Trim().Replace("'", "''");
                string userPwd = txtUserPWD.Text.Trim().Replace("'", "''");

                var sql = new StringBuilder();
                // Stores the ID in V_S_ENV1 and V_S_ENV3 and the password in V_S_ENV2, each
                // encrypted with EVNKEY, on this user's row. GetCrmGetUserComm reads ENV1 and ENV2
                // back at load for AutoLogin. If the user has no row, the UPDATE changes nothing.
                sql.AppendLine(" UPDATE " + TblNm.WD);
                // Each value is encrypted server-side with EVNKEY. GetCrmGetUserComm decrypts it
                // with the same key, so both must use the same EVNKEY.
                sql.AppendLine(" SET V_S_ENV1 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + userId + "') ");
                sql.AppendLine(" , V_S_ENV2 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + userPwd + "') ");
                sql.AppendLine(" , V_S_ENV3 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + userId + "') ");
                sql.AppendLine(" WHERE USERNO = '" + Constants.Login.USERNO + "' ");
                // The affected row count is returned but nothing here acts on it.
                int result = DataAccess.Execute(sql.ToString(), Name, "저장");

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void SetLogin()
        {
            try
            {
                // Passes the raw box texts, spaces included, with an empty third argument. The
                // success or failure arrives later as an event.
                axLGUBaseOpenApi1.LoginServer(txtUserID.Text, txtUserPWD.Text, "");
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
        /// With log view on, the raw message is added to lstLog. ParseMsg acts only on LOGINRESULT
        /// and RINGEVENT, so other event kinds are parsed and ignored.
        /// </summary>
        private void axLGUBaseOpenApi1_SendChannelListEvent(object sender, _DLGUBaseOpenApiEvents_SendChannelListEventEvent e)
        { 
            // Log view only decides whether the text is listed. ParseMsg runs on every
            // channel-list message.
            if (chkOptionView.Checked)
            {
                lstLog.Items.Add(e.bstrChannelList.ToString());
            }

            ParseMsg(e.bstrChannelList.ToString());

        }

        /// <summary>
        /// Handled like the channel-list event: optionally logged, then always parsed.
        /// </summary>
        private void axLGUBaseOpenApi1_SendChannelOutEvent(object sender, _DLGUBaseOpenApiEvents_SendChannelOutEventEvent e)
        {
            if (chkOptionView.Checked)
            {
                lstLog.Items.Add(e.bstrChannelOut.ToString());
            }

            ParseMsg(e.bstrChannelOut.ToString());
        }

        /// <summary>
        /// A command error counts as logged out, and its text is kept in errorMsg.
        /// </summary>
        private void axLGUBaseOpenApi1_SendCmdErrorEvent(object sender, _DLGUBaseOpenApiEvents_SendCmdErrorEventEvent e)
        {
            if (chkOptionView.Checked)
            {
                lstLog.Items.Add(e.bstrMsgValue.ToString());
            }
            // This is the only path that resets isLgLogin apart from a network error. A failed
            // LOGINRESULT disconnects but leaves the flag unchanged.
            isLgLogin = false;
            errorMsg = e.bstrMsgValue.ToString();
        }

        /// <summary>
        /// Command results are parsed as well, so a result whose first field is LOGINRESULT or
        /// RINGEVENT is acted on here too.
        /// </summary>
        private void axLGUBaseOpenApi1_SendCommandResultEvent(object sender, _DLGUBaseOpenApiEvents_SendCommandResultEventEvent e)
        {
            if (chkOptionView.Checked)
            {
                lstLog.Items.Add(e.bstrCommandResult.ToString());
            }
            ParseMsg(e.bstrCommandResult.ToString());
        }

        /// <summary>
        /// Etc events are only logged, never parsed.
        /// </summary>
        private void axLGUBaseOpenApi1_SendEtcEvent(object sender, _DLGUBaseOpenApiEvents_SendEtcEventEvent e)
        {
            if (chkOptionView.Checked)
            {
                lstLog.Items.Add(e.bstrEventValue.ToString());
            }
        }

        /// <summary>
        /// The login result goes through ParseMsg, whose LOGINRESULT case sets isLgLogin, shows
        /// btnCall or disconnects.
        /// </summary>
        private void axLGUBaseOpenApi1_SendLoginResultEvent(object sender, _DLGUBaseOpenApiEvents_SendLoginResultEventEvent e)
        {
            if (chkOptionView.Checked)
            {
                lstLog.Items.Add(e.bstrLoginResult.ToString());
            }
            ParseMsg(e.bstrLoginResult.ToString());
        }

        /// <summary>
        /// EventArgs carries no text, so the list entry is just its type name. This entry is added
        /// even when log view is off.
        /// </summary>
        private void axLGUBaseOpenApi1_SendNetworkErrorEvent(object sender, EventArgs e)
        {
            isLgLogin = false;
            errorMsg = "";
            lstLog.Items.Add(e.ToString());
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            // Hides rather than closes, so the control stays connected. The next ring's
            // SendCallNumber shows the form again, while closing disconnects.
            Hide();
        }

        /// <summary>
        /// Any exception in the load steps goes to DisplayError, and the steps after the failing
        /// one do not run, AutoLogin included.
        /// </summary>
        private void LG센트릭스_Load(object sender, EventArgs e)
        {
            try
            {
                // Order matters. The credentials must be loaded before AutoLogin, which does
                // nothing if either is empty.
                InitPropertyControl();

                // Both scope radios are disabled by default, so non-admins stay on "own calls
                // only".
                if (Constants.Login.IS_ADMIN )
                {
                    radioP.Enabled = true;
                    radioAll.Enabled = true;
                }

                GetCrmGetUserComm();
                // These run with whatever txtPID holds at load. It is empty unless a caller set it
                // before the form was shown.
                FillPerson();
                FillPicture();
                AutoLogin();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void InitPropertyControl()
        {
            // Both pickers start at today's server date, so the history list opens on today's
            // calls.
            timeDayFrom.timeDateValue = DimodeDate.GetServerYearMonthDay10();
            timeDayTo.timeDateValue = DimodeDate.GetServerYearMonthDay10();

            // The designer already makes the RANGE boxes and txtCVNAME read-only. txtPID and
            // txtName are editable in the designer and become read-only here.
            txtCVNAME.ReadOnly = true;
            txtName.ReadOnly = true;
            txtPID.ReadOnly = true;
            txtRANGE.ReadOnly = true;
            txtRANGE1.ReadOnly = true;
            txtRANGE2.ReadOnly = true;
            // Range captions come from StDf settings, and FillDataSetType1 reuses the same values
            // as grid headers, so the panel and grid stay in step.
            lblRangeName.Text = StDf.TRANGENAME;
            lblRange1Name.Text = StDf.TRANGE1NAME;
            lblRange2Name.Text = StDf.TRANGE2NAME;
        }

        /// <summary>
        /// 미리 입력한 IPC정보 가져오기
        /// </summary>
        public void GetCrmGetUserComm()
        {
            try
            {
                ArrayList columns = new ArrayList();
                columns.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_ENV1) V_S_ENV1");
                columns.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_ENV2) V_S_ENV2");
                columns.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_ENV3) V_S_ENV3");
                columns.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_ENV4) V_S_ENV4");

                ArrayList parm = new ArrayList();
                ArrayList where = new ArrayList();
                where.Add(new DictionaryEntry("USERNO", Constants.Login.USERNO));

                string sql = SQLStringBuilder.GetSelectClause(
                    columns, TblNm.WD, where,
                    SQLStringBuilder.AndOr.AND, parm);

                DataSet ds = DataAccess.GetDataSet(sql);
                // With no saved row the credential boxes stay empty, and AutoLogin skips the
                // login.
                if (ds.Tables[0].Rows.Count == 0)
                    return;
                // Decrypted with the same EVNKEY used by the save in btnIPC_Login_Click.
                txtUserID.Text = ds.Tables[0].Rows[0]["V_S_ENV1"].ToString();
                txtUserPWD.Text = ds.Tables[0].Rows[0]["V_S_ENV2"].ToString();

                // The title is used as a format string, with {0} taking the user ID. After the
                // first call the placeholder is gone, so later calls change nothing.
                this.Text = string.Format(this.Text, txtUserID.Text);
            }
            catch (Exception ex)
            {
                // Errors here only reach the console, so a failed read at load is silent.
                Console.WriteLine(ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Called from Load after GetCrmGetUserComm has filled the two boxes this method tests.
        /// </summary>
        private void AutoLogin()
        {
            // Unlike the button checks, this test does not trim.
            if (txtUserID.Text == string.Empty || txtUserPWD.Text == string.Empty)
                return;

            // Does not check isLgLogin. The outcome is handled later by ParseMsg, like a manual
            // login.
            SetLogin();
        }

        /// <summary>
        /// LG U+ 서비스 데이타셋 
        /// </summary>
        private string GetSplit(string msg, string key)
        {
            // Splits the message on '|' and reads each field as KEY:VALUE. The first field whose
            // key equals the given key exactly wins. Only fields with exactly one colon are
            // considered, so "RINGTYPE:0" yields "0". A field carrying a time such as hh:mm:ss
            // splits into more than two parts and is skipped, as are the ININFO fields. A missing
            // key returns an empty string.
            string result = "";

            // Trim applies to the whole message, not to each field. A field with no colon, such as
            // an empty one after a trailing '|', yields one part and is skipped.
            string[] arrMsg = msg.Trim().Split('|');
            //MSG byte[0] = TAG, byte[1] = Event byte ... 
            //     RINGEVENT | SERVERID: |RINGTYPE:0|ISDIAL:0|ININFO:LOC:021004TRN: INEXTEN : SNA : GENDER : CALLERID :021004(수신)|ININFO:LOC:40081 TRN: INEXTEN : SNA : GENDER : CALLERID : 21071(발신)|INEXTEN:411|AGENT: 02-1004(411)|NICKNAME:테스트|SERVER:10.10.99.5|TAP:223|CHANNEL:08034-09/2012/07/15 15:12:30|EXTEN:02-00000000|

            foreach (string tmp in arrMsg)
            {
                // Code.GetFd is applied to each field before the colon split. The Trim after it
                // covers the field as a whole, not its key and value separately.
                string[] item = Code.GetFd(tmp).Trim().Split(':');

                if (item.Length == 2)
                {
                    // The key part is compared untrimmed. A field written as "KEY :value" does not
                    // match "KEY", and a value after ": " keeps its leading space.
                    if (key.Equals(item[0].ToString()))
                    {
                        result = item[1].ToString();
                        break;
                    }
                }
            }

            return result;
        }

        private void LG센트릭스_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disconnects the control when the form is really closed. Hiding does not disconnect.
            if (axLGUBaseOpenApi1 != null)
            {
                // The null check covers a close after the control was never created.
                axLGUBaseOpenApi1.DisconnectServer();
            }
        }

        private void axLGUBaseOpenApi1_SendRingEvent(object sender, _DLGUBaseOpenApiEvents_SendRingEventEvent e)
        {
            // Ring messages are never copied to lstLog by this handler, even with log view on.
            // ParseMsg still writes them to the console.
            ParseMsg(e.bstrRingEvent.ToString());
        }

        private void ParseMsg(string msg)
        {
            // Every message is written to the console whatever the log checkbox says.
            Console.WriteLine(msg);

            try
            {
                string eventType = string.Empty;

                // Split only to read the event type. GetSplit splits the full message again for
                // each key it looks up.
                var arrMsg = msg.Trim().Split('|');
                string isDial = "";
                string inexten = "";
                string agent = "";
                string callerid = "";

                // String.Split returns at least one element, so an empty message reaches the
                // switch with an empty event type and falls to default.
                if (arrMsg.Length != 0)
                {
                    // The first '|' field is the event type and is compared exactly, without
                    // trimming.
                    eventType = arrMsg[0];
                    isDial = GetSplit(msg, "ISDIAL");
                    inexten = GetSplit(msg, "INEXTEN");
                    agent = GetSplit(msg, "AGENT");
                    // Taken from the first field whose key is exactly CALLERID and that splits
                    // into exactly two parts. When none qualifies, the value is an empty string.
                    callerid = GetSplit(msg, "CALLERID");

                    switch (eventType)
                    {
                        case "LOGINRESULT":
                            // "1" is the only success status. Anything else, including a missing
                            // STATUS, disconnects.
                            string LResult = GetSplit(msg, "STATUS");
                            if(LResult.Equals("1"))
                            {                                
                                isLgLogin = true;
                                lstLog.Items.Add("[연결성공]");
                                btnCall.Visible = true;
                            }
                            else
                            {                                
                                // Failure disconnects and logs a marker without changing
                                // isLgLogin, which keeps its previous value.
                                axLGUBaseOpenApi1.DisconnectServer();
                                lstLog.Items.Add("[연결종료]");
                            }
                            break;
                        case "RINGEVENT":

                            // ISDIAL 0 means an incoming call, which is handled. 1 is only logged,
                            // and other values are ignored.
                            if (isDial.Equals("0"))
                            {
                                lstLog.Items.Add("[수신]");
                                // An empty callerid still calls SendCallNumber. There,
                                // txtCallNo_TextChanged returns early, GetPinfo skips the short
                                // value, no history row or pop-up follows, and the grid is
                                // reloaded.
                                SendCallNumber(callerid);
                            }
                            else if (isDial.Equals("1"))
                            {
                                lstLog.Items.Add("[전화걸기]");
                            }
                            break;

                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // A message that fails to parse is dropped, with only a console line.
                Console.WriteLine(ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 콜번호 로딩
        /// </summary>
        public void SendCallNumber(string number)
        {
            // Setting txtCallNo.Text raises txtCallNo_TextChanged, which fills the member panel
            // and photo before GetPinfo runs. GetPinfo then sets _pid, and the history row below
            // uses that value. If the same number rings twice in a row, the text does not change,
            // so TextChanged does not fire and the panel keeps what it already shows.
            try
            {
                // The member panel shown comes from the TextChanged lookup, while _pid comes from
                // GetPinfo's separate query. With several matching members the two lookups can
                // pick different rows.
                txtCallNo.Text = number;
                GetPinfo(number); //교민정보와 맵핑하기

                // An empty number and the fixed number 021004 neither log history nor pop the form
                // up.
                if (!number.Equals("") && !number.Equals("021004"))
                {
                    if (chkCallHistory.Checked) //상담이력남기기
                    {
                        if (!number.Equals(""))
                        {
                            var columns = new ArrayList();
                            columns.Add(new DictionaryEntry("TEL", number));
                            // The date comes from the same helper that seeds the date pickers, so
                            // new rows fall inside the default today-to-today filter.
                            columns.Add(new DictionaryEntry("iodate1", IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10()));
                            columns.Add(new DictionaryEntry("hhmmss", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5()));
                            // _pid is 0 when GetPinfo found no member or skipped a short number,
                            // so unmatched calls are stored with id 0.
                            columns.Add(new DictionaryEntry("id", _pid));
                            columns.Add(new DictionaryEntry("username", Constants.Login.USERNAME));
                            // Column names and values are turned into the INSERT text by
                            // SQLStringBuilder.GetInsertClause.
                            string sql = SQLStringBuilder.GetInsertClause(TblNm.VOIP_HIS, columns);
                            int result = DataAccess.Execute(sql, Name, "전화팝업");
                        }
                    }
                }

                if (!number.Equals("") && !number.Equals("021004"))
                {
                    // Brings a hidden window back to the front on each ring.
                    Show();
                    // BringToFront follows Show, so an already visible window behind others is
                    // also raised.
                    BringToFront();
                }

                // Reloads the history grid so the new row appears.
                FillDataSetType1(number);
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
        /// Lists members LEFT JOINed with their call history, filtered by date and, optionally, by
        /// the logged-in user.
        /// </summary>
        private void FillDataSetType1(string tagertNumber)
        {
            try
            {
                StringBuilder query = new StringBuilder();
                // The phone column differs by mode: decrypted from HANDPHONEENC for empty or ALL,
                // read as stored for PART. Either way it is aliased HANDPHONE for the grid setup
                // below.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    query.AppendLine(" SELECT ID, NAME, NAMEDISTINCT,CVNAME, PARTNER, RANGE, RANGE1, RANGE2 ");
                    query.AppendLine(" , VOIPTEL, IODATE1 , HHMMSS , [dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE ");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    query.AppendLine(" SELECT ID, NAME, NAMEDISTINCT,CVNAME, PARTNER, RANGE, RANGE1, RANGE2 ");
                    query.AppendLine(" , VOIPTEL, IODATE1 , HHMMSS , HANDPHONE");
                }
                query.AppendLine(" FROM " + TblNm.P);
                // The LEFT JOIN keeps members with no calls, with empty call columns. A history
                // row appears only if some member row has its ID, so calls stored with id 0 match
                // only a member whose ID is 0.
                query.AppendLine(" LEFT JOIN  (SELECT U, TEL VOIPTEL ,IODATE1, HHMMSS, ID VOIPID, USERNAME  FROM VOIP_HIS) VOIPHIS ");
                query.AppendLine(" ON P.ID = VOIPHIS.VOIPID ");
                // The always-true condition lets each optional filter below start with AND.
                query.AppendLine(" WHERE 1 = 1");

                // The date filter applies only when both pickers hold a 10-character value. It
                // compares as text and includes both ends, so From = To = today returns only
                // today's rows.
                if (timeDayFrom.timeDateValue.Length == 10 && timeDayTo.timeDateValue.Length == 10)
                {
                    // Members with no calls have a null IODATE1 and fail this BETWEEN, so with the
                    // date filter on, only members with calls in range remain.
                    query.AppendLine(" AND IODATE1 BETWEEN '" + timeDayFrom.timeDateValue + "' AND '" + timeDayTo.timeDateValue + "'");
                }

                if (radioP.Checked)
                {
                    // Own-calls scope keeps only rows whose USERNAME is the current user.
                    query.AppendLine(" AND USERNAME = '" + Constants.Login.USERNAME + "' ");
                }

                query.AppendLine(" ORDER BY U DESC ");
                DataSet ds = DataAccess.GetDataSet(query.ToString());
                // Clearing the source first rebuilds the columns from the new table. The settings
                // below are reapplied each time and rely on the SELECT aliases, so renaming an
                // alias makes these lookups throw.
                DvInformation.DataSource = null;
                DvInformation.DataSource = ds.Tables[0];

                // Columns not configured below keep the default visibility they got from the
                // DataSource binding.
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

                // HANDPHONE stays in the bound table but is hidden from the grid.
                DvInformation.Columns["HANDPHONE"].HeaderText = "HANDPHONE";
                DvInformation.Columns["HANDPHONE"].Visible = false;
                DvInformation.Columns["HANDPHONE"].DisplayIndex = 11;
                DvInformation.Columns["HANDPHONE"].Width = 100;

                // A single result is selected automatically.
                if (ds.Tables[0].Rows.Count == 1)
                {
                    // Setting CurrentCell to the NAME cell of the only row moves the current row
                    // there. With zero or several rows, the selection is left to the grid.
                    DvInformation.CurrentCell = DvInformation.Rows[0].Cells["NAME"];
                    DvInformation.CurrentRow.Selected = true;
                }

                // Shows the number of rows returned, which counts member-and-call pairs rather
                // than distinct members.
                toolStripStatusLabelMsg.Text = " 건수 : " + ds.Tables[0].Rows.Count.ToString();                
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
        /// Resets _pid first, so a short, failed or unmatched lookup leaves 0 rather than the
        /// previous caller's ID.
        /// </summary>
        private void GetPinfo(string tagertNumber)
        {

            try
            {
                // Reset before the length check, so the early return below also leaves 0.
                _pid = 0;

                // Numbers shorter than 4 characters are not looked up. The PART branch below
                // matches by substring, so a value like "12" would hit almost every member.
                if (tagertNumber.Trim().Length < 4)
                {
                    return;
                }

                var where = new ArrayList();
                StringBuilder query = new StringBuilder();
                
                // Empty or ALL mode matches the decrypted numbers with their dashes removed. Every
                // other mode, including PART, searches the plain columns by substring. For
                // example, "1234" finds a stored "02-123-4567" because the dash-free form is
                // "021234567".
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    where.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC), '-', '')", tagertNumber));
                    where.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', OFFTELENC), '-', '')", tagertNumber));
                    where.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC), '-', '')", tagertNumber));
                    query.AppendLine(" SELECT ID ");
                    query.AppendLine(" FROM [" + TblNm.P + "]");

                    // Only the ID column is selected, and GetWhere joins the three conditions with
                    // OR after FROM.
                    query.AppendLine(SQLStringBuilder.GetWhere(where, SQLStringBuilder.AndOr.OR));
                }
                else
                { 
                    // Dashes are removed from the input as well, so input and stored numbers are
                    // compared on digits only. Quotes are doubled because the value is pasted into
                    // the SQL text.
                    string safeNumber = tagertNumber.Replace("-", "").Trim().Replace("'", "''");
                    query.AppendLine(" SELECT ID ");
                    query.AppendLine(" FROM " + TblNm.P);
                    query.AppendLine(" WHERE REPLACE(TEL, '-', '') LIKE '%" + safeNumber + "%' ");
                    query.AppendLine(" OR REPLACE(OFFTEL, '-', '') LIKE '%" + safeNumber + "%' ");
                    query.AppendLine(" OR REPLACE(HANDPHONE, '-', '') LIKE '%" + safeNumber + "%' ");
                }

                

                // There is no ORDER BY, so when several members match, the row the database
                // returns first decides _pid.
                DataSet ds = DataAccess.GetDataSet(query.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    _pid = Convert.ToDecimal(Code.GetZero(ds.Tables[0].Rows[0]["ID"]));
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        private void txtCallNo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty box returns before any reset, so the panel keeps showing the previous
                // member's details.
                if (txtCallNo.Text.Equals(""))
                {
                    return;
                }

                // Wrapped in % so typing part of a number still finds a member.
                string telnumber = "%" + txtCallNo.Text + "%";

                var columns = new ArrayList();
                columns.Add("ID");

                ArrayList where = new ArrayList();

                // In empty or ALL mode, the %-wrapped value is passed against the decrypted,
                // dash-stripped numbers. In any other mode no condition is added.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    where.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC), '-', '')", telnumber));
                    where.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', OFFTELENC), '-', '')", telnumber));
                    where.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC), '-', '')", telnumber));
                }
                else if(StDf.USEENCYPTOPT.Equals("PART"))
                {
                    // Quotes are doubled because the pattern is pasted into the SQL text, as in
                    // FillPerson(string).
                    string safeNumber = telnumber.Replace("'", "''");
                    where.Add(new DictionaryEntry("", "replace(HANDPHONE, '-', '') Like '" + safeNumber + "'"));
                    where.Add(new DictionaryEntry("", "replace(OFFTEL, '-', '') Like '" + safeNumber + "'"));
                    where.Add(new DictionaryEntry("", "replace(TEL, '-', '') Like '" + safeNumber + "'"));
                }

                ArrayList sortKey = new ArrayList();
                sortKey.Add("NAME");

                string query = SQLStringBuilder.GetSelectClause(
                    columns, TblNm.PTABLE, where,
                    SQLStringBuilder.AndOr.OR, sortKey);

                // For example, typing 1234 searches %1234% and may match several members. Only the
                // first row's ID is loaded into the panel.
                DataSet ds = DataAccess.GetDataSet(query);
                // FillPerson and FillPicture read txtPID, so it must be set first. With no match
                // the ID, the other fields and the photo are all cleared.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Setting txtPID first matters because both fill methods read it rather than
                    // taking the ID as an argument.
                    txtPID.Text = ds.Tables[0].Rows[0]["ID"].ToString();
                    FillPerson();
                    FillPicture();
                }
                else
                {
                    txtPID.Text = string.Empty;
                    txtCVNAME.Text = string.Empty;
                    txtName.Text = string.Empty;
                    txtRANGE.Text = string.Empty;
                    txtRANGE1.Text = string.Empty;
                    txtRANGE2.Text = string.Empty;
                    txtTel.Text = string.Empty;
                    txtHandPhone.Text = string.Empty;
                    txtOfftel.Text = string.Empty;
                    // The photo is cleared here as well, which RefreshPerson never does by itself.
                    picFace.Image = null;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Lists history by the date and scope filters only.
            FillDataSetType1("");
        }

        private void chkOptionView_CheckStateChanged(object sender, EventArgs e)
        {
            // lstLog spans y 449 to 635, so only the 700 height shows it. The 496 height ends at
            // the status bar.
            if (chkOptionView.Checked)
                this.Size = new Size(795, 700);
            else
                this.Size = new Size(795, 496);
            
        }

        private void axLGUBaseOpenApi1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the provider's user-registration web page through Process.Start, which hands the
        /// address to the system's default handler.
        /// </summary>
        private void btnUserAddedPageGo_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://centrex.uplus.co.kr/");
        }

        /// <summary>
        /// The designer container is disposed first, then the base form, which disposes its child
        /// controls in turn.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires nine handlers on the telephony control, the
        /// text, button and checkbox handlers, and the form's Load and FormClosed. It restores the
        /// ActiveX state from the form's resources. The controls are placed in the inherited
        /// dimodeGroupBoxFill1, the grid is read-only with single full-row selection, and radioP
        /// starts checked but disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LG센트릭스));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            axLGUBaseOpenApi1 = new AxLGUBaseOpenApi();
            dimodeGroupBox1 = new DimodeGroupBox();
            DvInformation = new DimodeDataGridView();
            chkCallHistory = new DimodeCheckBox();
            txtCallNo = new DimodeTextBox();
            dimodeLabel56 = new DimodeLabel();
            radioP = new DimodeRadioButton();
            btnSearch = new DimodeButton();
            dimodeLabel54 = new DimodeLabel();
            radioAll = new DimodeRadioButton();
            timeDayFrom = new DimodeTimePicker();
            timeDayTo = new DimodeTimePicker();
            gbxClickToDial = new DimodeGroupBox();
            btnHide = new DimodeButton();
            lblRangeName = new DimodeLabel();
            txtRANGE = new DimodeTextBox();
            radio3 = new RadioButton();
            lblRange1Name = new DimodeLabel();
            btnCall = new DimodeButton();
            txtRANGE1 = new DimodeTextBox();
            dimodeLabel1 = new DimodeLabel();
            lblRange2Name = new DimodeLabel();
            radio2 = new RadioButton();
            txtRANGE2 = new DimodeTextBox();
            picFace = new DimodePictureBox();
            txtHandPhone = new DimodeTextBox();
            txtCVNAME = new DimodeTextBox();
            radio1 = new RadioButton();
            txtPID = new DimodeTextBox();
            dimodeLabel6 = new DimodeLabel();
            txtTel = new DimodeTextBox();
            dimodeLabel7 = new DimodeLabel();
            txtName = new DimodeTextBox();
            txtOfftel = new DimodeTextBox();
            chkOptionView = new DimodeCheckBox();
            btnIPC_Login = new DimodeButton();
            txtUserPWD = new DimodeTextBox();
            txtUserID = new DimodeTextBox();
            dimodeLabel4 = new DimodeLabel();
            dimodeLabel3 = new DimodeLabel();
            lstLog = new ListBox();
            dimodeStatusStrip1 = new DimodeStatusStrip();
            lbStatus = new ToolStripStatusLabel();
            toolStripStatusLabelMsg = new ToolStripStatusLabel();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            btnUserAddedPageGo = new Button();
            dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)axLGUBaseOpenApi1).BeginInit();
            dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DvInformation).BeginInit();
            gbxClickToDial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picFace).BeginInit();
            dimodeStatusStrip1.SuspendLayout();
            SuspendLayout();

            dimodeGroupBoxFill1.Controls.Add(btnUserAddedPageGo);
            dimodeGroupBoxFill1.Controls.Add(lstLog);
            dimodeGroupBoxFill1.Controls.Add(btnIPC_Login);
            dimodeGroupBoxFill1.Controls.Add(txtUserPWD);
            dimodeGroupBoxFill1.Controls.Add(txtUserID);
            dimodeGroupBoxFill1.Controls.Add(dimodeLabel4);
            dimodeGroupBoxFill1.Controls.Add(dimodeLabel3);
            dimodeGroupBoxFill1.Controls.Add(chkOptionView);
            dimodeGroupBoxFill1.Controls.Add(dimodeGroupBox1);
            dimodeGroupBoxFill1.Controls.Add(gbxClickToDial);
            dimodeGroupBoxFill1.Controls.Add(axLGUBaseOpenApi1);
            dimodeGroupBoxFill1.Size = new Size(781, 467);

            axLGUBaseOpenApi1.Enabled = true;
            axLGUBaseOpenApi1.Location = new Point(827, 256);
            axLGUBaseOpenApi1.Name = "axLGUBaseOpenApi1";
            axLGUBaseOpenApi1.OcxState = (AxHost.State)resources.GetObject("axLGUBaseOpenApi1.OcxState");
            axLGUBaseOpenApi1.Size = new Size(54, 64);
            axLGUBaseOpenApi1.TabIndex = 0;
            axLGUBaseOpenApi1.SendNetworkErrorEvent += new EventHandler(axLGUBaseOpenApi1_SendNetworkErrorEvent);
            axLGUBaseOpenApi1.SendEtcEvent += new _DLGUBaseOpenApiEvents_SendEtcEventEventHandler(axLGUBaseOpenApi1_SendEtcEvent);
            axLGUBaseOpenApi1.Enter += new EventHandler(axLGUBaseOpenApi1_Enter);
            axLGUBaseOpenApi1.SendLoginResultEvent += new _DLGUBaseOpenApiEvents_SendLoginResultEventEventHandler(axLGUBaseOpenApi1_SendLoginResultEvent);
            axLGUBaseOpenApi1.SendChannelListEvent += new _DLGUBaseOpenApiEvents_SendChannelListEventEventHandler(axLGUBaseOpenApi1_SendChannelListEvent);
            axLGUBaseOpenApi1.SendRingEvent += new _DLGUBaseOpenApiEvents_SendRingEventEventHandler(axLGUBaseOpenApi1_SendRingEvent);
            axLGUBaseOpenApi1.SendCmdErrorEvent += new _DLGUBaseOpenApiEvents_SendCmdErrorEventEventHandler(axLGUBaseOpenApi1_SendCmdErrorEvent);
            axLGUBaseOpenApi1.SendChannelOutEvent += new _DLGUBaseOpenApiEvents_SendChannelOutEventEventHandler(axLGUBaseOpenApi1_SendChannelOutEvent);
            axLGUBaseOpenApi1.SendCommandResultEvent += new _DLGUBaseOpenApiEvents_SendCommandResultEventEventHandler(axLGUBaseOpenApi1_SendCommandResultEvent);

            dimodeGroupBox1.BackgroundColor = Color.White;
            dimodeGroupBox1.BackgroundGradientColor = Color.AliceBlue;
            dimodeGroupBox1.BackgroundGradientMode = Grouper.GroupBoxGradientMode.Vertical;
            dimodeGroupBox1.BorderColor = Color.Black;
            dimodeGroupBox1.BorderThickness = 1F;
            dimodeGroupBox1.Controls.Add(DvInformation);
            dimodeGroupBox1.Controls.Add(chkCallHistory);
            dimodeGroupBox1.Controls.Add(txtCallNo);
            dimodeGroupBox1.Controls.Add(dimodeLabel56);
            dimodeGroupBox1.Controls.Add(radioP);
            dimodeGroupBox1.Controls.Add(btnSearch);
            dimodeGroupBox1.Controls.Add(dimodeLabel54);
            dimodeGroupBox1.Controls.Add(radioAll);
            dimodeGroupBox1.Controls.Add(timeDayFrom);
            dimodeGroupBox1.Controls.Add(timeDayTo);
            dimodeGroupBox1.CustomGroupBoxColor = Color.White;
            dimodeGroupBox1.GroupImage = null;
            dimodeGroupBox1.GroupTitle = "걸려온 전화";
            dimodeGroupBox1.Location = new Point(8, 183);
            dimodeGroupBox1.Name = "dimodeGroupBox1";
            dimodeGroupBox1.Padding = new Padding(20);
            dimodeGroupBox1.PaintGroupBox = false;
            dimodeGroupBox1.RoundCorners = 3;
            dimodeGroupBox1.ShadowColor = Color.DarkGray;
            dimodeGroupBox1.ShadowControl = true;
            dimodeGroupBox1.ShadowThickness = 4;
            dimodeGroupBox1.Size = new Size(770, 232);
            dimodeGroupBox1.TabIndex = 324;

            DvInformation.AllowUserToAddRows = false;
            DvInformation.AllowUserToDeleteRows = false;
            DvInformation.AllowUserToResizeRows = false;
            DvInformation.BackgroundColor = Color.GhostWhite;
            DvInformation.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            DvInformation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            DvInformation.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DvInformation.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            DvInformation.DefaultCellStyle = dataGridViewCellStyle2;
            DvInformation.EditMode = DataGridViewEditMode.EditOnF2;
            DvInformation.Location = new Point(7, 56);
            DvInformation.Margin = new Padding(2);
            DvInformation.MultiSelect = false;
            DvInformation.Name = "DvInformation";
            DvInformation.ReadOnly = true;
            DvInformation.RowHeadersVisible = false;
            DvInformation.RowTemplate.Height = 23;
            DvInformation.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DvInformation.Size = new Size(752, 165);
            DvInformation.StandardTab = true;
            DvInformation.TabIndex = 310;

            chkCallHistory.AutoSize = true;
            chkCallHistory.BackColor = Color.Transparent;
            chkCallHistory.Checked = true;
            chkCallHistory.CheckedByStar = "*";
            chkCallHistory.CheckedByYN = "Y";
            chkCallHistory.CheckState = CheckState.Checked;
            chkCallHistory.Location = new Point(129, 32);
            chkCallHistory.Name = "chkCallHistory";
            chkCallHistory.Size = new Size(88, 16);
            chkCallHistory.TabIndex = 320;
            chkCallHistory.Text = "기록 남기기";
            chkCallHistory.TextAlign = ContentAlignment.MiddleRight;
            chkCallHistory.UseVisualStyleBackColor = true;

            txtCallNo.BackColor = SystemColors.Window;
            txtCallNo.BorderStyle = BorderStyle.FixedSingle;
            txtCallNo.Font = new Font("굴림", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            txtCallNo.Location = new Point(7, 26);
            txtCallNo.Name = "txtCallNo";
            txtCallNo.Size = new Size(119, 29);
            txtCallNo.TabIndex = 321;
            txtCallNo.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            txtCallNo.TextChanged += new EventHandler(txtCallNo_TextChanged);

            dimodeLabel56.AutoSize = true;
            dimodeLabel56.BackColor = Color.Transparent;
            dimodeLabel56.Location = new Point(596, 28);
            dimodeLabel56.Name = "dimodeLabel56";
            dimodeLabel56.Size = new Size(14, 12);
            dimodeLabel56.TabIndex = 314;
            dimodeLabel56.Text = "~";

            radioP.AutoSize = true;
            radioP.BackColor = Color.Transparent;
            radioP.CheckAlign = ContentAlignment.BottomLeft;
            radioP.Checked = true;
            radioP.Enabled = false;
            radioP.Location = new Point(329, 26);
            radioP.Name = "radioP";
            radioP.Size = new Size(139, 16);
            radioP.TabIndex = 315;
            radioP.TabStop = true;
            radioP.Text = "사용자별 목록만 조회";
            radioP.UseVisualStyleBackColor = true;

            btnSearch.ButtonType = DimodeButton.BtnType.Search;
            btnSearch.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            btnSearch.Location = new Point(684, 23);
            btnSearch.MessageBoxType = DimodeButton.MsgType.None;
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(75, 23);
            btnSearch.TabIndex = 318;
            btnSearch.Text = "검색";
            btnSearch.Click += new EventHandler(btnSearch_Click);

            dimodeLabel54.AutoSize = true;
            dimodeLabel54.BackColor = Color.Transparent;
            dimodeLabel54.Location = new Point(470, 28);
            dimodeLabel54.Name = "dimodeLabel54";
            dimodeLabel54.Size = new Size(53, 12);
            dimodeLabel54.TabIndex = 313;
            dimodeLabel54.Text = "검색기간";

            radioAll.AutoSize = true;
            radioAll.BackColor = Color.Transparent;
            radioAll.Enabled = false;
            radioAll.Location = new Point(220, 26);
            radioAll.Name = "radioAll";
            radioAll.Size = new Size(103, 16);
            radioAll.TabIndex = 316;
            radioAll.Text = "모든 목록 조회";
            radioAll.UseVisualStyleBackColor = true;

            timeDayFrom.BackColor = Color.Transparent;
            timeDayFrom.Location = new Point(529, 24);
            timeDayFrom.Name = "timeDayFrom";
            timeDayFrom.Size = new Size(65, 21);
            timeDayFrom.TabIndex = 311;
            timeDayFrom.timeDateValue = "";

            timeDayTo.BackColor = Color.Transparent;
            timeDayTo.Location = new Point(614, 24);
            timeDayTo.Name = "timeDayTo";
            timeDayTo.Size = new Size(65, 21);
            timeDayTo.TabIndex = 312;
            timeDayTo.timeDateValue = "";

            gbxClickToDial.BackgroundColor = Color.White;
            gbxClickToDial.BackgroundGradientColor = Color.AliceBlue;
            gbxClickToDial.BackgroundGradientMode = Grouper.GroupBoxGradientMode.Vertical;
            gbxClickToDial.BorderColor = Color.Black;
            gbxClickToDial.BorderThickness = 1F;
            gbxClickToDial.Controls.Add(btnHide);
            gbxClickToDial.Controls.Add(lblRangeName);
            gbxClickToDial.Controls.Add(txtRANGE);
            gbxClickToDial.Controls.Add(radio3);
            gbxClickToDial.Controls.Add(lblRange1Name);
            gbxClickToDial.Controls.Add(btnCall);
            gbxClickToDial.Controls.Add(txtRANGE1);
            gbxClickToDial.Controls.Add(dimodeLabel1);
            gbxClickToDial.Controls.Add(lblRange2Name);
            gbxClickToDial.Controls.Add(radio2);
            gbxClickToDial.Controls.Add(txtRANGE2);
            gbxClickToDial.Controls.Add(picFace);
            gbxClickToDial.Controls.Add(txtHandPhone);
            gbxClickToDial.Controls.Add(txtCVNAME);
            gbxClickToDial.Controls.Add(radio1);
            gbxClickToDial.Controls.Add(txtPID);
            gbxClickToDial.Controls.Add(dimodeLabel6);
            gbxClickToDial.Controls.Add(txtTel);
            gbxClickToDial.Controls.Add(dimodeLabel7);
            gbxClickToDial.Controls.Add(txtName);
            gbxClickToDial.Controls.Add(txtOfftel);
            gbxClickToDial.CustomGroupBoxColor = Color.White;
            gbxClickToDial.GroupImage = null;
            gbxClickToDial.GroupTitle = "전화걸기";
            gbxClickToDial.Location = new Point(8, 3);
            gbxClickToDial.Name = "gbxClickToDial";
            gbxClickToDial.Padding = new Padding(20);
            gbxClickToDial.PaintGroupBox = false;
            gbxClickToDial.RoundCorners = 3;
            gbxClickToDial.ShadowColor = Color.DarkGray;
            gbxClickToDial.ShadowControl = true;
            gbxClickToDial.ShadowThickness = 4;
            gbxClickToDial.Size = new Size(770, 177);
            gbxClickToDial.TabIndex = 323;

            btnHide.BackColor = Color.Red;
            btnHide.ButtonType = DimodeButton.BtnType.Custom;
            btnHide.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            btnHide.ForeColor = Color.Black;
            btnHide.Location = new Point(587, 119);
            btnHide.MessageBoxType = DimodeButton.MsgType.None;
            btnHide.Name = "btnHide";
            btnHide.Size = new Size(172, 47);
            btnHide.TabIndex = 266;
            btnHide.Text = "닫기";
            btnHide.Click += new EventHandler(btnHide_Click);

            lblRangeName.BackColor = Color.Transparent;
            lblRangeName.Location = new Point(116, 119);
            lblRangeName.Name = "lblRangeName";
            lblRangeName.RightToLeft = RightToLeft.Yes;
            lblRangeName.Size = new Size(53, 12);
            lblRangeName.TabIndex = 265;
            lblRangeName.Text = "1단계명칭";
            lblRangeName.TextAlign = ContentAlignment.TopRight;

            txtRANGE.BackColor = Color.Gainsboro;
            txtRANGE.BorderStyle = BorderStyle.FixedSingle;
            txtRANGE.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            txtRANGE.Location = new Point(118, 134);
            txtRANGE.Name = "txtRANGE";
            txtRANGE.ReadOnly = true;
            txtRANGE.Size = new Size(80, 21);
            txtRANGE.TabIndex = 264;
            txtRANGE.TabStop = false;
            txtRANGE.TextBoxType = DimodeTextBox.TxtBoxType.ReadOnly;

            radio3.CheckAlign = ContentAlignment.MiddleRight;
            radio3.Location = new Point(406, 94);
            radio3.Name = "radio3";
            radio3.Size = new Size(71, 16);
            radio3.TabIndex = 246;
            radio3.Text = "직장전화";
            radio3.UseVisualStyleBackColor = true;

            lblRange1Name.BackColor = Color.Transparent;
            lblRange1Name.Location = new Point(202, 119);
            lblRange1Name.Name = "lblRange1Name";
            lblRange1Name.RightToLeft = RightToLeft.Yes;
            lblRange1Name.Size = new Size(53, 12);
            lblRange1Name.TabIndex = 263;
            lblRange1Name.Text = "2단계명칭";
            lblRange1Name.TextAlign = ContentAlignment.TopRight;

            btnCall.BackColor = Color.LightGreen;
            btnCall.ButtonType = DimodeButton.BtnType.Custom;
            btnCall.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            btnCall.ForeColor = Color.Black;
            btnCall.Location = new Point(587, 38);
            btnCall.MessageBoxType = DimodeButton.MsgType.None;
            btnCall.Name = "btnCall";
            btnCall.Size = new Size(172, 75);
            btnCall.TabIndex = 241;
            btnCall.Text = "전화걸기";
            btnCall.Click += new EventHandler(btnCall_Click);

            txtRANGE1.BackColor = Color.Gainsboro;
            txtRANGE1.BorderStyle = BorderStyle.FixedSingle;
            txtRANGE1.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            txtRANGE1.Location = new Point(204, 134);
            txtRANGE1.Name = "txtRANGE1";
            txtRANGE1.ReadOnly = true;
            txtRANGE1.Size = new Size(80, 21);
            txtRANGE1.TabIndex = 262;
            txtRANGE1.TabStop = false;
            txtRANGE1.TextBoxType = DimodeTextBox.TxtBoxType.ReadOnly;

            dimodeLabel1.AutoSize = true;
            dimodeLabel1.BackColor = Color.Transparent;
            dimodeLabel1.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dimodeLabel1.Location = new Point(202, 70);
            dimodeLabel1.Name = "dimodeLabel1";
            dimodeLabel1.Size = new Size(29, 12);
            dimodeLabel1.TabIndex = 261;
            dimodeLabel1.Text = "직분";
            dimodeLabel1.TextAlign = ContentAlignment.MiddleCenter;

            lblRange2Name.BackColor = Color.Transparent;
            lblRange2Name.Location = new Point(288, 119);
            lblRange2Name.Name = "lblRange2Name";
            lblRange2Name.RightToLeft = RightToLeft.Yes;
            lblRange2Name.Size = new Size(53, 12);
            lblRange2Name.TabIndex = 260;
            lblRange2Name.Text = "3단계명칭";
            lblRange2Name.TextAlign = ContentAlignment.TopRight;

            radio2.CheckAlign = ContentAlignment.MiddleRight;
            radio2.Location = new Point(418, 67);
            radio2.Name = "radio2";
            radio2.Size = new Size(59, 16);
            radio2.TabIndex = 245;
            radio2.Text = "집전화";
            radio2.UseVisualStyleBackColor = true;

            txtRANGE2.BackColor = Color.Gainsboro;
            txtRANGE2.BorderStyle = BorderStyle.FixedSingle;
            txtRANGE2.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            txtRANGE2.Location = new Point(290, 134);
            txtRANGE2.Name = "txtRANGE2";
            txtRANGE2.ReadOnly = true;
            txtRANGE2.Size = new Size(80, 21);
            txtRANGE2.TabIndex = 259;
            txtRANGE2.TabStop = false;
            txtRANGE2.TextBoxType = DimodeTextBox.TxtBoxType.ReadOnly;

            picFace.BackColor = Color.Transparent;
            picFace.BorderStyle = BorderStyle.FixedSingle;
            picFace.Location = new Point(7, 28);
            picFace.Name = "picFace";
            picFace.Size = new Size(105, 140);
            picFace.SizeMode = PictureBoxSizeMode.StretchImage;
            picFace.TabIndex = 258;
            picFace.TabStop = false;

            txtHandPhone.BackColor = SystemColors.Window;
            txtHandPhone.BorderStyle = BorderStyle.FixedSingle;
            txtHandPhone.Location = new Point(483, 38);
            txtHandPhone.Name = "txtHandPhone";
            txtHandPhone.Size = new Size(98, 21);
            txtHandPhone.TabIndex = 233;
            txtHandPhone.Text = "01000000000";
            txtHandPhone.TextBoxType = DimodeTextBox.TxtBoxType.Normal;

            txtCVNAME.BackColor = Color.Gainsboro;
            txtCVNAME.BorderStyle = BorderStyle.FixedSingle;
            txtCVNAME.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            txtCVNAME.Location = new Point(204, 85);
            txtCVNAME.Name = "txtCVNAME";
            txtCVNAME.ReadOnly = true;
            txtCVNAME.Size = new Size(87, 21);
            txtCVNAME.TabIndex = 257;
            txtCVNAME.TextBoxType = DimodeTextBox.TxtBoxType.ReadOnly;

            radio1.CheckAlign = ContentAlignment.MiddleRight;
            radio1.Checked = true;
            radio1.Location = new Point(406, 40);
            radio1.Name = "radio1";
            radio1.Size = new Size(71, 16);
            radio1.TabIndex = 244;
            radio1.TabStop = true;
            radio1.Text = "핸드폰";
            radio1.UseVisualStyleBackColor = true;

            txtPID.BackColor = SystemColors.Window;
            txtPID.BorderStyle = BorderStyle.FixedSingle;
            txtPID.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            txtPID.Location = new Point(118, 42);
            txtPID.Name = "txtPID";
            txtPID.Size = new Size(80, 21);
            txtPID.TabIndex = 253;
            txtPID.TextBoxType = DimodeTextBox.TxtBoxType.Normal;

            dimodeLabel6.AutoSize = true;
            dimodeLabel6.BackColor = Color.Transparent;
            dimodeLabel6.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dimodeLabel6.Location = new Point(116, 27);
            dimodeLabel6.Name = "dimodeLabel6";
            dimodeLabel6.Size = new Size(29, 12);
            dimodeLabel6.TabIndex = 255;
            dimodeLabel6.Text = "교번";
            dimodeLabel6.TextAlign = ContentAlignment.MiddleCenter;

            txtTel.BackColor = SystemColors.Window;
            txtTel.BorderStyle = BorderStyle.FixedSingle;
            txtTel.Location = new Point(483, 65);
            txtTel.Name = "txtTel";
            txtTel.Size = new Size(98, 21);
            txtTel.TabIndex = 242;
            txtTel.Text = "07000000000";
            txtTel.TextBoxType = DimodeTextBox.TxtBoxType.Normal;

            dimodeLabel7.AutoSize = true;
            dimodeLabel7.BackColor = Color.Transparent;
            dimodeLabel7.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dimodeLabel7.Location = new Point(116, 72);
            dimodeLabel7.Name = "dimodeLabel7";
            dimodeLabel7.Size = new Size(29, 12);
            dimodeLabel7.TabIndex = 256;
            dimodeLabel7.Text = "이름";
            dimodeLabel7.TextAlign = ContentAlignment.MiddleCenter;

            txtName.BackColor = Color.White;
            txtName.BorderStyle = BorderStyle.FixedSingle;
            txtName.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            txtName.Location = new Point(118, 85);
            txtName.MaxLength = 30;
            txtName.Name = "txtName";
            txtName.Size = new Size(80, 21);
            txtName.TabIndex = 254;
            txtName.TextBoxType = DimodeTextBox.TxtBoxType.Normal;

            txtOfftel.BackColor = SystemColors.Window;
            txtOfftel.BorderStyle = BorderStyle.FixedSingle;
            txtOfftel.Location = new Point(483, 92);
            txtOfftel.Name = "txtOfftel";
            txtOfftel.Size = new Size(98, 21);
            txtOfftel.TabIndex = 243;
            txtOfftel.TextBoxType = DimodeTextBox.TxtBoxType.Normal;

            chkOptionView.AutoSize = true;
            chkOptionView.BackColor = Color.Transparent;
            chkOptionView.CheckedByStar = "";
            chkOptionView.CheckedByYN = "N";
            chkOptionView.Location = new Point(15, 420);
            chkOptionView.Name = "chkOptionView";
            chkOptionView.Size = new Size(72, 16);
            chkOptionView.TabIndex = 325;
            chkOptionView.Text = "로그보기";
            chkOptionView.UseVisualStyleBackColor = true;
            chkOptionView.CheckStateChanged += new EventHandler(chkOptionView_CheckStateChanged);

            btnIPC_Login.ButtonType = DimodeButton.BtnType.Custom;
            btnIPC_Login.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            btnIPC_Login.Location = new Point(480, 415);
            btnIPC_Login.MessageBoxType = DimodeButton.MsgType.None;
            btnIPC_Login.Name = "btnIPC_Login";
            btnIPC_Login.Size = new Size(124, 24);
            btnIPC_Login.TabIndex = 337;
            btnIPC_Login.Text = "0.연결하기";
            btnIPC_Login.Click += new EventHandler(btnIPC_Login_Click);

            txtUserPWD.BackColor = SystemColors.Window;
            txtUserPWD.BorderStyle = BorderStyle.FixedSingle;
            txtUserPWD.ImeMode = ImeMode.Alpha;
            txtUserPWD.Location = new Point(374, 418);
            txtUserPWD.Name = "txtUserPWD";
            txtUserPWD.PasswordChar = '*';
            txtUserPWD.Size = new Size(100, 21);
            txtUserPWD.TabIndex = 332;
            txtUserPWD.TextBoxType = DimodeTextBox.TxtBoxType.Normal;

            txtUserID.BackColor = SystemColors.Window;
            txtUserID.BorderStyle = BorderStyle.FixedSingle;
            txtUserID.ImeMode = ImeMode.Alpha;
            txtUserID.Location = new Point(188, 418);
            txtUserID.Name = "txtUserID";
            txtUserID.Size = new Size(100, 21);
            txtUserID.TabIndex = 331;
            txtUserID.TextBoxType = DimodeTextBox.TxtBoxType.Normal;

            dimodeLabel4.AutoSize = true;
            dimodeLabel4.BackColor = Color.Transparent;
            dimodeLabel4.Location = new Point(307, 422);
            dimodeLabel4.Name = "dimodeLabel4";
            dimodeLabel4.Size = new Size(63, 12);
            dimodeLabel4.TabIndex = 329;
            dimodeLabel4.Text = "2.비밀번호";

            dimodeLabel3.AutoSize = true;
            dimodeLabel3.BackColor = Color.Transparent;
            dimodeLabel3.Location = new Point(122, 422);
            dimodeLabel3.Name = "dimodeLabel3";
            dimodeLabel3.Size = new Size(62, 12);
            dimodeLabel3.TabIndex = 328;
            dimodeLabel3.Text = "1.사용자ID";

            lstLog.Font = new Font("굴림체", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            lstLog.IntegralHeight = false;
            lstLog.ItemHeight = 12;
            lstLog.Location = new Point(8, 449);
            lstLog.Name = "lstLog";
            lstLog.Size = new Size(778, 186);
            lstLog.TabIndex = 338;

            dimodeStatusStrip1.Items.AddRange(new ToolStripItem[] {
                lbStatus,
                toolStripStatusLabelMsg,
                toolStripStatusLabel1});
            dimodeStatusStrip1.Location = new Point(0, 445);
            dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            dimodeStatusStrip1.Size = new Size(781, 22);
            dimodeStatusStrip1.TabIndex = 152;
            dimodeStatusStrip1.Text = "dimodeStatusStrip1";

            lbStatus.Name = "lbStatus";
            lbStatus.Size = new Size(0, 17);

            toolStripStatusLabelMsg.Name = "toolStripStatusLabelMsg";
            toolStripStatusLabelMsg.Size = new Size(121, 17);
            toolStripStatusLabelMsg.Text = "toolStripStatusLabel1";

            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(121, 17);
            toolStripStatusLabel1.Text = "toolStripStatusLabel1";

            btnUserAddedPageGo.Location = new Point(606, 416);
            btnUserAddedPageGo.Name = "btnUserAddedPageGo";
            btnUserAddedPageGo.Size = new Size(167, 23);
            btnUserAddedPageGo.TabIndex = 339;
            btnUserAddedPageGo.Text = "사용자등록 페이지로";
            btnUserAddedPageGo.UseVisualStyleBackColor = true;
            btnUserAddedPageGo.Click += new EventHandler(btnUserAddedPageGo_Click);

            AutoScaleDimensions = new SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(781, 467);
            Controls.Add(dimodeStatusStrip1);
            Name = "LG센트릭스";
            Text = "LG센트릭스";
            Load += new EventHandler(LG센트릭스_Load);
            FormClosed += new FormClosedEventHandler(LG센트릭스_FormClosed);
            Controls.SetChildIndex(dimodeGroupBoxFill1, 0);
            Controls.SetChildIndex(dimodeStatusStrip1, 0);
            dimodeGroupBoxFill1.ResumeLayout(false);
            dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)axLGUBaseOpenApi1).EndInit();
            dimodeGroupBox1.ResumeLayout(false);
            dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DvInformation).EndInit();
            gbxClickToDial.ResumeLayout(false);
            gbxClickToDial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picFace).EndInit();
            dimodeStatusStrip1.ResumeLayout(false);
            dimodeStatusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
