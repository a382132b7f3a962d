/*
 * Builds the SQL INSERT statements used when a new member is registered on this form. Each
 * MakeSqlString method collects column/value pairs from the form's controls into an ArrayList of
 * DictionaryEntry and passes it, with a table constant from TblNm, to
 * SQLStringBuilder.GetInsertClause, which returns the statement text. The ID column comes from
 * Convert.ToDecimal(txtPID.Text), so txtPID must hold a valid number before these builders run.
 * The one exception is the gospel-statistics history builder when its setting matches neither
 * branch. The constructor prepares the controls, applies permissions and hides the fourth range
 * level unless the configured depth is four. The underscore-prefixed string fields hold year,
 * address, range, leader and date values shared across the class. They start empty.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;        // 윈도우 창 컨트롤을 이용하기 위해 추가
using System.Security.Permissions;
using System.Runtime.InteropServices;

using System.Collections;



using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;



using System.Net.NetworkInformation;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.교적
{
    /// <summary>
    /// 성도등록 및 수정
    /// </summary>
    /// 
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class 새가족등록3 : DimodeBaseSDI
    {
        System.IO.FileInfo fileInfo = null;

        private DimodeCheckBox dimodeCheckBox1;
        private DimodeLabel dimodeLabel12;
        private DimodeTextBox txtPID;
        private DimodeTextBox txtName;
        private DimodeTextBox txtNAMEDISTINCT;
        private DimodeButton btnClear;
        private DimodeComboBox cboSex;
        private DimodeComboBox cboState1;
        private DimodeComboBox comboSTATE;
        private DimodeLabel dimodeLabel1;
        private DimodeComboBox comboRELTIVE;
        private DimodeLabel dimodeLabel31;
        private DimodeComboBox comboSCELLATT;
        private DimodeComboBox cboSrange2;
        private DimodeComboBox cboSrange1;
        private DimodeComboBox cboSrange;
        private DimodeLabel dimodeLabel36;
        private DimodeComboBox comboSRVNAME;
        private DimodeLabel dimodeLabel35;
        private DimodeComboBox comboRVNAME;
        private DimodeComboBox comboCELLATT;
        private DimodeComboBox cboRange2;
        private DimodeComboBox cboRange1;
        private DimodeComboBox cboRange;
        private DimodeTextBox txtBunji;
        private DimodeTextBox txtDong;
        private DimodeTextBox txtGugun;
        private DimodeTextBox txtSido;
        private DimodeTextBox txtZipCode;
        private DimodeTextBox txtTel;
        private DimodeLabel dimodeLabel10;
        private DimodeComboBox cboCvname1;
        private DimodeComboBox cboCvname;
        private DimodeLabel dimodeLabel9;
        private DimodeTextBox txtHandPhone;
        private DimodeLabel dimodeLabel34;
        private DimodeLabel dimodeLabel50;
        private DimodeTextBox txtAPPOINTCHURCH;
        private DimodeLabel dimodeLabel45;
        private DimodeLabel dimodeLabel44;
        private DimodeComboBox cboGrade;
        private DimodeLabel dimodeLabel8;
        private DimodeTextBox txtBAPTCHURCH;
        private DimodeLabel lblBAPTCHURCH;
        private DimodeLabel lblBAPTDAY;
        private DimodeTextBox txtPRECHURCH;
        private DimodeLabel dimodeLabel57;
        private DimodeComboBox comboRELINLAW;
        private DimodeLabel dimodeLabel14;
        private DimodeComboBox cboOccu1;
        private DimodeComboBox cboOccu;
        private DimodeLabel dimodeLabel13;
        private DimodeStatusStrip dimodeStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbStatus;
        private DimodeLabel lblRangeName;
        private DimodeLabel lblGName;
        private DimodeButton bntCopy;
        private DimodeLabel dimodeLabel6;
        private DimodeLabel dimodeLabel4;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel7;
        private DimodeLabel dimodeLabel11;
        private DimodeTextBox txtAGE;
        private DimodeComboBox cboSolar;
        private System.IO.Ports.SerialPort serialPort1;
        private DimodeTextBox txtHID;
        private DimodeTextBox txtCore;
        private DimodeLabel dimodeLabel19;
        private DimodeTextBox txtPARTNERID;
        private DimodeTextBox txtPARTNER;
        private DimodeTextBox txtLEADERID;
        private DimodeTextBox txtLeader;
        private DimodeTextBox txtLEADER1ID;
        private DimodeTextBox txtLeader1;
        private DimodeTimePicker timeBAPTDAY;
        private DimodeTimePicker timeCVDAY;
        private DimodeTimePicker timeSTATEDAY;
        private DimodeTimePicker timeBIRTH;
        private DimodeTimePicker timeREGDAY;
        private DimodeTimePicker timeFIRSTINPUTDAY;
        private DimodeCheckBox chkSrange2;
        private DimodeCheckBox chkRange2;
        private DimodeLabel lblFREE6;
        private DimodeLabel lblFREE5;
        private DimodeLabel lblFREE4;
        private DimodeLabel lblFREE3;
        private DimodeLabel lblFREE2;
        private DimodeLabel lblFREE1;
        private DimodeTextBox txtFREE6;
        private DimodeTextBox txtFREE5;
        private DimodeTextBox txtFREE4;
        private DimodeTextBox txtFREE3;
        private DimodeTextBox txtFREE2;
        private DimodeTextBox txtFREE1;
        private DimodeTextBox txtEMAIL;
        private DimodeLabel lblMAIL;
        private DimodeRichTextBox txtMEMO;
        private DimodeLabel lblTitle;
        private DimodeComboBox cboState3;
        private DimodeComboBox comboG1;
        private DimodeComboBox comboG;
        private DimodeLabel lblTleader2Name;
        private DimodeLabel lblTleader1Name;
        private DimodeLabel dimodeLabel20;
        private DimodeComboBox cboRegmotive;
        private DimodeComboBox cboGname;
        private DimodeComboBox cboGname1;
        private DimodeComboBox cboGname2;
        private DimodeComboBox cboGname3;
        private DimodeComboBox cboSchoolYear;
        private DimodeTextBox txtCode;
        private DimodeGroupBoxFill dimodeGroupBoxFill2;
        private DimodeLabel lblStca;
        private DimodeTextBox txtYouthCode;
        private DimodeComboBox comboYouth3;
        private DimodeComboBox cboYouth;
        private DimodeComboBox cboYouth1;
        private DimodeComboBox cboYouth2;
        private DimodeLabel lblYouth;
        private DimodeLabel lblnewFREE12;
        private DimodeLabel lblnewFREE11;
        private DimodeLabel lblnewFREE10;
        private DimodeLabel lblnewFREE9;
        private DimodeLabel lblnewFREE8;
        private DimodeLabel lblnewFREE7;
        private DimodeTextBox txtnewFREE12;
        private DimodeTextBox txtnewFREE11;
        private DimodeTextBox txtnewFREE10;
        private DimodeTextBox txtnewFREE9;
        private DimodeTextBox txtnewFREE8;
        private DimodeTextBox txtnewFREE7;
        private DimodeLabel lblnewFREE6;
        private DimodeLabel lblnewFREE5;
        private DimodeLabel lblnewFREE4;
        private DimodeLabel lblnewFREE1;
        private DimodeLabel lblnewFREE3;
        private DimodeTextBox txtnewFREE1;
        private DimodeLabel lblnewFREE2;
        private DimodeTextBox txtnewFREE2;
        private DimodeTextBox txtnewFREE3;
        private DimodeTextBox txtnewFREE6;
        private DimodeTextBox txtnewFREE4;
        private DimodeTextBox txtnewFREE5;
        private DimodeTextBox txtLEADER2ID;
        private DimodeTextBox txtLeader2;
        private DimodeLabel lblTleader3Name;
        private DimodeTextBox txtBAPTIST;
        private DimodeLabel dimodeLabel22;
        private DimodeTextBox txtOffGrade;
        private DimodeTextBox txtOFFTEL;
        private DimodeTextBox txtOFFNAME;
        private DimodeLabel dimodeLabel23;
        private DimodeTextBox txtCarnum1;
        private DimodeComboBox cboCarKind1;
        private DimodeLabel dimodeLabel71;
        private DimodeTextBox txtCarnum;
        private DimodeComboBox cboCarKind;
        private DimodeLabel dimodeLabel25;
        private DimodeFlatButton btnE;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private DimodeComboBox cboSrange3;
        private DimodeComboBox cboRange3;
        private DimodeFlatButton btnSaveAndClose;
        private DimodeFlatButton btnClearSearch;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnTestMatrial;
        private DimodeFlatButton btnFamilySaveAndContinue;
        private DimodeFlatButton btnSaveAndContinue;
        private DimodeFlatButton btnPID;
        private DimodeFlatButton btnLoadCurrentCore;
        private DimodeLabel lblSRangeName;
        private DimodeComboBox cboYouthYear;
        private System.Windows.Forms.Label label3;
        private DimodeTabControl dimodeTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private DimodePictureBox picPartner;
        private DimodeGroupBox dimodeGroupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabNoView;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private DimodeLabel dimodeLabel17;

        /// <summary>
        /// year
        /// </summary>
        private string _year = string.Empty;

        /// <summary>
        /// core id
        /// </summary>
        private string _coreId = string.Empty;

        /// <summary>
        /// core name
        /// </summary>
        private string _coreName = string.Empty;

        /// <summary>
        /// sido
        /// </summary>
        private string _sido = string.Empty;

        /// <summary>
        /// gugun
        /// </summary>
        private string _gugun = string.Empty;

        /// <summary>
        /// dong
        /// </summary>
        private string _dong = string.Empty;

        /// <summary>
        /// bunji
        /// </summary>
        private string _bunji = string.Empty;

        /// <summary>
        /// tel
        /// </summary>
        private string _tel = string.Empty;

        /// <summary>
        /// zipcode
        /// </summary>
        private string _zipcode = string.Empty;

        /// <summary>
        /// inputday
        /// </summary>
        private string _firstInputDay = string.Empty;

        /// <summary>
        /// range
        /// </summary>
        private string _range = string.Empty;

        /// <summary>
        /// range1
        /// </summary>
        private string _range1 = string.Empty;

        /// <summary>
        /// range2
        /// </summary>
        private string _range2 = string.Empty;

        /// <summary>
        /// range3
        /// </summary>
        private string _range3 = string.Empty;

        /// <summary>
        /// Name and ID pairs for three leader slots, each kept as a string that starts empty rather
        /// than null, so string calls on them do not throw before they are filled.
        /// </summary>
        private string _leader = string.Empty;
        private string _leaderId = string.Empty;

        private string _leader1 = string.Empty;
        private string _leader1Id = string.Empty;

        private string _leader2 = string.Empty;
        private string _leader2Id = string.Empty;

        /// <summary>
        /// Year-related and registration-day values held as strings; like the other underscore
        /// fields they start as string.Empty.
        /// </summary>
        private string _idYear = string.Empty;

        private string _regDay = string.Empty;
        private IxveNix.Win.Controls.DimodeLabel notice;

        private DimodeLabel notice1;
        private DimodeLabel lblYear;
        private DimodeComboBox cboYear;

        /// <summary>
        /// Reference to the MDI parent form; it stays null until something assigns it, so any use
        /// must allow for null.
        /// </summary>
        private MDIForm _mdiForm = null;

        //바코드 데이터 확인
        private System.Collections.ArrayList arrayLIstRegisterPid = new ArrayList();
        //신규등록 페이지네이션 
        private System.Collections.ArrayList registerPid = new ArrayList();

        /// <summary>
        /// Flag that starts false; code elsewhere in the class sets and reads it.
        /// </summary>
        private bool NumberEntered = false;

        /// <summary>
        /// 가족등록 form 객체
        /// 값만 읽는다
        /// 2019-06-13
        /// </summary>
        private DimodeChurch.Forms.공통.유튜브동영상안내_가족등록 _frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_가족등록();
        private DimodeLabel lblYou;

        /// <summary>
        /// Designer container for components that need disposal; it starts null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;





        /// <summary>
        /// Creates the form. The steps run in a fixed order: build the controls, apply the form's
        /// permissions, then adjust visibility for the configured range depth.
        /// </summary>
        public 새가족등록3()
        {
            // Must run first, because the permission call and the visibility changes below touch
            // controls that only exist after this call.
            InitializeComponent();

            // Permissions are looked up by this form's Name, so renaming the form changes which
            // permission set applies.
            base.SetPermissions(base.Name);

            // This is a string comparison against "4". Any other value, such as "3" or an empty
            // string, hides both fourth-level range combos, and a null RANGEDEPTH would throw
            // here.
            if (!StDf.RANGEDEPTH.Equals("4"))
            {
                cboRange3.Visible = false;
                cboSrange3.Visible = false;
            }
        }

        /// <summary>
        /// Builds an insert into TblNm.P_ADD that carries only the member ID. The finally block is
        /// empty and there is no catch, so a FormatException or OverflowException from converting
        /// txtPID.Text goes to the caller. For example, "1024" becomes 1024m, while "" or "12a"
        /// throws.
        /// </summary>
        private string MakeSqlStringPADD()
        {
            try
            {

                ArrayList TblNames = new ArrayList();

                TblNames.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));

                return SQLStringBuilder.GetInsertClause(TblNm.P_ADD, TblNames);

            }
            finally
            {

            }
        }

        /// <summary>
        /// Builds the TblNm.ATT insert from the member ID, the year held in _year and a combined
        /// name. _year is used as it stands at call time and is still empty unless it was set
        /// earlier.
        /// </summary>
        private string MakeSqlStringAtt()
        {
            try
            {

                ArrayList TblNames = new ArrayList();

                TblNames.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));
                TblNames.Add(new System.Collections.DictionaryEntry("YEAR", _year));
                // The name and the distinguishing suffix are joined with no separator, so "ABC"
                // and "2" become "ABC2". An empty suffix leaves the plain name.
                TblNames.Add(new System.Collections.DictionaryEntry("NAME", txtName.Text + txtNAMEDISTINCT.Text));


                return SQLStringBuilder.GetInsertClause(TblNm.ATT, TblNames);

            }
            finally
            {

            }
        }

        /// <summary>
        /// Builds the TblNm.PIMAGE insert from the ID and the plain name. Unlike the ATT insert,
        /// the distinguishing suffix is not appended here.
        /// </summary>
        private string MakeSqlStringPIMAGE()
        {
            try
            {

                ArrayList TblNames = new ArrayList();

                TblNames.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));
                TblNames.Add(new System.Collections.DictionaryEntry("NAME", txtName.Text));

                return SQLStringBuilder.GetInsertClause(TblNm.PIMAGE, TblNames);

            }
            finally
            {

            }
        }

        /// <summary>
        /// Builds a status-history insert into TblNm.P_STATE_HIS whose columns depend on
        /// StDf.FULLGOSPELSTATISTICS. Setting "1" takes the before/after range from cboRange, and
        /// setting "2" takes it from cboRange1. Otherwise the list stays empty and GetInsertClause
        /// receives no columns.
        /// </summary>
        private string MakeSqlStringHistoryFullGospelGaReg()
        {

            try
            {

                ArrayList TblNames = new ArrayList();

                // Takes the server time, removes the colons and keeps the first four characters
                // below as hours and minutes. For example, "14:05:33" becomes "140533", and then
                // "1405" is stored.
                string today = IxveNix.Win.DimodeUtils.DimodeDate.GetServerHHMMSS().Replace(":", "");


                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {

                    TblNames.Add(new System.Collections.DictionaryEntry("변동성도번호", Convert.ToDecimal(txtPID.Text)));

                    TblNames.Add(new System.Collections.DictionaryEntry("변동성도이름", txtName.Text));

                    TblNames.Add(new System.Collections.DictionaryEntry("husaint", "가입력"));

                    TblNames.Add(new System.Collections.DictionaryEntry("hufam", "가입력"));

                    // The before and after range columns get the same combo text, so the history
                    // row records no range change for this registration.
                    TblNames.Add(new System.Collections.DictionaryEntry("변동전소교구번호", cboRange.Text));

                    TblNames.Add(new System.Collections.DictionaryEntry("변동후소교구번호", cboRange.Text));

                    TblNames.Add(new System.Collections.DictionaryEntry("성도변동일", timeSTATEDAY.timeDateValue));

                    // Substring(0, 4) throws if the server time string is shorter than four
                    // characters after the colons are removed.
                    TblNames.Add(new System.Collections.DictionaryEntry("변경시간", today.Substring(0, 4)));

                    TblNames.Add(new System.Collections.DictionaryEntry("변경자이름", DimodeChurch.Constants.Login.USERNAME));

                    // The member change code is fixed at "91" for every row this method builds.
                    TblNames.Add(new System.Collections.DictionaryEntry("성도변동구분", "91"));

                    // Maps cboState1 to the household change code: A gives 95, B gives 96, R gives
                    // 97 and S gives 98. Any text not listed adds no 세대변동구분 entry at all, so that
                    // column is left out of the insert instead of being set empty.
                    switch (cboState1.Text)
                    {
                        case "A":
                            TblNames.Add(new System.Collections.DictionaryEntry("세대변동구분", "95"));
                            break;
                        case "B":
                            TblNames.Add(new System.Collections.DictionaryEntry("세대변동구분", "96"));
                            break;
                        case "R":
                            TblNames.Add(new System.Collections.DictionaryEntry("세대변동구분", "97"));
                            break;
                        case "S":
                            TblNames.Add(new System.Collections.DictionaryEntry("세대변동구분", "98"));
                            break;

                        // For this state, only a relation of 세대주 or 본인 gets code "91". Every other
                        // relation stores an empty string for the household change code.
                        case "가입력":
                            if (comboRELTIVE.Text.Equals("세대주") || comboRELTIVE.Text.Equals("본인"))
                            {
                                TblNames.Add(new System.Collections.DictionaryEntry("세대변동구분", "91"));
                            }
                            else
                            {
                                TblNames.Add(new System.Collections.DictionaryEntry("세대변동구분", ""));
                            }

                            break;
                    }

                    TblNames.Add(new System.Collections.DictionaryEntry("zunsaint", ""));

                    TblNames.Add(new System.Collections.DictionaryEntry("zunfam", ""));

                    // With no household ID (empty or "0"), the member's own ID is used as a
                    // decimal, which makes the member the head of their own household. Otherwise
                    // txtHID.Text is passed as an unconverted string, so the value's type differs
                    // between the two paths.
                    if (txtHID.Text.Equals("") || txtHID.Text.Equals("0"))
                    {
                        TblNames.Add(new System.Collections.DictionaryEntry("hid", Convert.ToDecimal(txtPID.Text)));
                    }
                    else
                    {
                        TblNames.Add(new System.Collections.DictionaryEntry("hid", txtHID.Text));
                    }

                    TblNames.Add(new System.Collections.DictionaryEntry("relative", comboRELTIVE.Text));

                }


                // This is a separate if and not an else-if. The two settings are distinct strings,
                // though, so at most one branch adds columns. This block repeats the "1" branch
                // except for using cboRange1 for the range columns.
                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {

                    TblNames.Add(new System.Collections.DictionaryEntry("변동성도번호", Convert.ToDecimal(txtPID.Text)));

                    TblNames.Add(new System.Collections.DictionaryEntry("변동성도이름", txtName.Text));

                    TblNames.Add(new System.Collections.DictionaryEntry("husaint", "가입력"));

                    TblNames.Add(new System.Collections.DictionaryEntry("hufam", "가입력"));

                    // Both range columns read cboRange1 here. This is the only difference from the
                    // first branch's cboRange.
                    TblNames.Add(new System.Collections.DictionaryEntry("변동전소교구번호", cboRange1.Text));

                    TblNames.Add(new System.Collections.DictionaryEntry("변동후소교구번호", cboRange1.Text));

                    TblNames.Add(new System.Collections.DictionaryEntry("성도변동일", timeSTATEDAY.timeDateValue));

                    TblNames.Add(new System.Collections.DictionaryEntry("변경시간", today.Substring(0, 4)));

                    TblNames.Add(new System.Collections.DictionaryEntry("변경자이름", DimodeChurch.Constants.Login.USERNAME));

                    TblNames.Add(new System.Collections.DictionaryEntry("성도변동구분", "91"));

                    // Same state-to-code mapping as the first branch. Unlisted states again leave
                    // out the household change column.
                    switch (cboState1.Text)
                    {
                        case "A":
                            TblNames.Add(new System.Collections.DictionaryEntry("세대변동구분", "95"));
                            break;
                        case "B":
                            TblNames.Add(new System.Collections.DictionaryEntry("세대변동구분", "96"));
                            break;
                        case "R":
                            TblNames.Add(new System.Collections.DictionaryEntry("세대변동구분", "97"));
                            break;
                        case "S":
                            TblNames.Add(new System.Collections.DictionaryEntry("세대변동구분", "98"));
                            break;

                        case "가입력":
                            if (comboRELTIVE.Text.Equals("세대주") || comboRELTIVE.Text.Equals("본인"))
                            {
                                TblNames.Add(new System.Collections.DictionaryEntry("세대변동구분", "91"));
                            }
                            else
                            {
                                TblNames.Add(new System.Collections.DictionaryEntry("세대변동구분", ""));
                            }

                            break;
                    }

                    TblNames.Add(new System.Collections.DictionaryEntry("zunsaint", ""));

                    TblNames.Add(new System.Collections.DictionaryEntry("zunfam", ""));

                    // Same household ID rule as above: empty or "0" falls back to the member's own
                    // ID as a decimal.
                    if (txtHID.Text.Equals("") || txtHID.Text.Equals("0"))
                    {
                        TblNames.Add(new System.Collections.DictionaryEntry("hid", Convert.ToDecimal(txtPID.Text)));
                    }
                    else
                    {
                        TblNames.Add(new System.Collections.DictionaryEntry("hid", txtHID.Text));
                    }

                    TblNames.Add(new System.Collections.DictionaryEntry("relative", comboRELTIVE.Text));

                }

                // Returns the insert for TblNm.P_STATE_HIS. The column set depends on which
                // branch, if any, ran above.
                return SQLStringBuilder.GetInsertClause(TblNm.P_STATE_HIS, TblNames);

            }
            finally
            {
            }
        }


        /// <summary>
        /// Builds the TblNm.STATEH history insert from the ID, three state combos and the state
        /// date. There is no STATE2 column in this list.
        /// </summary>
        private string MakeSqlStringHistoryState()
        {
            try
            {
                ArrayList TblNames = new ArrayList();

                TblNames.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));

                // STATE, STATE1 and STATE3 take each combo's current Text, so an empty combo
                // stores an empty string.
                TblNames.Add(new System.Collections.DictionaryEntry("STATE", comboSTATE.Text));
                TblNames.Add(new System.Collections.DictionaryEntry("STATE1", cboState1.Text));

                TblNames.Add(new System.Collections.DictionaryEntry("STATE3", cboState3.Text));


                // The state date is taken as the picker's string value and is not converted to a
                // date type here.
                TblNames.Add(new System.Collections.DictionaryEntry("STATEDAY", timeSTATEDAY.timeDateValue));

                return SQLStringBuilder.GetInsertClause(TblNm.STATEH, TblNames);

            }
            finally
            {

            }
        }

        /// <summary>
        /// Builds the TblNm.G insert that places the member in a range. The insert covers the four
        /// range names, the range code, cell and service values, fixed flags, and a year and date
        /// span that come from the registration date or, when that is blank, from the server.
        /// </summary>
        private string MakeSqlStringHistoryArea()
        {
            try
            {

                ArrayList TblNames = new ArrayList();

                TblNames.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));
                TblNames.Add(new System.Collections.DictionaryEntry("NAME", txtName.Text));

                // CGNAME1 to CGNAME4 come from the four range combos in order. cboRange3 is read
                // even when the constructor hid it, so its Text is stored as it stands.
                TblNames.Add(new System.Collections.DictionaryEntry("CGNAME1", cboRange.Text));
                TblNames.Add(new System.Collections.DictionaryEntry("CGNAME2", cboRange1.Text));
                TblNames.Add(new System.Collections.DictionaryEntry("CGNAME3", cboRange2.Text));
                TblNames.Add(new System.Collections.DictionaryEntry("CGNAME4", cboRange3.Text));

                // The range code comes from GetRange2Code at the time this insert is built.
                TblNames.Add(new System.Collections.DictionaryEntry("GID", GetRange2Code()));
                // Uses SelectedItem rather than Text, so the value is an object and is null when
                // no item is selected.
                TblNames.Add(new System.Collections.DictionaryEntry("CELLATT", comboCELLATT.SelectedItem));
                TblNames.Add(new System.Collections.DictionaryEntry("SRVNAME", comboRVNAME.Text));

                // The program type, delete flag and auth flag are fixed constants, "1", "S" and
                // "1", for every row built here.
                TblNames.Add(new System.Collections.DictionaryEntry("PRGGBN", "1"));

                TblNames.Add(new System.Collections.DictionaryEntry("DELETE_FLAG", "S"));
                TblNames.Add(new System.Collections.DictionaryEntry("AUTH_FLAG", "1"));

                // A blank or whitespace registration date falls back to the server: the current
                // year, today's date in its 10-character form, and that year's end date.
                if (timeREGDAY.timeDateValue.Trim().Equals(""))
                {
                    TblNames.Add(new System.Collections.DictionaryEntry("YEAR", DimodeDate.GetServerYear()));
                    TblNames.Add(new System.Collections.DictionaryEntry("MOVEDDAY", DimodeDate.GetServerYearMonthDay10()));
                    TblNames.Add(new System.Collections.DictionaryEntry("ENDDAY", DimodeDate.GetYearEndDateType1(DimodeDate.GetServerYear())));
                }
                else
                {
                    // Assumes the date value starts with a four-digit year. "YYYY-MM-DD" gives
                    // "YYYY" for YEAR and ENDDAY, and the full value is stored as MOVEDDAY. A
                    // value shorter than four characters throws here.
                    string _tempYear = timeREGDAY.timeDateValue.Substring(0, 4);
                    TblNames.Add(new System.Collections.DictionaryEntry("YEAR", _tempYear));
                    TblNames.Add(new System.Collections.DictionaryEntry("MOVEDDAY", timeREGDAY.timeDateValue));
                    TblNames.Add(new System.Collections.DictionaryEntry("ENDDAY", DimodeDate.GetYearEndDateType1(_tempYear)));
                }

                // Returns the insert for TblNm.G. Any exception raised while building the list
                // goes to the caller, because the finally block does nothing.
                return SQLStringBuilder.GetInsertClause(TblNm.G, TblNames);

            }
            finally
            {

            }
        }
    }
}
