/*
 * Shows the sign-in form: it checks the typed user ID and password against the user table and, on
 * success, fills the static Constants.Login fields with the user's identity and permission flags
 * before closing with DialogResult.OK. LoginCheck first reads ONEWAYPASS from the settings table
 * and uses it to choose between a database-side SHA1 comparison of the password and a comparison
 * through ExtUtil.SetEncript. Load sets a Windows 8.1 flag from the netapi32 workstation info and
 * swaps in a logo file if one exists. Activated refills the last saved ID from the registry, and
 * double-clicking the picture starts a separate connection program.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using System.IO;
using IxveNix.Win.DimodeUtils;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace DimodeChurch.Forms.공통
{
    /// <summary>
    /// 로그인
    /// </summary>
    public class 로그인 : DimodeBaseSDI
    {
        #region Memeber Variables
        /// <summary>
        /// Login ID box, created in InitializeComponent with a maximum length of 20; LoginCheck
        /// uses its text with trailing spaces removed.
        /// </summary>
        private DimodeTextBox txtID;
        /// <summary>
        /// Password box, created in InitializeComponent as a password-type box with a maximum
        /// length of 30; pressing Enter in it runs Login_Click.
        /// </summary>
        private DimodeTextBox txtPW;
        private DimodeButton Login;
        private DimodeButton btnClose;
        private DimodePictureBox dimodePictureBox1;
        //Win8.1 확인 
        [System.Runtime.InteropServices.DllImport("netapi32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int NetWkstaGetInfo(string servername,
            int level, out System.IntPtr bufptr);
        /// <summary>
        /// Releases a buffer that NetWkstaGetInfo allocated; the Win8Point1 and
        /// GetMachineNetBiosDomain methods call it only after a successful call that set the
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("netapi32.dll")]
        public static extern int NetApiBufferFree(System.IntPtr bufptr);
        /// <summary>
        /// Dispose disposes this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors
        public 로그인()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Success is the only path that closes the form with OK; a false result from LoginCheck
        /// leaves the form open so the user can retry.
        /// </summary>
        private void Login_Click(object sender, EventArgs e)
        {
            try
            {
                if (LoginCheck())
                {
                    // Saving the ID under DIMODELOGIN/USER lets 로그인_Activated prefill it the next
                    // time the form is shown.
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("DIMODELOGIN", "USER", txtID.Text);
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Errors thrown by LoginCheck, such as a failed query, end up here; when the form
                // is shown modally, setting DialogResult to No also ends the dialog.
                DisplayError("로그인", ex.Message, ex);
                DialogResult = System.Windows.Forms.DialogResult.No;
            }
            finally { }
        }

        /// <summary>
        /// Passes Enter through to the same handler as the Login button, so both paths run the same
        /// checks.
        /// </summary>
        private void txtPW_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter) Login_Click(sender, e);
            }
            catch (Exception ex)
            {
                DisplayError("로그인", ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Closes without setting a result, so the caller sees the form's default DialogResult.
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError("로그인", ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Returns true only after a matching user row has been loaded into Constants.Login. On a
        /// failed check it shows a message, clears the password box and returns false; query errors
        /// propagate to the caller. It runs two or three queries, depending on ONEWAYPASS.
        /// </summary>
        private bool LoginCheck()
        {
            DataSet ds = new DataSet();
            string strErr = string.Empty;
            try
            {
                StringBuilder sbQuery = new StringBuilder();
                sbQuery.AppendLine(" SELECT ONEWAYPASS ");
                sbQuery.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.DEFNAME);

                // Reads the one-way-password setting; when the table has no rows, StDf.ONEWAYPASS
                // keeps whatever value it already held.
                ds = DataAccess.GetDataSet(sbQuery.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    IxveNix.Win.Constants.StDf.ONEWAYPASS = ds.Tables[0].Rows[0]["ONEWAYPASS"].ToString().ToUpper();
                }

                #region 단방향 암호 체크 = Y
                // "Y" (compared after upper-casing) selects the database-hashed password check;
                // any other value uses the SetEncript comparison below.
                if (IxveNix.Win.Constants.StDf.ONEWAYPASS.Equals("Y"))
                {
                    sbQuery = new StringBuilder();
                    sbQuery.AppendLine(" SELECT UserID ");
                    sbQuery.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.USERINFO);
                    // The ID is trimmed at the end only, and single quotes are doubled before
                    // being placed in the SQL literal, so O'Neil becomes 'O''Neil'.
                    sbQuery.AppendLine(" WHERE UserID = '" + txtID.Text.TrimEnd().Replace("'", "''") + "'");
                    // Only rows whose MEM column is '*' or 1 count as users that may sign in, in
                    // both branches.
                    sbQuery.AppendLine(" AND (MEM = '*' OR MEM = 1) ");
                    ds = DataAccess.GetDataSet(sbQuery.ToString(), this.Name, "교적");
                    // An unknown ID is reported separately from a wrong password in this branch,
                    // because the existence check runs before the password query.
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        this.InformationMessage("등록된 사용자가 아닙니다.");
                        return false;
                    }

                    sbQuery = new StringBuilder();
                    sbQuery.AppendLine(" SELECT * ");
                    sbQuery.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.USERINFO);
                    sbQuery.AppendLine(" WHERE UserID = '" + txtID.Text.TrimEnd().Replace("'", "''") + "'");
                    sbQuery.AppendLine(" AND (MEM = '*' OR MEM = 1) ");
                    // The database hashes the typed password with SHA1 after casting it to
                    // varchar(512) and compares the result to the stored WDENC value, so the clear
                    // password is never compared on the client.
                    sbQuery.AppendLine(" AND WDENC = HASHBYTES('SHA1', CAST(@PW as varchar(512))) ");
                    // The password is trimmed at both ends and passed as the @PW parameter rather
                    // than joined into the SQL text.
                    ds = DataAccess.GetDataSet(sbQuery.ToString(), new SqlParameter[] { new SqlParameter("@PW", txtPW.Text.Trim()) }, this.Name, "교적");
                    // Exactly one matching row is required; zero rows, or more than one, counts as
                    // a wrong password.
                    if (ds.Tables[0].Rows.Count == 1)
                    {
                        // The user fields copied from here on are identical in both branches and
                        // are stored in the static Constants.Login fields that the rest of the
                        // program reads.
                        Constants.Login.USERNO = ds.Tables[0].Rows[0]["USERNO"].ToString();
                        Constants.Login.USERID = ds.Tables[0].Rows[0]["USERID"].ToString();
                        Constants.Login.USERNAME = ds.Tables[0].Rows[0]["USERNAME"].ToString();
                        if (Constants.Login.USERID == null) Constants.Login.USERID = "-1";
                        if (Constants.Login.USERNAME == null) Constants.Login.USERNAME = string.Empty;
                        // An empty USERPID, including a DBNull value, which ToString turns into
                        // "", is stored as "0".
                        if (ds.Tables[0].Rows[0]["USERPID"].ToString().Equals("")) Constants.Login.USERPID = "0";
                        else Constants.Login.USERPID = ds.Tables[0].Rows[0]["USERPID"].ToString();
                        Constants.Login.CVNAME = ds.Tables[0].Rows[0]["CVNAME"].ToString();
                        Constants.Login.CVNAME1 = ds.Tables[0].Rows[0]["CVNAME1"].ToString();
                        Constants.Login.V_PERMCODE = ds.Tables[0].Rows[0]["V_PERMCODE"].ToString();
                        // Forcing a non-20-character code to all zeros keeps the Substring calls
                        // below in range and leaves every permission off. For example,
                        // "11000110000000000000" sets VAR and VAU from positions 0 and 1, and VRR
                        // and VRU from positions 5 and 6.
                        if (Constants.Login.V_PERMCODE.Length != 20)
                        {
                            Constants.Login.V_PERMCODE = "00000000000000000000";
                        }
                        // These flags are only ever set to true here, never cleared, so a flag
                        // that is already true in Constants.Login stays true.
                        if (Constants.Login.V_PERMCODE.Substring(0, 1).Equals("1")) Constants.Login.V_PERMCODE_VAR = true;
                        if (Constants.Login.V_PERMCODE.Substring(1, 1).Equals("1")) Constants.Login.V_PERMCODE_VAU = true;
                        if (Constants.Login.V_PERMCODE.Substring(5, 1).Equals("1")) Constants.Login.V_PERMCODE_VRR = true;
                        if (Constants.Login.V_PERMCODE.Substring(6, 1).Equals("1")) Constants.Login.V_PERMCODE_VRU = true;
                        if (Constants.Login.V_PERMCODE.Substring(10, 1).Equals("1")) Constants.Login.V_PERMCODE_VPR = true;
                        if (Constants.Login.V_PERMCODE.Substring(11, 1).Equals("1")) Constants.Login.V_PERMCODE_VPU = true;
                        // IS_SMS and, further down, IS_CAR go through GetBoolByNumber, while the
                        // other flags are true only for the exact string "1".
                        Constants.Login.IS_SMS = IxveNix.Win.DimodeUtils.Code.GetBoolByNumber(ds.Tables[0].Rows[0]["IS_SMS"].ToString());
                        //2016-01-29, 목사(2) 사용
                        if (ds.Tables[0].Rows[0]["IS_PASTOR"].ToString().Equals("2"))
                        {
                            // IS_PASTOR "2" sets only IS_PRIMEPASTOR and "1" sets only IS_PASTOR,
                            // so at most one of the two is set per login.
                            Constants.Login.IS_PRIMEPASTOR = true;
                        }
                        else if (ds.Tables[0].Rows[0]["IS_PASTOR"].ToString().Equals("1"))
                        {
                            Constants.Login.IS_PASTOR = true;
                        }
                        if (ds.Tables[0].Rows[0]["IS_EVENGELIST"].ToString().Equals("1"))
                        {
                            Constants.Login.IS_EVENGELIST = true;
                        }
                        if (ds.Tables[0].Rows[0]["IS_VISIT"].ToString().Equals("1"))
                        {
                            Constants.Login.IS_VISIT = true;
                        }
                        if (ds.Tables[0].Rows[0]["IS_ADMIN"].ToString().Equals("1"))
                        {
                            Constants.Login.IS_ADMIN = true;
                        }
                        if (ds.Tables[0].Rows[0]["IS_ATTADMIN"].ToString().Equals("1"))
                        {
                            Constants.Login.IS_ATTADMIN = true;
                        }
                        if (ds.Tables[0].Rows[0]["IS_RANGE"].ToString().Equals("1"))
                        {
                            Constants.Login.IS_RANGE = true;
                        }
                        if (ds.Tables[0].Rows[0]["IS_RANGELIMITUSE"].ToString().Equals("1"))
                        {
                            Constants.Login.IS_RANGELIMITUSE = true;
                        }
                        if (ds.Tables[0].Rows[0]["IS_TEL"].ToString().Equals("1"))
                        {
                            Constants.Login.IS_TEL = true;
                        }
                        if (ds.Tables[0].Rows[0]["GIB"].ToString().Equals("1"))
                        {
                            Constants.Login.GIB = true;
                        }
                        if (ds.Tables[0].Rows[0]["IS_PWD"].ToString().Equals("1"))
                        {
                            Constants.Login.IS_PWD = true;
                        }
                        if (ds.Tables[0].Rows[0]["IS_DANGHOI"].ToString().Equals("1"))
                        {
                            Constants.Login.IS_DANGHOI = true;
                        }
                        if (ds.Tables[0].Rows[0]["IS_ACADEMY"].ToString().Equals("1"))
                        {
                            Constants.Login.IS_ACADEMY = true;
                        }
                        Constants.Login.IS_CAR = IxveNix.Win.DimodeUtils.Code.GetBoolByNumber(ds.Tables[0].Rows[0]["CAR"].ToString());

                        // Only the password strength score is kept, never the password itself; a
                        // score below 4 marks the login as having a weak password.
                        int iChecked = PasswordAdvisor.CheckStrength(txtPW.Text.Trim());
                        //Low
                        if (iChecked < 4)
                        {
                            Constants.Login.IS_WEAKNESSPWD = true;
                        }

                        ds = DataAccess.GetDataSet(sbQuery.ToString(), this.Name, "교적");
                        return true;
                    }
                    else
                    {
                        // Clearing the password box makes the user retype it after the message.
                        txtPW.Text = string.Empty;
                        this.InformationMessage("비밀번호를 다시 확인해주세요.");
                        return false;
                    }
                }
                #endregion
                else
                {
                    sbQuery = new StringBuilder();
                    sbQuery.AppendLine(" SELECT * ");
                    sbQuery.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.USERINFO);
                    sbQuery.AppendLine(" WHERE UserID = '" + txtID.Text.TrimEnd().Replace("'", "''") + "'");
                    sbQuery.AppendLine(" AND (MEM = '*' OR MEM = 1) ");
                    ds = DataAccess.GetDataSet(sbQuery.ToString(), this.Name, "교적");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The stored wd value is compared with the SetEncript result of the
                        // password (trailing spaces removed), or the password is compared with
                        // Constants.EVNPN; either match accepts the login.
                        if (ds.Tables[0].Rows[0]["wd"].ToString().Equals(ExtUtil.SetEncript(txtPW.Text.TrimEnd())) || Constants.EVNPN.Equals(txtPW.Text.TrimEnd()))
                        {
                            Constants.Login.USERNO = ds.Tables[0].Rows[0]["USERNO"].ToString();
                            Constants.Login.USERID = ds.Tables[0].Rows[0]["USERID"].ToString();
                            Constants.Login.USERNAME = ds.Tables[0].Rows[0]["USERNAME"].ToString();
                            if (Constants.Login.USERID == null) Constants.Login.USERID = "-1";
                            if (Constants.Login.USERNAME == null) Constants.Login.USERNAME = string.Empty;
                            if (ds.Tables[0].Rows[0]["USERPID"].ToString().Equals("")) Constants.Login.USERPID = "0";
                            else Constants.Login.USERPID = ds.Tables[0].Rows[0]["USERPID"].ToString();
                            Constants.Login.CVNAME = ds.Tables[0].Rows[0]["CVNAME"].ToString();
                            Constants.Login.CVNAME1 = ds.Tables[0].Rows[0]["CVNAME1"].ToString();
                            Constants.Login.V_PERMCODE = ds.Tables[0].Rows[0]["V_PERMCODE"].ToString();
                            if (Constants.Login.V_PERMCODE.Length != 20)
                            {
                                Constants.Login.V_PERMCODE = "00000000000000000000";
                            }
                            if (Constants.Login.V_PERMCODE.Substring(0, 1).Equals("1")) Constants.Login.V_PERMCODE_VAR = true;
                            if (Constants.Login.V_PERMCODE.Substring(1, 1).Equals("1")) Constants.Login.V_PERMCODE_VAU = true;
                            if (Constants.Login.V_PERMCODE.Substring(5, 1).Equals("1")) Constants.Login.V_PERMCODE_VRR = true;
                            if (Constants.Login.V_PERMCODE.Substring(6, 1).Equals("1")) Constants.Login.V_PERMCODE_VRU = true;
                            if (Constants.Login.V_PERMCODE.Substring(10, 1).Equals("1")) Constants.Login.V_PERMCODE_VPR = true;
                            if (Constants.Login.V_PERMCODE.Substring(11, 1).Equals("1")) Constants.Login.V_PERMCODE_VPU = true;
                            Constants.Login.IS_SMS = IxveNix.Win.DimodeUtils.Code.GetBoolByNumber(ds.Tables[0].Rows[0]["IS_SMS"].ToString());
                            //2016-01-29, 목사(2) 사용
                            if (ds.Tables[0].Rows[0]["IS_PASTOR"].ToString().Equals("2"))
                            {
                                Constants.Login.IS_PRIMEPASTOR = true;
                            }
                            else if (ds.Tables[0].Rows[0]["IS_PASTOR"].ToString().Equals("1"))
                            {
                                Constants.Login.IS_PASTOR = true;
                            }
                            if (ds.Tables[0].Rows[0]["IS_EVENGELIST"].ToString().Equals("1"))
                            {
                                Constants.Login.IS_EVENGELIST = true;
                            }
                            if (ds.Tables[0].Rows[0]["IS_VISIT"].ToString().Equals("1"))
                            {
                                Constants.Login.IS_VISIT = true;
                            }
                            if (ds.Tables[0].Rows[0]["IS_ADMIN"].ToString().Equals("1"))
                            {
                                Constants.Login.IS_ADMIN = true;
                            }
                            if (ds.Tables[0].Rows[0]["IS_ATTADMIN"].ToString().Equals("1"))
                            {
                                Constants.Login.IS_ATTADMIN = true;
                            }
                            if (ds.Tables[0].Rows[0]["IS_RANGE"].ToString().Equals("1"))
                            {
                                Constants.Login.IS_RANGE = true;
                            }
                            if (ds.Tables[0].Rows[0]["IS_RANGELIMITUSE"].ToString().Equals("1"))
                            {
                                Constants.Login.IS_RANGELIMITUSE = true;
                            }
                            if (ds.Tables[0].Rows[0]["IS_TEL"].ToString().Equals("1"))
                            {
                                Constants.Login.IS_TEL = true;
                            }
                            if (ds.Tables[0].Rows[0]["GIB"].ToString().Equals("1"))
                            {
                                Constants.Login.GIB = true;
                            }
                            if (ds.Tables[0].Rows[0]["IS_PWD"].ToString().Equals("1"))
                            {
                                Constants.Login.IS_PWD = true;
                            }
                            if (ds.Tables[0].Rows[0]["IS_DANGHOI"].ToString().Equals("1"))
                            {
                                Constants.Login.IS_DANGHOI = true;
                            }
                            if (ds.Tables[0].Rows[0]["IS_ACADEMY"].ToString().Equals("1"))
                            {
                                Constants.Login.IS_ACADEMY = true;
                            }
                            Constants.Login.IS_CAR = IxveNix.Win.DimodeUtils.Code.GetBoolByNumber(ds.Tables[0].Rows[0]["CAR"].ToString());

                            int iChecked = PasswordAdvisor.CheckStrength(txtPW.Text.Trim());
                            //Low
                            if (iChecked < 4)
                            {
                                Constants.Login.IS_WEAKNESSPWD = true;
                            }

                            ds = DataAccess.GetDataSet(sbQuery.ToString(), this.Name, "교적");
                            return true;
                        }
                        else
                        {
                            // The message shown here differs from the one in the hashed branch.
                            // Both clear the password box.
                            txtPW.Text = string.Empty;
                            this.InformationMessage("암호가 일치하지 않습니다.");
                        }
                    }
                    else
                    {
                        // In this branch, an unknown ID is found by the same query that fetches
                        // the password column.
                        txtPW.Text = string.Empty;
                        this.InformationMessage("등록된 사용자가 아닙니다.");
                    }
                }
            }
            finally
            {
                // Disposes whichever DataSet ds refers to when the method exits, whether it
                // returns or throws.
                if (ds != null) ds.Dispose();
            }
            // Reached after either failure message in the SetEncript branch.
            return false;
        }
        #endregion

        /// <summary>
        /// Runs once, when the form first loads. Any error from the Windows version check or from
        /// loading the image is shown instead of stopping the form.
        /// </summary>
        private void 로그인_Load(object sender, EventArgs e)
        {
            try
            {
                Win8Point1();

                // A logo.jpg file beside the executable replaces the built-in picture; without it,
                // the resource image set in InitializeComponent stays.
                string logoPath = System.Windows.Forms.Application.StartupPath + "\\logo.jpg";
                if (File.Exists(logoPath))
                {
                    dimodePictureBox1.Load(logoPath);
                }
            }
            catch (Exception ex)
            {
                DisplayError("로그인", ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Runs on every activation, so each time the form regains focus the ID box is refilled
        /// from the registry, replacing any text typed there.
        /// </summary>
        private void 로그인_Activated(object sender, EventArgs e)
        {
            try
            {
                //마지막 로그인했던 글짜 확인.
                txtID.Text = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("DIMODELOGIN", "USER");
                // When a previous ID exists, focus jumps to the password so the user only has to
                // type that; otherwise focus stays where it was.
                if (!txtID.Text.Equals(""))
                {
                    txtPW.Focus();
                }
            }
            catch (Exception ex)
            {
                DisplayError("로그인", ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Starts the separate 서버연결.exe from the application folder; a missing file or a failed
        /// start is reported through DisplayError.
        /// </summary>
        private void dimodePictureBox1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Process obj_Proc1 = new Process();
                ProcessStartInfo ProcInfo = new ProcessStartInfo();
                // A bare file name combined with WorkingDirectory, so the program is looked for in
                // the application's startup folder.
                ProcInfo.FileName = "서버연결.exe";
                ProcInfo.WorkingDirectory = Application.StartupPath;
                obj_Proc1.StartInfo = ProcInfo;
                obj_Proc1.Start();
            }
            catch (Exception ex)
            {
                DisplayError("로그인", ex.Message, ex);
            }
            finally { }
        }

        //Win8.1 확인.
        public void Win8Point1()
        {
            IntPtr pBuf = IntPtr.Zero;
            // A null server name queries the local computer, and level 100 returns the
            // WKSTA_INFO_100 layout declared at the end of the class.
            int retval = NetWkstaGetInfo(null, 100, out pBuf);

            // Zero is the API's success code; on any other code no buffer is read or freed and the
            // flag is left unchanged.
            if (retval == 0)
            {
                WKSTA_INFO_100 info =
                    (WKSTA_INFO_100)Marshal.PtrToStructure(pBuf,  typeof(WKSTA_INFO_100));
                // Only a reported version of exactly 6.3 sets the flag; this method never sets it
                // back to false.
                if (info.ver_major == 6 && info.ver_minor == 3) //win8.1 = 6.3
                {
                    IxveNix.Win.Constants.Win8Point1 = true;
                }
                // The buffer belongs to the API and must be released through NetApiBufferFree, not
                // through the managed heap.
                NetApiBufferFree(pBuf);
            }
        }
        /// <summary>
        /// Makes the same workstation call as Win8Point1, but only writes the workgroup or domain
        /// name, computer name and version to the console.
        /// </summary>
        public void GetMachineNetBiosDomain()
        {
            IntPtr pBuf = IntPtr.Zero;
            int ret = NetWkstaGetInfo(null, 100, out pBuf);

            if (ret == 0)
            {
                WKSTA_INFO_100 info =
                    (WKSTA_INFO_100)Marshal.PtrToStructure(pBuf, typeof(WKSTA_INFO_100));
                Console.WriteLine(string.Format("t:{0}", info.langroup));
                Console.WriteLine(string.Format("t:{0}", info.computername));
                Console.WriteLine(string.Format("t:{0}.{1}", info.ver_major, info.ver_minor));

                NetApiBufferFree(pBuf);
            }
        }

        /// <summary>
        /// Disposes the component container when it exists, then lets the base form release its own
        /// resources.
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
        /// Builds the controls, places them in dimodeGroupBoxFill1 inherited from the base form,
        /// and wires every event handler of this class. AcceptButton is set to Login, so Enter also
        /// triggers it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(로그인));
            this.txtPW = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.Login = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodePictureBox1 = new IxveNix.Win.Controls.DimodePictureBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dimodePictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.Login);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtID);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtPW);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodePictureBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(540, 343);
            // 
            // txtPW
            // 
            this.txtPW.BackColor = System.Drawing.SystemColors.Window;
            this.txtPW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPW.Location = new System.Drawing.Point(221, 241);
            this.txtPW.MaxLength = 30;
            this.txtPW.Name = "txtPW";
            this.txtPW.Size = new System.Drawing.Size(168, 21);
            this.txtPW.TabIndex = 1;
            this.txtPW.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Password;
            this.txtPW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPW_KeyDown);
            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.SystemColors.Window;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.Location = new System.Drawing.Point(221, 217);
            this.txtID.MaxLength = 20;
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(168, 21);
            this.txtID.TabIndex = 0;
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // Login
            // 
            this.Login.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.Login.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Login.Location = new System.Drawing.Point(152, 274);
            this.Login.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.Login.Name = "Login";
            this.Login.Size = new System.Drawing.Size(119, 26);
            this.Login.TabIndex = 2;
            this.Login.Text = "로그인";
            this.Login.Click += new System.EventHandler(this.Login_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(293, 274);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(119, 26);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // dimodePictureBox1
            // 
            this.dimodePictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dimodePictureBox1.Image = global::DimodeChurch.Properties.Resources.교적관리;
            this.dimodePictureBox1.Location = new System.Drawing.Point(1, 2);
            this.dimodePictureBox1.Name = "dimodePictureBox1";
            this.dimodePictureBox1.Size = new System.Drawing.Size(538, 342);
            this.dimodePictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dimodePictureBox1.TabIndex = 9;
            this.dimodePictureBox1.TabStop = false;
            this.dimodePictureBox1.DoubleClick += new System.EventHandler(this.dimodePictureBox1_DoubleClick);
            // 
            // 로그인
            // 
            this.AcceptButton = this.Login;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(540, 343);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "로그인";
            this.Text = "로그인";
            this.Load += new System.EventHandler(this.로그인_Load);
            this.Activated += new System.EventHandler(this.로그인_Activated);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dimodePictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Fields are in the order of the native level-100 workstation structure; the pointer
        /// fields are marshalled as wide strings by the LPWStr attributes.
        /// </summary>
        private struct WKSTA_INFO_100
        {
            /// <summary>
            /// Identifies the platform; none of the methods shown read it, but it must stay so the
            /// later fields line up.
            /// </summary>
            public int platform_id;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string computername;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string langroup;
            public int ver_major;
            public int ver_minor;
        }
    }
}
