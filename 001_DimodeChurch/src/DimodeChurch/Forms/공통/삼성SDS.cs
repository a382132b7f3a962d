/*
 * Signs in to an internet phone service through a native library, shows the call state and the
 * caller's member record, and dials or hangs up from the form. On load, GetSamTel and GetSamTelUrl
 * read the service number, password, host and port from the database into text boxes and two
 * fields, and Login then passes them to the library together with the form's handle. Public
 * methods let outside code push a message, a call state, a call id and a caller number into the
 * form. A caller number written to txtCallNo starts a search of members' phone numbers, which sets
 * txtPID and reloads the name, range and photo. The stored call id is shared state: SendCallid
 * sets it, and btnEnd_Click and LogOut clear it.
 */
namespace DimodeChurch.Forms.공통
{
    using IxveNix.Win;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Internet phone window. On load it signs in to the phone service with the saved number and
    /// password. An incoming number is matched to a member, whose details and photo are then shown.
    /// It can also dial a member or hang up.
    /// </summary>
    public class 삼성SDS : DimodeBaseSDI
    {
        /// <summary>
        /// Host and port handed to Login. Only GetSamTelUrl sets them, so if it finds no row, Login
        /// gets an empty host and port 0.
        /// </summary>
        private int _serverport = 0;
        private string _serverip = string.Empty;
        /// <summary>
        /// Id of the current call. It is held between SendCallid and btnEnd_Click, and an empty
        /// value means there is nothing to hang up.
        /// </summary>
        private string _callid = string.Empty;
        private const int GWL_WNDPROC = -4;
        private const int GWL_USERDATA = -21;
        /// <summary>
        /// Both ids are at or above WM_USER (0x400), the range for private window messages. Login
        /// hands them to the native library together with this form's handle.
        /// </summary>
        private const int WM_070_CID = 0x455;
        private const int WM_070_ERROR = 0x456;
        private DimodeTextBox txtEtc;
        private DimodeGroupBox dimodeGroupBox2;
        /// <summary>
        /// Masked in the designer with UseSystemPasswordChar. Login sends it as it stands, and
        /// btnCodeSave_Click stores it encrypted.
        /// </summary>
        private DimodeTextBox txtPwd;
        private DimodeLabel dimodeLabel8;
        private DimodeLabel dimodeLabel1;
        private DimodeButton btnCodeSave;
        /// <summary>
        /// GetMessage writes here, and each call overwrites the previous text.
        /// </summary>
        private DimodeLabel lblMessage;
        private DimodeLabel dimodeLabel4;
        private DimodeButton dimodeButton1;
        /// <summary>
        /// The service number. It is the user id for Login, Logout, Dial and Hangup, and the value
        /// GetSamTel reads and btnCodeSave_Click writes.
        /// </summary>
        public DimodeTextBox txtCallingTel;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeButton btnCall;
        public DimodeTextBox txtHandPhone;
        public DimodeTextBox txtOfftel;
        public DimodeTextBox txtTel;
        /// <summary>
        /// The three radios share one group box, so only one is checked at a time. btnCall_Click
        /// dials the number next to the checked one.
        /// </summary>
        public RadioButton radio3;
        public RadioButton radio2;
        public RadioButton radio1;
        private DimodeButton btnEnd;
        /// <summary>
        /// Caller number box. Load makes it read-only, so only code sets it, and each change runs
        /// the member search in txtCallNo_TextChanged.
        /// </summary>
        public DimodeTextBox txtCallNo;
        private DimodeGroupBox dimodeGroupBox3;
        private DimodeLabel lblRangeName;
        private DimodeTextBox txtRANGE;
        private DimodePictureBox picFace;
        private DimodeTextBox txtCVNAME;
        /// <summary>
        /// FillPerson and FillPicture read this ID instead of taking a parameter, so whatever is
        /// here decides which member is shown.
        /// </summary>
        public DimodeTextBox txtPID;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel3;
        private DimodeTextBox txtName;
        private DimodeStatusStrip dimodeStatusStrip1;
        private ToolStripStatusLabel lbStatus;
        /// <summary>
        /// Status text for an incoming call or a hidden caller. Load clears its designer text.
        /// </summary>
        private ToolStripStatusLabel toolStripStatusLabel1;
        private IContainer components = null;
        /// <summary>
        /// StatDisplay writes here, and btnCall_Click and btnEnd_Click clear it before they act.
        /// </summary>
        private DimodeLabel lblState;
        private DimodeLabel dimodeLabel5;

