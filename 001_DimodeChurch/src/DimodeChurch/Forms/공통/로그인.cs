/*
 * Login form that checks an ID and password against the user table, copies the matching row into
 * the shared Constants.Login flags, and closes with DialogResult.OK on success. On load it asks
 * netapi32 for the OS version, loads church info and sets the title. On each activation it
 * restores the last saved ID from the registry. A banner panel rotates through BannerImages on a
 * timer and on arrow clicks; these share BannerImageIdx and pause through BannerContinue, and a
 * detail label opens content for the current banner. A button applies guarded schema updates, and
 * several double-clicks launch 서버연결.exe from the startup folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using System.Runtime.InteropServices;

namespace DimodeChurch.Forms.공통
{
    public partial class 로그인 : DimodeBaseSDI_NoGBFill
    {
        /// <summary>
        /// Pause switch for the banner timer. The mouse-hover handlers clear it and the mouse-leave
        /// handlers set it again, so the banner does not rotate while the pointer is on an arrow or
        /// the detail label.
        /// </summary>
        private bool BannerContinue = true;
        /// <summary>
        /// Banner images in display order. lblBannerDetailView_Click ties a position in this list
        /// to a target, so reordering or inserting images changes which link or viewer each banner
        /// opens.
        /// </summary>
        List<Image> BannerImages = new List<Image>()
        {
            Properties.Resources.bannervaccine,
            Properties.Resources.banner1,

            Properties.Resources.banner2,
            Properties.Resources.banner3,
            Properties.Resources.banner4
        };
        
        /// <summary>
        /// Index of the banner to show next, not of the one on screen. BannerNextImage shows this
        /// index and then increments it, and BannerPrevImage shows it and then decrements it. The
        /// value can therefore sit at -1 or Count for a while; the next call wraps it back into
        /// range before indexing.
        /// </summary>
        int BannerImageIdx = 0;
       

        public 로그인()
        {
            InitializeComponent();
            // The form starts hidden, so it is not shown before it is loaded and displayed as a
            // dialog by the caller.
            Visible = false;
            
        }

        /// <summary>
        /// Runs LoginCheck, which reports its own failure messages. Only a true result saves the ID
        /// and closes the form with OK.
        /// </summary>
        private void Login_Click(object sender, EventArgs e)
        {
            try
            {
                if (LoginCheck())
                {
                    // Saves the ID under DIMODELOGIN/USER so that 로그인new_Activated can refill it
                    // the next time the form opens. It is written only after a successful check.
                    DimodeRegistry.SetRegistryProfile("DIMODELOGIN", "USER", txtID.Text);
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                DisplayError("로그인", ex.Message, ex);
                // A thrown error leaves the form open but sets DialogResult to No. The caller can
                // then tell an exception apart from a login that was simply rejected.
                this.DialogResult = System.Windows.Forms.DialogResult.No;
            }
        }

        private void txtPW_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the password box submits the form, the same as clicking the login button.
            if (e.KeyCode == Keys.Return) Login_Click(sender, e);
        }

        /// <summary>
        /// The order matters here. SetChruchInfo must run before SetCHNAME, because the title reads
        /// Church.CHNAME.
        /// </summary>
        private void 로그인new_Load(object sender, EventArgs e)
        {
            Win8Point1();
            IxveNix.Win.Constants.Church.SetChruchInfo();
            SetCHNAME();
        }

        /// <summary>
        /// Activated fires every time the form regains focus, so any ID typed into the box is
        /// replaced by the saved one on each activation.
        /// </summary>
        private void 로그인new_Activated(object sender, EventArgs e)
        {
            txtID.Text = DimodeRegistry.GetRigistryProfile("DIMODELOGIN", "USER");
            // When a saved ID exists, focus jumps straight to the password box. When none exists,
            // focus stays where it was so the ID can be typed.
            if (!txtID.Text.Equals(""))
            {
                txtPW.Focus();
            }
        }

        /// <summary>
        /// Launches 서버연결.exe from the application folder. The working directory is set to the
        /// startup path so the program starts from the folder that holds it, whatever the current
        /// directory is. Failures are shown through DisplayError and do not close the form.
        /// </summary>
        private void caldalixPictureBox1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Process p = new Process();
                ProcessStartInfo si = new ProcessStartInfo();
                si.FileName = "서버연결.exe";
                si.WorkingDirectory = Application.StartupPath;
                p.StartInfo = si;
                p.Start();
            }
            catch (Exception ex)
            {
                DisplayError("로그인", ex.Message, ex);
            }
        }

        /// <summary>
        /// Managed layout of the level-100 workstation record returned by NetWkstaGetInfo. The
        /// field order and types must match the native structure for Marshal.PtrToStructure to read
        /// it correctly, and the strings are marshalled as wide-character pointers.
        /// </summary>
        private struct WKSTA_INFO_100
        {
            public int platform_id;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string computername;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string langroup;
            public int ver_major;
            public int ver_minor;
        }

        
        /// <summary>
        /// With a null server name, this queries the local machine. A return of 0 means success,
        /// and bufptr then points to a buffer owned by netapi32 that must be released with
        /// NetApiBufferFree.
        /// </summary>
        [DllImport("netapi32.dll", CharSet = CharSet.Auto)]
        public static extern int NetWkstaGetInfo(string servername,
            int level,
            out IntPtr bufptr);

        [DllImport("netapi32.dll")]
        public static extern int NetApiBufferFree(IntPtr bufptr);

        /// <summary>
        /// Reads the local workstation info and sets Constants.Win8Point1 when the version is 6.3.
        /// The flag is only ever set to true here, never cleared. If the API call fails, the method
        /// returns early and leaves the flag untouched.
        /// </summary>
        public void Win8Point1()
        {
            IntPtr buffer = IntPtr.Zero;

            // A non-zero status means no buffer was allocated. Returning here skips both the read
            // and the free.
            if (NetWkstaGetInfo(null, 100, out buffer) != 0)
            {
                return;
            }

            // Copies the native record into a managed struct. Its string fields are read out
            // during marshalling, so the buffer can be freed afterwards.
            WKSTA_INFO_100 wksta_info = (WKSTA_INFO_100)Marshal.PtrToStructure(buffer, typeof(WKSTA_INFO_100));

            //윈도우 버전 (윈도우8.1) => 6.3
            //참고 ==> http://msdn.microsoft.com/en-us/library/windows/desktop/ms724832%28v=vs.85%29.aspx
            //OSVERSIONINFO        WindowsVersion                        version.major        version.minor
            //Windows 2000        5.0                                        5                        0
            //Windows XP        5.1                                        5                        1
            //Windows Server 2003        5.2                                5                        2
            //Windows Vista        6.0                                6                        0
            //Windows Server 2008        6.0                                6                        0
            //Windows 7        6.1                                        6                        1
            //Windows Server 2008 R2        6.1                           6                        1                
            //Windows 8        6.2                                        6                        2
            //Windows Server 2012        6.2                                6                        2
            //Windows 8.1        6.3                                        6                        3
            //Windows Server 2012 R2        6.3                           6                        3

            if (wksta_info.ver_major == 6 &&
                wksta_info.ver_minor == 3)
            {
                IxveNix.Win.Constants.Win8Point1 = true;
            }

            // Releases the netapi32 buffer. This runs on every path that gets past the status
            // check.
            NetApiBufferFree(buffer);
        }

        /// <summary>
        /// Diagnostic helper that writes the workgroup or domain name, the computer name and the
        /// major.minor version to the console. It uses the same query and free sequence as
        /// Win8Point1.
        /// </summary>
        public void GetMachineNetBiosDomain()
        {
            IntPtr buffer = IntPtr.Zero;

            if (NetWkstaGetInfo(null, 100, out buffer) != 0)
            {
                return;
            }

            WKSTA_INFO_100 wksta_info = (WKSTA_INFO_100)Marshal.PtrToStructure(buffer, typeof(WKSTA_INFO_100));

            Console.WriteLine(String.Format("t:{0}", wksta_info.langroup));
            Console.WriteLine(String.Format("t:{0}", wksta_info.computername));
            Console.WriteLine(String.Format("t:{0}.{1}", wksta_info.ver_major, wksta_info.ver_minor));

            NetApiBufferFree(buffer);
        }

        /// <summary>
        /// Opens the target for the banner currently on screen. After BannerNextImage,
        /// BannerImageIdx is one past the image shown, so calcIdx recovers the shown position. For
        /// example, if banner 3 is on screen the index is 4, calcIdx is 3, and the image viewer
        /// opens. The local i is incremented but never read by any of the comparisons.
        /// </summary>
        private void lblBannerDetailView_Click(object sender, EventArgs e)
        {
            int i = 0;

            int calcIdx = BannerImageIdx - 1;
            // Because i is 0 here, this branch is taken for calcIdx 0 and also for any negative
            // value, such as -1 right after the index has wrapped back to 0.
            if (calcIdx <= i)
            {
                string url = "http://www.vendor.example/Board/Detail/363/19649?category=1087";
                Process.Start(url);
            }
            i++;

            if (calcIdx == 1)
            {
                string url = "http://www.vendor.example";
                Process.Start(url);
            }
            i++;

            if (calcIdx == 2)
            {
                string url = "http://www.vendor.example/Page/Index/1365";
                Process.Start(url);
            }
            i++;

            if (calcIdx == 3)
            {
                // Banner 3 has no link target. It opens a modal image viewer with a larger
                // resource image instead, and the form waits until that viewer closes.
                이미지뷰어 fw = new 이미지뷰어();
                fw.ShowImage(Properties.Resources.Banner3Detail);
                fw.ShowDialog();
            }
            i++;

            if (calcIdx == 4)
            {
                string url = "https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID";
                Process.Start(url);
            }
            i++;
        }

        private void lblPrevImage_Click(object sender, EventArgs e)
        {
            BannerPrevImage();
        }

        /// <summary>
        /// Steps the banner backward. For example, with 5 images and the index at 0, it shows image
        /// 0 and leaves the index at -1. The next call wraps -1 to 4, shows image 4 and leaves the
        /// index at 3.
        /// </summary>
        private void BannerPrevImage()
        {
            // Both wrap checks run before indexing, so an index left at -1 or Count by either
            // direction is brought back into range first.
            if (BannerImageIdx < 0)
                BannerImageIdx = BannerImages.Count - 1;

            if (BannerImageIdx > BannerImages.Count - 1)
                BannerImageIdx = 0;

            pnlBanner.BackgroundImage = BannerImages[BannerImageIdx];

            BannerImageIdx--;
        }

        private void lblNextImage_Click(object sender, EventArgs e)
        {
            BannerNextImage();
        }

        /// <summary>
        /// Steps the banner forward and is also called by the timer. For example, with 5 images and
        /// the index at 4, it shows image 4 and leaves the index at 5. The next call wraps 5 to 0.
        /// </summary>
        private void BannerNextImage()
        {
            if (BannerImageIdx > BannerImages.Count - 1)
                BannerImageIdx = 0;

            if (BannerImageIdx < 0)
                BannerImageIdx = BannerImages.Count - 1;

            pnlBanner.BackgroundImage = BannerImages[BannerImageIdx];

            BannerImageIdx++;
        }

        private void lblNextImage_MouseHover(object sender, EventArgs e)
        {
            BannerContinue = false;
            // The arrow text appears only while hovered and is cleared on leave, so the arrow
            // labels are blank the rest of the time.
            lblNextImage.Text = ">";
        }

        private void lblNextImage_MouseLeave(object sender, EventArgs e)
        {
            BannerContinue = true;
            lblNextImage.Text = "";
        }

        private void lblPrevImage_MouseHover(object sender, EventArgs e)
        {
            BannerContinue = false;
            lblPrevImage.Text = "<";
        }

        private void lblPrevImage_MouseLeave(object sender, EventArgs e)
        {
            BannerContinue = true;
            lblPrevImage.Text = "";
        }

        /// <summary>
        /// Each tick advances the banner unless a hover handler has paused it. The interval comes
        /// from the timer's designer settings.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (BannerContinue)
                BannerNextImage();
        }

        private void lblBannerDetailView_MouseHover(object sender, EventArgs e)
        {
            BannerContinue = false;
        }

        private void lblBannerDetailView_MouseLeave(object sender, EventArgs e)
        {
            BannerContinue = true;
        }

        /// <summary>
        /// Same launch of 서버연결.exe as the picture-box double-click, here bound to the panel.
        /// </summary>
        private void panel1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Process p = new Process();
                ProcessStartInfo si = new ProcessStartInfo();
                si.FileName = "서버연결.exe";
                si.WorkingDirectory = Application.StartupPath;
                p.StartInfo = si;
                p.Start();
            }
            catch (Exception ex)
            {
                DisplayError("로그인", ex.Message, ex);
            }
        }

        /// <summary>
        /// Same launch of 서버연결.exe again, here bound to a double-click on the form itself.
        /// </summary>
        private void 로그인new_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Process p = new Process();
                ProcessStartInfo si = new ProcessStartInfo();
                si.FileName = "서버연결.exe";
                si.WorkingDirectory = Application.StartupPath;
                p.StartInfo = si;
                p.Start();
            }
            catch (Exception ex)
            {
                DisplayError("로그인", ex.Message, ex);
            }
        }

        /// <summary>
        /// Enter in the ID box moves to the password box rather than submitting. Only Enter in the
        /// password box runs the login.
        /// </summary>
        private void txtID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return))
            {
                txtPW.Focus();
                txtPW.Select();
            }
        }

        /// <summary>
        /// Applies three schema steps in order: it adds CHDEF.CMSB_SYNC_P, creates VACCINECHA, and
        /// then seeds VACCINECHA. Each SQL text checks INFORMATION_SCHEMA first, so pressing the
        /// button again is meant to make no further changes. Each step is a separate
        /// ExecuteMultiple call. An exception stops the remaining steps and skips the completion
        /// message.
        /// </summary>
        private void DBUpdate_Click(object sender, EventArgs e)
        {
         

            try
            {
                #region[마이그레이션 쿼리]

                // strSQL holds the SQL texts for one ExecuteMultiple call. QueryTableName holds
                // the DictionaryEntry items passed alongside them. strSQL is replaced before each
                // later step, while QueryTableName keeps the entries from earlier steps.
                ArrayList strSQL = new ArrayList();
                ArrayList QueryTableName = new ArrayList();

                StringBuilder sb = new StringBuilder();
                // The column is added only when INFORMATION_SCHEMA shows that CHDEF lacks
                // CMSB_SYNC_P.
                sb.AppendLine(" IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'CHDEF' AND COLUMN_NAME = 'CMSB_SYNC_P') ");
                sb.AppendLine(" BEGIN ALTER TABLE CHDEF ADD CMSB_SYNC_P nvarchar(1) NULL END ");
                strSQL.Add(sb.ToString());
                QueryTableName.Add(new DictionaryEntry("-1", "없음"));

                Int32 iRtn = 0;
                iRtn = DataAccess.ExecuteMultiple(strSQL, this.Name, DBUpdate.Text, QueryTableName);

                sb = new StringBuilder();
                // Creates VACCINECHA with an identity key U only when no table of that name
                // exists.
                sb.AppendLine(" IF not EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'VACCINECHA') ");
                sb.AppendLine(" BEGIN CREATE TABLE [dbo].[VACCINECHA] ");
                sb.AppendLine(" ([U] [int] IDENTITY(1,1) NOT NULL, [NAME] [nvarchar](50) NULL, [NAME1] [nvarchar](50) NULL, [ORD] [int] NULL, ");
                sb.AppendLine(" [ORD1] [int] NULL, [DEPTH] [tinyint] NULL, [USE] [nvarchar](2) NULL, [ETC] [ntext] NULL, [ColumnColor] [nvarchar](50) NULL) ");
                sb.AppendLine(" ON [PRIMARY] TEXTIMAGE_ON [PRIMARY] END ");
                strSQL = new ArrayList();
                strSQL.Add(sb.ToString());
                QueryTableName.Add(new DictionaryEntry("-1", "없음"));

                iRtn = DataAccess.ExecuteMultiple(strSQL, this.Name, DBUpdate.Text, QueryTableName);

                sb = new StringBuilder();
                // The seed step runs only when VACCINECHA exists and its COUNT(*) is 0, so a table
                // that already holds rows is left alone. It inserts each distinct VACCINEnumber
                // from table p that is longer than one character. ORD is the value's rank in
                // sorted order, DEPTH is 1 and USE is '*'. For example, values 'A1', 'B2', 'B2'
                // and 'X' give two rows: 'A1' with ORD 1 and 'B2' with ORD 2.
                sb.AppendLine(" IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = N'VACCINECHA') ");
                sb.AppendLine(" BEGIN IF (1>(SELECT COUNT(*) FROM VACCINECHA)) ");
                sb.AppendLine(" BEGIN INSERT INTO VACCINECHA ( NAME, ORD, DEPTH, [USE] ) ");
                sb.AppendLine(" select VACCINEnumber, rnum,  1 , '*' from ( ");
                sb.AppendLine(" select  ROW_NUMBER() OVER (order by  VACCINEnumber ) rnum, VACCINEnumber from p ");
                sb.AppendLine(" where LEN(VACCINEnumber) > 1 group by VACCINEnumber)   aa  ");
                sb.AppendLine(" order by VACCINEnumber END END  ");
                strSQL = new ArrayList();
                strSQL.Add(sb.ToString());
                QueryTableName.Add(new DictionaryEntry("-1", "없음"));

                iRtn = DataAccess.ExecuteMultiple(strSQL, this.Name, DBUpdate.Text, QueryTableName);




                // This is reached only if all three ExecuteMultiple calls return without throwing.
                // Their return values in iRtn are not checked.
                InformationMessage("데이터베이스 업데이트가 완료 되었습니다.");
                #endregion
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
        /// Returns true only after the Constants.Login fields have been filled from exactly one
        /// matching user row. On any failure it shows a message and returns false. The flag
        /// DEFNAME.ONEWAYPASS chooses the check: when it is Y, the SHA1 hash is compared in SQL;
        /// otherwise the wd column is compared with ExtUtil.SetEncript.
        /// </summary>
        private bool LoginCheck()
        {
            DataSet ds = new DataSet();
            string strFg = string.Empty;

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT ONEWAYPASS ");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.DEFNAME);

                // Reads the ONEWAYPASS setting from the first DEFNAME row and upper-cases it, so y
                // and Y both select hashed mode. When the table has no rows, StDf.ONEWAYPASS keeps
                // whatever value it already had.
                ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    IxveNix.Win.Constants.StDf.ONEWAYPASS = ds.Tables[0].Rows[0]["ONEWAYPASS"].ToString().ToUpper();
                }

                /* 패스워드 없는 계정 예외처리 */
                if (txtPW.Text.Trim().Equals(""))
                {
                    // A blank password, or one made only of spaces, is refused before any user
                    // lookup. This holds in both modes.
                    string message = @"
안녕하세요?

교회 데이터의 보안강화를 위해
비밀번호를 입력하셔야 로그인이 가능하도록 변경되었습니다.

교회 내 관리자권한을 보유한 사용자를 통해 비밀번호를 설정해주세요.

문의) 02 - 000 - 0000";
                    InformationMessageNew(message);
                    return false;
                }

                bool bSuperPw = false;

                /* SuperUser일경우 */
                if (IxveNix.Win.Constants.StDf.ONEWAYPASS.Equals("Y"))
                {
                    // Counts superuser rows whose WDENC equals the SHA1 hash of the typed
                    // password. A hit sets bSuperPw, which later lets the named user's row load
                    // without checking that user's own hash.
                    sb = new StringBuilder();
                    sb.AppendLine(" SELECT COUNT(*) ");
                    sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.USERINFO);
                    sb.AppendLine(" WHERE UserID = 'superuser'");
                    sb.AppendLine(" AND (MEM = '*' OR MEM = 1) ");
                    sb.AppendLine(" AND WDENC = HASHBYTES('SHA1', CAST(@PW as varchar(512))) ");

                    // Apostrophes are stripped from the password before hashing, so a stored WDENC
                    // must be the hash of the stripped, trimmed text for it to match. The CAST to
                    // varchar(512) hashes the password as single-byte text rather than Unicode.
                    double dRBCnt = Convert.ToDouble(DataAccess.ExecuteScalar(sb.ToString(), new SqlParameter[] { new SqlParameter("@PW", txtPW.Text.Trim().Replace("'", "")) }, CommandType.Text, string.Empty));

                    if (dRBCnt > 0)
                    {
                        //마스터페스워드 사용
                        bSuperPw = true;
                    }

                    sb = new StringBuilder();
                    sb.AppendLine(" SELECT UserID ");
                    sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.USERINFO);
                    // The ID is embedded as a literal with single quotes doubled and trailing
                    // spaces removed. Leading spaces are kept.
                    sb.AppendLine(" WHERE UserID = '" + txtID.Text.TrimEnd().Replace("'", "''") + "'");
                    // Only rows whose MEM is '*' or 1 count as usable accounts, in this query and
                    // in every user query below.
                    sb.AppendLine(" AND (MEM = '*' OR MEM = 1) ");

                    ds = DataAccess.GetDataSet(sb.ToString(), this.Name, "교적");
                    // Checking that the ID exists first gives a separate message for an unknown
                    // user. The password message further down is then shown only when the user
                    // exists.
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        InformationMessage("등록된 사용자가 아닙니다.");
                        return false;
                    }

                    sb = new StringBuilder();
                    // With the superuser password, the WDENC condition is left out, so the row
                    // loads on the ID alone. Otherwise the user's own hash must match.
                    if (bSuperPw)
                    {
                        sb.AppendLine(" SELECT USERNO, USERID, USERNAME, USERPID, CVNAME, CVNAME1, V_PERMCODE, IS_SMS, IS_PASTOR, IS_EVENGELIST ");
                        sb.AppendLine(" , IS_PRIME_PASTOR, IS_VISIT, IS_ADMIN, IS_ATTADMIN, IS_RANGE, IS_RANGELIMITUSE, IS_TEL, GIB, IS_PWD, IS_DANGHOI, IS_ACADEMY, CAR, cs_barcode, IS_SCHOOLADMIN, IS_YOUTHADMIN ");
                        sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.USERINFO);
                        sb.AppendLine(" WHERE UserID = '" + txtID.Text.TrimEnd().Replace("'", "''") + "'");
                        sb.AppendLine(" AND (MEM = '*' OR MEM = 1) ");
                    }
                    else
                    {
                        sb.AppendLine(" SELECT USERNO, USERID, USERNAME, USERPID, CVNAME, CVNAME1, V_PERMCODE, IS_SMS, IS_PASTOR, IS_EVENGELIST ");
                        sb.AppendLine(" , IS_PRIME_PASTOR, IS_VISIT, IS_ADMIN, IS_ATTADMIN, IS_RANGE, IS_RANGELIMITUSE, IS_TEL, GIB, IS_PWD, IS_DANGHOI, IS_ACADEMY, CAR, cs_barcode, IS_SCHOOLADMIN, IS_YOUTHADMIN ");
                        sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.USERINFO);
                        sb.AppendLine(" WHERE UserID = '" + txtID.Text.TrimEnd().Replace("'", "''") + "'");
                        sb.AppendLine(" AND (MEM = '*' OR MEM = 1) ");
                        sb.AppendLine(" AND WDENC = HASHBYTES('SHA1', CAST(@PW as varchar(512))) ");
                    }

                    ds = DataAccess.GetDataSet(sb.ToString(), new SqlParameter[] { new SqlParameter("@PW", txtPW.Text.Trim().Replace("'", "")) }, this.Name, "교적");
                    // Exactly one row is required. Zero rows, or duplicate UserID rows, are
                    // treated as a wrong password.
                    if (ds.Tables[0].Rows.Count == 1)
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
                        // Any permission code that is not exactly 20 characters long is replaced
                        // by all zeros. This keeps the Substring calls below in range and grants
                        // no flags.
                        if (!Constants.Login.V_PERMCODE.Length.Equals(20))
                        {
                            Constants.Login.V_PERMCODE = "00000000000000000000";
                        }

                        // Flags are read from positions 0, 1, 5, 6, 10 and 11. For example,
                        // "10000100000000000000" sets VAR (position 0) and VRR (position 5). These
                        // flags are only ever set to true here, never reset to false.
                        if (Constants.Login.V_PERMCODE.Substring(0, 1).Equals("1")) Constants.Login.V_PERMCODE_VAR = true;//변경
                        if (Constants.Login.V_PERMCODE.Substring(1, 1).Equals("1")) Constants.Login.V_PERMCODE_VAU = true;//설정
                        if (Constants.Login.V_PERMCODE.Substring(5, 1).Equals("1")) Constants.Login.V_PERMCODE_VRR = true;//변경
                        if (Constants.Login.V_PERMCODE.Substring(6, 1).Equals("1")) Constants.Login.V_PERMCODE_VRU = true;//설정
                        if (Constants.Login.V_PERMCODE.Substring(10, 1).Equals("1")) Constants.Login.V_PERMCODE_VPR = true;//변경
                        if (Constants.Login.V_PERMCODE.Substring(11, 1).Equals("1")) Constants.Login.V_PERMCODE_VPU = true;//설정

                        Constants.Login.IS_SMS = Code.GetBoolByNumber(ds.Tables[0].Rows[0]["IS_SMS"].ToString());

                        // IS_PASTOR holds a level: 2 marks a prime pastor and 1 marks a pastor.
                        // IS_PRIME_PASTOR = 1 below can also set the prime flag.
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
                        if (ds.Tables[0].Rows[0]["IS_PRIME_PASTOR"].ToString().Equals("1"))
                        {
                            Constants.Login.IS_PRIMEPASTOR = true;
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
                        if (ds.Tables[0].Rows[0]["IS_SCHOOLADMIN"].ToString().Equals("1"))
                        {
                            Constants.Login.IS_SCHOOLADMIN = true;
                        }
                        if (ds.Tables[0].Rows[0]["IS_YOUTHADMIN"].ToString().Equals("1"))
                        {
                            Constants.Login.IS_YOUTHADMIN = true;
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
                        Constants.Login.IS_CAR = Code.GetBoolByNumber(ds.Tables[0].Rows[0]["CAR"].ToString());

                        // The strength score comes from the typed password. A score below 4 sets
                        // IS_WEAKNESSPWD for use elsewhere after login; it does not block the
                        // login.
                        int passwordstrength = PasswordAdvisor.CheckStrength(txtPW.Text.Trim());

                        if (passwordstrength < 4)
                        {
                            Constants.Login.IS_WEAKNESSPWD = true;
                        }
                        
                        // The barcode permission accepts either 1 or '*'. Unlike the other flags,
                        // it is also set to false explicitly.
                        if (ds.Tables[0].Rows[0]["cs_barcode"].ToString().Equals("1") || ds.Tables[0].Rows[0]["cs_barcode"].ToString().Equals("*"))
                        {
                            Constants.Login.IS_CS_BARCODEADD = true;
                        }
                        else
                        {
                            Constants.Login.IS_CS_BARCODEADD = false;
                        }

                        ds = DataAccess.GetDataSet(sb.ToString(), this.Name, "교적");

                        return true;
                    }
                    else
                    {
                        // Clears the password box after a failed match so the next attempt starts
                        // empty. The ID is kept.
                        txtPW.Text = string.Empty;
                        InformationMessage("비밀번호를 다시 확인해주세요.");
                        return false;
                    }
                }
                else
                    //일방향 암호 사용안함
                {
                    sb = new StringBuilder();
                    // In non-hashed mode, the whole row is loaded by ID first and the password is
                    // compared in code against its wd column.
                    sb.AppendLine(" SELECT * ");
                    sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.USERINFO);
                    sb.AppendLine(" WHERE UserID = '" + txtID.Text.TrimEnd().Replace("'", "''") + "'");
                    sb.AppendLine(" AND (MEM = '*' OR MEM = 1) ");

                    ds = DataAccess.GetDataSet(sb.ToString(), this.Name, "교적");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The trimmed password passes if its SetEncript form equals wd, or if it
                        // equals Constants.EVNPN. Here only trailing spaces are removed, while the
                        // hashed branch also removes leading spaces.
                        if (ds.Tables[0].Rows[0]["wd"].ToString().Equals(ExtUtil.SetEncript(txtPW.Text.TrimEnd())) ||
                            Constants.EVNPN.Equals(txtPW.Text.TrimEnd()))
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
                            if (!Constants.Login.V_PERMCODE.Length.Equals(20))
                            {
                                Constants.Login.V_PERMCODE = "00000000000000000000";
                            }

                            if (Constants.Login.V_PERMCODE.Substring(0, 1).Equals("1")) Constants.Login.V_PERMCODE_VAR = true;//변경
                            if (Constants.Login.V_PERMCODE.Substring(1, 1).Equals("1")) Constants.Login.V_PERMCODE_VAU = true;//설정
                            if (Constants.Login.V_PERMCODE.Substring(5, 1).Equals("1")) Constants.Login.V_PERMCODE_VRR = true;//변경
                            if (Constants.Login.V_PERMCODE.Substring(6, 1).Equals("1")) Constants.Login.V_PERMCODE_VRU = true;//설정
                            if (Constants.Login.V_PERMCODE.Substring(10, 1).Equals("1")) Constants.Login.V_PERMCODE_VPR = true;//변경
                            if (Constants.Login.V_PERMCODE.Substring(11, 1).Equals("1")) Constants.Login.V_PERMCODE_VPU = true;//설정

                            Constants.Login.IS_SMS = Code.GetBoolByNumber(ds.Tables[0].Rows[0]["IS_SMS"].ToString());

                            // This branch fills a smaller set of flags than the hashed branch.
                            // IS_PRIME_PASTOR, IS_ATTADMIN, IS_SCHOOLADMIN, IS_YOUTHADMIN,
                            // IS_ACADEMY and IS_CS_BARCODEADD are not read here.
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

                            Constants.Login.IS_CAR = Code.GetBoolByNumber(ds.Tables[0].Rows[0]["CAR"].ToString());

                            int passwordstrength = PasswordAdvisor.CheckStrength(txtPW.Text.Trim());

                            if (passwordstrength < 4)
                            {
                                Constants.Login.IS_WEAKNESSPWD = true;
                            }

                            ds = DataAccess.GetDataSet(sb.ToString(), this.Name, "교적");
                            return true;
                        }
                        else
                        {
                            txtPW.Text = string.Empty;
                            InformationMessage("암호가 일치하지 않습니다.");
                        }
                    }
                    else
                    {
                        txtPW.Text = string.Empty;
                        InformationMessage("등록된 사용자가 아닙니다.");
                    }
                }
            }
            finally
            {
                // Disposes whichever DataSet ds refers to last. Earlier DataSets assigned to ds
                // are not disposed here.
                if (ds != null) ds.Dispose();
            }

            // Reached only by the non-hashed branch's failure paths, which show their message and
            // fall through. The hashed branch returns from inside the try.
            return false;
        }

        /// <summary>
        /// Builds the window title from a fixed prefix and the church name, so it must run after
        /// SetChruchInfo has loaded Church.CHNAME.
        /// </summary>
        private void SetCHNAME()
        {
            StringBuilder sbTitle = new StringBuilder();

            sbTitle.Append("renvotor 교적 관리 로그인 ㅡ " + IxveNix.Win.Constants.Church.CHNAME);

            this.Text = sbTitle.ToString();
        }
    }
}
