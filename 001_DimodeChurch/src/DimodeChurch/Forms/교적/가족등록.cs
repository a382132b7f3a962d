/*
 * Registers people into a family record: the form's controls collect one person's details, and
 * private builder methods turn them into SQL insert strings. Each builder reads the current
 * control values into an ArrayList of DictionaryEntry column/value pairs and passes it, with a
 * target table from TblNm, to SQLStringBuilder.GetInsertClause. The builders only return SQL text
 * and never run it, so the caller decides which inserts to run and in what order. Their inputs
 * come from the controls and the _year field. Every builder except the one that always throws
 * parses txtPID.Text with Convert.ToDecimal, so an empty or non-numeric person id throws
 * FormatException before any string is returned.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.교적
{
    [ComVisible(true)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public partial class 가족등록 : DimodeBaseSDI
    {
        #region Controls
        private DimodeCheckBox dimodeCheckBox1;
        private DimodeLabel dimodeLabel12;
        private DimodeLabel dimodeLabel16;
        /// <summary>
        /// Person id text; each builder that reads it converts it to a decimal for the ID column,
        /// so it must hold a number before any builder is called.
        /// </summary>
        private DimodeTextBox txtPID;
        private DimodeTextBox txtName;
        private DimodeButton btnTestMatrial;
        /// <summary>
        /// Name suffix; the attendance builder always appends it to the name, and the area builder
        /// appends its trimmed text only in the "lampv6" environment.
        /// </summary>
        private DimodeTextBox txtNAMEDISTINCT;
        private DimodeButton btnSaveAndContinue;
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
        private ToolStripStatusLabel lbStatus;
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
        /// <summary>
        /// Household id; the state-history builder treats empty or "0" here as "no household" and
        /// writes the person's own id as hid instead.
        /// </summary>
        private DimodeTextBox txtHID;
        private DimodeTextBox txtCore;
        private DimodeLabel dimodeLabel19;
        private DimodeTextBox txtPARTNERID;
        private DimodeTextBox txtPARTNER;
        private DimodeTextBox txtLEADERID;
        private DimodeTextBox txtLeader;
        private DimodeTextBox txtLEADER1ID;
        private DimodeTextBox txtLeader1;
        /// <summary>
        /// These pickers expose their value as the string timeDateValue, which the builders copy
        /// straight into date columns; an empty string there is the "no date chosen" case checked
        /// for the registration day.
        /// </summary>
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
        private DimodeTextBox txtLEADER2ID;
        private DimodeTextBox txtLeader2;
        private DimodeLabel lblTleader3Name;
        private DimodeLabel dimodeLabel22;
        private DimodeTextBox txtBAPTIST;
        private DimodeTextBox txtOffGrade;
        private DimodeTextBox txtOFFTEL;
        private DimodeTextBox txtOFFNAME;
        private DimodeLabel dimodeLabel23;
        private DimodeFlatButton btnE;
        private WebBrowser webBrowser1;
        private DimodeComboBox cboSrange3;
        private DimodeComboBox cboRange3;
        private DimodeFlatButton btnFamilySaveAndContinue;
        private DimodeFlatButton btnLoadCurrentCore;
        private DimodeFlatButton btnPID;
        private DimodeFlatButton btnSaveAndClose;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnClearSearch;
        private DimodeFlatButton btnClearRange;
        private DimodeTimePicker timeREGDAY1;
        private DimodeLabel dimodeLabel5;
        private DimodeTimePicker timeHOLYBAPTDAY;
        private DimodeLabel dimodeLabel37;
        private DimodeLabel lblYou;
        #endregion

        #region Fields
        /// <summary>
        /// Goes into the YEAR column of the attendance insert exactly as it stands, so it must be
        /// set before MakeSqlStringAtt is called or that column gets an empty string.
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
        private string _idYear = string.Empty;
        #endregion
        System.Collections.ArrayList arrayLIstRegisterPid = new System.Collections.ArrayList();
        System.Collections.ArrayList registerPid = new System.Collections.ArrayList();
        bool NumberEntered = false;
        DimodeChurch.Forms.공통.유튜브동영상안내_가족등록 _frmYou = new Forms.공통.유튜브동영상안내_가족등록();
        private System.ComponentModel.IContainer components = null;
        #region 화면실행
        /// <summary>
        /// 화면실행
        /// </summary>
        public 가족등록()
        {
            // Must run first, since every control used below is created here.
            InitializeComponent();
            btnZipSearch.Text = string.Empty;
            // With a range depth other than "4" there is no fourth area level, so both
            // fourth-level combos are hidden. The cell and service combos for the main and sub
            // areas then move left into the freed space, at the same y positions as their rows.
            if (!StDf.RANGEDEPTH.Equals("4"))
            {
                cboRange3.Visible = false;
                cboSrange3.Visible = false;
                comboCELLATT.Location = new Point(383, 83);
                comboRVNAME.Location = new Point(437, 83);
                comboSCELLATT.Location = new Point(383, 108);
                comboSRVNAME.Location = new Point(437, 108);
            }
        }
        #endregion



        #region Private Methods
        /// <summary>
        /// Builds a P_ADD insert that carries only the person id, so the row starts with just its
        /// key.
        /// </summary>
        private string MakeSqlStringPADD()
        {
            try
            {
                ArrayList arrFields = new ArrayList();

                arrFields.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));

                return SQLStringBuilder.GetInsertClause(TblNm.P_ADD, arrFields);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Builds an ATT insert keyed by person id and _year; the stored name is the name and the
        /// suffix joined with no separator, so "Kim" plus "A" becomes "KimA".
        /// </summary>
        private string MakeSqlStringAtt()
        {
            try
            {
                ArrayList arrFields = new ArrayList();

                arrFields.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));
                arrFields.Add(new DictionaryEntry("YEAR", _year));
                arrFields.Add(new DictionaryEntry("NAME", (txtName.Text + this.txtNAMEDISTINCT.Text)));


                return SQLStringBuilder.GetInsertClause(TblNm.ATT, arrFields);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Builds a PIMAGE insert with the person id and the plain name, without the suffix.
        /// </summary>
        private string MakeSqlStringPIMAGE()
        {
            try
            {
                ArrayList arrFields = new ArrayList();

                arrFields.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));
                arrFields.Add(new DictionaryEntry("NAME", txtName.Text));

                return SQLStringBuilder.GetInsertClause(TblNm.PIMAGE, arrFields);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Builds a STATEH insert recording the three state combos and the state date. The combo
        /// texts are stored as displayed, and an empty picker stores an empty date string.
        /// </summary>
        private string MakeSqlStringHistoryState()
        {
            try
            {
                ArrayList arrFields = new ArrayList();

                arrFields.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));
                arrFields.Add(new DictionaryEntry("STATE", comboSTATE.Text));
                arrFields.Add(new DictionaryEntry("STATE1", cboState1.Text));
                arrFields.Add(new DictionaryEntry("STATE3", cboState3.Text));
                // Copies the picker string as is, so the stored format is whatever timeDateValue
                // produces.
                arrFields.Add(new DictionaryEntry("STATEDAY", timeSTATEDAY.timeDateValue));



                return SQLStringBuilder.GetInsertClause(TblNm.STATEH, arrFields);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Builds the P_STATE_HIS insert for the statistics mode chosen by
        /// StDf.FULLGOSPELSTATISTICS. Mode "1" records the first-level area combo and mode "2" the
        /// second-level one, in both the before and after area columns. For any other mode no
        /// fields are added, and GetInsertClause receives an empty list. Apart from the area level,
        /// the two branches add the same columns in the same order.
        /// </summary>
        private string MakeSqlStringHistoryFullGospelGaReg()
        {
            try
            {
                ArrayList arrFields = new ArrayList();
                // Removes the colons from the server time and later keeps the first four
                // characters, so a time of "14:05:33" becomes "140533" and is stored as "1405",
                // hours and minutes only.
                string sNow = DimodeDate.GetServerHHMMSS().Replace(":", "");

                // Compared with Equals, so the setting must be exactly "1" with no surrounding
                // spaces.
                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    arrFields.Add(new DictionaryEntry("변동성도번호", Convert.ToDecimal(txtPID.Text)));
                    arrFields.Add(new DictionaryEntry("변동성도이름", txtName.Text));
                    arrFields.Add(new DictionaryEntry("husaint", comboSTATE.Text));
                    arrFields.Add(new DictionaryEntry("hufam", cboState1.Text));
                    arrFields.Add(new DictionaryEntry("변동전소교구번호", cboRange.Text));
                    arrFields.Add(new DictionaryEntry("변동후소교구번호", cboRange.Text));
                    arrFields.Add(new DictionaryEntry("성도변동일", timeSTATEDAY.timeDateValue));
                    arrFields.Add(new DictionaryEntry("변경시간", sNow.Substring(0, 4)));
                    arrFields.Add(new DictionaryEntry("변경자이름", Constants.Login.USERNAME));
                    // The person change code is always "91" here, whatever the state combos hold.
                    arrFields.Add(new DictionaryEntry("성도변동구분", "91"));


                    // Maps the household state to a household change code: A gives 95, B gives 96,
                    // R gives 97 and S gives 98. Any value not listed adds no household change
                    // column at all, which differs from the "가입력" case, where the column is
                    // present but may be empty.
                    switch (cboState1.Text)
                    {
                        case "A":
                            arrFields.Add(new DictionaryEntry("세대변동구분", "95"));
                            break;
                        case "B":
                            arrFields.Add(new DictionaryEntry("세대변동구분", "96"));
                            break;
                        case "R":
                            arrFields.Add(new DictionaryEntry("세대변동구분", "97"));
                            break;
                        case "S":
                            arrFields.Add(new DictionaryEntry("세대변동구분", "98"));
                            break;
                        // Here the code depends on the relation combo: "세대주" or "본인" gives "91",
                        // and every other relation gives an empty code.
                        case "가입력":
                            if (comboRELTIVE.Text.Equals("세대주") || comboRELTIVE.Text.Equals("본인"))
                                arrFields.Add(new DictionaryEntry("세대변동구분", "91"));
                            else
                                arrFields.Add(new DictionaryEntry("세대변동구분", ""));
                            break;
                    }
                    // The two "zun" columns are always written as empty strings in this insert.
                    arrFields.Add(new DictionaryEntry("zunsaint", ""));
                    arrFields.Add(new DictionaryEntry("zunfam", ""));

                    // For a person with no household (empty or "0"), the person's own id becomes
                    // hid, as a decimal. Otherwise the household id goes in as its raw text, not
                    // converted, so the hid value's type depends on the branch.
                    if (txtHID.Text.Equals("") || txtHID.Text.Equals("0"))
                    {
                        arrFields.Add(new DictionaryEntry("hid", Convert.ToDecimal(txtPID.Text)));
                    }
                    else
                    {
                        arrFields.Add(new DictionaryEntry("hid", (txtHID.Text)));
                    }
                    arrFields.Add(new DictionaryEntry("relative", comboRELTIVE.Text));
                }

                // Separate if rather than else if, but the two checks compare the same setting to
                // different values, so at most one branch adds fields.
                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    arrFields.Add(new DictionaryEntry("변동성도번호", Convert.ToDecimal(txtPID.Text)));
                    arrFields.Add(new DictionaryEntry("변동성도이름", txtName.Text));
                    arrFields.Add(new DictionaryEntry("husaint", comboSTATE.Text));
                    arrFields.Add(new DictionaryEntry("hufam", cboState1.Text));
                    // Here the second-level area combo is used, where mode "1" uses the first
                    // level.
                    arrFields.Add(new DictionaryEntry("변동전소교구번호", cboRange1.Text));
                    arrFields.Add(new DictionaryEntry("변동후소교구번호", cboRange1.Text));
                    arrFields.Add(new DictionaryEntry("성도변동일", timeSTATEDAY.timeDateValue));
                    arrFields.Add(new DictionaryEntry("변경시간", sNow.Substring(0, 4)));
                    arrFields.Add(new DictionaryEntry("변경자이름", Constants.Login.USERNAME));
                    arrFields.Add(new DictionaryEntry("성도변동구분", "91"));


                    switch (cboState1.Text)
                    {
                        case "A":
                            arrFields.Add(new DictionaryEntry("세대변동구분", "95"));
                            break;
                        case "B":
                            arrFields.Add(new DictionaryEntry("세대변동구분", "96"));
                            break;
                        case "R":
                            arrFields.Add(new DictionaryEntry("세대변동구분", "97"));
                            break;
                        case "S":
                            arrFields.Add(new DictionaryEntry("세대변동구분", "98"));
                            break;
                        case "가입력":
                            if (comboRELTIVE.Text.Equals("세대주") || comboRELTIVE.Text.Equals("본인"))
                                arrFields.Add(new DictionaryEntry("세대변동구분", "91"));
                            else
                                arrFields.Add(new DictionaryEntry("세대변동구분", ""));
                            break;
                    }
                    arrFields.Add(new DictionaryEntry("zunsaint", ""));
                    arrFields.Add(new DictionaryEntry("zunfam", ""));

                    if (txtHID.Text.Equals("") || txtHID.Text.Equals("0"))
                    {
                        arrFields.Add(new DictionaryEntry("hid", Convert.ToDecimal(txtPID.Text)));
                    }
                    else
                    {
                        arrFields.Add(new DictionaryEntry("hid", (txtHID.Text)));
                    }
                    arrFields.Add(new DictionaryEntry("relative", comboRELTIVE.Text));
                }

                // Always targets P_STATE_HIS, even when neither branch ran.
                return SQLStringBuilder.GetInsertClause(TblNm.P_STATE_HIS, arrFields);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Builds a G insert for the person's main area assignment with PRGGBN "1". It records all
        /// four area-level names, the group id from GetRange2Code, cell and service, and a year
        /// window taken from the registration date.
        /// </summary>
        private string MakeSqlStringHistoryArea()
        {
            try
            {
                ArrayList arrFields = new ArrayList();

                // Lower-cases and trims the setting first, so "LAMPV6" or " lampv6 " also take the
                // suffix branch.
                arrFields.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));

                //이름뒤에 이름구분을 추가 
                if (StDf.C_ENV.Trim().ToLower().Equals("lampv6"))
                {
                    arrFields.Add(new DictionaryEntry("NAME", (txtName.Text + txtNAMEDISTINCT.Text.Trim())));
                }
                else
                {
                    arrFields.Add(new DictionaryEntry("NAME", txtName.Text));
                }

                arrFields.Add(new DictionaryEntry("CGNAME1", cboRange.Text));
                arrFields.Add(new DictionaryEntry("CGNAME2", cboRange1.Text));
                arrFields.Add(new DictionaryEntry("CGNAME3", cboRange2.Text));
                arrFields.Add(new DictionaryEntry("CGNAME4", cboRange3.Text));
                // GID is computed by GetRange2Code, so it depends on whatever the area combos hold
                // when this builder runs.
                arrFields.Add(new DictionaryEntry("GID", GetRange2Code()));
                // Uses SelectedItem, not Text, so the column gets the selected object, and nothing
                // is selected if the user only typed text.
                arrFields.Add(new DictionaryEntry("CELLATT", comboCELLATT.SelectedItem));
                arrFields.Add(new DictionaryEntry("SRVNAME", comboRVNAME.Text));
                // Both area builders write DELETE_FLAG "S" and AUTH_FLAG "1"; only PRGGBN tells
                // main ("1") from sub ("2") rows in table G.
                arrFields.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                arrFields.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                arrFields.Add(new DictionaryEntry("PRGGBN", "1"));

                // With no registration date, the window runs from the server's current date to the
                // end of the server's current year. With a date, its first four characters become
                // YEAR, MOVEDDAY is the full date string, and ENDDAY is the end of that year.
                if (timeREGDAY.timeDateValue.Trim().Equals(""))
                {
                    arrFields.Add(new DictionaryEntry("YEAR", DimodeDate.GetServerYear()));
                    arrFields.Add(new DictionaryEntry("MOVEDDAY", DimodeDate.GetServerYearMonthDay10()));
                    arrFields.Add(new DictionaryEntry("ENDDAY", DimodeDate.GetYearEndDateType1(DimodeDate.GetServerYear())));
                }
                else
                {
                    // Assumes the picker string starts with a four-digit year; a non-empty value
                    // shorter than four characters would make Substring throw
                    // ArgumentOutOfRangeException.
                    string sYear = timeREGDAY.timeDateValue.Substring(0, 4);
                    arrFields.Add(new DictionaryEntry("YEAR", sYear));
                    arrFields.Add(new DictionaryEntry("MOVEDDAY", timeREGDAY.timeDateValue));
                    arrFields.Add(new DictionaryEntry("ENDDAY", DimodeDate.GetYearEndDateType1(sYear)));
                }
                return SQLStringBuilder.GetInsertClause(TblNm.G, arrFields);
            }
            finally
            {

            }

        }
        /// <summary>
        /// Builds the sub-area counterpart of the main area insert into the same G table. It uses
        /// the sub-area combos, writes PRGGBN "2", and always uses the plain name regardless of
        /// environment.
        /// </summary>
        private string MakeSqlStringHistorySubArea()
        {
            try
            {
                ArrayList arrFields = new ArrayList();

                arrFields.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));
                // Unlike the main area row, no environment check adds the suffix here.
                arrFields.Add(new DictionaryEntry("NAME", txtName.Text));
                arrFields.Add(new DictionaryEntry("CGNAME1", cboSrange.Text));
                arrFields.Add(new DictionaryEntry("CGNAME2", cboSrange1.Text));
                arrFields.Add(new DictionaryEntry("CGNAME3", cboSrange2.Text));
                arrFields.Add(new DictionaryEntry("CGNAME4", cboSrange3.Text));
                // GID is computed the same way as in the main area builder, from the sub-area combos.
                arrFields.Add(new DictionaryEntry("GID", GetSrange2Code()));
                arrFields.Add(new DictionaryEntry("CELLATT", comboSCELLATT.SelectedItem));
                arrFields.Add(new DictionaryEntry("SRVNAME", comboSRVNAME.Text));
                arrFields.Add(new DictionaryEntry("PRGGBN", "2"));
                arrFields.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                arrFields.Add(new DictionaryEntry("AUTH_FLAG", "1"));

                // The year window still comes from the main registration date picker, so main and
                // sub rows always share YEAR, MOVEDDAY and ENDDAY.
                if (timeREGDAY.timeDateValue.Trim().Equals(""))
                {
                    arrFields.Add(new DictionaryEntry("YEAR", DimodeDate.GetServerYear()));
                    arrFields.Add(new DictionaryEntry("MOVEDDAY", DimodeDate.GetServerYearMonthDay10()));
                    arrFields.Add(new DictionaryEntry("ENDDAY", DimodeDate.GetYearEndDateType1(DimodeDate.GetServerYear())));
                }
                else
                {
                    string sYear = timeREGDAY.timeDateValue.Substring(0, 4);
                    arrFields.Add(new DictionaryEntry("YEAR", sYear));
                    arrFields.Add(new DictionaryEntry("MOVEDDAY", timeREGDAY.timeDateValue));
                    arrFields.Add(new DictionaryEntry("ENDDAY", DimodeDate.GetYearEndDateType1(sYear)));
                }
                // Same table as the main area builder; PRGGBN is what tells the rows apart.
                return SQLStringBuilder.GetInsertClause(TblNm.G, arrFields);
            }
            finally
            {

            }

        }
        private string MakeSqlStringHistoryEducation()
        {
            throw new Exception("나중에 구현 할 부분");
        }
        /// <summary>
        /// Builds a BAPT insert in which both MID and ID are the same person id. It copies the
        /// grade combo text as the baptism name, plus the officiant, the baptism date string and
        /// the baptism church as typed.
        /// </summary>
        private string MakeSqlStringHistoryBapt()
        {
            try
            {
                ArrayList arrFields = new ArrayList();

                arrFields.Add(new DictionaryEntry("MID", Convert.ToDecimal(txtPID.Text)));
                arrFields.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));
                arrFields.Add(new DictionaryEntry("BAPTNAME", cboGrade.Text));
                arrFields.Add(new DictionaryEntry("BAPTIST", txtBAPTIST.Text));
                arrFields.Add(new DictionaryEntry("BAPTDAY", timeBAPTDAY.timeDateValue));
                arrFields.Add(new DictionaryEntry("BAPTCHURCH", txtBAPTCHURCH.Text));

                // An empty baptism picker gives an empty BAPTDAY string rather than leaving out
                // the column.
                return SQLStringBuilder.GetInsertClause(TblNm.BAPT, arrFields);
            }
            finally
            {

            }
        }
        #endregion
    }
}
