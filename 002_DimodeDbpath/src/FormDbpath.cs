/*
 * Reads, edits and stores the program's database connection settings through DimodeRegistry, with
 * one tab for direct server values and one for a leased setup keyed by a customer number. Load
 * fills the controls through GetReistryInformation, and both save paths end in
 * SetReistryInformation, which writes every key twice: once through SetRegistryProfile and once
 * through SetNewRegistryProfile with "mem". chkLEASEYN decides which group of keys keeps its
 * values and which is blanked. The leased save first looks up the customer number in V5CHURCHINFO
 * to fill the environment text. Closing the form deletes two files beside the executable and
 * starts the updater.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using IxveNix.DataAccess;
using IxveNix.Win.BaseForms;  //BasicForm
using IxveNix.Win.DimodeUtils;

namespace DimodeDbpath
{
	/// <summary>
	/// FormDbpath에 대한 요약 설명입니다.
	/// </summary>
    public class FormDbpath : IxveNix.Win.BaseForms.BasicPageBase
    {
        private IxveNix.Win.Controls.DimodeGroupBoxFill dimodeGroupBoxFill1;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeButton btnSave;
        private IxveNix.Win.Controls.DimodeButton btnDefaultSave;
        private IxveNix.Win.Controls.DimodeButton btnRead;
        /// <summary>
        /// Its selected index is stored under DBPATH/TABSELECT by the SelectedIndexChanged handler
        /// and restored from there on load.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTabControl dimodeTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private IxveNix.Win.Controls.DimodeTextBox txtPORT;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeTextBox txtMMSPATH;
        private IxveNix.Win.Controls.DimodeTextBox txtSMSDBNAME;
        private IxveNix.Win.Controls.DimodeTextBox txtCASHDBNAME;
        private IxveNix.Win.Controls.DimodeTextBox txtMAINDBNAME;
        private IxveNix.Win.Controls.DimodeTextBox txtDBPATH;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        /// <summary>
        /// Multiline text that is saved as LEASEENV; the customer lookup in btnDbPathSave_Click
        /// overwrites it with the row's connstring_app.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtLEASEENV;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        /// <summary>
        /// Hidden at design time (Visible is false), so the user never ticks it directly. Its
        /// Checked state is the only switch SetReistryInformation uses to pick between the leased
        /// and direct key sets.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chkLEASEYN;
        private IxveNix.Win.Controls.DimodeTextBox txtLEASECHURCH;
        private IxveNix.Win.Controls.DimodeTextBox txtENVSERVER;
        /// <summary>
        /// Fills dimodeTextBox1 with this machine's IPv4 addresses followed by a processor
        /// identifier.
        /// </summary>
        private IxveNix.Win.Controls.DimodeButton dimodeButton1;
        private IxveNix.Win.Controls.DimodeTextBox dimodeTextBox1;
        private IxveNix.Win.Controls.DimodeButton btnDbPathSave;
        /// <summary>
        /// Customer number; an empty value saves without a lookup, and any other value is sent as
        /// the query parameter exactly as typed.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtCh;
        /// <summary>
        /// Wired to btnClose_Click as well, so both tabs close the form the same way and reach
        /// FormDbpath_FormClosed.
        /// </summary>
        private IxveNix.Win.Controls.DimodeButton btnDbPathClose;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        /// <summary>
        /// Its text for txtCh is set in FormDbpath_Load, not in the designer.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent creates the controls and wires every handler, including Load, so it
		/// must run before anything touches a control.
		/// </summary>
		public FormDbpath()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}
       
        //읽기버전 
        private void btnRead_Click(object sender, System.EventArgs e)
        {
            // Reloads the stored values over whatever is in the controls; unsaved edits are lost.
            GetReistryInformation();
        }
        //기본값 설정
        private void btnDefaultSave_Click(object sender, System.EventArgs e)
        {
            // Only fills the controls with defaults; nothing is written until a save button is
            // pressed.
            GetDefaultInformation();
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Writes the controls as they stand; on this tab the leased or direct choice still
            // comes from the hidden chkLEASEYN.
            SetReistryInformation();
        }

        #region btnClose_Click(object sender, System.EventArgs e) 창닫기
        /// <summary>
        /// Shared by btnClose and btnDbPathClose.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Close raises FormClosed, so this click also runs the file delete and updater
                // start in FormDbpath_FormClosed.
                this.Close();
            }
            catch (Exception ex)
            {
                // DisplayError is inherited from BasicPageBase and is the form's single error
                // path; each handler passes its message there instead of letting it escape.
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region RigistryInformation Get
        //읽기
        private void GetReistryInformation()
        {
            // Any exception stops the reads at that point, so fields after it keep their old text,
            // and DisplayError reports it. The tab index is restored last; "0" and "1" select the
            // first and second pages. Changing the selection raises SelectedIndexChanged, which
            // writes TABSELECT back and, for page 1, focuses txtCh.
            try
            {
                //경로 읽기
                txtDBPATH.Text = DimodeRegistry.GetRigistryProfile("DATABASE", "DBPATH");
                //교적 데이터
                txtMAINDBNAME.Text = DimodeRegistry.GetRigistryProfile("DATABASE", "MAINDBNAME");
                //재정 데이터
                txtCASHDBNAME.Text = DimodeRegistry.GetRigistryProfile("DATABASE", "CASHDBNAME");
                //MMS 데이터
                txtMMSPATH.Text = DimodeRegistry.GetRigistryProfile("DATABASE", "MMSPATH");
                //문자데이터
                txtSMSDBNAME.Text = DimodeRegistry.GetRigistryProfile("DATABASE", "SMSDBNAME");
                //연결포트
                txtPORT.Text = DimodeRegistry.GetRigistryProfile("DATABASE", "PORT");
                //임대형
                string strChecked = DimodeRegistry.GetRigistryProfile("DATABASE", "LEASEYN");
                // Only the exact lowercase "y" ticks the box. Any other value, such as "Y" or "",
                // leaves Checked as it already was rather than clearing it.
                if (strChecked.Equals("y")) { chkLEASEYN.Checked = true; }
                //환경설정
                txtLEASEENV.Text = DimodeRegistry.GetRigistryProfile("DATABASE", "LEASEENV");
                //서버주소
                txtENVSERVER.Text = DimodeRegistry.GetRigistryProfile("DATABASE", "ENVSERVER");
                //교회명
                txtLEASECHURCH.Text = DimodeRegistry.GetRigistryProfile("DATABASE", "LEASECHURCH");
                //tab 선택값
                if (DimodeRegistry.GetRigistryProfile("DBPATH", "TABSELECT").Equals("0"))
                { dimodeTabControl1.SelectedIndex = 0; }
                else if (DimodeRegistry.GetRigistryProfile("DBPATH", "TABSELECT").Equals("1"))
                { dimodeTabControl1.SelectedIndex = 1; }
                else
                { dimodeTabControl1.SelectedIndex = 2; }
            }
            catch (Exception ex)
            {
                // Errors are shown, not rethrown, so the load handler's own catch never sees them.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        //저장
        private void SetReistryInformation()
        {
            // All writes and the completion message sit in one try; a failure partway leaves the
            // keys written so far in place and skips the message.
            try
            {
                // In leased mode every direct connection key is blanked and LEASEYN becomes "y".
                // In direct mode the reverse happens, so only one mode's values stay stored at a
                // time.
                if (chkLEASEYN.Checked == true)
                {
                    //DB 연결값
                    DimodeRegistry.SetRegistryProfile("DATABASE", "DBPATH", "");                //DB서버 경로
                    // VOIP, ETCPATH, CUSTOM1 and CUSTOM2 are written empty in both branches, so
                    // saving always clears them.
                    DimodeRegistry.SetRegistryProfile("DATABASE", "MAINDBNAME", "");            //교적 데이터명
                    DimodeRegistry.SetRegistryProfile("DATABASE", "CASHDBNAME", "");            //재정 데이터명
                    DimodeRegistry.SetRegistryProfile("DATABASE", "MMSPATH", "");               //MMS 경로
                    DimodeRegistry.SetRegistryProfile("DATABASE", "SMSDBNAME", "");             //문자 데이터명
                    DimodeRegistry.SetRegistryProfile("DATABASE", "VOIP", "");                  //VOIP 경로
                    DimodeRegistry.SetRegistryProfile("DATABASE", "PORT", "");          //서버 포트
                    DimodeRegistry.SetRegistryProfile("DATABASE", "ETCPATH", "");               //ETC 폴더 경로
                    DimodeRegistry.SetRegistryProfile("DATABASE", "CUSTOM1", "");               //추가#1
                    DimodeRegistry.SetRegistryProfile("DATABASE", "CUSTOM2", "");               //추가#2
                    // This "y" is the value GetReistryInformation tests to tick chkLEASEYN on the
                    // next load.
                    DimodeRegistry.SetRegistryProfile("DATABASE", "LEASEYN", "y");             //리스형 연결여부
                    DimodeRegistry.SetRegistryProfile("DATABASE", "LEASEENV", txtLEASEENV.Text);             //환경설정
                    DimodeRegistry.SetRegistryProfile("DATABASE", "ENVSERVER", txtENVSERVER.Text);           //서버
                    DimodeRegistry.SetRegistryProfile("DATABASE", "LEASECHURCH", txtLEASECHURCH.Text);       //리스형 교회명

                    // Repeats the same keys and values through SetNewRegistryProfile with "mem";
                    // any key added above needs the same line here to keep both stores matching.
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "DBPATH", "");                // DB서버 경로
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "MAINDBNAME", "");            //교적 데이터명
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "CASHDBNAME", "");            //재정 데이터명
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "MMSPATH", "");               //MMS 경로
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "SMSDBNAME", "");             //문자 데이터명
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "VOIP", "");                  //VOIP 경로
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "PORT", "");          //서버 포트
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "ETCPATH", "");               //ETC 폴더 경로
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "CUSTOM1", "");               //추가#1
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "CUSTOM2", "");               //추가#2
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "LEASEYN", "y");             //리스형 연결여부
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "LEASEENV", txtLEASEENV.Text);             //환경설정
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "ENVSERVER", txtENVSERVER.Text);           //서버
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "LEASECHURCH", txtLEASECHURCH.Text);       //리스형 교회명

                }
                else
                {
                    //DB 연결값
                    DimodeRegistry.SetRegistryProfile("DATABASE", "DBPATH", txtDBPATH.Text);                //DB서버 경로
                    // Text boxes are written exactly as typed, including empty text; no field is
                    // checked for format, so a non-numeric PORT is stored as is.
                    DimodeRegistry.SetRegistryProfile("DATABASE", "MAINDBNAME", txtMAINDBNAME.Text);        //교적 데이터명
                    DimodeRegistry.SetRegistryProfile("DATABASE", "CASHDBNAME", txtCASHDBNAME.Text);        //재정 데이터명
                    DimodeRegistry.SetRegistryProfile("DATABASE", "MMSPATH", txtMMSPATH.Text);              //MMS 경로
                    DimodeRegistry.SetRegistryProfile("DATABASE", "SMSDBNAME", txtSMSDBNAME.Text);          //문자 데이터명
                    DimodeRegistry.SetRegistryProfile("DATABASE", "VOIP", "");                              //VOIP 경로
                    DimodeRegistry.SetRegistryProfile("DATABASE", "PORT", txtPORT.Text);            //서버 포트
                    DimodeRegistry.SetRegistryProfile("DATABASE", "ETCPATH", "");                           //ETC 폴더 경로
                    DimodeRegistry.SetRegistryProfile("DATABASE", "CUSTOM1", "");                           //추가#1
                    DimodeRegistry.SetRegistryProfile("DATABASE", "CUSTOM2", "");                           //추가#2           
                    // An empty LEASEYN reads back as not leased, because only "y" ticks the box.
                    DimodeRegistry.SetRegistryProfile("DATABASE", "LEASEYN", "");             //리스형 연결여부
                    DimodeRegistry.SetRegistryProfile("DATABASE", "LEASEENV", "");             //환경설정
                    DimodeRegistry.SetRegistryProfile("DATABASE", "ENVSERVER", "");           //서버
                    DimodeRegistry.SetRegistryProfile("DATABASE", "LEASECHURCH", "");       //리스형 교회명


                    // Same values as the block above, written to the "mem" store.
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "DBPATH", txtDBPATH.Text);                // DB서버 경로
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "MAINDBNAME", txtMAINDBNAME.Text);            //교적 데이터명
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "CASHDBNAME", txtCASHDBNAME.Text);            //재정 데이터명
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "MMSPATH", txtMMSPATH.Text);               //MMS 경로
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "SMSDBNAME", txtSMSDBNAME.Text);             //문자 데이터명
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "VOIP", "");                  //VOIP 경로
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "PORT", txtPORT.Text);          //서버 포트
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "ETCPATH", "");               //ETC 폴더 경로
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "CUSTOM1", "");               //추가#1
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "CUSTOM2", "");               //추가#2
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "LEASEYN", "");             //리스형 연결여부
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "LEASEENV", "");             //환경설정
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "ENVSERVER", "");           //서버
                    DimodeRegistry.SetNewRegistryProfile("mem", "DATABASE", "LEASECHURCH", "");       //리스형 교회명
                }

                // Shown only after every write in the chosen branch has succeeded.
                InformationMessage("작업을 완료되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);               
            }
            finally { }
        }
        //기본설정
        private void GetDefaultInformation()
        {
            // Clears the leased fields and unticks the box, so a later save takes the direct
            // branch. txtPORT is left unchanged.
            try
            {
                // With these defaults, a following save stores DBPATH "dimodeserver", both
                // MAINDBNAME and CASHDBNAME "dimodemain_image", SMSDBNAME "MMT_SMS", and an empty
                // MMSPATH.
                txtDBPATH.Text = "dimodeserver"; //DB서버 경로
                txtMAINDBNAME.Text = "dimodemain_image"; //교적 데이터명
                txtCASHDBNAME.Text = "dimodemain_image"; //재정 데이터명
                txtMMSPATH.Text = ""; //MMS 경로
                txtSMSDBNAME.Text = "MMT_SMS"; //문자 데이터명

                chkLEASEYN.Checked = false;             //임대형
                txtLEASEENV.Text = string.Empty;             //임대형 환경설정
                txtENVSERVER.Text = string.Empty;             //임대형 서버
                txtLEASECHURCH.Text = string.Empty;       //임대형 교회명
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);                
            }
            finally { }
        }
        #endregion

        //첫 화면 로드시 읽기 실행
        private void FormDbpath_Load(object sender, System.EventArgs e)
        {
            // An exception from SetToolTip reaches this catch; registry read errors are already
            // handled inside GetReistryInformation.
            try
            {
                // Runs at every open, so the form starts from the stored values, including the
                // stored tab.
                GetReistryInformation();
                toolTip1.SetToolTip(this.txtCh, "숫자만 입력가능합니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);                
            }
            finally { }
        }
        //tab 선택값 저장
        private void dimodeTabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Called both by user tab clicks and by GetReistryInformation when it sets
            // SelectedIndex; no handler is attached to ignore the second case.
            try
            {
                // The index is compared as text, so 0 gives "0" and 1 gives "1"; any other index
                // writes nothing.
                if(dimodeTabControl1.SelectedIndex.ToString().Equals("0"))
                { DimodeRegistry.SetRegistryProfile("DBPATH", "TABSELECT", "0"); }
                else if(dimodeTabControl1.SelectedIndex.ToString().Equals("1"))
                {
                    DimodeRegistry.SetRegistryProfile("DBPATH", "TABSELECT", "1");
                    // Moves the caret to the customer number box, which is the first input needed
                    // on the leased tab.
                    this.txtCh.Focus();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex); 
            }
            finally { }

        }
        //IP주소 확인
        private void dimodeButton1_Click(object sender, System.EventArgs e)
        {
            // Host name resolution can fail or time out; the error goes to DisplayError and the
            // output box keeps its previous text.
            try
            {
                //Using System.Collection, System.Net을 추가한다.
                ArrayList strIp = new ArrayList();

                //C#은 여러 개의 IP를 Array로 반환한다.
                IPHostEntry ipEntry = Dns.GetHostEntry(Dns.GetHostName());

                String IPAddr = string.Empty;

                // 여러개의 IP가 있을 경우에는 IPv4 유형만 얻어오도록 for문을 이용해 모두 검사한다.
                for (int i = 0; i < ipEntry.AddressList.Length; i++)
                {
                    // Keeps only IPv4 (InterNetwork) entries; IPv6 addresses of the same host are
                    // dropped.
                    if (ipEntry.AddressList[i].AddressFamily == AddressFamily.InterNetwork)
                    {
                        strIp.Add(ipEntry.AddressList[i].ToString());
                    }
                }

                // One address per line in the order Dns returned them; with no IPv4 address, the
                // processor line is the only output.
                StringBuilder sb = new StringBuilder();
                foreach (String ip in strIp)
                {
                    sb.AppendLine(ip);
                }

                // cpuId can return "", which adds an empty line.
                sb.AppendLine(cpuId());//CPU ID 확인

                // Clears the box before the new text is set.
                dimodeTextBox1.Text = "";
                dimodeTextBox1.Text = sb.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        //CPU 확인
        static string cpuId()
        { 
                // Fallback chain over Win32_Processor properties: UniqueId, then ProcessorId. Only
                // when both are empty does it use Name, or Manufacturer if Name is empty, and
                // append MaxClockSpeed with no separator. Example: Name "X" with MaxClockSpeed
                // 3400 gives "X3400".
                string cpuInfo = identifier("Win32_Processor", "UniqueId"); 
                if (cpuInfo == "")
                { 
                    cpuInfo = identifier("Win32_Processor", "ProcessorId"); 
                    if (cpuInfo == "")
                    { 
                        cpuInfo = identifier("Win32_Processor", "Name"); 
                        if (cpuInfo == "") 
                        {
                            cpuInfo = identifier("Win32_Processor", "Manufacturer"); 
                        }
                        // Appended even when the name lookups returned "", so the result can be
                        // the clock speed alone.
                        cpuInfo = cpuInfo + identifier("Win32_Processor", "MaxClockSpeed");
                    }
                } 
                // Returns "" only if UniqueId, ProcessorId, Name, Manufacturer and MaxClockSpeed
                // all come back empty.
                return cpuInfo;
    }
        /// <summary>
        /// Returns the named property of the first WMI instance whose value converts to text, or ""
        /// when the class has no instances or none converts.
        /// </summary>
        static string identifier(string wmiClass, string wmiProperty) 
        { 
            string result = ""; 
            // Creating the class or listing instances can throw, for example for an unknown class
            // name; only the per-instance read below is guarded.
            ManagementClass mc = new ManagementClass(wmiClass); 
            ManagementObjectCollection moc = mc.GetInstances(); 
            foreach (ManagementObject mo in moc)
            {
                // result is set only when the loop breaks, so this test is always true while the
                // loop runs.
                if (result == "")
                {
                    try 
                    { 
                        // A null property value throws on ToString, and the empty catch moves on
                        // to the next instance. A value that converts to "" also breaks out,
                        // returning "" without trying later instances.
                        result = mo[wmiProperty].ToString(); 
                        break; 
                    } 
                    catch { } 
                } 
            } 
            return result; 
        }

        private void btnDbPathSave_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty customer number skips the database. The leased flag is then taken from
                // whether txtLEASEENV has text, and that text is saved as it stands.
                if (this.txtCh.Text.Equals(""))
                {
                    if (this.txtLEASEENV.Text.Equals(""))
                    {
                        chkLEASEYN.Checked = false;
                    }
                    else
                    {
                        chkLEASEYN.Checked = true;
                    }
                    //교회명 외 모두 제거
                    SetReistryInformation();                    
                }
                else
                {
                    // Parameterized on @mngChurchid, so the typed text is sent as a value, not
                    // spliced into the SQL.
                    string strQuery = "SELECT mngChurchid, cChurchName, connstring_app FROM V5CHURCHINFO WHERE mngChurchid = @mngChurchid";
                    SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@mngChurchid", this.txtCh.Text) };
                    DataSet ds = new DataSet();
                    // The ds passed by ref is filled by SQLDataHelper; the code below reads
                    // Tables[0], so it relies on the helper adding at least one table.
                    SQLDataHelper.GetDataSet(ref ds, "DimodeWChurch", strQuery, parameters, CommandType.Text, "", "");

                    // Only the first row is used if several match the number.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        //교회명 건드리지 않고 실행
                        chkLEASEYN.Checked = true;
                        // Only the environment text comes from the database; txtENVSERVER and
                        // txtLEASECHURCH are saved from whatever the controls hold.
                        txtLEASEENV.Text = ds.Tables[0].Rows[0]["connstring_app"].ToString();

                        // chkLEASEYN was just ticked, so this always takes the leased branch and
                        // blanks the direct keys.
                        SetReistryInformation();
                    }
                    else
                    {
                        // Nothing is saved on a miss, and stored values stay as they were; only
                        // the leased controls and the customer number are cleared.
                        InformationMessage("해당 고객번호가 없습니다. 회사로 연락주세요.");
                        chkLEASEYN.Checked = false;
                        txtLEASEENV.Text = "";
                        // Setting Text to "" raises txtCh_TextChanged, which shows no message for
                        // empty text.
                        txtCh.Text = "";
                        this.txtCh.Focus();
                        
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);

            }
            finally { }
        }

        private void txtCh_TextChanged(object sender, EventArgs e)
        {
            // Matches one or more ASCII digits and nothing else. "123" passes, "12a" and " 12"
            // fail, and "" fails but is excused below.
            System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex("^[0-9]+$");
            bool t = rx.IsMatch(txtCh.Text);

            // Only warns; the text is not reverted, so each further change while a non-digit
            // remains shows the message again.
            if (!t)
            {
                if (!txtCh.Text.Equals(""))
                {
                    InformationMessage("숫자만 입력해주세요.");
                }
            }

        }

        private void FormDbpath_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close of the form, whatever caused it.
            try
            {
                // 닫기 and any other close end here, once: a failed delete or start is reported
                // through DisplayError, and a file that cannot be deleted stops the updater from
                // starting.
                string strStartPath = System.Windows.Forms.Application.StartupPath; // 현재경로
                string strReadCopy = strStartPath + @"\read.xml"; // 수행하기 전 read파일 삭제
                string strExePath = strStartPath + "\\디모데교적관리.exe"; // 관리 뉴버전 삭제 경로
                string strExePath1 = strStartPath + "\\디모데교적자동업데이트.exe"; // 자동업데이트 실행 경로
                // File.Delete raises no error when the file does not exist, so a missing file does
                // not stop the updater; a locked or protected file does.
                File.Delete(strExePath);
                File.Delete(strReadCopy);

                // Launched only after both deletes returned; the new process runs independently of
                // this form.
                System.Diagnostics.Process.Start(strExePath1);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex); 
            }
            finally { }
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip; the controls are released through the base Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, so the base class disposes its part even when components is null.
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dimodeGroupBoxFill1 = new IxveNix.Win.Controls.DimodeGroupBoxFill();
            this.dimodeTabControl1 = new IxveNix.Win.Controls.DimodeTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dimodeTextBox1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeButton();
            this.btnSave = new IxveNix.Win.Controls.DimodeButton();
            this.txtPORT = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnDefaultSave = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnRead = new IxveNix.Win.Controls.DimodeButton();
            this.txtMMSPATH = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSMSDBNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCASHDBNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMAINDBNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtDBPATH = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnDbPathClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCh = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnDbPathSave = new IxveNix.Win.Controls.DimodeButton();
            this.txtLEASECHURCH = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtENVSERVER = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkLEASEYN = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtLEASEENV = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBoxFill1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBoxFill1.BorderThickness = 1F;
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeTabControl1);
            this.dimodeGroupBoxFill1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeGroupBoxFill1.GroupImage = null;
            this.dimodeGroupBoxFill1.GroupTitle = "";
            this.dimodeGroupBoxFill1.Location = new System.Drawing.Point(0, 0);
            this.dimodeGroupBoxFill1.Name = "dimodeGroupBoxFill1";
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBoxFill1.PaintGroupBox = false;
            this.dimodeGroupBoxFill1.RoundCorners = 1;
            this.dimodeGroupBoxFill1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBoxFill1.ShadowControl = false;
            this.dimodeGroupBoxFill1.ShadowThickness = 3;
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(415, 332);
            this.dimodeGroupBoxFill1.TabIndex = 0;
            // 
            // dimodeTabControl1
            // 
            this.dimodeTabControl1.Controls.Add(this.tabPage1);
            this.dimodeTabControl1.Controls.Add(this.tabPage2);
            this.dimodeTabControl1.Location = new System.Drawing.Point(1, 2);
            this.dimodeTabControl1.Name = "dimodeTabControl1";
            this.dimodeTabControl1.SelectedIndex = 0;
            this.dimodeTabControl1.Size = new System.Drawing.Size(410, 328);
            this.dimodeTabControl1.TabHide = false;
            this.dimodeTabControl1.TabIndex = 5;
            this.dimodeTabControl1.SelectedIndexChanged += new System.EventHandler(this.dimodeTabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dimodeTextBox1);
            this.tabPage1.Controls.Add(this.btnClose);
            this.tabPage1.Controls.Add(this.dimodeButton1);
            this.tabPage1.Controls.Add(this.btnSave);
            this.tabPage1.Controls.Add(this.txtPORT);
            this.tabPage1.Controls.Add(this.btnDefaultSave);
            this.tabPage1.Controls.Add(this.dimodeLabel6);
            this.tabPage1.Controls.Add(this.btnRead);
            this.tabPage1.Controls.Add(this.txtMMSPATH);
            this.tabPage1.Controls.Add(this.txtSMSDBNAME);
            this.tabPage1.Controls.Add(this.txtCASHDBNAME);
            this.tabPage1.Controls.Add(this.txtMAINDBNAME);
            this.tabPage1.Controls.Add(this.txtDBPATH);
            this.tabPage1.Controls.Add(this.dimodeLabel5);
            this.tabPage1.Controls.Add(this.dimodeLabel4);
            this.tabPage1.Controls.Add(this.dimodeLabel3);
            this.tabPage1.Controls.Add(this.dimodeLabel2);
            this.tabPage1.Controls.Add(this.dimodeLabel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(402, 302);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "교회네트워크 연동";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dimodeTextBox1
            // 
            this.dimodeTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBox1.Location = new System.Drawing.Point(142, 172);
            this.dimodeTextBox1.Multiline = true;
            this.dimodeTextBox1.Name = "dimodeTextBox1";
            this.dimodeTextBox1.Size = new System.Drawing.Size(174, 121);
            this.dimodeTextBox1.TabIndex = 25;
            this.dimodeTextBox1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(322, 97);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.dimodeButton1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.Location = new System.Drawing.Point(9, 171);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(127, 58);
            this.dimodeButton1.TabIndex = 24;
            this.dimodeButton1.Text = "내 컴퓨터 IP 확인";
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.Location = new System.Drawing.Point(322, 68);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtPORT
            // 
            this.txtPORT.BackColor = System.Drawing.SystemColors.Window;
            this.txtPORT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPORT.Location = new System.Drawing.Point(82, 145);
            this.txtPORT.Name = "txtPORT";
            this.txtPORT.Size = new System.Drawing.Size(234, 21);
            this.txtPORT.TabIndex = 23;
            this.txtPORT.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // btnDefaultSave
            // 
            this.btnDefaultSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnDefaultSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDefaultSave.Location = new System.Drawing.Point(322, 39);
            this.btnDefaultSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDefaultSave.Name = "btnDefaultSave";
            this.btnDefaultSave.Size = new System.Drawing.Size(75, 23);
            this.btnDefaultSave.TabIndex = 2;
            this.btnDefaultSave.Text = "기본설정";
            this.btnDefaultSave.Click += new System.EventHandler(this.btnDefaultSave_Click);
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(9, 149);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel6.TabIndex = 22;
            this.dimodeLabel6.Text = "연결 포트";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // btnRead
            // 
            this.btnRead.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnRead.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRead.Location = new System.Drawing.Point(322, 10);
            this.btnRead.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(75, 23);
            this.btnRead.TabIndex = 1;
            this.btnRead.Text = "읽기";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // txtMMSPATH
            // 
            this.txtMMSPATH.BackColor = System.Drawing.SystemColors.Window;
            this.txtMMSPATH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMMSPATH.Location = new System.Drawing.Point(82, 118);
            this.txtMMSPATH.Name = "txtMMSPATH";
            this.txtMMSPATH.Size = new System.Drawing.Size(234, 21);
            this.txtMMSPATH.TabIndex = 21;
            this.txtMMSPATH.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtSMSDBNAME
            // 
            this.txtSMSDBNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtSMSDBNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMSDBNAME.Location = new System.Drawing.Point(82, 91);
            this.txtSMSDBNAME.Name = "txtSMSDBNAME";
            this.txtSMSDBNAME.Size = new System.Drawing.Size(234, 21);
            this.txtSMSDBNAME.TabIndex = 20;
            this.txtSMSDBNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtCASHDBNAME
            // 
            this.txtCASHDBNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtCASHDBNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCASHDBNAME.Location = new System.Drawing.Point(82, 64);
            this.txtCASHDBNAME.Name = "txtCASHDBNAME";
            this.txtCASHDBNAME.Size = new System.Drawing.Size(234, 21);
            this.txtCASHDBNAME.TabIndex = 19;
            this.txtCASHDBNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtMAINDBNAME
            // 
            this.txtMAINDBNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtMAINDBNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMAINDBNAME.Location = new System.Drawing.Point(82, 37);
            this.txtMAINDBNAME.Name = "txtMAINDBNAME";
            this.txtMAINDBNAME.Size = new System.Drawing.Size(234, 21);
            this.txtMAINDBNAME.TabIndex = 18;
            this.txtMAINDBNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtDBPATH
            // 
            this.txtDBPATH.BackColor = System.Drawing.SystemColors.Window;
            this.txtDBPATH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDBPATH.Location = new System.Drawing.Point(82, 10);
            this.txtDBPATH.Name = "txtDBPATH";
            this.txtDBPATH.Size = new System.Drawing.Size(234, 21);
            this.txtDBPATH.TabIndex = 17;
            this.txtDBPATH.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(9, 122);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(63, 12);
            this.dimodeLabel5.TabIndex = 16;
            this.dimodeLabel5.Text = "MMS 경로";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(9, 96);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel4.TabIndex = 15;
            this.dimodeLabel4.Text = "문자 데이터";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(9, 69);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel3.TabIndex = 14;
            this.dimodeLabel3.Text = "재정 데이터";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(9, 41);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel2.TabIndex = 13;
            this.dimodeLabel2.Text = "교적 데이터";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(9, 14);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel1.TabIndex = 12;
            this.dimodeLabel1.Text = "데이터 서버";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dimodeLabel11);
            this.tabPage2.Controls.Add(this.btnDbPathClose);
            this.tabPage2.Controls.Add(this.dimodeLabel8);
            this.tabPage2.Controls.Add(this.txtCh);
            this.tabPage2.Controls.Add(this.btnDbPathSave);
            this.tabPage2.Controls.Add(this.txtLEASECHURCH);
            this.tabPage2.Controls.Add(this.txtENVSERVER);
            this.tabPage2.Controls.Add(this.chkLEASEYN);
            this.tabPage2.Controls.Add(this.dimodeLabel10);
            this.tabPage2.Controls.Add(this.dimodeLabel9);
            this.tabPage2.Controls.Add(this.txtLEASEENV);
            this.tabPage2.Controls.Add(this.dimodeLabel7);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(402, 302);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "임대형 연동";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Font = new System.Drawing.Font("굴림", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel11.Location = new System.Drawing.Point(11, 13);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(218, 18);
            this.dimodeLabel11.TabIndex = 31;
            this.dimodeLabel11.Text = "고객번호를 입력해주세요.";
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // btnDbPathClose
            // 
            this.btnDbPathClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnDbPathClose.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDbPathClose.Location = new System.Drawing.Point(310, 42);
            this.btnDbPathClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDbPathClose.Name = "btnDbPathClose";
            this.btnDbPathClose.Size = new System.Drawing.Size(80, 21);
            this.btnDbPathClose.TabIndex = 30;
            this.btnDbPathClose.Text = "닫기";
            this.btnDbPathClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(12, 46);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel8.TabIndex = 29;
            this.dimodeLabel8.Text = "고객 번호";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // txtCh
            // 
            this.txtCh.BackColor = System.Drawing.Color.Yellow;
            this.txtCh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtCh.Location = new System.Drawing.Point(75, 42);
            this.txtCh.MaxLength = 52;
            this.txtCh.Name = "txtCh";
            this.txtCh.Size = new System.Drawing.Size(130, 21);
            this.txtCh.TabIndex = 19;
            this.txtCh.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCh.TextChanged += new System.EventHandler(this.txtCh_TextChanged);
            // 
            // btnDbPathSave
            // 
            this.btnDbPathSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnDbPathSave.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDbPathSave.Location = new System.Drawing.Point(223, 42);
            this.btnDbPathSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDbPathSave.Name = "btnDbPathSave";
            this.btnDbPathSave.Size = new System.Drawing.Size(80, 21);
            this.btnDbPathSave.TabIndex = 27;
            this.btnDbPathSave.Text = "저장";
            this.btnDbPathSave.Click += new System.EventHandler(this.btnDbPathSave_Click);
            // 
            // txtLEASECHURCH
            // 
            this.txtLEASECHURCH.BackColor = System.Drawing.SystemColors.Window;
            this.txtLEASECHURCH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLEASECHURCH.Location = new System.Drawing.Point(75, 272);
            this.txtLEASECHURCH.Name = "txtLEASECHURCH";
            this.txtLEASECHURCH.Size = new System.Drawing.Size(315, 21);
            this.txtLEASECHURCH.TabIndex = 25;
            this.txtLEASECHURCH.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtENVSERVER
            // 
            this.txtENVSERVER.BackColor = System.Drawing.SystemColors.Window;
            this.txtENVSERVER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtENVSERVER.Location = new System.Drawing.Point(75, 245);
            this.txtENVSERVER.Name = "txtENVSERVER";
            this.txtENVSERVER.Size = new System.Drawing.Size(315, 21);
            this.txtENVSERVER.TabIndex = 24;
            this.txtENVSERVER.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // chkLEASEYN
            // 
            this.chkLEASEYN.AutoSize = true;
            this.chkLEASEYN.BackColor = System.Drawing.Color.Transparent;
            this.chkLEASEYN.CheckedByStar = "";
            this.chkLEASEYN.CheckedByYN = "N";
            this.chkLEASEYN.Location = new System.Drawing.Point(271, 14);
            this.chkLEASEYN.Name = "chkLEASEYN";
            this.chkLEASEYN.Size = new System.Drawing.Size(116, 16);
            this.chkLEASEYN.TabIndex = 23;
            this.chkLEASEYN.Text = "임대형 서버 사용";
            this.chkLEASEYN.UseVisualStyleBackColor = true;
            this.chkLEASEYN.Visible = false;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Location = new System.Drawing.Point(12, 72);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel10.TabIndex = 22;
            this.dimodeLabel10.Text = "환경 설정";
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(12, 249);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel9.TabIndex = 21;
            this.dimodeLabel9.Text = "인증 설정";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // txtLEASEENV
            // 
            this.txtLEASEENV.BackColor = System.Drawing.SystemColors.Window;
            this.txtLEASEENV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLEASEENV.Location = new System.Drawing.Point(75, 69);
            this.txtLEASEENV.Multiline = true;
            this.txtLEASEENV.Name = "txtLEASEENV";
            this.txtLEASEENV.Size = new System.Drawing.Size(315, 170);
            this.txtLEASEENV.TabIndex = 28;
            this.txtLEASEENV.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(12, 277);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel7.TabIndex = 18;
            this.dimodeLabel7.Text = "교회 정보";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // FormDbpath
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 332);
            this.Controls.Add(this.dimodeGroupBoxFill1);
            this.Name = "FormDbpath";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "서버 연결";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDbpath_FormClosed);
            this.Load += new System.EventHandler(this.FormDbpath_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
	}
}
