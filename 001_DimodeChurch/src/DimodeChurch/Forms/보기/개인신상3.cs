/*
 * Part of a partial WinForms form class that shows one member's personal details. The constructor
 * relabels, hides, moves and locks controls according to global settings in StDf, chiefly the
 * trimmed, lower-cased C_ENV value. FillMainNormal copies one grid row's named cells into the
 * form's text boxes, combos, date pickers, radio buttons and check boxes. FillMainStca and
 * FillMainYouthStca each run up to three chained queries for the year chosen in _mdiForm.cboYear:
 * the member's group row, that group's leader, then the leader's name and phone. Every method
 * catches its own exceptions and reports them through DisplayError.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Security;
using System.Security.Permissions;
using System.Diagnostics;

using System.Windows.Forms.VisualStyles;

using IxveNix;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

using IxveNix.Win.Controls;
using System.Collections;
using DimodeChurch.Forms.공통;


namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상3 : DimodeBaseSDI_NoGBFill
    {

        #region 전역변수
        /// <summary>
        /// Parent MDI form. Both Stca fill methods read the year from its cboYear and convert it
        /// with Convert.ToInt32, so it must be assigned before they run and its text must be a
        /// whole number, or the fill stops in the catch block.
        /// </summary>
        public MDIForm _mdiForm = null;
        public int _mdiFormPersonHeightOrg = 0;
        private DataGridViewCellCollection _CurrentCells = null;
        /// <summary>
        /// Holds the id of the last selected person; ClearSetLastId resets it to empty.
        /// </summary>
        private string _strLastSelectedPid = string.Empty;
        private string _strNEWCHECK = string.Empty;
        /// <summary>
        /// Family and history DataSets are created empty with the form, so code that uses them
        /// never starts from null.
        /// </summary>
        private DataSet _dataSetFamily = new DataSet();
        private DataSet _dataSetHistory = new DataSet();
        private Decimal _oldHid = 0;
        private int _iRadioType = 0;
        private bool NumberEntered = false;
        private bool _bAdjustCoreInfo = false;
        private System.Collections.ArrayList _FamilyPIDs = new ArrayList();
        private System.Collections.ArrayList _oldFamList = new ArrayList();
        private bool _blHandPhoneChane = false;
        private bool isFlowergarden_ATT = true;

        //사진및 유투브 동영상

        //지도 폼
        private DimodeChurch.Forms.공통.지도 _map = new DimodeChurch.Forms.공통.지도();
        #endregion



        /// <summary>
        /// Designer container for components that need disposing with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Form Events
        /// <summary>
        /// Builds the controls, then adjusts them for the current settings. Any failure is reported
        /// with message, stack trace and source, and the form is still created.
        /// </summary>
        public 개인신상3()
        {
            try
            {
                InitializeComponent();
                // Button caption built from the configured PDELETENAME, so the wording follows the
                // settings rather than a fixed label.
                보류.Text = "교인<->" + StDf.PDELETENAME;
                this.btnMap.Text = "";
                GetPermCode();

                // C_ENV is trimmed and lower-cased before each comparison, so case and surrounding
                // spaces in the setting do not matter. Each environment check is independent, and
                // at most one can match a given value.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("branolor"))
                {
                   단문.Text = "문자";
                }

                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("welsaren"))
                {
                    this.dimodeLabel12.Visible = false;
                    this.timeINCLUDEDDAY.Visible = false;
                }

                // The new-age button, box and label appear only in this environment;
                // FillMainNormal fills txtNewCurAge under the same test.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    this.btnNewAge.Visible = true;
                    this.txtNewCurAge.Visible = true;
                    this.lblNewAge.Visible = true;
                }

                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("calveza"))
                {
                    this.timeLastCollectionDay.Visible = false;
                }

                // When FULLGOSPELYN is exactly "Y", the state button and radio get a different
                // caption. Any other value, including lower-case "y", keeps the designer text.
                if (IxveNix.Win.Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    btnState.Text = "성도등급";
                    radioState.Text = "성도등급";
                }

                // These boxes are made read-only, so users cannot type into them, though code can
                // still set their Text. FillMainNormal and the Stca methods write several of them.
                rTxtStca.ReadOnly = true;
                rtxtYotuh.ReadOnly = true;
                txtSTATE.ReadOnly = true;
                txtSTATE1.ReadOnly = true;
                txtAddress.ReadOnly = true;
                txtZipCode.ReadOnly = true;
                txtCVNAME.ReadOnly = true;
                txtCvname1.ReadOnly = true;
                rtxtRange.ReadOnly = true;
                txtSRANGE.ReadOnly = true;
                txtSRANGE1.ReadOnly = true;
                txtSRANGE2.ReadOnly = true;
                txtSCELLATT.ReadOnly = true;
                txtSRVNAME.ReadOnly = true;
                txtSRANGE.ReadOnly = true;
                txtSRANGE.ReadOnly = true;
                txtSRANGE.ReadOnly = true;
                txtSRANGE2BOSS.ReadOnly = true;


                txtHID.ReadOnly = true;
                txtPARTNERID.ReadOnly = true;
                txtMASTERID.ReadOnly = true;
                txtYORAMID.ReadOnly = true;
                txtRID1.ReadOnly = true;
                txtGRADE.ReadOnly = true;


                txtBAPTIST.ReadOnly = true;
                txtBAPTCHURCH.ReadOnly = true;
                txtLeader.ReadOnly = true;
                txtLeader1.ReadOnly = true;
                txtLeader2.ReadOnly = true;
                txtVIP.ReadOnly = true;
                txtService.ReadOnly = true;
                txtEducation.ReadOnly = true;
                
                timeCVDAY.isShow = false;
                timeCVDAY.isLock = true;

                txtVaccineName.ReadOnly = true;
                txtVaccineNumber.ReadOnly = true;
                timeVaccine.isLock = true;

                // With any range depth other than "4", the fourth range box is hidden and the
                // three boxes after it move left to fixed pixel positions, closing the gap it
                // leaves.
                if (!IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    this.txtSRANGE3.Visible = false;
                    this.txtSCELLATT.Location = new System.Drawing.Point(298, 4);
                    this.txtSRVNAME.Location = new System.Drawing.Point(322, 4);
                    this.txtSRANGE2BOSS.Location = new System.Drawing.Point(380, 4);
                }
            }

            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message + ex.StackTrace + ex.Source, ex);
            }
        }

        /// <summary>
        /// Resets the remembered last selected id to empty. It is public so code outside the form
        /// can reset it.
        /// </summary>
        public void ClearSetLastId()
        {
            _strLastSelectedPid = string.Empty;
        }
        #endregion

        #region Main Information
        //시트1
        private void FillMainNormal(DataGridViewCellCollection Cells)
        {
            // Cells are read by column name. A missing column or a null Value throws, and the
            // catch then reports it; controls after the failing line keep their old values. DBNull
            // values become empty strings through ToString.
            try
            {
                txtCashid.Text = Cells["CASHID"].Value.ToString();
                txtAGE.Text = Cells["AGE"].Value.ToString();
                txtBornFrom.Text = Cells["BORNFROM"].Value.ToString();
                txtEMAIL.Text = Cells["EMail"].Value.ToString();
                txtHandPhone.Text = Cells["HandPhone"].Value.ToString();

                // Only the exact text "1" checks the box; "0", empty or any other value unchecks
                // it.
                if (Cells["CHKSMS"].Value.ToString().Equals("1"))
                    chkCHKSMS.Checked = true;
                else
                    chkCHKSMS.Checked = false;

                if (Cells["INTYOHAND"].Value.ToString().Equals("1"))
                    chkINTYOHAND.Checked = true;
                else
                    chkINTYOHAND.Checked = false;



                txtName.Text = Cells["NAME"].Value.ToString();
                txtNAMEDISTINCT.Text = Cells["NameDistinct"].Value.ToString();
                txtPID.Text = Cells["ID"].Value.ToString();
                txtTel.Text = Cells["Tel"].Value.ToString();
                cboRelative.Text = Cells["Relative"].Value.ToString();
                comboRELINLAW.Text = Cells["RelinLaw"].Value.ToString();
                // BeginUpdate and EndUpdate stop the sex combo from redrawing while its text
                // changes.
                cboSex.BeginUpdate();
                cboSex.Text = Cells["Sex"].Value.ToString();
                cboSex.EndUpdate();
                cboSolar.Text = Cells["Solar"].Value.ToString();
                txtCore.Text = Cells["Core"].Value.ToString();
                txtHID.Text = Cells["HID"].Value.ToString();
                txtMASTER.Text = Cells["MASTER"].Value.ToString();
                // A stored id of "0" means no linked person, so the box is left empty instead of
                // showing 0. The same rule applies to PartnerID, RID and RID1 below.
                if (Cells["MASTERID"].Value.ToString().Equals("0"))
                {
                    txtMASTERID.Text = string.Empty;
                }
                else
                {
                    txtMASTERID.Text = Cells["MASTERID"].Value.ToString();
                }

                txtPARTNER.Text = Cells["Partner"].Value.ToString();
                if (Cells["PartnerID"].Value.ToString().Equals("0"))
                {
                    txtPARTNERID.Text = string.Empty;
                }
                else
                {
                    txtPARTNERID.Text = Cells["PartnerID"].Value.ToString();
                }

                if (Cells["RID"].Value.ToString().Equals("0"))
                {
                    txtRID.Text = string.Empty;
                }
                else
                {
                    txtRID.Text = Cells["RID"].Value.ToString();
                }

                if (Cells["RID1"].Value.ToString().Equals("0"))
                {
                    txtRID1.Text = string.Empty;
                }
                else
                {
                    txtRID1.Text = Cells["RID1"].Value.ToString();
                }
                // The four address parts are joined with single spaces and then trimmed, which
                // removes only outer spaces. For example, SIDO "A" with the other three parts
                // empty gives "A   ", which becomes "A". An empty middle part still leaves a
                // double space inside the text.
                string tAddress = Cells["SIDO"].Value.ToString() + " "
                                         + Cells["GUGUN"].Value.ToString() + " "
                                         + Cells["DONG"].Value.ToString() + " "
                                         + Cells["BUNJI"].Value.ToString();
                txtAddress.Text = tAddress.Trim();
                txtZipCode.Text = Cells["ZIPCODE"].Value.ToString();



                timeBIRTH.timeDateValue = Cells["BIRTH"].Value.ToString();
                timeCBIRTH.timeDateValue = Cells["CBIRTH"].Value.ToString();
                // Both timeCBIRTH and timeccBIRTH are loaded from the same CBIRTH column.
                timeccBIRTH.timeDateValue = Cells["CBIRTH"].Value.ToString();

                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    txtNewCurAge.Text = "";
                    // The age is computed only when the birth date text has at least 4 characters;
                    // shorter or empty dates leave the box blank.
                    if (!(timeBIRTH.timeDateValue.Length < 4))
                    {
                        txtNewCurAge.Text = DimodeDate.CalAge("3", timeBIRTH.timeDateValue).ToString();
                    }
                }


                timeMARDAY.timeDateValue = Cells["MARDAY"].Value.ToString();
                
                comboG.Text = Cells["G"].Value.ToString();
                comboG1.Text = Cells["G1"].Value.ToString();
                timeREGDAY.timeDateValue = Cells["REGDAY"].Value.ToString();
                txtUpdatedate.Text = Cells["UPDATEDATE"].Value.ToString();
                txtCarnum.Text = Cells["CARNUM"].Value.ToString();
                cboCarKind.Text = Cells["CARKIND"].Value.ToString().ToString();
                txtCarnum1.Text = Cells["CARNUM1"].Value.ToString();
                cboCarKind1.Text = Cells["CARKIND1"].Value.ToString().ToString();

                txtPRECHURCH.Text = Cells["PRECHURCH"].Value.ToString();
                txtPreCvname.Text = Cells["PRECVNAME"].Value.ToString();
                txtTaChurch.Text = Cells["TACHURCH"].Value.ToString();
                txtLASTCOLLECTIONDAY.Text = Cells["LASTCOLLECTIONDAY"].Value.ToString();
                txtLASTSCHOOL.Text = Cells["LASTSCHOOL"].Value.ToString();
                txtMAJOR.Text = Cells["MAJOR"].Value.ToString();
                txtOffZip.Text = Cells["OFFZIP"].Value.ToString();
                txtOFFICE.Text = Cells["OFFICE"].Value.ToString();
                txtOFFICE1.Text = Cells["OFFICE1"].Value.ToString();
                txtOFFNAME.Text = Cells["OFFNAME"].Value.ToString();
                txtOFFTEL.Text = Cells["OFFTEL"].Value.ToString();
                txtOffGrade.Text = Cells["OFFGRADE"].Value.ToString();
                cboOccu.Text = Cells["OCCU"].Value.ToString();
                cboOccu1.Text = Cells["OCCU1"].Value.ToString();

                cboSchool.Text = Cells["SCHOOL"].Value.ToString();

                // For an empty ETC, the memo is first set to a space and then cleared. The box's
                // text therefore really changes even if it was already empty, which a single
                // empty-string assignment would not do.
                if (Cells["ETC"].Value.ToString().Length == 0)
                {
                    txtMEMO.Text = " ";
                    txtMEMO.Text = "";
                }
                else
                {
                    txtMEMO.Text = Cells["ETC"].Value.ToString();
                }

                txtFREE1.Text = Cells["FREE1"].Value.ToString();
                txtFREE2.Text = Cells["FREE2"].Value.ToString();
                txtFREE3.Text = Cells["FREE3"].Value.ToString();
                txtFREE4.Text = Cells["FREE4"].Value.ToString();
                txtFREE5.Text = Cells["FREE5"].Value.ToString();
                txtFREE6.Text = Cells["FREE6"].Value.ToString();
                txtFREE7.Text = Cells["FREE7"].Value.ToString();
                txtFREE8.Text = Cells["FREE8"].Value.ToString();
                txtFREE9.Text = Cells["FREE9"].Value.ToString();
                txtFREE10.Text = Cells["FREE10"].Value.ToString();
                txtFREE11.Text = Cells["FREE11"].Value.ToString();
                txtFREE12.Text = Cells["FREE12"].Value.ToString();

                // These two date controls are set through Text rather than timeDateValue.
                // LASTCOLLECTIONDAY also fills txtLASTCOLLECTIONDAY above.
                timeINCLUDEDDAY.Text = Cells["INCLUDEDDAY"].Value.ToString();
                timeLastCollectionDay.Text = Cells["LASTCOLLECTIONDAY"].Value.ToString();


                txtVaccineName.Text = Cells["VaccineName"].Value.ToString();
                txtVaccineNumber.Text = Cells["VaccineNumber"].Value.ToString();
                timeVaccine.timeDateValue = Cells["VaccineDate"].Value.ToString();

                // Yoram id, name and relation are loaded only in this environment. An id of "0" is
                // shown as an empty box.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    if (Cells["YORAMID"].Value.ToString().Equals("0"))
                    {
                        txtYORAMID.Text = string.Empty;
                    }
                    else
                    {
                        txtYORAMID.Text = Cells["YORAMID"].Value.ToString();
                    }

                    txtYORAMNAME.Text = Cells["YORAMNAME"].Value.ToString();
                    cboYORAMRELATIVE.Text = Cells["YORAMRELATIVE"].Value.ToString();
                }

                //요람권한
                string _yoramAuth = Code.GetFd(Cells["yoramAuth"].Value);
                // A yoramAuth of "1" or "2" selects the matching radio button. "0", empty or any
                // other value selects rdoYoramAuth3.
                if (_yoramAuth.Equals("1"))
                {
                    rdoYoramAuth1.Checked = true;
                }
                else if (_yoramAuth.Equals("2"))
                {
                    rdoYoramAuth2.Checked = true;
                }
                else if (_yoramAuth.Equals("0"))
                {
                    rdoYoramAuth3.Checked = true;
                }
                else
                {
                    rdoYoramAuth3.Checked = true;
                }

                //요람가정방문여부
                string _yoramFlag = Code.GetFd(Cells["yoramFlag"].Value);
                // Unlike yoramAuth, a yoramFlag other than "1", "2" or "0" leaves all three radio
                // buttons as they were.
                if (_yoramFlag.Equals("1"))
                {
                    rdoYoramFlag_Apply.Checked = true;
                }
                else if (_yoramFlag.Equals("2"))
                {
                    rdoYoramFlag_NoApply.Checked = true;
                }
                else if (_yoramFlag.Equals("0"))
                {
                    rdoYoramFlag_NoChecked.Checked = true;
                }

                //교인정보조회권한
                string _pAuth = Code.GetFd(PTable.GetViewP(Cells["ID"].Value.ToString()));
                // Each character of the permission string drives the check box with the same
                // 1-based number. For example, "101" checks chkVIEWP1 and chkVIEWP3 and unchecks
                // chkVIEWP2. Boxes past the string's length are left untouched, and numbers with
                // no matching DimodeCheckBox on tabPage5 are skipped.
                for (int i = 1; i <= _pAuth.Length; i++)
                {
                    Control[] temps = this.tabPage5.Controls.Find("chkVIEWP" + i.ToString(), true);
                    if ((temps != null) && (temps.Length > 0))
                    {
                        DimodeCheckBox temp = temps[0] as DimodeCheckBox;
                        if (temp != null) temp.Checked = _pAuth[i - 1].Equals('1');
                    }
                }
            }

            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
        }
        //시트2
        private void FillMainStca(DataGridViewCellCollection Cells)
        {
            // Builds the text for rTxtStca in up to three lookups. First it reads the member's
            // group row for the chosen year, then the teacher of that group, then that teacher's
            // name and phone.
            try
            {
                // The box is cleared first, so a member with no group row for the year does not
                // keep the previous member's text.
                rTxtStca.Text = string.Empty;
                StringBuilder sbQuery = new StringBuilder();
                sbQuery.AppendLine(" SELECT TOP 1 CODE, GNAME, GNAME1,GNAME2,GNAME3 ");
                sbQuery.AppendLine(" FROM " + TblNm.STCA);
                // The id and year are converted to numbers before being placed in the SQL.
                // Non-numeric values throw here, before any query runs.
                sbQuery.AppendLine(" WHERE ID = " + Convert.ToDecimal(Cells["ID"].Value.ToString()));
                sbQuery.AppendLine(" AND YEAR = " + Convert.ToInt32(_mdiForm.cboYear.Text));
                // The WHERE clause already fixes the year, so this ordering picks, among several
                // rows for the same id, the one with the highest U.
                sbQuery.AppendLine(" ORDER BY YEAR DESC, U DESC ");

                string _result = string.Empty;
                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Group names are joined with " / ", skipping empty ones. For example,
                        // GNAME "A", GNAME1 "" and GNAME2 "C" give "A / C". This check does not
                        // trim, so a name made only of spaces is still appended.
                        _result += ds.Tables[0].Rows[0]["GNAME"].ToString();
                        if (ds.Tables[0].Rows[0]["GNAME1"].ToString() != string.Empty)
                            _result = _result + " / " + ds.Tables[0].Rows[0]["GNAME1"].ToString();
                        if (ds.Tables[0].Rows[0]["GNAME2"].ToString() != string.Empty)
                            _result = _result + " / " + ds.Tables[0].Rows[0]["GNAME2"].ToString();
                        if (ds.Tables[0].Rows[0]["GNAME3"].ToString() != string.Empty)
                            _result = _result + " / " + ds.Tables[0].Rows[0]["GNAME3"].ToString();
                        string Gid = ds.Tables[0].Rows[0]["CODE"].ToString();

                        sbQuery = new StringBuilder();
                        sbQuery.AppendLine(" SELECT ID ");
                        sbQuery.AppendLine(" FROM " + TblNm.G);
                        // Single quotes in the group code are doubled so it stays inside the SQL
                        // string literal.
                        sbQuery.AppendLine(" WHERE GID = '" + Gid.Replace("'", "''") + "' ");
                        // The leader is a G row for this group code and year with AUTH_FLAG 1 and
                        // SRVNAME equal to the configured teacher title. Only the first returned
                        // row is used.
                        sbQuery.AppendLine(" AND AUTH_FLAG = 1 AND SRVNAME = '" + StDf.TTEACHERNAME + "' ");
                        sbQuery.AppendLine(" AND [YEAR] = " + Convert.ToInt32(_mdiForm.cboYear.Text));
                        ds = DataAccess.GetDataSet(sbQuery.ToString());

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            sbQuery = new StringBuilder();
                            // With the encryption option empty or "ALL", tel and handphone are
                            // decrypted in SQL by dbo.ftnGetDecryptNData with EVNKEY from the
                            // encrypted columns. With "PART", the plain TEL and HANDPHONE columns
                            // are read.
                            if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                            {
                                sbQuery.AppendLine(" SELECT NAME, NAMEDISTINCT,   ");
                                sbQuery.AppendLine(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL, ");
                                sbQuery.AppendLine(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE ");
                                sbQuery.AppendLine(" FROM " + TblNm.PTABLE);
                                sbQuery.AppendLine(" WHERE ID = " + Convert.ToDecimal(ds.Tables[0].Rows[0]["ID"].ToString()));
                            }
                            else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                            {
                                sbQuery.AppendLine(" SELECT NAME, NAMEDISTINCT, TEL, HANDPHONE  ");
                                sbQuery.AppendLine(" FROM " + TblNm.PTABLE);
                                sbQuery.AppendLine(" WHERE ID = " + Convert.ToDecimal(ds.Tables[0].Rows[0]["ID"].ToString()));
                            }
                            ds = DataAccess.GetDataSet(sbQuery.ToString());

                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                // The leader line goes under the group text: name and
                                // name-distinct joined without a space, then a space and the
                                // handphone.
                                _result = _result + Environment.NewLine + ds.Tables[0].Rows[0]["NAME"].ToString()
                                                                        + ds.Tables[0].Rows[0]["NAMEDISTINCT"].ToString()
                                                                        + " " + ds.Tables[0].Rows[0]["HANDPHONE"].ToString();
                            }
                        }
                    }
                    // Written only when the first query returned a table; otherwise the box stays
                    // empty from the clear above.
                    rTxtStca.Text = _result;
                }
            }

            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
        }
        //시트2_청년
        private void FillMainYouthStca(DataGridViewCellCollection Cells)
        {
            // Works like FillMainStca but reads the youth group table and fills rtxtYotuh, so
            // changes to one usually need the same change in the other.
            try
            {
                this.rtxtYotuh.Text = string.Empty;
                StringBuilder sbQuery = new StringBuilder();
                sbQuery.AppendLine(" SELECT TOP 1 CODE, YOUTH, YOUTH1,YOUTH2,YOUTH3 ");
                sbQuery.AppendLine(" FROM " + TblNm.YOUTHCA);
                sbQuery.AppendLine(" WHERE ID = " + Convert.ToDecimal(Cells["ID"].Value.ToString()));
                sbQuery.AppendLine(" AND YEAR = " + Convert.ToInt32(_mdiForm.cboYear.Text.ToString()));
                sbQuery.AppendLine(" ORDER BY YEAR DESC, U DESC ");
                string _result = string.Empty;
                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        _result = ds.Tables[0].Rows[0]["YOUTH"].ToString();
                        // Youth names are trimmed before the empty test, so parts made only of
                        // spaces are skipped. FillMainStca does not trim here.
                        if (ds.Tables[0].Rows[0]["YOUTH1"].ToString().Trim() != string.Empty)
                            _result = _result + " / " + ds.Tables[0].Rows[0]["YOUTH1"].ToString();
                        if (ds.Tables[0].Rows[0]["YOUTH2"].ToString().Trim() != string.Empty)
                            _result = _result + " / " + ds.Tables[0].Rows[0]["YOUTH2"].ToString();
                        if (ds.Tables[0].Rows[0]["YOUTH3"].ToString().Trim() != string.Empty)
                            _result = _result + " / " + ds.Tables[0].Rows[0]["YOUTH3"].ToString();
                        string Gid = ds.Tables[0].Rows[0]["CODE"].ToString();

                        sbQuery = new StringBuilder();
                        sbQuery.AppendLine(" SELECT ID ");
                        sbQuery.AppendLine(" FROM " + TblNm.G);
                        sbQuery.AppendLine(" WHERE GID = '" + Gid.Replace("'", "''") + "' ");
                        sbQuery.AppendLine(" AND AUTH_FLAG = 1 AND ");
                        // The leader may hold any of the five configured leader titles, not just
                        // one teacher title.
                        sbQuery.AppendLine(" SRVNAME in ('" + StDf.TLEADERNAME + "','" + StDf.TLEADERNAME1 + "','" + StDf.TLEADERNAME2 + "','" + StDf.TLEADERNAME3 + "','" + StDf.TLEADERNAME4 + "') ");
                        // This excludes rows with a null or empty SRVNAME, so an unset leader
                        // title in the settings cannot match a row that has no title.
                        sbQuery.AppendLine(" AND ISNULL(SRVNAME, '') <> '' ");
                        sbQuery.AppendLine(" AND [YEAR] = " + Convert.ToInt32(_mdiForm.cboYear.Text));
                        ds = DataAccess.GetDataSet(sbQuery.ToString());

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            sbQuery = new StringBuilder();
                            // Same choice as in FillMainStca: decrypt in SQL for an empty or "ALL"
                            // option, read plain columns for "PART".
                            if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                            {
                                sbQuery.AppendLine(" SELECT NAME, NAMEDISTINCT,   ");
                                sbQuery.AppendLine(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL, ");
                                sbQuery.AppendLine(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE ");
                                sbQuery.AppendLine(" FROM " + TblNm.PTABLE);
                                sbQuery.AppendLine(" WHERE ID = " + Convert.ToDecimal(ds.Tables[0].Rows[0]["ID"].ToString()));
                            }
                            else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                            {
                                sbQuery.AppendLine(" SELECT NAME, NAMEDISTINCT, TEL, HANDPHONE  ");
                                sbQuery.AppendLine(" FROM " + TblNm.PTABLE);
                                sbQuery.AppendLine(" WHERE ID = " + Convert.ToDecimal(ds.Tables[0].Rows[0]["ID"].ToString()));
                            }
                            ds = DataAccess.GetDataSet(sbQuery.ToString());

                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                _result = _result + Environment.NewLine + ds.Tables[0].Rows[0]["NAME"].ToString()
                                                                        + ds.Tables[0].Rows[0]["NAMEDISTINCT"].ToString()
                                                                        + " " + ds.Tables[0].Rows[0]["HANDPHONE"].ToString();
                            }
                        }
                    }
                    // As in FillMainStca, the box is written only when the first query returned a
                    // table; a member with no youth row gets an empty box.
                    this.rtxtYotuh.Text = _result;
                }
            }

            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
        }
        #endregion
    }
}
