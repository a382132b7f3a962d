/*
 * Shows one person's record on a single-document form and fills its controls. The constructor
 * applies per-environment labels and visibility, keyed on the trimmed, lowercased C_ENV setting
 * and on RANGEDEPTH. FillMainNormal copies one grid row's cells straight into text boxes, combos,
 * date controls, radio buttons and view-permission check boxes. FillMainStca and FillMainYouthStca
 * each run three queries in a row: the person's row for the year chosen in _mdiForm's year combo,
 * a leader ID for that row's CODE, then that leader's name and handphone. Both read
 * _mdiForm.cboYear, so _mdiForm must be assigned before either runs; every method reports
 * exceptions through DisplayError instead of rethrowing.
 */
namespace DimodeChurch.Forms.보기
{
    using DimodeChurch.Forms.공통;
    using FastReport;
    using IxveNix.Win;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Text;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class 개인신상2 : DimodeBaseSDI
    {
        private ArrayList _FamilyPIDs = new ArrayList();
        private bool _blHandPhoneChane = false;
        public int _mdiFormPersonHeightOrg = 0;
        private bool _resizedOk = false;
        private bool _bAdjustCoreInfo = false;
        private DataGridViewCellCollection _CurrentCells = null;
        private DataSet _dataSetFamily = new DataSet();
        private DataSet _dataSetHistory = new DataSet();
        private decimal _oldHid = 0M;
        private int _iRadioType = 0;
        private int _iRadioTypeBottom = 0;
        private ArrayList _oldFamList = new ArrayList();
        private string _strLastSelectedPid = string.Empty;
        private string _strNEWCHECK = string.Empty;
        private string _strState = string.Empty;
        private string _strState1 = string.Empty;
        private string _strState3 = string.Empty;
        private string statename1 = string.Empty;
        private string statename2 = string.Empty;
        /// <summary>
        /// Owning MDI form; FillMainStca and FillMainYouthStca read its cboYear, so while this is
        /// null they throw, and the error is shown through DisplayError.
        /// </summary>
        public MDIForm _mdiForm = null;
        private bool isVeldevo_ATT = true;
        /// <summary>
        /// Both helper forms are created when this form is constructed, not when first needed.
        /// </summary>
        private DimodeChurch.Forms.공통.유튜브동영상안내_교인사진 _frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_교인사진();
        private DimodeChurch.Forms.공통.지도 _map = new DimodeChurch.Forms.공통.지도();
        private bool NumberEntered = false;
        private bool resizing = false;
        private IContainer components = null;

        /// <summary>
        /// Builds the designer controls, then shows, hides or renames some of them according to the
        /// configured environment and range depth.
        /// </summary>
        public 개인신상2()
        {
            try
            {
                // Must come first, because every later line changes controls that
                // InitializeComponent creates.
                this.InitializeComponent();
                // The button caption joins a fixed prefix with the configured name in PDELETENAME.
                this.보류.Text = "교인<->" + IxveNix.Win.Constants.StDf.PDELETENAME;
                this.GetPermCode();
                // Each environment test trims and lowercases C_ENV, so stray spaces or capitals in
                // the setting still match; the environment strings differ, so at most one of these
                // blocks applies.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("wk22"))
                {
                    this.단문.Text = "문자";
                }
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                {
                    this.txtTeacher.Visible = false;
                    this.txtYouthLeader.Visible = false;
                }
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    this.btnNewAge.Visible = true;
                    this.txtNewCurAge.Visible = true;
                    this.lblNewAge.Visible = true;
                }
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("welsaren"))
                {
                    this.dimodeLabel12.Visible = false;
                    this.timeINCLUDEDDAY.Visible = false;
                }
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("calveza"))
                {
                    this.timeLastCollectionDay.Visible = false;
                }
                // Compared as an exact string, so any RANGEDEPTH other than "4", including an
                // empty one, hides the third-level range boxes.
                if (!IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    this.txtRANGE3.Visible = false;
                    this.txtSRANGE3.Visible = false;
                }
            }
            catch (Exception exception)
            {
                // Unlike the fill methods, the message here also carries the stack trace and
                // source.
                base.DisplayError(base.Name, exception.Message + exception.StackTrace + exception.Source, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Empties the stored last-selected person ID.
        /// </summary>
        public void ClearSetLastId()
        {
            this._strLastSelectedPid = string.Empty;
        }

        /// <summary>
        /// Copies every column of one grid row into the form, one cell to one control. Each Value
        /// goes through ToString, so a DBNull cell becomes an empty string, but a null Value
        /// throws. The catch then shows the error and leaves every control after the failing cell
        /// with its previous person's value.
        /// </summary>
        private void FillMainNormal(DataGridViewCellCollection Cells)
        {
            try
            {
                this.txtCashid.Text = Cells["CASHID"].Value.ToString();
                this.txtAGE.Text = Cells["AGE"].Value.ToString();
                this.txtBornFrom.Text = Cells["BORNFROM"].Value.ToString();
                this.txtEMAIL.Text = Cells["EMail"].Value.ToString();
                this.txtHandPhone.Text = Cells["HandPhone"].Value.ToString();
                // Only the exact text "1" checks the box; "0", empty or any other value clears it.
                if (Cells["CHKSMS"].Value.ToString().Equals("1"))
                {
                    this.chkCHKSMS.Checked = true;
                }
                else
                {
                    this.chkCHKSMS.Checked = false;
                }
                if (Cells["INTYOHAND"].Value.ToString().Equals("1"))
                {
                    this.chkINTYOHAND.Checked = true;
                }
                else
                {
                    this.chkINTYOHAND.Checked = false;
                }
                this.txtName.Text = Cells["NAME"].Value.ToString();
                this.txtNAMEDISTINCT.Text = Cells["NameDistinct"].Value.ToString();
                this.txtPID.Text = Cells["ID"].Value.ToString();
                this.txtTel.Text = Cells["Tel"].Value.ToString();
                this.cboRelative.Text = Cells["Relative"].Value.ToString();
                this.comboRELINLAW.Text = Cells["RelinLaw"].Value.ToString();
                // BeginUpdate and EndUpdate suspend the combo's redrawing while its text is set.
                this.cboSex.BeginUpdate();
                this.cboSex.Text = Cells["Sex"].Value.ToString();
                this.cboSex.EndUpdate();
                this.cboSolar.Text = Cells["Solar"].Value.ToString();
                this.txtCore.Text = Cells["Core"].Value.ToString();
                this.txtHID.Text = Cells["HID"].Value.ToString();
                this.txtMASTER.Text = Cells["MASTER"].Value.ToString();
                // An ID of "0" means there is no linked person, so the box is left blank; for
                // example MASTERID 1234 shows "1234" and MASTERID 0 shows nothing.
                if (Cells["MASTERID"].Value.ToString().Equals("0"))
                {
                    this.txtMASTERID.Text = string.Empty;
                }
                else
                {
                    this.txtMASTERID.Text = Cells["MASTERID"].Value.ToString();
                }
                this.txtPARTNER.Text = Cells["Partner"].Value.ToString();
                if (Cells["PartnerID"].Value.ToString().Equals("0"))
                {
                    this.txtPARTNERID.Text = string.Empty;
                }
                else
                {
                    this.txtPARTNERID.Text = Cells["PartnerID"].Value.ToString();
                }
                if (Cells["RID"].Value.ToString().Equals("0"))
                {
                    this.txtRID.Text = string.Empty;
                }
                else
                {
                    this.txtRID.Text = Cells["RID"].Value.ToString();
                }
                this.txtRCORE.Text = Cells["RCORE"].Value.ToString();
                this.comboRREL.Text = Cells["RREL"].Value.ToString().ToString();
                this.txtRrelOrd.Text = Cells["RRELORD"].Value.ToString();
                if (Cells["RID1"].Value.ToString().Equals("0"))
                {
                    this.txtRID1.Text = string.Empty;
                }
                else
                {
                    this.txtRID1.Text = Cells["RID1"].Value.ToString();
                }
                this.txtRCORE1.Text = Cells["RCORE1"].Value.ToString();
                this.comboRREL1.Text = Cells["RREL1"].Value.ToString().ToString();
                this.txtRrelOrd1.Text = Cells["RRELORD1"].Value.ToString();
                // The four address parts are joined with single spaces and then trimmed at the
                // ends only. With SIDO "A" and the rest empty, the string "A   " becomes "A". With
                // SIDO "A", GUGUN empty and DONG "C", the result keeps the doubled inner space, as
                // in "A  C".
                string str = Cells["SIDO"].Value.ToString() + " " + Cells["GUGUN"].Value.ToString() + " " + Cells["DONG"].Value.ToString() + " " + Cells["BUNJI"].Value.ToString();
                this.txtAddress.Text = str.Trim();
                this.txtZipCode.Text = Cells["ZIPCODE"].Value.ToString();
                this.timeBIRTH.timeDateValue = Cells["BIRTH"].Value.ToString();
                this.timeCBIRTH.timeDateValue = Cells["CBIRTH"].Value.ToString();
                // Only in this environment is the current age recalculated from the birth date,
                // and only when that date has at least four characters; otherwise the box stays
                // empty.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    this.txtNewCurAge.Text = "";
                    if (this.timeBIRTH.timeDateValue.Length >= 4)
                    {
                        this.txtNewCurAge.Text = IxveNix.Win.DimodeUtils.DimodeDate.CalAge("3", this.timeBIRTH.timeDateValue).ToString();
                    }
                }
                this.timeMARDAY.timeDateValue = Cells["MARDAY"].Value.ToString();
                this.comboG.Text = Cells["G"].Value.ToString();
                this.comboG1.Text = Cells["G1"].Value.ToString();
                this.timeREGDAY.timeDateValue = Cells["REGDAY"].Value.ToString();
                this.timeREGDAY1.timeDateValue = Cells["REGDAY1"].Value.ToString();
                this.timeHOLYBAPTDAY.timeDateValue = Cells["HOLYBAPTDAY"].Value.ToString();
                this.txtUpdatedate.Text = Cells["UPDATEDATE"].Value.ToString();
                this.txtCarnum.Text = Cells["CARNUM"].Value.ToString();
                this.cboCarKind.Text = Cells["CARKIND"].Value.ToString().ToString();
                this.txtCarnum1.Text = Cells["CARNUM1"].Value.ToString();
                this.cboCarKind1.Text = Cells["CARKIND1"].Value.ToString().ToString();
                this.txtPRECHURCH.Text = Cells["PRECHURCH"].Value.ToString();
                this.txtPreCvname.Text = Cells["PRECVNAME"].Value.ToString();
                this.txtTaChurch.Text = Cells["TACHURCH"].Value.ToString();
                this.txtLASTCOLLECTIONDAY.Text = Cells["LASTCOLLECTIONDAY"].Value.ToString();
                this.txtLASTSCHOOL.Text = Cells["LASTSCHOOL"].Value.ToString();
                this.txtMAJOR.Text = Cells["MAJOR"].Value.ToString();
                this.txtOffZip.Text = Cells["OFFZIP"].Value.ToString();
                this.txtOFFICE.Text = Cells["OFFICE"].Value.ToString();
                this.txtOFFICE1.Text = Cells["OFFICE1"].Value.ToString();
                this.txtOFFNAME.Text = Cells["OFFNAME"].Value.ToString();
                this.txtOFFTEL.Text = Cells["OFFTEL"].Value.ToString();
                this.txtOffGrade.Text = Cells["OFFGRADE"].Value.ToString();
                this.cboOccu.Text = Cells["OCCU"].Value.ToString();
                this.cboOccu1.Text = Cells["OCCU1"].Value.ToString();
                this.cboSchool.Text = Cells["SCHOOL"].Value.ToString();
                // For an empty memo the text passes through a single space before ending empty, so
                // for a standard text box it changes even when it was already empty.
                if (Cells["ETC"].Value.ToString().Length == 0)
                {
                    this.txtMEMO.Text = " ";
                    this.txtMEMO.Text = "";
                }
                else
                {
                    this.txtMEMO.Text = Cells["ETC"].Value.ToString();
                }
                this.txtFREE1.Text = Cells["FREE1"].Value.ToString();
                this.txtFREE2.Text = Cells["FREE2"].Value.ToString();
                this.txtFREE3.Text = Cells["FREE3"].Value.ToString();
                this.txtFREE4.Text = Cells["FREE4"].Value.ToString();
                this.txtFREE5.Text = Cells["FREE5"].Value.ToString();
                this.txtFREE6.Text = Cells["FREE6"].Value.ToString();
                this.txtFREE7.Text = Cells["FREE7"].Value.ToString();
                this.txtFREE8.Text = Cells["FREE8"].Value.ToString();
                this.txtFREE9.Text = Cells["FREE9"].Value.ToString();
                this.txtFREE10.Text = Cells["FREE10"].Value.ToString();
                this.txtFREE11.Text = Cells["FREE11"].Value.ToString();
                this.txtFREE12.Text = Cells["FREE12"].Value.ToString();
                // These two date controls are set through Text, not timeDateValue, and
                // LASTCOLLECTIONDAY also fills txtLASTCOLLECTIONDAY above.
                this.timeINCLUDEDDAY.Text = Cells["INCLUDEDDAY"].Value.ToString();
                this.timeLastCollectionDay.Text = Cells["LASTCOLLECTIONDAY"].Value.ToString();
                // Outside this environment the YORAM boxes are not touched, so they keep whatever
                // they last held.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    if (Cells["YORAMID"].Value.ToString().Equals("0"))
                    {
                        this.txtYORAMID.Text = string.Empty;
                    }
                    else
                    {
                        this.txtYORAMID.Text = Cells["YORAMID"].Value.ToString();
                    }
                    this.txtYORAMNAME.Text = Cells["YORAMNAME"].Value.ToString();
                    this.cboYORAMRELATIVE.Text = Cells["YORAMRELATIVE"].Value.ToString();
                }
                // "1" selects the first option and "2" the second; "0" and every other value,
                // including empty, fall to the third option, so one of the three is always
                // checked.
                string s = Code.GetFd(Cells["yoramAuth"].Value);
                if (s.Equals("1"))
                {
                    this.rdoYoramAuth1.Checked = true;
                }
                else if (s.Equals("2"))
                {
                    this.rdoYoramAuth2.Checked = true;
                }
                else if (s.Equals("0"))
                {
                    this.rdoYoramAuth3.Checked = true;
                }
                else
                {
                    this.rdoYoramAuth3.Checked = true;
                }
                // Unlike yoramAuth, a value other than "0", "1" or "2" checks none of these
                // buttons, so the previous person's choice stays selected.
                string yoramFlag = Code.GetFd(Cells["yoramFlag"].Value);
                if (yoramFlag.Equals("1"))
                {
                    this.rdoYoramFlag_Apply.Checked = true;
                }
                else if (yoramFlag.Equals("2"))
                {
                    this.rdoYoramFlag_NoApply.Checked = true;
                }
                else if (yoramFlag.Equals("0"))
                {
                    this.rdoYoramFlag_NoChecked.Checked = true;
                }
                // Each character of the permission string drives the check box with the matching
                // number in tabPage5, searched through nested containers. For example, "101"
                // checks chkVIEWP1, clears chkVIEWP2 and checks chkVIEWP3. Boxes past the string's
                // length keep their old state, and a missing control or one that is not a
                // DimodeCheckBox is skipped.
                string viewPermissions = Code.GetFd(PTable.GetViewP(Cells["ID"].Value.ToString()));
                for (int i = 1; i <= viewPermissions.Length; i++)
                {
                    Control[] controlArray = this.tabPage5.Controls.Find("chkVIEWP" + i.ToString(), true);
                    if ((controlArray != null) && (controlArray.Length != 0))
                    {
                        DimodeCheckBox box = controlArray[0] as DimodeCheckBox;
                        if (box != null)
                        {
                            box.Checked = viewPermissions[i - 1].Equals('1');
                        }
                    }
                }
                // The vaccine fields are filled last, so an exception on any earlier cell leaves
                // them unchanged.
                this.txtVaccineName.Text = Cells["VaccineName"].Value.ToString();
                this.txtVaccineNumber.Text = Cells["VaccineNumber"].Value.ToString();
                this.timeVaccine.timeDateValue = Cells["VaccineDate"].Value.ToString();
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the four GNAME boxes and the teacher box for the person's ID and the year in the
        /// MDI form's year combo. The CODE from the person's row is matched as GID against
        /// configured teacher entries for the same year, and the first matching leader's name and
        /// handphone are shown.
        /// </summary>
        private void FillMainStca(DataGridViewCellCollection Cells)
        {
            try
            {
                // Blanking first means a person with no row for the year, or a failed query, shows
                // empty boxes instead of the previous person's values.
                this.txtGName.Text = "";
                this.txtGName1.Text = "";
                this.txtGName2.Text = "";
                this.txtGName3.Text = "";
                this.txtTeacher.Text = "";
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(" SELECT TOP 1 CODE, GNAME, GNAME1,GNAME2,GNAME3 ");
                builder.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.STCA);
                builder.AppendLine(" WHERE ID = " + Convert.ToDecimal(Cells["ID"].Value));
                // The year is parsed from the combo text, so non-numeric text throws a
                // FormatException that the catch below reports.
                builder.AppendLine(" AND YEAR = " + Convert.ToInt32(this._mdiForm.cboYear.Text));
                // When several rows share this ID and year, TOP 1 with U DESC takes the one with
                // the highest U.
                builder.AppendLine(" ORDER BY YEAR DESC, U DESC ");
                DataSet dataSet = DataAccess.GetDataSet(builder.ToString());
                if (((dataSet.Tables.Count != 0) && (dataSet.Tables[0].Rows.Count != 0)) && (dataSet.Tables[0].Rows.Count > 0))
                {
                    this.txtGName.Text = dataSet.Tables[0].Rows[0]["GNAME"].ToString();
                    this.txtGName1.Text = dataSet.Tables[0].Rows[0]["GNAME1"].ToString();
                    this.txtGName2.Text = dataSet.Tables[0].Rows[0]["GNAME2"].ToString();
                    this.txtGName3.Text = dataSet.Tables[0].Rows[0]["GNAME3"].ToString();
                    string str = dataSet.Tables[0].Rows[0]["CODE"].ToString();
                    builder = new StringBuilder();
                    builder.AppendLine(" SELECT ID ");
                    builder.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.G);
                    // CODE becomes the GID literal with single quotes doubled, so a quote inside
                    // the code stays part of the string.
                    builder.AppendLine(" WHERE GID = '" + str.Replace("'", "''") + "' ");
                    // Only rows with AUTH_FLAG 1 whose SRVNAME equals the configured teacher name
                    // count, and only for the same year as the first query.
                    builder.AppendLine(" AND AUTH_FLAG = 1 AND SRVNAME = '" + IxveNix.Win.Constants.StDf.TTEACHERNAME.Replace("'", "''") + "' ");
                    builder.AppendLine(" AND [YEAR] = " + Convert.ToInt32(this._mdiForm.cboYear.Text));
                    dataSet = DataAccess.GetDataSet(builder.ToString());
                    // If several leader rows match, only the first row's ID is used; if none
                    // match, the teacher box stays blank from the start of the method.
                    if (dataSet.Tables[0].Rows.Count != 0)
                    {
                        builder = new StringBuilder();
                        // An empty or "ALL" USEENCYPTOPT reads the phone numbers through the
                        // database function ftnGetDecryptNData with the EVNKEY constant, while
                        // "PART" reads the plain TEL and HANDPHONE columns.
                        if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                        {
                            builder.AppendLine(" SELECT NAME, NAMEDISTINCT,   ");
                            builder.AppendLine(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL, ");
                            builder.AppendLine(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE ");
                            builder.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.PTABLE);
                            builder.AppendLine(" WHERE ID = " + Convert.ToDecimal(dataSet.Tables[0].Rows[0]["ID"].ToString()));
                        }
                        else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                        {
                            builder.AppendLine(" SELECT NAME, NAMEDISTINCT, TEL, HANDPHONE  ");
                            builder.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.PTABLE);
                            builder.AppendLine(" WHERE ID = " + Convert.ToDecimal(dataSet.Tables[0].Rows[0]["ID"].ToString()));
                        }
                        dataSet = DataAccess.GetDataSet(builder.ToString());
                        if (dataSet.Tables[0].Rows.Count != 0)
                        {
                            // Name and NAMEDISTINCT are joined with no space, then one space and
                            // the handphone; for example "Lee", "2" and "123" give "Lee2 123".
                            this.txtTeacher.Text = dataSet.Tables[0].Rows[0]["NAME"].ToString() + dataSet.Tables[0].Rows[0]["NAMEDISTINCT"].ToString() + " " + dataSet.Tables[0].Rows[0]["HANDPHONE"].ToString();
                        }
                        else
                        {
                            this.txtTeacher.Text = string.Empty;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Follows the same three-query flow as FillMainStca, using the YOUTHCA table and its four
        /// YOUTH columns, and puts the leader in txtYouthLeader. That box is filled even in the
        /// environment where the constructor hides it.
        /// </summary>
        private void FillMainYouthStca(DataGridViewCellCollection Cells)
        {
            try
            {
                // As in FillMainStca, clearing first keeps a person with no youth row from showing
                // the previous person's values.
                this.txtYouth.Text = "";
                this.txtYouth1.Text = "";
                this.txtYouth2.Text = "";
                this.txtYouth3.Text = "";
                this.txtYouthLeader.Text = "";
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(" SELECT TOP 1 CODE, YOUTH, YOUTH1,YOUTH2,YOUTH3 ");
                builder.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.YOUTHCA);
                builder.AppendLine(" WHERE ID = " + Convert.ToDecimal(Cells["ID"].Value));
                // The year comes from the MDI form's combo here too, so a person with no row for
                // the chosen year gets blank boxes.
                builder.AppendLine(" AND YEAR = " + Convert.ToInt32(this._mdiForm.cboYear.Text.ToString()));
                builder.AppendLine(" ORDER BY YEAR DESC, U DESC ");
                DataSet dataSet = DataAccess.GetDataSet(builder.ToString());
                if (((dataSet.Tables.Count != 0) && (dataSet.Tables[0].Rows.Count != 0)) && (dataSet.Tables[0].Rows.Count > 0))
                {
                    this.txtYouth.Text = dataSet.Tables[0].Rows[0]["YOUTH"].ToString();
                    this.txtYouth1.Text = dataSet.Tables[0].Rows[0]["YOUTH1"].ToString();
                    this.txtYouth2.Text = dataSet.Tables[0].Rows[0]["YOUTH2"].ToString();
                    this.txtYouth3.Text = dataSet.Tables[0].Rows[0]["YOUTH3"].ToString();
                    string str = dataSet.Tables[0].Rows[0]["CODE"].ToString();
                    builder = new StringBuilder();
                    builder.AppendLine(" SELECT ID ");
                    builder.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.G);
                    builder.AppendLine(" WHERE GID = '" + str.Replace("'", "''") + "' ");
                    builder.AppendLine(" AND AUTH_FLAG = 1 AND ");
                    // A leader matches any of the five configured leader names, compared as quoted
                    // literals with their single quotes doubled.
                    builder.AppendLine(" SRVNAME in ('" + IxveNix.Win.Constants.StDf.TLEADERNAME.Replace("'", "''") + "','" + IxveNix.Win.Constants.StDf.TLEADERNAME1.Replace("'", "''") + "','" + IxveNix.Win.Constants.StDf.TLEADERNAME2.Replace("'", "''") + "','" + IxveNix.Win.Constants.StDf.TLEADERNAME3.Replace("'", "''") + "','" + IxveNix.Win.Constants.StDf.TLEADERNAME4.Replace("'", "''") + "') ");
                    // If one of the configured names is empty, the IN list would match rows with
                    // an empty SRVNAME; this condition drops those rows, and NULL ones too.
                    builder.AppendLine(" AND ISNULL(SRVNAME, '') <> '' ");
                    builder.AppendLine(" AND [YEAR] = " + Convert.ToInt32(this._mdiForm.cboYear.Text));
                    dataSet = DataAccess.GetDataSet(builder.ToString());
                    // Only the first matching leader row is used; with no match the leader box
                    // stays empty.
                    if (dataSet.Tables[0].Rows.Count != 0)
                    {
                        builder = new StringBuilder();
                        // Uses the same encryption setting as FillMainStca to choose between
                        // decrypted and plain phone columns.
                        if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                        {
                            builder.AppendLine(" SELECT NAME, NAMEDISTINCT,   ");
                            builder.AppendLine(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL, ");
                            builder.AppendLine(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE ");
                            builder.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.PTABLE);
                            builder.AppendLine(" WHERE ID = " + Convert.ToDecimal(dataSet.Tables[0].Rows[0]["ID"].ToString()));
                        }
                        else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                        {
                            builder.AppendLine(" SELECT NAME, NAMEDISTINCT, TEL, HANDPHONE  ");
                            builder.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.PTABLE);
                            builder.AppendLine(" WHERE ID = " + Convert.ToDecimal(dataSet.Tables[0].Rows[0]["ID"].ToString()));
                        }
                        dataSet = DataAccess.GetDataSet(builder.ToString());
                        if (dataSet.Tables[0].Rows.Count != 0)
                        {
                            // Uses the same format as the teacher box: name and NAMEDISTINCT with
                            // no gap, then a space and the handphone.
                            this.txtYouthLeader.Text = dataSet.Tables[0].Rows[0]["NAME"].ToString() + dataSet.Tables[0].Rows[0]["NAMEDISTINCT"].ToString() + " " + dataSet.Tables[0].Rows[0]["HANDPHONE"].ToString();
                        }
                        else
                        {
                            this.txtYouthLeader.Text = string.Empty;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
    }
}
