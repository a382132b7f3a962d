/*
 * Provides a settings window. On load it fills the state checked-combo boxes, runs the
 * install-password check, prepares the year list and the search-option list and calls
 * FillPanelInfo. It then sets captions and visibility from the environment constant, the registry
 * and the logged-in user id. The age button rewrites the age column of the table named by
 * Constants.TblNm.PTABLE in place, using a fixed series of UPDATE statements chosen by the checked
 * age-type radio button and the USEDIEAGEYN flag. The start-date picker keeps the end-date picker
 * 335 days after it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.ComponentModel;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.공통;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.설정
{
    public partial class 환경설정 : DimodeBaseSDI
    {
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeCurYearEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeCurYearStart;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel28;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel39;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel27;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel26;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel25;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel24;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel23;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel22;
        private IxveNix.Win.Controls.DimodeTextBox txtTFREE6;
        private IxveNix.Win.Controls.DimodeTextBox txtTFREE5;
        private IxveNix.Win.Controls.DimodeTextBox txtTFREE4;
        private IxveNix.Win.Controls.DimodeTextBox txtTFREE3;
        private IxveNix.Win.Controls.DimodeTextBox txtTFREE2;
        private IxveNix.Win.Controls.DimodeTextBox txtTFREE1;
        private IxveNix.Win.Controls.DimodeStatusStrip dimodeStatusStrip1;
        private ToolStripStatusLabel lbStatus;
        private ToolStripProgressBar toolStripProgressBar1;
        private ToolStripStatusLabel lblStatus;
        private BackgroundWorker backgroundWorker1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox4;
        private IxveNix.Win.Controls.DimodeRadioButton radioMSGDUPLICATEN;
        private IxveNix.Win.Controls.DimodeRadioButton radioMSGDUPLICATEY;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox5;
        private IxveNix.Win.Controls.DimodeRadioButton radioDBDISCONNECTN;
        private IxveNix.Win.Controls.DimodeRadioButton radioDBDISCONNECTY;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox6;
        private IxveNix.Win.Controls.DimodeRadioButton radioSALOADM;
        private IxveNix.Win.Controls.DimodeRadioButton radioSALOADA;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox7;
        private IxveNix.Win.Controls.DimodeRadioButton radioAddr2;
        private IxveNix.Win.Controls.DimodeRadioButton radioAddr1;
        private IxveNix.Win.Controls.DimodeRadioButton radioAddr3;
        private IxveNix.Win.Controls.DimodeRadioButton radioAddr4;
        private IxveNix.Win.Controls.DimodeRadioButton radioAddr5;
        private IxveNix.Win.Controls.DimodeRadioButton radioAddr6;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox8;
        private IxveNix.Win.Controls.DimodeRadioButton radioTODAYBIRTHN;
        private IxveNix.Win.Controls.DimodeRadioButton radioTODAYBIRTHY;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox9;
        private IxveNix.Win.Controls.DimodeRadioButton radioDSALOADM;
        private IxveNix.Win.Controls.DimodeRadioButton radioDSALOADA;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox10;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox11;
        private IxveNix.Win.Controls.DimodeRadioButton radioSEARCHALLOPTN;
        private IxveNix.Win.Controls.DimodeRadioButton radioSEARCHALLOPTY;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox12;
        private IxveNix.Win.Controls.DimodeRadioButton radioLEADERCONTINUEOPTN;
        private IxveNix.Win.Controls.DimodeRadioButton radioLEADERCONTINUEOPTY;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox13;
        private IxveNix.Win.Controls.DimodeRadioButton radioAUTOUSERIDN;
        private IxveNix.Win.Controls.DimodeRadioButton radioAUTOUSERIDY;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox14;
        private IxveNix.Win.Controls.DimodeRadioButton radioAUTONUMN;
        private IxveNix.Win.Controls.DimodeRadioButton radioAUTONUMY;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeTextBox txtTFREE12;
        private IxveNix.Win.Controls.DimodeTextBox txtTFREE11;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeTextBox txtTFREE10;
        private IxveNix.Win.Controls.DimodeTextBox txtTFREE9;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTextBox txtTFREE8;
        private IxveNix.Win.Controls.DimodeTextBox txtTFREE7;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox15;
        private IxveNix.Win.Controls.DimodeRadioButton rdoPERSCONSTATEN;
        private IxveNix.Win.Controls.DimodeRadioButton rdoPERSCONSTATEY;
        private BackgroundWorker backgroundWorker2;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox16;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAUTOGN;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAUTOGY;
        private IxveNix.Win.Controls.DimodeLabel lblFam1;
        private IxveNix.Win.Controls.DimodeLabel lblFam;
        private IxveNix.Win.Controls.DimodeRadioButton radioAgeType3;
        private IxveNix.Win.Controls.DimodeRadioButton radioAgeType2;
        private IxveNix.Win.Controls.DimodeRadioButton radioAgeType1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox19;
        private IxveNix.Win.Controls.DimodeRadioButton rdoD12N;
        private IxveNix.Win.Controls.DimodeRadioButton rdoD12Y;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox18;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAUTOPARTNERN;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAUTOPARTNERY;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox20;
        private IxveNix.Win.Controls.DimodeRadioButton rdoWORKCARPLANLOADN;
        private IxveNix.Win.Controls.DimodeRadioButton rdoWORKCARPLANLOADY;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox21;
        private IxveNix.Win.Controls.DimodeRadioButton radioPERSONPARTNEROPTN;
        private IxveNix.Win.Controls.DimodeRadioButton radioPERSONPARTNEROPTY;
        private DimodeComboBox cboYear;
        private DimodeLabel dimodeLabel18;
        private DimodeGroupBox dimodeGroupBox22;
        private DimodeRadioButton rdoSHOWVGUBUNN;
        private DimodeRadioButton rdoSHOWVGUBUNY;

        private DimodeCheckBox chkLinkedCashUseYn;
        private DimodeRadioButton radioAUTONUMZ;
        private DimodeGroupBox dimodeGroupBox23;
        private DimodeRadioButton rdoMSGINITN;
        private DimodeRadioButton rdoMSGINITY;
        private DimodePanel dimodePanel2;
        private DimodeGroupBox gbxIsSmartYoram;
        private DimodeRadioButton radioIS_SMARTYORAMno;
        private DimodeRadioButton radioIS_SMARTYORAM;
        private DimodeGroupBox dimodeGroupBox17;
        private DimodeRadioButton rdoMainRangeUseN;
        private DimodeRadioButton rdoMainRangeUseY;
        private DimodeGroupBox gbxNameDistinctAuto;
        private DimodeRadioButton rdoNAMEDISTINCTAUTO_N;
        private DimodeRadioButton rdoNAMEDISTINCTAUTO_Y1;
        private DimodeRadioButton rdoNAMEDISTINCTAUTO_YA;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState1;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState2;
        private DimodeGroupBox dimodeGroupBox24;
        private DimodeRadioButton rdoUseSrvnameN;
        private DimodeRadioButton rdoUseSrvnameY;
        private DimodeGroupBox gbxWebPayCheck;
        private DimodeRadioButton rdoWebPayCheckN;
        private DimodeRadioButton rdoWebPayCheckY;
        private DimodeGroupBox dimodeGroupBox25;
        private DimodeRadioButton rdoUseDieAgeN;
        private DimodeRadioButton rdoUseDieAgeY;
        private DimodeCheckedComboBox cboSelectOption;
        private DimodeFlatButton btnChangeAge;
        private DimodeFlatButton btnChangeCbirth;
        /// <summary>
        /// Public condition strings; each starts as an empty string, not null.
        /// </summary>
        public string _strStateCondition = string.Empty;
        public string _strState1Condition = string.Empty;
        public string _strState3Condition = string.Empty;
        private DimodeFlatButton btnClose;
        private IContainer components = null;
        private DimodeFlatButton 수정;
        private DimodeFlatButton btnSetupMenu;
        private DimodeFlatButton btnSetupTreeView;
        private DimodeFlatButton dimodeButton1;
        private DimodeGroupBox gbxGospel;
        private DimodeRadioButton rdoFullGospelN;
        private DimodeRadioButton rdoFullGospelY;
        private DimodeTextBox txtFullGospelStatistics;
        private DimodeLabel dimodeLabel8;
        private DimodeGroupBox dimodeGroupBox26;
        private DimodeRadioButton rdoUSESMSENDTYPE2;
        private DimodeRadioButton rdoUSESMSENDTYPE1;
        private DimodeLabel lblYou;
        private DimodeGroupBox dimodeGroupBox27;
        private DimodeRadioButton rdoResizingN;
        private DimodeRadioButton rdoResizingY;

        /// <summary>
        /// Field initializers run before the constructor body, so this instance exists from
        /// construction onward, together with the settings form itself.
        /// </summary>
        private 유튜브동영상안내_환경설정 _frmYou = new 유튜브동영상안내_환경설정();


        public 환경설정()
        {
            // Creates the designer-declared controls; every control field above is null until this
            // runs, so no other member may use them earlier.
            InitializeComponent();
        }

        private void SetMdiform()
        {
            try
            {
            }
            finally
            {

            }
        }

        /// <summary>
        /// Runs the setup steps in a fixed order inside one try: any exception goes to DisplayError
        /// and every later step is skipped, so a failure in FillComboBox, for example, leaves
        /// captions and visibility at their designer values.
        /// </summary>
        private void 환경설정_Load(object sender, EventArgs e)
        {
            try
            {
                FillComboBox();
                // Runs after the combos are filled and before any other setup; the check below
                // reads _blExit right after it, so these two calls must stay in this order.
                CheckInstallPassword();

                if (_blExit)
                {
                    // Returns at once after Close so none of the setup below runs on a form that
                    // is closing.
                    this.Close();
                    return;
                }

                SetMdiform();

                // The picker's Value is a string, and timeCurYearStart_ValueChanged skips an empty
                // value, so clearing the start does not recompute the end even if a change event
                // fires; the next line clears the end explicitly.
                timeCurYearStart.Value = System.String.Empty;
                timeCurYearEnd.Value = System.String.Empty;
                // btnChangeAge_Click parses cboYear's text as the target year for age types 2 and
                // 3; the current year is preselected here.
                DimodeUtils.DefineLists.FillYears(ref cboYear);
                cboYear.SelectedItem = DateTime.Now.Year;
                // Clearing first keeps repeated loads from duplicating the options; the list ends
                // with exactly three entries, the first taken from TRANGENAME.
                cboSelectOption.Items.Clear();
                cboSelectOption.Items.Add(Constants.StDf.TRANGENAME);
                cboSelectOption.Items.Add("전화번호");
                cboSelectOption.Items.Add("주소");

                FillPanelInfo();

                // radioAUTONUMZ is shown only when C_ENV equals "evnolor". Otherwise it keeps its
                // designer visibility.
                if (Constants.StDf.C_ENV.Equals("evnolor"))
                {
                    radioAUTONUMZ.Visible = true;
                }

                // Hides the progress bar and sets its range before anything can show or step it.
                InitToolStripProgressBar();

                // Only the exact string "1" selects the first caption; any other stored value,
                // including an empty one, selects the second.
                string strMenuArrange = DimodeRegistry.GetRigistryProfile("MDIFORM", "MENUARRANGE");
                if (strMenuArrange.Equals("1"))
                {
                    this.btnSetupMenu.Text = "메뉴펼쳐보기";
                }
                else
                {
                    this.btnSetupMenu.Text = "메뉴나열하여보기";
                }

                // Same rule as the menu setting: only "1" gives the first caption.
                string strSearchTreeView = DimodeRegistry.GetRigistryProfile("MDIFORM", "SEARCHTREEVIEW");
                if (strSearchTreeView.Equals("1"))
                {
                    this.btnSetupTreeView.Text = "트리보기O";
                }
                else
                {
                    this.btnSetupTreeView.Text = "트리보기X";
                }


                // The comparison is exact and case-sensitive, so only the user id "superuser"
                // reveals the two group boxes; for every other user they keep their designer
                // visibility.
                if (Constants.Login.USERID.Equals("superuser"))
                {
                    this.gbxWebPayCheck.Visible = true;
                    this.gbxGospel.Visible = true;
                }

                // A new ToolTip is created on each load and attached only to rdoUSESMSENDTYPE2.
                ToolTip toolTip1 = new ToolTip();
                toolTip1.SetToolTip(this.rdoUSESMSENDTYPE2, "휴대폰이 없는 경우 전화번호로 발송합니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }





        /// <summary>
        /// Fills cboState and cboState1 from the same STATE table through two different list
        /// helpers, and cboState2 from STATE3. There is no catch here, so an exception reaches the
        /// caller; during load that is the catch in 환경설정_Load, which then skips the remaining
        /// setup.
        /// </summary>
        public void FillComboBox()
        {
            try
            {
                DimodeUtils.DefineLists.FillDefineItemLv1ListType1(ref cboState, Constants.TblNm.STATE);
                DimodeUtils.DefineLists.FillState1New(ref cboState1, Constants.TblNm.STATE);
                DimodeUtils.DefineLists.FillDefineItemLv1List(ref cboState2, Constants.TblNm.STATE3);
            }
            finally
            {

            }
        }



        /// <summary>
        /// With range 0 to 1000 and step 20, fifty PerformStep calls take the bar from empty to
        /// full; the bar stays hidden until SetToolStripProgressBar(true).
        /// </summary>
        private void InitToolStripProgressBar()
        {
            try
            {
                toolStripProgressBar1.Visible = false;
                toolStripProgressBar1.Minimum = 0;
                toolStripProgressBar1.Maximum = 1000;
                toolStripProgressBar1.Step = 20;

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
        /// Always clears the status text before showing or hiding it, so a call with true shows an
        /// empty label until something writes to lblStatus.Text.
        /// </summary>
        private void SetLabelStatus(bool blEnable)
        {
            try
            {
                lblStatus.Text = "";
                if (blEnable)
                {
                    lblStatus.Visible = true;
                }
                else
                {
                    lblStatus.Visible = false;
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
        /// Toggles only visibility; the range and step set in InitToolStripProgressBar stay as they
        /// are.
        /// </summary>
        private void SetToolStripProgressBar(bool blEnable)
        {
            try
            {
                if (blEnable)
                {
                    toolStripProgressBar1.Visible = true;
                }
                else
                {
                    toolStripProgressBar1.Visible = false;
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
        /// Recomputes the age column with direct UPDATE statements run one after another through
        /// DataAccess.Execute. radioAgeType1 uses the server's current date and subtracts one when
        /// the birthday has not come yet this year; radioAgeType2 uses the selected year minus the
        /// birth year; radioAgeType3 adds one to that. When USEDIEAGEYN is "Y" all matching rows
        /// change; otherwise rows whose state or state1 is one of the three listed values keep
        /// their age.
        /// </summary>
        private void btnChangeAge_Click(object sender, EventArgs e)
        {
            try
            {
                System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
                int result = 0;
                int nYear;
                // nYear is used only by types 2 and 3; if cboYear.Text does not parse, TryParse
                // leaves it 0 and those branches compute 0 minus the birth year.
                int.TryParse(cboYear.Text, out nYear);

                //현재날짜 기준 나이
                if (radioAgeType1.Checked)
                {
                    // USEDIEAGEYN only decides whether rows with the listed state values are
                    // included; both branches otherwise issue the same three statements in the
                    // same order.
                    if (Constants.StDf.USEDIEAGEYN.Equals("Y"))
                    {
                        sbSql = new System.Text.StringBuilder();
                        sbSql.AppendLine(" UPDATE " + Constants.TblNm.PTABLE);
                        // Style 120 renders getdate() as yyyy-mm-dd hh:mi:ss; cut to nvarchar(10)
                        // and stripped of dashes it is yyyymmdd, whose first four characters are
                        // the current year. Rows qualify only if birth has 10 or 4 characters and
                        // is numeric without dashes, so both 'yyyy-mm-dd' and 'yyyy' forms are
                        // covered.
                        sbSql.AppendLine(" set age = convert(int,substring(replace(convert(nvarchar(10),getdate(),120),'-',''),1,4)) - convert(int,substring(Birth, 1,4)) ");
                        sbSql.AppendLine(" where (Len(birth) = 10 or len(birth) = 4)  and (isnumeric(REPLACE(birth, '-', '')) = 1)");
                        result = DataAccess.Execute(sbSql.ToString(), this.Name, "금년나이변경");

                        sbSql = new System.Text.StringBuilder();
                        sbSql.AppendLine(" UPDATE " + Constants.TblNm.PTABLE);
                        sbSql.AppendLine(" set age = age -1  ");
                        // Compares today's mmdd with the birth month-day (characters 6 to 10, dash
                        // removed) as strings; both are four zero-padded digits, so string order
                        // matches calendar order. Example: a year difference of 34 with today
                        // '0315' and birth '0720' becomes 33. A 4-character birth gives an empty
                        // month-day and '0315' < '' is false, so year-only rows are never lowered;
                        // age > 0 keeps an age of 0 from reaching -1.
                        sbSql.AppendLine(" where (age > 0) and substring(replace(convert(nvarchar(10),getdate(),120),'-',''),5,4) < Replace(substring(Birth, 6, 5), '-', '') ");
                        sbSql.AppendLine(" and (Len(birth) = 10 or len(birth) = 4)  and (isnumeric(REPLACE(birth, '-', '')) = 1) ");
                        result = DataAccess.Execute(sbSql.ToString(), this.Name, "금년나이변경");

                        sbSql = new System.Text.StringBuilder();
                        sbSql.AppendLine(" UPDATE " + Constants.TblNm.PTABLE);
                        // Must run last: a '0000' birth year passes the numeric filter above, so
                        // the first UPDATE sets such rows to the full current year, and this
                        // resets them to 0.
                        sbSql.AppendLine(" SET AGE = 0 where substring(birth,1,4) ='0000' ");
                        result = DataAccess.Execute(sbSql.ToString(), this.Name, "금년나이변경");


                    }
                    else
                    {
                        sbSql = new System.Text.StringBuilder();
                        sbSql.AppendLine(" UPDATE " + Constants.TblNm.PTABLE);
                        sbSql.AppendLine(" set age = convert(int,substring(replace(convert(nvarchar(10),getdate(),120),'-',''),1,4)) - convert(int,substring(Birth, 1,4)) ");
                        // Same calculation as the "Y" branch, with rows whose state or state1 is a
                        // listed value excluded; isnull turns a null state into '', so rows with
                        // no state still qualify instead of being dropped by NOT IN on null.
                        sbSql.AppendLine(" where (Len(birth) = 10 or len(birth) = 4)  and (isnumeric(REPLACE(birth, '-', '')) = 1) and isnull(state, '') not in ( '소천', '사망', '별세' )  and isnull(state1, '') not in ( '소천', '사망', '별세' ) ");
                        result = DataAccess.Execute(sbSql.ToString(), this.Name, "금년나이변경");

                        sbSql = new System.Text.StringBuilder();
                        sbSql.AppendLine(" UPDATE " + Constants.TblNm.PTABLE);
                        sbSql.AppendLine(" set age = age -1  ");
                        sbSql.AppendLine(" where (age > 0) and substring(replace(convert(nvarchar(10),getdate(),120),'-',''),5,4) < Replace(substring(Birth, 6, 5), '-', '') ");
                        sbSql.AppendLine(" and (Len(birth) = 10 or len(birth) = 4)  and (isnumeric(REPLACE(birth, '-', '')) = 1) ");
                        sbSql.AppendLine(" and isnull(state, '') not in ( '소천', '사망', '별세' )  and isnull(state1, '') not in ( '소천', '사망', '별세' ) ");
                        result = DataAccess.Execute(sbSql.ToString(), this.Name, "금년나이변경");

                        sbSql = new System.Text.StringBuilder();
                        sbSql.AppendLine(" UPDATE " + Constants.TblNm.PTABLE);
                        sbSql.AppendLine(" SET AGE = 0 where substring(birth,1,4) ='0000' ");
                        sbSql.AppendLine(" and isnull(state, '') not in ( '소천', '사망', '별세' )  and isnull(state1, '') not in ( '소천', '사망', '별세' ) ");
                        result = DataAccess.Execute(sbSql.ToString(), this.Name, "금년나이변경");
                    }

                }
                else if (radioAgeType2.Checked)
                {
                    if (Constants.StDf.USEDIEAGEYN.Equals("Y"))
                    {
                        sbSql = new System.Text.StringBuilder();
                        sbSql.AppendLine(" UPDATE " + Constants.TblNm.PTABLE);
                        // nYear is an int, so only digits are concatenated and the server casts
                        // them back to int. Example: nYear 2030 and birth year 1990 give 40. This
                        // type makes no month-day adjustment.
                        sbSql.AppendLine(" SET AGE = CAST ( '" + nYear + "' as int ) ");
                        sbSql.AppendLine(" - cast( substring(birth,1,4) as int)  ");
                        sbSql.AppendLine(" WHERE (Len(birth) = 10 or len(birth) = 4)  and (isnumeric(REPLACE(birth, '-', '')) = 1) ");
                        result = DataAccess.Execute(sbSql.ToString(), this.Name, "금년나이변경");

                        sbSql = new System.Text.StringBuilder();
                        sbSql.AppendLine(" UPDATE " + Constants.TblNm.PTABLE);
                        sbSql.AppendLine(" SET AGE = CAST ( '" + nYear + "' as int ) ");
                        sbSql.AppendLine(" - cast( substring(birth,1,4) as int)  ");
                        // Applies the same formula to 10-character births whose month-day is
                        // '00-00'; substring(birth, 6, 9) on a 10-character value returns its last
                        // five characters.
                        sbSql.AppendLine(" WHERE (Len(birth) = 10) and substring(birth, 6, 9) = '00-00' ");
                        result = DataAccess.Execute(sbSql.ToString(), this.Name, "금년나이변경");

                        sbSql = new System.Text.StringBuilder();
                        sbSql.AppendLine(" UPDATE " + Constants.TblNm.PTABLE);
                        // Runs last for the same reason as in the current-date branch: a '0000'
                        // birth year would otherwise get nYear as its age.
                        sbSql.AppendLine(" SET AGE = 0 where substring(birth,1,4) ='0000' ");
                        result = DataAccess.Execute(sbSql.ToString(), this.Name, "금년나이변경");
                    }
                    else
                    {
                        sbSql = new System.Text.StringBuilder();
                        sbSql.AppendLine(" UPDATE " + Constants.TblNm.PTABLE);
                        sbSql.AppendLine(" SET AGE = CAST ( '" + nYear + "' as int ) ");
                        sbSql.AppendLine(" - cast( substring(birth,1,4) as int)  ");
                        sbSql.AppendLine(" WHERE (Len(birth) = 10 or len(birth) = 4)  and (isnumeric(REPLACE(birth, '-', '')) = 1) ");
                        sbSql.AppendLine(" and isnull(state, '') not in ( '소천', '사망', '별세' )  and isnull(state1, '') not in ( '소천', '사망', '별세' ) ");
                        result = DataAccess.Execute(sbSql.ToString(), this.Name, "금년나이변경");

                        sbSql = new System.Text.StringBuilder();
                        sbSql.AppendLine(" UPDATE " + Constants.TblNm.PTABLE);
                        sbSql.AppendLine(" SET AGE = CAST ( '" + nYear + "' as int ) ");
                        sbSql.AppendLine(" - cast( substring(birth,1,4) as int)  ");
                        sbSql.AppendLine(" WHERE (Len(birth) = 10) and substring(birth, 6, 9) = '00-00' ");
                        // The state exclusion is repeated on each statement, so listed rows are
                        // skipped by the '00-00' pass as well.
                        sbSql.AppendLine(" and isnull(state, '') not in ( '소천', '사망', '별세' )  and isnull(state1, '') not in ( '소천', '사망', '별세' ) ");
                        result = DataAccess.Execute(sbSql.ToString(), this.Name, "금년나이변경");

                        sbSql = new System.Text.StringBuilder();
                        sbSql.AppendLine(" UPDATE " + Constants.TblNm.PTABLE);
                        sbSql.AppendLine(" SET AGE = 0 where substring(birth,1,4) ='0000' ");
                        sbSql.AppendLine(" and isnull(state, '') not in ( '소천', '사망', '별세' )  and isnull(state1, '') not in ( '소천', '사망', '별세' ) ");
                        result = DataAccess.Execute(sbSql.ToString(), this.Name, "금년나이변경");
                    }
                }
                else if (radioAgeType3.Checked)
                {
                    if (Constants.StDf.USEDIEAGEYN.Equals("Y"))
                    {
                        sbSql = new System.Text.StringBuilder();
                        sbSql.AppendLine(" UPDATE " + Constants.TblNm.PTABLE);
                        sbSql.AppendLine(" SET AGE = CAST ( '" + nYear + "' as int ) ");
                        // Adds one to the type 2 result, so for the same selected year every age
                        // is one higher. Example: nYear 2030 and birth year 1990 give 41.
                        sbSql.AppendLine(" - cast( substring(birth,1,4) as int) + 1 ");
                        sbSql.AppendLine(" WHERE (Len(birth) = 10 or len(birth) = 4)  and (isnumeric(REPLACE(birth, '-', '')) = 1) ");
                        result = DataAccess.Execute(sbSql.ToString(), this.Name, "금년나이변경");

                        sbSql = new System.Text.StringBuilder();
                        sbSql.AppendLine(" UPDATE " + Constants.TblNm.PTABLE);
                        sbSql.AppendLine(" SET AGE = CAST ( '" + nYear + "' as int ) ");
                        sbSql.AppendLine(" - cast( substring(birth,1,4) as int) + 1 ");
                        sbSql.AppendLine(" WHERE (Len(birth) = 10) and substring(birth, 6, 9) = '00-00' ");
                        result = DataAccess.Execute(sbSql.ToString(), this.Name, "금년나이변경");

                        sbSql = new System.Text.StringBuilder();
                        sbSql.AppendLine(" UPDATE " + Constants.TblNm.PTABLE);
                        // Again last, so '0000' births end at 0 instead of nYear + 1.
                        sbSql.AppendLine(" SET AGE = 0 where substring(birth,1,4) ='0000' ");
                        result = DataAccess.Execute(sbSql.ToString(), this.Name, "금년나이변경");
                    }
                    else
                    {
                        sbSql = new System.Text.StringBuilder();
                        sbSql.AppendLine(" UPDATE " + Constants.TblNm.PTABLE);
                        sbSql.AppendLine(" SET AGE = CAST ( '" + nYear + "' as int ) ");
                        sbSql.AppendLine(" - cast( substring(birth,1,4) as int) + 1 ");
                        sbSql.AppendLine(" WHERE (Len(birth) = 10 or len(birth) = 4)  and (isnumeric(REPLACE(birth, '-', '')) = 1) ");
                        sbSql.AppendLine(" and isnull(state, '') not in ( '소천', '사망', '별세' )  and isnull(state1, '') not in ( '소천', '사망', '별세' ) ");
                        result = DataAccess.Execute(sbSql.ToString(), this.Name, "금년나이변경");

                        sbSql = new System.Text.StringBuilder();
                        sbSql.AppendLine(" UPDATE " + Constants.TblNm.PTABLE);
                        sbSql.AppendLine(" SET AGE = CAST ( '" + nYear + "' as int ) ");
                        sbSql.AppendLine(" - cast( substring(birth,1,4) as int) + 1 ");
                        sbSql.AppendLine(" WHERE (Len(birth) = 10) and substring(birth, 6, 9) = '00-00' ");
                        sbSql.AppendLine(" and isnull(state, '') not in ( '소천', '사망', '별세' )  and isnull(state1, '') not in ( '소천', '사망', '별세' ) ");
                        result = DataAccess.Execute(sbSql.ToString(), this.Name, "금년나이변경");

                        sbSql = new System.Text.StringBuilder();
                        sbSql.AppendLine(" UPDATE " + Constants.TblNm.PTABLE);
                        sbSql.AppendLine(" SET AGE = 0 where substring(birth,1,4) ='0000' ");
                        sbSql.AppendLine(" and isnull(state, '') not in ( '소천', '사망', '별세' )  and isnull(state1, '') not in ( '소천', '사망', '별세' ) ");
                        result = DataAccess.Execute(sbSql.ToString(), this.Name, "금년나이변경");
                    }
                }


                // Reached only when every statement in the chosen branch returned without an
                // exception; if no age-type radio button is checked, no statement runs and this
                // message still appears.
                lblStatus.Text = "자료 처리가 완료되었습니다.";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Wrapped like the other handlers so an exception raised while closing is shown
                // through DisplayError.
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void timeCurYearStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty start is skipped, which lets 환경설정_Load clear both pickers without a
                // parse error.
                if (!timeCurYearStart.Value.Equals(""))
                {
                    string ss2 = timeCurYearStart.Value;
                    // DateTime.Parse uses the current culture, and a value it cannot read throws
                    // into the catch, leaving the end date unchanged.
                    DateTime sss = DateTime.Parse(ss2);
                    DateTime ssss = sss.AddDays(335);
                    // The result is written back as text in the current culture's short-date
                    // format, 335 days after the parsed start.
                    timeCurYearEnd.Value = ssss.ToShortDateString();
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
    }
}