        /// <summary>
        /// The five imports use the DllImport defaults, so strings are marshalled as ANSI and the
        /// platform's default calling convention applies.
        /// </summary>
        [DllImport("Samsung070.dll")]
        public static extern int LogoutAll();

        [DllImport("Samsung070.dll")]
        public static extern int Logout(string id);

        [DllImport("Samsung070.dll")]
        public static extern int Login(string host, int port, IntPtr hWnd, int msg1, int msg2, string userid, string pw);

        /// <summary>
        /// The first argument is the service number and the second is the number to call.
        /// </summary>
        [DllImport("Samsung070.dll")]
        public static extern int Dial(string id, string number);

        [DllImport("Samsung070.dll")]
        public static extern int Hangup(string id, string number);

        public 삼성SDS()
        {
            // Builds the controls and wires the Load, FormClosed, button Click and txtCallNo
            // TextChanged handlers. Nothing in this form works until this has run.
            this.InitializeComponent();
        }

        private void 삼성SDS_Load(object sender, EventArgs e)
        {
            // An exception from the listener or from StDf skips every later step, including the
            // read-only settings and label resets, and DisplayError reports it. The called methods
            // catch their own errors.
            try
            {
                // The listener gets this form's handle, the same handle Login passes on. It is
                // created before the login at the dimodeButton1_Click call below.
                NativeSdsWindowListener listener = new NativeSdsWindowListener(this.Handle, this);

                // These two calls must run before the login below. GetSamTel fills the number and
                // password, and GetSamTelUrl sets the host and port. Either one may leave its
                // values unchanged if no row is found.
                GetSamTel();
                GetSamTelUrl();
                // This uses whatever txtPID holds at load time. If no member row matches,
                // FillPerson blanks the member fields.
                FillPerson();
                // The photo is looked up with the same txtPID value FillPerson just used.
                FillPicture();

                // The button is hidden, so load calls its handler directly. This logs out any
                // session for the number, then logs in.
                this.dimodeButton1_Click(sender, e);

                // txtRANGE and txtCVNAME are already read-only in the designer. txtPID, txtName
                // and txtCallNo become read-only only here, after the lookups.
                this.txtPID.ReadOnly = true;
                this.txtName.ReadOnly = true;
                this.txtCVNAME.ReadOnly = true;
                this.txtRANGE.ReadOnly = true;
                this.txtCallNo.ReadOnly = true;

                // The designer gives these labels texts of their own, so they are cleared here.
                // Nothing then shows until the first message or state arrives.
                toolStripStatusLabel1.Text = string.Empty;
                lblMessage.Text = string.Empty;
                lblState.Text = string.Empty;
                // This replaces the designer text with the configured name for the range level.
                this.lblRangeName.Text = StDf.TRANGENAME;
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
        /// Public entry for a message. The text replaces the label's content and is not appended.
        /// </summary>
        public void GetMessage(string str)
        {
            try
            {
                lblMessage.Text = str;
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
        /// State "1" is shown as ringing when personality is "2", and as dialling otherwise. Any
        /// state outside "0" to "6" clears the label. If personality is null and state is "1",
        /// Equals throws and DisplayError reports it.
        /// </summary>
        public void StatDisplay(string state, String personality)
        {
            try
            {
                /////////////////////////////////////
                //
                // 전화상태
                // 0 통화가능 상태
                // 1 전화거는 중
                // 2 통화중
                // 3 대기중
                // 4 원격대기중
                // 5 발신중 혹은 통화종료
                // 6 접속종료 상태
                //
                //////////////////////////////////

                switch (state)
                {
                    // Matching is on exact strings, so values such as "00" or " 0" fall through to
                    // default and clear the label.
                    case "0":
                        lblState.Text = "통화가능 상태";
                        break;
                    case "1":
                        // personality is read only in this case, so a null personality does no
                        // harm for any other state. For example, ("1", "2") shows 신호오는 중 and ("1",
                        // "1") shows 전화거는 중.
                        if (personality.Equals("2"))
                        {
                            lblState.Text = "신호오는 중";
                        }
                        else
                        {
                            lblState.Text = "전화거는 중";
                        }
                        break;
                    case "2":
                        lblState.Text = "통화중";
                        break;
                    case "3":
                        lblState.Text = "대기중";
                        break;
                    case "4":
                        lblState.Text = "원격대기중";
                        break;
                    case "5":
                        lblState.Text = "발신중 혹은 통화종료";
                        break;
                    case "6":
                        lblState.Text = "접속종료 상태";
                        break;
                    default:
                        lblState.Text = string.Empty;
                        break;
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
        /// Reads the saved number and password for the logged-in USERNO. The database decrypts them
        /// with EVNKEY. Errors only go to the console, so load goes on with empty fields.
        /// </summary>
        public void GetSamTel()
        {
            try
            {
                // Each field decrypts its column in SQL and aliases it back to its own name, so
                // the row indexers below still find V_S_ENV1 and V_S_ENV2.
                ArrayList selectFields = new ArrayList();
                selectFields.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_ENV1) V_S_ENV1");
                selectFields.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_ENV2) V_S_ENV2");

                ArrayList orderBy = new ArrayList();
                ArrayList whereCol = new ArrayList();

                // Filtered by the logged-in user, so each user has their own service number and
                // password.
                whereCol.Add(new DictionaryEntry("USERNO", Constants.Login.USERNO));

                // No ordering is given, so if several rows match USERNO, the database decides
                // which one comes first.
                string selectQuery = SQLStringBuilder.GetSelectClause(selectFields, TblNm.WD, whereCol, SQLStringBuilder.AndOr.And, orderBy);
                DataSet ds = DataAccess.GetDataSet(selectQuery);

                // With no row, both text boxes keep their current text, which is empty at load, so
                // Login then gets an empty number and password.
                if (ds.Tables[0].Rows.Count == 0)
                    return;

                txtCallingTel.Text = ds.Tables[0].Rows[0]["V_S_ENV1"].ToString();
                txtPwd.Text = ds.Tables[0].Rows[0]["V_S_ENV2"].ToString();
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.Message, ee);
            }
            finally
            {
            }
        }

        private void btnCodeSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // If the number, the password or USERNO is empty, nothing is saved and no message
                // is shown.
                if (txtCallingTel.Text.Equals("") || txtPwd.Text.Equals("") || Constants.Login.USERNO.Equals(""))
                {
                    return;
                }

                StringBuilder sbQuery = new StringBuilder();

                // This writes to the same table and columns GetSamTel reads, so the saved values
                // come back at the next load.
                sbQuery.AppendLine(" UPDATE " + TblNm.WD);
                // Single quotes are doubled so the text stays inside the SQL literal. The value is
                // encrypted with the same key GetSamTel decrypts with.
                sbQuery.AppendLine(" SET V_S_ENV1 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + txtCallingTel.Text.Replace("'", "''") + "') ");
                sbQuery.AppendLine(" , V_S_ENV2 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + txtPwd.Text.Replace("'", "''") + "') ");
                sbQuery.AppendLine(" WHERE USERNO = '" + Constants.Login.USERNO.Replace("'", "''") + "' ");

                // Saving does not log in again. The new values are used at the next login.
                int numRow = DataAccess.Execute(sbQuery.ToString(), this.Name, "저장");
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
        /// Reads the first row of the settings table, with no filter. An empty host falls back to
        /// appsrv.samsung070.com and a port of 0 falls back to 2208.
        /// </summary>
        public void GetSamTelUrl()
        {
            try
            {
                ArrayList selectFields = new ArrayList();
                selectFields.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_URL) V_S_URL");
                selectFields.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', V_S_PT) V_S_PT");

                ArrayList orderBy = new ArrayList();
                ArrayList whereCol = new ArrayList();

                string selectQuery = SQLStringBuilder.GetSelectClause(selectFields, TblNm.DEFNAME, whereCol, SQLStringBuilder.AndOr.And, orderBy);
                DataSet ds = DataAccess.GetDataSet(selectQuery);

                if (ds.Tables[0].Rows.Count == 0)
                    return;

                // The host is stored before the port is parsed. If the conversion fails, the host
                // read here stays set, but an empty host is then not replaced by the fallback.
                _serverip = ds.Tables[0].Rows[0]["V_S_URL"].ToString();

                // If this conversion throws, control jumps past the defaults below. The port then
                // stays 0.
                _serverport = Convert.ToInt32(Code.GetZero(ds.Tables[0].Rows[0]["V_S_PT"].ToString()));

                if (_serverip.Equals(""))
                {
                    _serverip = "appsrv.samsung070.com";
                }
                if (_serverport == 0)
                {
                    _serverport = 2208;
                }
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.Message, ee);
            }
            finally
            {
            }
        }

        private void LogOut()
        {
            try
            {
                // With an empty number, Logout is not called and _callid keeps its value.
                if (!txtCallingTel.Text.Equals(""))
                {
                    // Logs out by the number in the text box now. After an edit this may differ
                    // from the number used at login.
                    int re = 삼성SDS.Logout(txtCallingTel.Text);
                    // Clearing the call id here makes a later hang-up do nothing until a new id
                    // arrives.
                    _callid = string.Empty;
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

        private void Login()
        {
            try
            {
                // _serverip and _serverport must be set first, which GetSamTelUrl does at load.
                // The number and password come straight from the text boxes, including edits not
                // yet saved.
                int re = 삼성SDS.Login(_serverip, _serverport, this.Handle, WM_070_CID, WM_070_ERROR, txtCallingTel.Text, txtPwd.Text);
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
        /// Stores the id that btnEnd_Click passes to Hangup.
        /// </summary>
        public void SendCallid(string call)
        {
            // An empty string also clears the id, and btnEnd_Click then does nothing.
            _callid = call;
        }

        public void SendCallNumber(string number)
        {
            try
            {
                // Setting the text starts the member lookup in txtCallNo_TextChanged. Windows
                // Forms raises TextChanged only when the text differs, so the same number twice in
                // a row is looked up once.
                this.txtCallNo.Text = number;

                // An empty number still clears txtCallNo, but the TextChanged handler returns at
                // once for it, so the current member stays shown and the form is not brought to
                // the front.
                if (!number.Equals(""))
                {
                    this.BringToFront();

                    // For example, number 01012345678 gives "01012345678에서 전화 왔습니다."
                    toolStripStatusLabel1.Text = number + "에서 전화 왔습니다.";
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

        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            try
            {

                // LogOut clears _callid before Login runs, so no call id from the previous session
                // reaches btnEnd_Click.
                this.LogOut();
                this.Login();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnCall_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared before dialling, so the label stays empty until StatDisplay is next
                // called.
                lblState.Text = string.Empty;

                // radio1, the mobile number, is checked by default. Each number is converted by
                // Code.ChangeCellPhoneToNumber before dialling from the trimmed service number.
                if (this.radio1.Checked)
                {
                    int re = 삼성SDS.Dial(txtCallingTel.Text.Trim(), Code.ChangeCellPhoneToNumber(txtHandPhone.Text.Trim()));
                }
                else if (this.radio2.Checked)
                {
                    // The designer fills txtTel with 07012345678, so dialling from radio2 without
                    // editing the box calls that number.
                    int re = 삼성SDS.Dial(txtCallingTel.Text.Trim(), Code.ChangeCellPhoneToNumber(txtTel.Text.Trim()));
                }
                else if (this.radio3.Checked)
                {
                    // If no radio is checked, no branch runs and nothing is dialled.
                    int re = 삼성SDS.Dial(txtCallingTel.Text.Trim(), Code.ChangeCellPhoneToNumber(txtOfftel.Text.Trim()));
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

        private void btnEnd_Click(object sender, EventArgs e)
        {
            try
            {
                lblState.Text = string.Empty;

                // Without a stored call id there is nothing to hang up. The id is cleared whatever
                // Hangup returns.
                if (!_callid.Equals(""))
                {
                    // The stored call id, not a phone number, goes into Hangup's second parameter.
                    int re = 삼성SDS.Hangup(txtCallingTel.Text.Trim(), _callid);
                    _callid = string.Empty;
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

        private void 삼성SDS_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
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
        /// Loads the member whose ID is in txtPID, and only the first row is used. The three range
        /// parts are joined with single spaces. For example, "A", "" and "C" give "A  C".
        /// </summary>
        private void FillPerson()
        {
            try
            {
                ArrayList selectFields = new ArrayList();
                selectFields.Add("ID");
                selectFields.Add("NAME");
                selectFields.Add("NAMEDISTINCT");
                selectFields.Add("RANGE");
                selectFields.Add("RANGE1");
                selectFields.Add("RANGE2");
                selectFields.Add("CVNAME");
                selectFields.Add("CVNAME1");
                selectFields.Add("RVNAME");

                ArrayList whereCol = new ArrayList();
                // The filter value is txtPID's text exactly as it stands, with no trimming.
                whereCol.Add(new DictionaryEntry("ID", txtPID.Text));

                ArrayList orderBy = new ArrayList();

                string selectQuery = SQLStringBuilder.GetSelectClause(selectFields, TblNm.PTABLE, whereCol, SQLStringBuilder.AndOr.And, orderBy);
                DataSet ds = DataAccess.GetDataSet(selectQuery);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    this.txtCVNAME.Text = ds.Tables[0].Rows[0]["CVNAME"].ToString();
                    this.txtName.Text = ds.Tables[0].Rows[0]["NAME"].ToString();
                    this.txtCVNAME.Text = ds.Tables[0].Rows[0]["CVNAME"].ToString();
                    this.txtRANGE.Text = ds.Tables[0].Rows[0]["RANGE"].ToString() + " " + ds.Tables[0].Rows[0]["RANGE1"].ToString() + " " + ds.Tables[0].Rows[0]["RANGE2"].ToString();
                }
                else
                {
                    this.txtCVNAME.Text = string.Empty;
                    this.txtName.Text = string.Empty;
                    this.txtCVNAME.Text = string.Empty;
                    this.txtRANGE.Text = string.Empty;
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

        private void FillPicture()
        {
            try
            {
                // FillPerson and FillPicture both read txtPID, so it must be set before either is
                // called.
                string id = txtPID.Text;

                // The returned image is assigned directly, so the box shows whatever
                // ExtUtil.FillPicture gives for an empty or unknown ID.
                Image img = ExtUtil.FillPicture(id, "개인");
                this.picFace.Image = img;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtCallNo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Empty text, as when SendCallNumber gets an empty number, keeps the member now
                // shown and makes no query.
                if (txtCallNo.Text.Equals(""))
                {
                    return;
                }

                // Only these two spellings are treated as a hidden caller. "Anonymous" goes on to
                // the search.
                if (txtCallNo.Text.Equals("anonymous") || txtCallNo.Text.Equals("ANONYMOUS"))
                {
                    toolStripStatusLabel1.Text = "발신 번호 표시 서비스에 가입되어 있지 않습니다.";
                    return;
                }

                // With % at both ends, a stored number matches if it contains the caller's number.
                // Dashes are removed from the stored numbers first. For example, "01012345678"
                // matches "010-1234-5678".
                string telNo = "%" + txtCallNo.Text + "%";

                // Only the ID is fetched here. FillPerson then loads the details by that ID in a
                // second query.
                ArrayList selectFields = new ArrayList();
                selectFields.Add("ID");

                // These conditions are joined with OR, so a match in any one of the three phone
                // columns is enough.
                ArrayList orWhereCol = new ArrayList();

                // An empty or "ALL" setting searches the decrypted encrypted columns, and "PART"
                // searches the plain columns. Any other value adds no conditions.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL")) // 0. 전화번호 암호화
                {
                    orWhereCol.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC), '-', '')", telNo));
                    orWhereCol.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', OFFTELENC), '-', '')", telNo));
                    orWhereCol.Add(new DictionaryEntry("replace([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC), '-', '')", telNo));
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    orWhereCol.Add(new DictionaryEntry("replace(HANDPHONE, '-', '')", telNo));
                    orWhereCol.Add(new DictionaryEntry("replace(OFFTEL, '-', '')", telNo));
                    orWhereCol.Add(new DictionaryEntry("replace(TEL, '-', '')", telNo));
                }

                ArrayList orderBy = new ArrayList();
                // When several members share a number, the first row is taken, so the member whose
                // name sorts first is shown.
                orderBy.Add("NAME");

                // The pattern matches anywhere in a stored number, so a short caller number such
                // as 1234 also matches every member whose number contains 1234. The first of these
                // by NAME is taken.
                string selectQuery = SQLStringBuilder.GetSelectClause(selectFields, TblNm.PTABLE, orWhereCol, SQLStringBuilder.AndOr.Or, orderBy);
                DataSet ds = DataAccess.GetDataSet(selectQuery);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Setting txtPID before the two calls is required because both read it rather
                    // than take the ID as an argument.
                    txtPID.Text = ds.Tables[0].Rows[0]["ID"].ToString();
                    FillPerson();
                    FillPicture();
                }
                else
                {
                    // The ID is cleared, and the name, range and photo are reloaded for the empty
                    // ID, as at load time.
                    txtPID.Text = string.Empty;
                    // Both run with an empty ID here, so the name, range and photo come out as
                    // FillPerson and ExtUtil.FillPicture give them for no member.
                    FillPerson();
                    FillPicture();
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

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when there is one, then lets the base form dispose
            // itself and its child controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fills the base class's dimodeGroupBoxFill1 with three group boxes: the service number
        /// and password with a save button, the three member numbers with call and hang-up buttons,
        /// and the member's ID, name, range and photo. The caller number, message and state labels
        /// sit below them, and the status strip is added to the form itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtEtc = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnCodeSave = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPwd = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCallingTel = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblMessage = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnEnd = new IxveNix.Win.Controls.DimodeButton();
            this.radio3 = new System.Windows.Forms.RadioButton();
            this.radio2 = new System.Windows.Forms.RadioButton();
            this.radio1 = new System.Windows.Forms.RadioButton();
            this.txtOfftel = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTel = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnCall = new IxveNix.Win.Controls.DimodeButton();
            this.txtHandPhone = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCallNo = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRANGE = new IxveNix.Win.Controls.DimodeTextBox();
            this.picFace = new IxveNix.Win.Controls.DimodePictureBox();
            this.txtCVNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPID = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblState = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).BeginInit();
            this.dimodeStatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblState);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCallNo);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeButton1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblMessage);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtEtc);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(908, 392);
            // 
            // txtEtc
            // 
            this.txtEtc.BackColor = System.Drawing.SystemColors.Window;
            this.txtEtc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEtc.Location = new System.Drawing.Point(1041, 215);
            this.txtEtc.Multiline = true;
            this.txtEtc.Name = "txtEtc";
            this.txtEtc.Size = new System.Drawing.Size(216, 96);
            this.txtEtc.TabIndex = 0;
            this.txtEtc.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Base;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.btnCodeSave);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox2.Controls.Add(this.txtPwd);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox2.Controls.Add(this.txtCallingTel);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(12, 12);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(416, 78);
            this.dimodeGroupBox2.TabIndex = 234;
            // 
            // btnCodeSave
            // 
            this.btnCodeSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Delete;
            this.btnCodeSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCodeSave.Location = new System.Drawing.Point(225, 9);
            this.btnCodeSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnCodeSave.Name = "btnCodeSave";
            this.btnCodeSave.Size = new System.Drawing.Size(84, 50);
            this.btnCodeSave.TabIndex = 241;
            this.btnCodeSave.Text = "저장";
            this.btnCodeSave.Click += new System.EventHandler(this.btnCodeSave_Click);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(12, 40);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel1.TabIndex = 240;
            this.dimodeLabel1.Text = "비밀번호";
            // 
            // txtPwd
            // 
            this.txtPwd.BackColor = System.Drawing.SystemColors.Window;
            this.txtPwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPwd.Location = new System.Drawing.Point(121, 38);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Size = new System.Drawing.Size(98, 21);
            this.txtPwd.TabIndex = 239;
            this.txtPwd.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Base;
            this.txtPwd.UseSystemPasswordChar = true;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Location = new System.Drawing.Point(12, 13);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(89, 12);
            this.dimodeLabel8.TabIndex = 238;
            this.dimodeLabel8.Text = "인터넷전화번호";
            // 
            // txtCallingTel
            // 
            this.txtCallingTel.BackColor = System.Drawing.SystemColors.Window;
            this.txtCallingTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCallingTel.Location = new System.Drawing.Point(121, 11);
            this.txtCallingTel.Name = "txtCallingTel";
            this.txtCallingTel.Size = new System.Drawing.Size(98, 21);
            this.txtCallingTel.TabIndex = 233;
            this.txtCallingTel.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Base;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Location = new System.Drawing.Point(94, 215);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(400, 12);
            this.lblMessage.TabIndex = 235;
            this.lblMessage.Text = "자유1";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(23, 215);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel4.TabIndex = 236;
            this.dimodeLabel4.Text = "기타정보 : ";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Delete;
            this.dimodeButton1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.Location = new System.Drawing.Point(1085, 139);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(100, 50);
            this.dimodeButton1.TabIndex = 242;
            this.dimodeButton1.Text = "저장";
            this.dimodeButton1.Visible = false;
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnEnd);
            this.dimodeGroupBox1.Controls.Add(this.radio3);
            this.dimodeGroupBox1.Controls.Add(this.radio2);
            this.dimodeGroupBox1.Controls.Add(this.radio1);
            this.dimodeGroupBox1.Controls.Add(this.txtOfftel);
            this.dimodeGroupBox1.Controls.Add(this.txtTel);
            this.dimodeGroupBox1.Controls.Add(this.btnCall);
            this.dimodeGroupBox1.Controls.Add(this.txtHandPhone);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 96);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(416, 102);
            this.dimodeGroupBox1.TabIndex = 243;
            // 
            // btnEnd
            // 
            this.btnEnd.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Delete;
            this.btnEnd.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEnd.Location = new System.Drawing.Point(314, 12);
            this.btnEnd.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(84, 74);
            this.btnEnd.TabIndex = 247;
            this.btnEnd.Text = "전화끊기";
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // radio3
            // 
            this.radio3.AutoSize = true;
            this.radio3.Location = new System.Drawing.Point(13, 70);
            this.radio3.Name = "radio3";
            this.radio3.Size = new System.Drawing.Size(71, 16);
            this.radio3.TabIndex = 246;
            this.radio3.Text = "직장전화";
            this.radio3.UseVisualStyleBackColor = true;
            // 
            // radio2
            // 
            this.radio2.AutoSize = true;
            this.radio2.Location = new System.Drawing.Point(13, 43);
            this.radio2.Name = "radio2";
            this.radio2.Size = new System.Drawing.Size(59, 16);
            this.radio2.TabIndex = 245;
            this.radio2.Text = "집전화";
            this.radio2.UseVisualStyleBackColor = true;
            // 
            // radio1
            // 
            this.radio1.AutoSize = true;
            this.radio1.Checked = true;
            this.radio1.Location = new System.Drawing.Point(14, 16);
            this.radio1.Name = "radio1";
            this.radio1.Size = new System.Drawing.Size(71, 16);
            this.radio1.TabIndex = 244;
            this.radio1.TabStop = true;
            this.radio1.Text = "핸드폰";
            this.radio1.UseVisualStyleBackColor = true;
            // 
            // txtOfftel
            // 
            this.txtOfftel.BackColor = System.Drawing.SystemColors.Window;
            this.txtOfftel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOfftel.Location = new System.Drawing.Point(121, 68);
            this.txtOfftel.Name = "txtOfftel";
            this.txtOfftel.Size = new System.Drawing.Size(98, 21);
            this.txtOfftel.TabIndex = 243;
            this.txtOfftel.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Base;
            // 
            // txtTel
            // 
            this.txtTel.BackColor = System.Drawing.SystemColors.Window;
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.Location = new System.Drawing.Point(121, 41);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(98, 21);
            this.txtTel.TabIndex = 242;
            this.txtTel.Text = "07012345678";
            this.txtTel.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Base;
            // 
            // btnCall
            // 
            this.btnCall.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Delete;
            this.btnCall.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCall.Location = new System.Drawing.Point(225, 12);
            this.btnCall.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnCall.Name = "btnCall";
            this.btnCall.Size = new System.Drawing.Size(84, 74);
            this.btnCall.TabIndex = 241;
            this.btnCall.Text = "전화걸기";
            this.btnCall.Click += new System.EventHandler(this.btnCall_Click);
            // 
            // txtHandPhone
            // 
            this.txtHandPhone.BackColor = System.Drawing.SystemColors.Window;
            this.txtHandPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHandPhone.Location = new System.Drawing.Point(121, 14);
            this.txtHandPhone.Name = "txtHandPhone";
            this.txtHandPhone.Size = new System.Drawing.Size(98, 21);
            this.txtHandPhone.TabIndex = 233;
            this.txtHandPhone.Text = "01012345678";
            this.txtHandPhone.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Base;
            // 
            // txtCallNo
            // 
            this.txtCallNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtCallNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCallNo.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCallNo.Location = new System.Drawing.Point(457, 183);
            this.txtCallNo.Name = "txtCallNo";
            this.txtCallNo.Size = new System.Drawing.Size(248, 29);
            this.txtCallNo.TabIndex = 244;
            this.txtCallNo.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Base;
            this.txtCallNo.TextChanged += new System.EventHandler(this.txtCallNo_TextChanged);
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.lblRangeName);
            this.dimodeGroupBox3.Controls.Add(this.txtRANGE);
            this.dimodeGroupBox3.Controls.Add(this.picFace);
            this.dimodeGroupBox3.Controls.Add(this.txtCVNAME);
            this.dimodeGroupBox3.Controls.Add(this.txtPID);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox3.Controls.Add(this.txtName);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(434, 12);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(467, 170);
            this.dimodeGroupBox3.TabIndex = 253;
            // 
            // lblRangeName
            // 
            this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeName.Location = new System.Drawing.Point(137, 42);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRangeName.Size = new System.Drawing.Size(53, 12);
            this.lblRangeName.TabIndex = 260;
            this.lblRangeName.Text = "3단계명칭";
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtRANGE
            // 
            this.txtRANGE.BackColor = System.Drawing.Color.Gainsboro;
            this.txtRANGE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRANGE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRANGE.Location = new System.Drawing.Point(196, 40);
            this.txtRANGE.Name = "txtRANGE";
            this.txtRANGE.ReadOnly = true;
            this.txtRANGE.Size = new System.Drawing.Size(259, 21);
            this.txtRANGE.TabIndex = 259;
            this.txtRANGE.TabStop = false;
            this.txtRANGE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // picFace
            // 
            this.picFace.BackColor = System.Drawing.Color.Transparent;
            this.picFace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFace.Location = new System.Drawing.Point(23, 13);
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
            this.txtCVNAME.Location = new System.Drawing.Point(399, 13);
            this.txtCVNAME.Name = "txtCVNAME";
            this.txtCVNAME.ReadOnly = true;
            this.txtCVNAME.Size = new System.Drawing.Size(56, 21);
            this.txtCVNAME.TabIndex = 257;
            this.txtCVNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtPID
            // 
            this.txtPID.BackColor = System.Drawing.SystemColors.Window;
            this.txtPID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPID.Location = new System.Drawing.Point(196, 13);
            this.txtPID.Name = "txtPID";
            this.txtPID.Size = new System.Drawing.Size(80, 21);
            this.txtPID.TabIndex = 253;
            this.txtPID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Base;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(143, 17);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 255;
            this.dimodeLabel2.Text = "교      번";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(282, 17);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel3.TabIndex = 256;
            this.dimodeLabel3.Text = "이름";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(313, 13);
            this.txtName.MaxLength = 30;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(80, 21);
            this.txtName.TabIndex = 254;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Base;
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus,
            this.toolStripStatusLabel1});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 370);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(908, 22);
            this.dimodeStatusStrip1.TabIndex = 150;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(121, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // lblState
            // 
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.Location = new System.Drawing.Point(94, 237);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(400, 12);
            this.lblState.TabIndex = 254;
            this.lblState.Text = "자유1";
            this.lblState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new System.Drawing.Point(23, 237);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel5.TabIndex = 255;
            this.dimodeLabel5.Text = "전화상태 : ";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 삼성SDS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 392);
            this.Controls.Add(this.dimodeStatusStrip1);
            this.Name = "삼성SDS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "삼성SDS";
            this.Load += new System.EventHandler(this.삼성SDS_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.삼성SDS_FormClosed);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeStatusStrip1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).EndInit();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
