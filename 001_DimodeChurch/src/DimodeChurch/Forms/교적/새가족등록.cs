/*
 * Windows Forms screen for registering a new member, built on DimodeBaseSDI. The constructor
 * builds the controls, applies permissions for the form's name, and rearranges the range and cell
 * combos when the configured range depth is not 4. Each MakeSqlString method reads the current
 * control values into a list of DictionaryEntry column/value pairs and passes it with a table name
 * to SQLStringBuilder.GetInsertClause, returning the SQL text without running it. Every builder
 * converts txtPID to decimal, so txtPID must hold a numeric id before any builder is called. The
 * history builder's columns depend on Constants.StDf.FULLGOSPELSTATISTICS being "1" or "2".
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Linq;

namespace DimodeChurch.Forms.교적
{
    /// <summary>
    /// 새가족등록
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    [ComVisible(true)]
    public partial class 새가족등록 : DimodeBaseSDI
    {
        #region [ --- Controls -------------------------   ]

        /// <summary>
        /// Control fields for the form. The query builders below read txtPID, txtName,
        /// txtNAMEDISTINCT, comboSTATE, cboState1, cboState3, cboRange, cboRange1, comboRELTIVE,
        /// txtHID and timeSTATEDAY, so renaming or removing any of these breaks them.
        /// </summary>
        private DimodeCheckBox dimodeCheckBox1;
        private DimodeLabel dimodeLabel12;
        private DimodeLabel dimodeLabel16;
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
        private DimodeLabel dimodeLabel3;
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
        private DimodeLabel lblSRangeName;
        private DimodeLabel lblRangeName;
        private DimodeLabel lblGName;
        private DimodeButton bntCopy;
        private DimodeLabel dimodeLabel6;
        private DimodeLabel dimodeLabel4;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel7;
        private DimodeLabel dimodeLabel17;
        private DimodeLabel dimodeLabel11;
        private DimodeLabel dimodeLabel15;
        private DimodeTextBox txtAGE;
        private DimodeComboBox cboSolar;
        private System.IO.Ports.SerialPort serialPort1;
        private DimodeLabel dimodeLabel18;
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
        private DimodeRadioButton radioADDRNew;
        private DimodeRadioButton radioADDR;
        private DimodeButton btnZipSearch;
        private DimodeComboBox comboG1;
        private DimodeComboBox comboG;
        private DimodeLabel lblTleader2Name;
        private DimodeLabel lblTleader1Name;
        private DimodeLabel lblYear;
        private DimodeComboBox cboYear;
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
        private DimodeLabel dimodeLabel21;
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
        private System.Windows.Forms.Panel panel1;
        private DimodeTextBox txtCarnum1;
        private DimodeComboBox cboCarKind1;
        private DimodeLabel dimodeLabel24;
        private DimodeLabel dimodeLabel71;
        private DimodeTextBox txtCarnum;
        private DimodeComboBox cboCarKind;
        private DimodeLabel dimodeLabel59;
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
        private DimodeTimePicker timeREGDAY1;
        private DimodeLabel dimodeLabel5;
        private DimodeTimePicker timeHOLYBAPTDAY;
        private DimodeLabel dimodeLabel37;
        private DimodeLabel lblYou;
        private DimodeLabel dimodeLabel30;
        private DimodeLabel dimodeLabel29;
        private DimodeLabel dimodeLabel28;
        private DimodeLabel dimodeLabel27;
        private DimodeLabel dimodeLabel26;
        private DimodeLabel notice1;

        /// <summary>
        /// Designer component container; it stays null unless InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region [ --- Public Member fields -------------------------   ]
        #endregion

        #region [ --- Private Field variables --------------------   ]

        /// <summary>
        /// Year written to the YEAR column by MakeSqlStringAtt. It starts as an empty string, so
        /// that insert carries an empty YEAR unless this field is set first.
        /// </summary>
        private string _year = string.Empty;
        private string _coreId = string.Empty;
        private string _coreName = string.Empty;
        private string _sido = string.Empty;
        private string _gugun = string.Empty;
        private string _dong = string.Empty;
        private string _bunji = string.Empty;
        private string _tel = string.Empty;
        private string _zipcode = string.Empty;
        private string _firstInputDay = string.Empty;

        private string _range = string.Empty;
        private string _range1 = string.Empty;
        private string _range2 = string.Empty;
        private string _range3 = string.Empty;

        private string _leader = string.Empty;
        private string _leaderId = string.Empty;
        private string _leader1 = string.Empty;
        private string _leader1Id = string.Empty;
        private string _leader2 = string.Empty;
        private string _leader2Id = string.Empty;
        private string _idYear = string.Empty;
        private string _regDay = string.Empty;

        private MDIForm _mdiForm = null;

        ArrayList arrayLIstRegisterPid = new ArrayList();
        ArrayList registerPid = new ArrayList();

        private bool NumberEntered = false;

        /// <summary>
        /// The video guide form is created together with this form, not on demand, so each instance
        /// of this screen holds its own copy.
        /// </summary>
        private DimodeChurch.Forms.공통.유튜브동영상안내_가족등록 _frmYou = new Forms.공통.유튜브동영상안내_가족등록();
        #endregion

        #region [ --- Constructors ----------------------------   ]
        /// <summary>
        /// 기본 생성자 입니다.
        /// </summary>
        public 새가족등록()
        {
            // Must run first: every control field is null until InitializeComponent creates it, so
            // the permission call and the layout changes below would throw NullReferenceException
            // without it.
            InitializeComponent();
            // Permissions come from the base class, keyed by this form's Name. Below, any
            // RANGEDEPTH other than exactly "4" hides the fourth-level range combos and moves the
            // cell and leader combos left to x=395 and x=449 to close the gap. For example, with a
            // depth of "3", cboRange3 and cboSrange3 disappear and comboCELLATT moves to (395,
            // 81).
            SetPermissions(base.Name);

            ((System.Windows.Forms.Control)btnZipSearch).Text = string.Empty;

            // 교구 단계가 4단계가 아니면 4번째 교구 콤보를 숨기고 위치를 조정
            if (!Constants.StDf.RANGEDEPTH.Equals("4"))
            {
                ((System.Windows.Forms.Control)cboRange3).Visible = false;
                ((System.Windows.Forms.Control)cboSrange3).Visible = false;
                ((System.Windows.Forms.Control)comboCELLATT).Location = new Point(395, 81);
                ((System.Windows.Forms.Control)comboRVNAME).Location = new Point(449, 81);
                ((System.Windows.Forms.Control)comboSCELLATT).Location = new Point(395, 106);
                ((System.Windows.Forms.Control)comboSRVNAME).Location = new Point(449, 106);
            }
        }
        #endregion

        #region [ -- Form Events ------------------]

        #endregion

        #region [ --- Private function -----------------------    ]

        /// <summary>
        /// "교적정보" 테이블을 insert를 위한 query를 작성 처리합니다.
        /// </summary>
        /// <returns>P_ADD table을 insert를 위한 query</returns>
        private string MakeSqlStringPADD()
        {
            // The try/finally has no catch, so a conversion error from txtPID reaches the caller
            // unchanged.
            try
            {
                // Despite the list name, these entries become the column/value pairs of the
                // INSERT, not a WHERE clause. Only the ID column is supplied, so any other P_ADD
                // columns take whatever the table defines for them.
                ArrayList whereArgListPADD = new ArrayList();
                // Convert.ToDecimal throws FormatException when txtPID is empty or not numeric,
                // and OverflowException when the value is too large for decimal. For example,
                // "1234" becomes 1234m.
                whereArgListPADD.Add(new DictionaryEntry("ID", System.Convert.ToDecimal(((System.Windows.Forms.Control)this.txtPID).Text)));

                // Only the statement text is returned here. The caller decides when and where it
                // is executed.
                return SQLStringBuilder.GetInsertClause(Constants.TblNm.P_ADD, whereArgListPADD);
            }
            finally
            {
            }
        }

        /// <summary>
        /// "현재성도" 테이블을 insert를 위한 query를 작성 처리합니다.
        /// </summary>
        /// <returns>Patt table을 insert를 위한 query</returns>
        private string MakeSqlStringAtt()
        {
            try
            {
                // Three columns are supplied: the numeric ID, the cached year and the displayed
                // name.
                ArrayList whereArgListATT = new ArrayList();
                whereArgListATT.Add(new DictionaryEntry("ID", System.Convert.ToDecimal(((System.Windows.Forms.Control)this.txtPID).Text)));
                // The value comes from the _year field, not from a control, so it reflects
                // whatever was last assigned there.
                whereArgListATT.Add(new DictionaryEntry("YEAR", this._year));
                // The name and the distinguishing suffix are joined with no separator. For
                // example, "Kim" and "2" produce "Kim2", and an empty suffix leaves the name
                // unchanged.
                whereArgListATT.Add(new DictionaryEntry("NAME", string.Concat(((System.Windows.Forms.Control)txtName).Text, ((System.Windows.Forms.Control)txtNAMEDISTINCT).Text)));

                // The target table name comes from Constants.TblNm.ATT.
                return SQLStringBuilder.GetInsertClause(Constants.TblNm.ATT, whereArgListATT);
            }
            finally
            {
            }
        }

        /// <summary>
        /// "교인이미지" 테이블을 insert를 위한 query를 작성 처리합니다.
        /// </summary>
        /// <returns>P_IMAGE table을 insert를 위한 query</returns>
        private string MakeSqlStringPIMAGE()
        {
            try
            {
                ArrayList whereArgListPIMAGE = new ArrayList();
                // Uses the same decimal conversion as the other builders, so it fails the same way
                // on empty or non-numeric text.
                whereArgListPIMAGE.Add(new DictionaryEntry("ID", System.Convert.ToDecimal(((System.Windows.Forms.Control)txtPID).Text)));
                // Only txtName is used here, without txtNAMEDISTINCT. The image row's NAME
                // therefore differs from the ATT row's NAME whenever a suffix is entered.
                whereArgListPIMAGE.Add(new DictionaryEntry("NAME", ((System.Windows.Forms.Control)txtName).Text));

                return SQLStringBuilder.GetInsertClause(Constants.TblNm.PIMAGE, whereArgListPIMAGE);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 교인이력 state 테이블을 insert를 위한 query를 작성 처리합니다.
        /// </summary>
        /// <returns>state table을 insert를 위한 query</returns>
        private string MakeSqlStringHistoryState()
        {
            try
            {
                ArrayList whereArgListP_State_HIS = new ArrayList();
                
                // The state history row records the person's id together with the three state
                // combos and the state date.
                whereArgListP_State_HIS.Add(new DictionaryEntry("ID", System.Convert.ToDecimal(((System.Windows.Forms.Control)this.txtPID).Text)));
                // Combo values are taken from their displayed Text, so the stored state is exactly
                // the string shown in the combo.
                whereArgListP_State_HIS.Add(new DictionaryEntry("STATE", ((System.Windows.Forms.Control)this.comboSTATE).Text));
                whereArgListP_State_HIS.Add(new DictionaryEntry("STATE1", ((System.Windows.Forms.Control)this.cboState1).Text));
                whereArgListP_State_HIS.Add(new DictionaryEntry("STATE3", ((System.Windows.Forms.Control)this.cboState3).Text));
                // The date comes from the DimodeTimePicker's timeDateValue property, in whatever
                // form that property returns.
                whereArgListP_State_HIS.Add(new DictionaryEntry("STATEDAY", this.timeSTATEDAY.timeDateValue));
                
                return SQLStringBuilder.GetInsertClause(Constants.TblNm.STATEH, whereArgListP_State_HIS);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 교구변동통계의 History 테이블을 insert를 위한 query를 작성 처리합니다.
        /// </summary>
        /// <returns>State table을 insert를 위한 query</returns>
        private string MakeSqlStringHistoryFullGospelGaReg()
        {
            try
            {
                ArrayList whereArgListP_State_HIS = new ArrayList();
                // Colons are stripped from the server time. For a value such as 14:05:09 this
                // gives "140509", and the later Substring(0, 4) yields "1405" (hours and minutes).
                // A result shorter than four characters would make that Substring throw
                // ArgumentOutOfRangeException.
                string gaRegTime = DimodeDate.GetServerHHMMSS().Replace(":", "");


                // Mode "1" records cboRange as both the before and the after small-range value.
                // When FULLGOSPELSTATISTICS is neither "1" nor "2", both blocks are skipped and
                // GetInsertClause receives an empty list.
                if (Constants.StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    // 변동성도번호
                    whereArgListP_State_HIS.Add(new DictionaryEntry("변동성도번호", System.Convert.ToDecimal(((System.Windows.Forms.Control)this.txtPID).Text)));

                    // 변동성도이름	
                    whereArgListP_State_HIS.Add(new DictionaryEntry("변동성도이름", ((System.Windows.Forms.Control)txtName).Text));

                    // 변동전성도상태
                    whereArgListP_State_HIS.Add(new DictionaryEntry("husaint", ((System.Windows.Forms.Control)comboSTATE).Text));

                    // 변동전세대주코드
                    whereArgListP_State_HIS.Add(new DictionaryEntry("hufam", ((System.Windows.Forms.Control)cboState1).Text));

                    // 변동전소교구번호
                    whereArgListP_State_HIS.Add(new DictionaryEntry("변동전소교구번호", ((System.Windows.Forms.Control)this.cboRange).Text));

                    // 변동후소교구번호
                    whereArgListP_State_HIS.Add(new DictionaryEntry("변동후소교구번호", ((System.Windows.Forms.Control)this.cboRange).Text));

                    // 성도변동일	
                    whereArgListP_State_HIS.Add(new DictionaryEntry("성도변동일", this.timeSTATEDAY.timeDateValue));

                    // 변경시간	
                    whereArgListP_State_HIS.Add(new DictionaryEntry("변경시간", gaRegTime.Substring(0, 4)));

                    // 변경자이름
                    whereArgListP_State_HIS.Add(new DictionaryEntry("변경자이름", Constants.Login.USERNAME));

                    // 성도변동구분
                    whereArgListP_State_HIS.Add(new DictionaryEntry("성도변동구분", "91"));

                    // Maps the household state code to a household change code: A→95, B→96, R→97,
                    // S→98. Any other value adds no 세대변동구분 entry at all, so that column is left
                    // out of the insert instead of being written as empty.
                    switch (((System.Windows.Forms.Control)cboState1).Text)
                    {
                        case "A":
                            whereArgListP_State_HIS.Add(new DictionaryEntry("세대변동구분", "95"));
                            break;
                        case "B":
                            whereArgListP_State_HIS.Add(new DictionaryEntry("세대변동구분", "96"));
                            break;
                        case "R":
                            whereArgListP_State_HIS.Add(new DictionaryEntry("세대변동구분", "97"));
                            break;
                        case "S":
                            whereArgListP_State_HIS.Add(new DictionaryEntry("세대변동구분", "98"));
                            break;
                        case "가입력":
                            // For 가입력, only a relation of 세대주 or 본인 gets code "91". Any other
                            // relation gets an explicit empty string, so the column is still
                            // present.
                            if (((System.Windows.Forms.Control)comboRELTIVE).Text.Equals("세대주") || ((System.Windows.Forms.Control)comboRELTIVE).Text.Equals("본인"))
                                whereArgListP_State_HIS.Add(new DictionaryEntry("세대변동구분", "91"));
                            else
                                whereArgListP_State_HIS.Add(new DictionaryEntry("세대변동구분", ""));
                            break;
                    }

                    // Both of these columns are always written as empty strings in this mode.
                    whereArgListP_State_HIS.Add(new DictionaryEntry("zunsaint", ""));
                    whereArgListP_State_HIS.Add(new DictionaryEntry("zunfam", ""));

                    // Chooses the household id. When txtHID is empty or "0", the person is treated
                    // as their own household and the decimal PID is used. For example, txtHID "0"
                    // with txtPID "1234" gives hid 1234.
                    if (((System.Windows.Forms.Control)txtHID).Text.Equals("") || ((System.Windows.Forms.Control)txtHID).Text.Equals("0"))
                    {
                        whereArgListP_State_HIS.Add(new DictionaryEntry("hid", System.Convert.ToDecimal(((System.Windows.Forms.Control)txtPID).Text)));
                    }
                    else
                    {
                        // Otherwise the HID text is passed as a string rather than a decimal, so
                        // hid can carry either type depending on the branch taken.
                        whereArgListP_State_HIS.Add(new DictionaryEntry("hid", ((System.Windows.Forms.Control)txtHID).Text));
                    }

                    // 가족구분
                    whereArgListP_State_HIS.Add(new DictionaryEntry("relative", ((System.Windows.Forms.Control)comboRELTIVE).Text));
                }

                // A separate if, not an else. Because the setting cannot equal both "1" and "2",
                // at most one block runs. This mode adds the same columns in the same order as
                // mode "1", except that the before and after small-range values come from
                // cboRange1 instead of cboRange.
                if (Constants.StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    whereArgListP_State_HIS.Add(new DictionaryEntry("변동성도번호", System.Convert.ToDecimal(((System.Windows.Forms.Control)this.txtPID).Text)));
                    whereArgListP_State_HIS.Add(new DictionaryEntry("변동성도이름", ((System.Windows.Forms.Control)this.txtName).Text));
                    whereArgListP_State_HIS.Add(new DictionaryEntry("husaint", ((System.Windows.Forms.Control)this.comboSTATE).Text));
                    whereArgListP_State_HIS.Add(new DictionaryEntry("hufam", ((System.Windows.Forms.Control)this.cboState1).Text));
                    // Before and after are both the current cboRange1 text, since a new
                    // registration has no earlier range.
                    whereArgListP_State_HIS.Add(new DictionaryEntry("변동전소교구번호", ((System.Windows.Forms.Control)this.cboRange1).Text));
                    whereArgListP_State_HIS.Add(new DictionaryEntry("변동후소교구번호", ((System.Windows.Forms.Control)this.cboRange1).Text));
                    whereArgListP_State_HIS.Add(new DictionaryEntry("성도변동일", this.timeSTATEDAY.timeDateValue));
                    // Same four-character HHMM time as mode "1", so it is subject to the same
                    // length requirement.
                    whereArgListP_State_HIS.Add(new DictionaryEntry("변경시간", gaRegTime.Substring(0, 4)));
                    whereArgListP_State_HIS.Add(new DictionaryEntry("변경자이름", Constants.Login.USERNAME));

                    // The member change code is fixed at "91" in both modes. Only the household
                    // code varies with cboState1.
                    whereArgListP_State_HIS.Add(new DictionaryEntry("성도변동구분", "91"));

                    // Same mapping as mode "1": A, B, R and S give 95 to 98, 가입력 depends on the
                    // relation, and any other state omits the column.
                    switch (((System.Windows.Forms.Control)cboState1).Text)
                    {
                        case "A":
                            whereArgListP_State_HIS.Add(new DictionaryEntry("세대변동구분", "95"));
                            break;
                        case "B":
                            whereArgListP_State_HIS.Add(new DictionaryEntry("세대변동구분", "96"));
                            break;
                        case "R":
                            whereArgListP_State_HIS.Add(new DictionaryEntry("세대변동구분", "97"));
                            break;
                        case "S":
                            whereArgListP_State_HIS.Add(new DictionaryEntry("세대변동구분", "98"));
                            break;
                        case "가입력":
                            if (((System.Windows.Forms.Control)comboRELTIVE).Text.Equals("세대주") || ((System.Windows.Forms.Control)comboRELTIVE).Text.Equals("본인"))
                                whereArgListP_State_HIS.Add(new DictionaryEntry("세대변동구분", "91"));
                            else
                                whereArgListP_State_HIS.Add(new DictionaryEntry("세대변동구분", ""));
                            break;
                    }

                    whereArgListP_State_HIS.Add(new DictionaryEntry("zunsaint", ""));
                    whereArgListP_State_HIS.Add(new DictionaryEntry("zunfam", ""));

                    // Same household-id rule as mode "1": an empty or "0" HID falls back to the
                    // person's own decimal PID.
                    if (((System.Windows.Forms.Control)txtHID).Text.Equals("") || ((System.Windows.Forms.Control)txtHID).Text.Equals("0"))
                    {
                        whereArgListP_State_HIS.Add(new DictionaryEntry("hid", System.Convert.ToDecimal(((System.Windows.Forms.Control)txtPID).Text)));
                    }
                    else
                    {
                        whereArgListP_State_HIS.Add(new DictionaryEntry("hid", ((System.Windows.Forms.Control)txtHID).Text));
                    }

                    // The relation text is the last column added, matching mode "1".
                    whereArgListP_State_HIS.Add(new DictionaryEntry("relative", ((System.Windows.Forms.Control)comboRELTIVE).Text));
                }

                // Builds the INSERT for P_STATE_HIS from whichever columns were collected. The
                // column set varies with the statistics setting and the household state code.
                return SQLStringBuilder.GetInsertClause(Constants.TblNm.P_STATE_HIS, whereArgListP_State_HIS);
            }
            finally
            {
            }
        }

        #endregion

    }
}
