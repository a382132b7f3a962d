/*
 * Runs one-off batch jobs that rewrite church database tables in bulk, each started by a button on
 * this settings form. The Load handler first runs an install-password check and closes the form
 * when `_blExit` is set. It then shows or hides buttons and group boxes according to the
 * configured environment name and the logged-in user id, and fills year and month combo boxes.
 * Most job handlers turn off a shared set of buttons through SetControlEnable, run one or more SQL
 * statements through DataAccess.Execute, show a completion message and turn the buttons back on.
 * Any exception goes to DisplayError; because re-enabling sits inside the try, a job that throws
 * leaves those buttons disabled.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;

using IxveNix.Win;
using IxveNix.DataAccess;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix;

using Microsoft.Office.Interop.Excel;

using static DimodeChurch.Constants;



namespace DimodeChurch.Forms.설정
{
    public partial class 디비컨트롤 : DimodeBaseSDI
    {
		/// <summary>
		/// Controls assigned by InitializeComponent; several of them are shown or hidden afterwards
		/// by the constructor and the Load handler, depending on the environment name or the user
		/// id.
		/// </summary>
		private IxveNix.Win.Controls.DimodeTabControl dimodeTabControl1;
		private System.Windows.Forms.TabPage tabPage1;
        private DimodeButton btnFamilyType1;
		private DimodeButton btnFamilyType2;
		private DimodeButton btnFamilyType4;
		private DimodeButton btnFamilyType3;
        private DimodeButton btnClose;
		private System.Windows.Forms.TabPage tabPage2;
		private DimodeButton btnUpdateLastVisitDay;
		private System.Windows.Forms.TabPage tabPage3;
		private DimodeButton btnUpdateZip;
		private OpenFileDialog openFileDialog1;
		private DimodeButton btnUpdateLastCollectionDay;
		private DimodeButton btnPartnerCvSave;
		private DimodeButton btnUpdateDate;
		private DimodeButton dimodeButton1;
		private DimodeButton dimodeButton2;
        private TabPage tabPage4;
        private DimodeButton btnCreatePtmp;
        private DimodeButton dimodeButton3;
        private DimodeButton btnLeaderRange;
        private DimodeButton dimodeButton4;
        private RadioButton radioid;
        private RadioButton radioidName;
        private RadioButton radioName;
        private DimodeButton dimodeButton6;
        private DimodeButton dimodeButton5;
        private DimodeButton dimodeButton7;
        private DimodeButton btnPartnerUpdate;
        private DimodeButton dimodeButton8;
        private DimodeButton dimodeButton9;
        private DimodeButton dimodeButton10;
        private DimodeButton btnUpdateRan2;
        private DimodeButton dimodeButton11;
        private DimodeButton dimodeButton12;
        private DimodeGroupBox gbxGroupRecover;
        private DimodeButton btnGroupRecoverRun;
        private DimodeComboBox cboYears;
        private DimodeGroupBox gbxATTSessionMonth;
        private DimodeComboBox cboSessionMonth;
        private DimodeButton btnSessionMonth;
        private DimodeButton btnFree11;
        private DimodeButton btnADDRUpdateTool1;
        private DimodeButton btnServiceVELTANO;
        private DimodeButton dimodeButton13;
        private DimodeListBox listBoxAll;
        private DimodeButton dimodeButton14;
        private DimodeButton dimodeButton15;
        private DimodeGroupBox gbxATTstcaSessionMonth;
        private DimodeComboBox cboSessionMonth_stca;
        private DimodeButton btnSessionMonth_stca;
        private DimodeComboBox cboYear_stca;
        private DimodeComboBox cboYear;
        private DimodeLabel dimodeLabel1;
        private DimodeButton dimodeButton16;
        private DimodeButton dimodeButton17;
        private DimodeButton btnHidUpdate;
        private TabPage lblTarget;
        private DimodeCheckBox chkC_All;
        private DimodeComboBox cboC_INOUT;
        private DimodeCheckBox chkC_IODETAIL;
        private DimodeCheckBox chkC_E;
        private DimodeCheckBox chkC_Bongsa;
        private DimodeCheckBox chkC_CELLPRAY;
        private DimodeCheckBox chkC_STCA;
        private DimodeCheckBox chkC_C;
        private DimodeCheckBox chkC_YOUTHCA;
        private DimodeCheckBox chkC_V;
        private DimodeCheckBox chkC_ADDR;
        private DimodeCheckBox chkC_BART;
        private DimodeCheckBox chkC_RANGE;
        private DimodeCheckBox chkC_ATTSeries;
        private DimodeTextBox txtName_target;
        private DimodeTextBox txtID_Target;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel lblNAME;
        private DimodeTextBox txtName;
        private DimodeTextBox txtID;
        private DimodePanel pnlControlID;
        private DimodeLabel dimodeLabel4;
        private DimodeLabel dimodeLabel3;
        private DimodeButton btnC_Run;
        private DimodeLabel dimodeLabel5;
        private DimodeCheckBox chkC_GIBUGUM;
        private DimodeCheckBox chkC_STATEH;
        private DimodeCheckBox chkC_DOLBOM;
        private DimodeCheckBox chkC_PIMAGE;
        private DimodeCheckBox chkC_JOJIK;
        private DimodeGroupBox gbxIDMerge;
        private DimodePanel dimodePanel2;
        private RadioButton rdoPicSEX_ALL;
        private RadioButton rdoPicSEX_WOMAN;
        private RadioButton rdoPicSEX_MAN;
        private DimodePanel dimodePanel1;
        private RadioButton radioNAME_NAMEDISTINCT_ID;
        private RadioButton radioNAME_NAMEDISTINCT;
        private RadioButton radioFREE;
        private DimodeTextBox txtFREE;
        private DimodeButton btnFamilyType6;
        private DimodeButton btnFamilyType5;
        private DimodeButton btnGroup1ZaldaTec;
        /// <summary>
        /// Owning MDI form, set in Load by casting Owner; it stays null if Load exits early through
        /// the password check or throws before the cast.
        /// </summary>
        private MDIForm _mdiForm = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first so that the button fields below are non-null before
        /// their Visible flags are set.
        /// </summary>
        public 디비컨트롤()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();

            // C_ENV is trimmed and lower-cased before comparing, so a value such as " CS_MANNA "
            // also matches; for every other environment the two buttons keep their designer
            // visibility.
            if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
            {
                dimodeButton14.Visible = true;
                dimodeButton15.Visible = true;
            }
        }

        /// <summary>
        /// Sets up the form after the install-password check; any exception here is shown by
        /// DisplayError and the rest of the setup is skipped.
        /// </summary>
        private void 디비컨트롤_Load(object sender, System.EventArgs e)
        {
            try
            {
                CheckInstallPassword();

                // `_blExit` is read right after CheckInstallPassword; when it is true the form
                // closes before the owner cast and the combo filling, so none of the lists get
                // filled.
                if (_blExit)
                {
                    this.Close();
                    return;
                }

                // A null Owner gives a null `_mdiForm`; an owner of another type throws
                // InvalidCastException, which the catch below reports, and the remaining setup
                // does not run.
                _mdiForm = (MDIForm)Owner;

                // FillYears takes the combo by ref; cboYears is filled for every environment and
                // user.
                DefineLists.FillYears(ref cboYears);
                // The same trimmed, lower-cased comparison as in the constructor; each environment
                // check below is independent, so at most one of them matches a given name, but the
                // superuser test can add a button on top.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    btnUpdateRan2.Visible = true;
                    btnFree11.Visible = true;
                }

                // The button is shown either for this environment or for the superuser account,
                // whichever applies.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("zaldatecch") || Constants.Login.USERID == "superuser")
                {
                    btnGroup1ZaldaTec.Visible = true;
                }

                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("veltano"))
                {
                    btnServiceVELTANO.Visible = true;
                }

                // Only the superuser sees the session-month group boxes and the address tool.
                // Their month and year combos are filled only in this branch, so for other users
                // cboSessionMonth, cboSessionMonth_stca and cboYear_stca stay empty.
                if (Constants.Login.USERID == "superuser")
                {
                    gbxATTSessionMonth.Visible = true;
                    gbxATTstcaSessionMonth.Visible = true;
                    DefineLists.FillMonths(ref cboSessionMonth);
                    DefineLists.FillMonths(ref cboSessionMonth_stca);
                    DefineLists.FillYears(ref cboYear_stca);
                    btnADDRUpdateTool1.Visible = true;
                }
                else
                {
                    btnADDRUpdateTool1.Visible = false;
                    gbxATTSessionMonth.Visible = false;
                    gbxATTstcaSessionMonth.Visible = false;
                }
                // cboYear is filled for all users, outside the superuser branch.
                DefineLists.FillYears(ref cboYear);
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {

            }

        }

        /// <summary>
        /// Recomputes ran1 for every row of p from the database function applied to that row's hid;
        /// with no WHERE clause, all rows are overwritten. The four FamilyType handlers differ only
        /// in the function they call and in the label passed to Execute.
        /// </summary>
        private void btnFamilyType1_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Disables the shared job buttons so another bulk update cannot be started while
                // this one runs.
                SetControlEnable(false);

                string sql = "update p set ran1 = [dbo].[ftnGetFamilyList1byid](hid) from p";

                // The returned count is not checked; the form name and the Korean label are passed
                // along with the SQL.
                int int_ret = DataAccess.Execute(sql, this.Name, "가족이름적용");
                InformationMessage("자료 처리가 완료되었습니다.");

                SetControlEnable(true);

            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Same whole-table rewrite of ran1 as btnFamilyType1_Click, using the second family-list
        /// function.
        /// </summary>
        private void btnFamilyType2_Click(object sender, System.EventArgs e)
        {
            try
            {
                SetControlEnable(false);

                string sql = "update p set ran1 = [dbo].[ftnGetFamilyList2byid](hid) from p";


                int int_ret = DataAccess.Execute(sql, this.Name, "가족직분적용");

                InformationMessage("자료 처리가 완료되었습니다.");

                SetControlEnable(true);

            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Same whole-table rewrite of ran1, using the third family-list function.
        /// </summary>
        private void btnFamilyType3_Click(object sender, System.EventArgs e)
        {
            try
            {
                SetControlEnable(false);

                string sql = "update p set ran1 = [dbo].[ftnGetFamilyList3byid](hid) from p";

                int int_ret = DataAccess.Execute(sql, this.Name, "가족관계적용");

                InformationMessage("자료 처리가 완료되었습니다.");

                SetControlEnable(true);

            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Same whole-table rewrite of ran1, using the fourth family-list function.
        /// </summary>
        private void btnFamilyType4_Click(object sender, System.EventArgs e)
        {
            try
            {
                SetControlEnable(false);

                string sql = "update p set ran1 = [dbo].[ftnGetFamilyList4byid](hid) from p";
                

                int int_ret = DataAccess.Execute(sql, this.Name, "가족관계직분적용");

                InformationMessage("자료 처리가 완료되었습니다.");

                SetControlEnable(true);

            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Turns a fixed list of 13 job buttons on or off together. Both branches must name the
        /// same buttons, or a button could be left disabled after a job. Buttons outside the list,
        /// such as the zip, date, FamilyType5 and FamilyType6 buttons, are not affected.
        /// </summary>
        private void SetControlEnable(bool blenable)
        {
            try
            {
                if (blenable)
                {
                    btnFamilyType1.Enabled = true;
                    btnFamilyType2.Enabled = true;
                    btnFamilyType3.Enabled = true;
                    btnFamilyType4.Enabled = true;
                    btnHidUpdate.Enabled = true;
                    btnUpdateLastVisitDay.Enabled = true;
                    btnUpdateLastCollectionDay.Enabled = true;
                    btnPartnerCvSave.Enabled = true;
                    btnPartnerUpdate.Enabled = true;
                    dimodeButton1.Enabled = true;
                    dimodeButton17.Enabled = true;
                    dimodeButton16.Enabled = true;
                    btnLeaderRange.Enabled = true;
                }
                else
                {
                    btnFamilyType1.Enabled = false;
                    btnFamilyType2.Enabled = false;
                    btnFamilyType3.Enabled = false;
                    btnFamilyType4.Enabled = false;
                    btnHidUpdate.Enabled = false;
                    btnUpdateLastVisitDay.Enabled = false;
                    btnUpdateLastCollectionDay.Enabled = false;
                    btnPartnerCvSave.Enabled = false;
                    btnPartnerUpdate.Enabled = false;
                    dimodeButton1.Enabled = false;
                    dimodeButton17.Enabled = false;
                    dimodeButton16.Enabled = false;
                    btnLeaderRange.Enabled = false;
                }
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {

            }

        }

        /// <summary>
        /// Writes into P.LASTVISITDAY the largest DAY value per HID from the visit table, taking
        /// only rows with HID &gt; 0 whose DAY passes ISDATE. Because of the inner join, P rows
        /// with no matching visit keep their old value; dimodeButton2_Click blanks the column first
        /// to avoid that.
        /// </summary>
        private void btnUpdateLastVisitDay_Click(object sender, System.EventArgs e)
        {
            try
            {
                SetControlEnable(false);

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                sb.AppendLine(" UPDATE " + TblNm.P + "  SET " + TblNm.P + ".LASTVISITDAY = VTMP.VDAY  ");
                sb.AppendLine(" FROM " + TblNm.P + " INNER JOIN  ");
                sb.AppendLine(" (");
                sb.AppendLine("  SELECT MAX(DAY) AS VDAY, HID FROM " + TblNm.V);
                sb.AppendLine("  WHERE HID > 0 AND ISDATE(DAY) = 1 ");
                sb.AppendLine("  GROUP BY HID");
                sb.AppendLine(" ) VTMP ");
                // The join is on HID, so every P row sharing one HID gets the same VDAY.
                sb.AppendLine(" ON " + TblNm.P + ".HID = VTMP.HID ");

                int int_ret = DataAccess.Execute(sb.ToString(), this.Name, "최종심방일반영");

                InformationMessage("자료 처리가 완료되었습니다.");

                SetControlEnable(true);

            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Lets the user choose an Access .mdb file, reads its ZIP table through OLE, and reloads
        /// the ZIP table row by row from it.
        /// </summary>
        private void btnUpdateZip_Click(object sender, System.EventArgs e)
        {
            try
            {
                openFileDialog1.InitialDirectory = System.Windows.Forms.Application.StartupPath;
                openFileDialog1.Filter = "access mdb (*.mdb) |*.mdb";

                // Cancelling the dialog returns before anything is disabled or changed.
                if (openFileDialog1.ShowDialog() != DialogResult.OK)
                    return;

                // This handler disables only its own button, not the shared set; a failure in the
                // loop leaves it disabled.
                btnUpdateZip.Enabled = false;

                string query = string.Empty;

                int ret;
                DataSet ds = new DataSet();
                
                // GetDataSet fills `ds` by ref, and Tables[0] below is read from it; the source
                // table must have ZIPCODE, SIDO, GUGUN, DONG and BUNJI columns, or the row
                // indexers throw.
                IxveNix.DataAccess.OleDataHelper.GetDataSet(ref ds, openFileDialog1.FileName, "SELECT * FROM ZIP");

                // When the source table has no rows, no delete or insert runs and only the
                // completion message is shown.
                if (ds.Tables[0].Rows.Count != 0)
                {
                    ArrayList keyArray = new ArrayList();
                    // The delete clause is built with an empty key list and runs once, before any
                    // insert; its log label is the clicked button's text.
                    query = SQLStringBuilder.GetDeleteClause(TblNm.ZIP, keyArray);
                    ret = DataAccess.Execute(query, this.Name, ((DimodeButton)sender).Text);

                    ArrayList alinsert = new ArrayList();
                    ArrayList alinsertdtl = new ArrayList();

                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        // The same list is reused for every row, so it is cleared first, leaving
                        // exactly these five columns for each insert.
                        alinsert.Clear();

                        alinsert.Add(new DictionaryEntry("ZIPCODE", row["ZIPCODE"].ToString()));
                        alinsert.Add(new DictionaryEntry("SIDO", row["SIDO"].ToString()));
                        alinsert.Add(new DictionaryEntry("GUGUN", row["GUGUN"].ToString()));
                        alinsert.Add(new DictionaryEntry("DONG", row["DONG"].ToString()));
                        // Apostrophes are stripped from BUNJI only; the other four values are
                        // passed through as they are.
                        alinsert.Add(new DictionaryEntry("BUNJI", row["BUNJI"].ToString().Replace("'", "")));

                        query = SQLStringBuilder.GetInsertClause(TblNm.ZIP, alinsert);
                        // One Execute call per source row; a failure partway through leaves the
                        // rows already inserted in place.
                        ret = DataAccess.Execute(query, this.Name, "입력", "-1", "없음");
                    }
                }

                InformationMessage("자료 처리가 완료되었습니다.");

                btnUpdateZip.Enabled = true;
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Blanks LASTCOLLECTIONDAY for every P row, then sets it to the largest IODATE1 per
        /// IOPERSID from the IODETAIL1D table. Without the first step, P rows with no matching
        /// payment would keep a stale value, because the second update's inner join does not touch
        /// them.
        /// </summary>
        private void btnUpdateLastCollectionDay_Click(object sender, System.EventArgs e)
        {
            try
            {
                SetControlEnable(false);

                System.Text.StringBuilder sb = new System.Text.StringBuilder();


                sb.AppendLine(" UPDATE " + TblNm.P + "  SET " + TblNm.P + ".LASTCOLLECTIONDAY = ''  ");

                int int_ret = DataAccess.Execute(sb.ToString(), this.Name, "최종헌금일반영");

                sb = new System.Text.StringBuilder();
                sb.AppendLine(" UPDATE " + TblNm.P + "  SET " + TblNm.P + ".LASTCOLLECTIONDAY = VTMP.VDAY  ");
                sb.AppendLine(" FROM " + TblNm.P + " INNER JOIN  ");
                sb.AppendLine(" (");
                sb.AppendLine("  SELECT MAX(IODATE1) AS VDAY, IOPERSID FROM " + TblNm.IODETAIL1D);
                sb.AppendLine("  WHERE IOPERSID > 0  ");
                sb.AppendLine("  GROUP BY IOPERSID");
                sb.AppendLine(" ) VTMP ");
                // This join matches P.ID against IOPERSID, unlike the visit-day update, which
                // matches on HID.
                sb.AppendLine(" ON " + TblNm.P + ".ID = VTMP.IOPERSID ");

                int_ret = DataAccess.Execute(sb.ToString(), this.Name, "최종헌금일반영");

                InformationMessage("자료 처리가 완료되었습니다.");

                SetControlEnable(true);

            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Clears both partner-office columns for all P rows, then copies CVNAME and CVNAME1 from
        /// each partner's own P row. For example, if person 10 has PARTNERID 20 and person 20 has
        /// PARTNERID 10, person 10 gets person 20's values; if person 20 had PARTNERID 0, the
        /// subquery would exclude them and person 10 would stay blank.
        /// </summary>
        private void btnPartnerCvSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                SetControlEnable(false);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();


                sb.AppendLine(" UPDATE " + TblNm.P + "  SET " + TblNm.P + ".PARTNERCV = ''  ");
                sb.AppendLine("," + TblNm.P + ".PARTNERCV1 = ''  ");

                int int_ret = DataAccess.Execute(sb.ToString(), this.Name, "배우자직분일괄반영");

                sb = new System.Text.StringBuilder();
                sb.AppendLine(" UPDATE " + TblNm.P + "  SET " + TblNm.P + ".PARTNERCV = VTMP.CVNAME  ");
                sb.AppendLine(" ," + TblNm.P + ".PARTNERCV1 = VTMP.CVNAME1");
                sb.AppendLine(" FROM " + TblNm.P + " INNER JOIN  ");
                sb.AppendLine(" (");
                sb.AppendLine("  SELECT ID, CVNAME , CVNAME1 FROM " + TblNm.P);
                // Only rows that themselves name a partner (PARTNERID > 0) serve as the source of
                // office names.
                sb.AppendLine("  WHERE PARTNERID > 0  ");
                sb.AppendLine(" ) VTMP ");
                sb.AppendLine(" ON " + TblNm.P + ".PARTNERID = VTMP.ID ");

                int_ret = DataAccess.Execute(sb.ToString(), this.Name, "배우자직분일괄반영");

                InformationMessage("자료 처리가 완료되었습니다.");

                SetControlEnable(true);

            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Rewrites 8-character date strings into 10-character dashed form across P, ADDR, STATEH,
        /// BAPT, C and V. For example, '12345678' becomes '1234-56-78' by taking characters 1–4,
        /// 5–6 and 7–8. Values of any other length are left alone, so a second run changes nothing
        /// already converted. This handler does not call SetControlEnable, and its table names are
        /// written literally instead of through TblNm.
        /// </summary>
        private void btnUpdateDate_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                sb = new System.Text.StringBuilder();
                // SUBSTRING is 1-based in SQL Server; the WHERE LEN(...) = 8 filter keeps the
                // three slices within the value.
                sb.AppendLine(" UPDATE P SET BIRTH = SUBSTRING(BIRTH,1,4)+'-'+SUBSTRING(BIRTH,5,2)+'-'+SUBSTRING(BIRTH,7,2) WHERE LEN(BIRTH) = 8 ");

                int int_ret = DataAccess.Execute(sb.ToString(), this.Name, "날짜10자리");

                sb = new System.Text.StringBuilder();
                sb.AppendLine(" UPDATE P SET REGDAY = SUBSTRING(REGDAY,1,4)+'-'+SUBSTRING(REGDAY,5,2)+'-'+SUBSTRING(REGDAY,7,2) WHERE LEN(REGDAY) = 8");

                int_ret = DataAccess.Execute(sb.ToString(), this.Name, "날짜10자리");

                sb = new System.Text.StringBuilder();
                sb.AppendLine(" UPDATE P SET FIRSTINPUTDAY = SUBSTRING(FIRSTINPUTDAY,1,4)+'-'+SUBSTRING(FIRSTINPUTDAY,5,2)+'-'+SUBSTRING(FIRSTINPUTDAY,7,2) WHERE LEN(FIRSTINPUTDAY) = 8");

                int_ret = DataAccess.Execute(sb.ToString(), this.Name, "날짜10자리");
                
                sb = new System.Text.StringBuilder();
                sb.AppendLine(" UPDATE P SET BAPTDAY = SUBSTRING(BAPTDAY,1,4)+'-'+SUBSTRING(BAPTDAY,5,2)+'-'+SUBSTRING(BAPTDAY,7,2) WHERE LEN(BAPTDAY) = 8");

                int_ret = DataAccess.Execute(sb.ToString(), this.Name, "날짜10자리");

                sb = new System.Text.StringBuilder();
                sb.AppendLine(" UPDATE P SET MARDAY = SUBSTRING(MARDAY,1,4)+'-'+SUBSTRING(MARDAY,5,2)+'-'+SUBSTRING(MARDAY,7,2) WHERE LEN(MARDAY) = 8");

                int_ret = DataAccess.Execute(sb.ToString(), this.Name, "날짜10자리");

                sb = new System.Text.StringBuilder();
                sb.AppendLine(" UPDATE P SET CVDAY = SUBSTRING(CVDAY,1,4)+'-'+SUBSTRING(CVDAY,5,2)+'-'+SUBSTRING(CVDAY,7,2) WHERE LEN(CVDAY) = 8");

                int_ret = DataAccess.Execute(sb.ToString(), this.Name, "날짜10자리");

                sb = new System.Text.StringBuilder();
                sb.AppendLine(" UPDATE P SET STATEDAY = SUBSTRING(STATEDAY,1,4)+'-'+SUBSTRING(STATEDAY,5,2)+'-'+SUBSTRING(STATEDAY,7,2) WHERE LEN(STATEDAY) = 8");

                int_ret = DataAccess.Execute(sb.ToString(), this.Name, "날짜10자리");

                sb = new System.Text.StringBuilder();
                sb.AppendLine(" UPDATE P SET SLEEP = SUBSTRING(SLEEP,1,4)+'-'+SUBSTRING(SLEEP,5,2)+'-'+SUBSTRING(SLEEP,7,2) WHERE LEN(SLEEP) = 8");

                int_ret = DataAccess.Execute(sb.ToString(), this.Name, "날짜10자리");

                sb = new System.Text.StringBuilder();
                sb.AppendLine(" UPDATE P SET STUDAY = SUBSTRING(STUDAY,1,4)+'-'+SUBSTRING(STUDAY,5,2)+'-'+SUBSTRING(STUDAY,7,2) WHERE LEN(STUDAY) = 8");

                int_ret = DataAccess.Execute(sb.ToString(), this.Name, "날짜10자리");

                sb = new System.Text.StringBuilder();
                sb.AppendLine(" UPDATE ADDR SET convday = SUBSTRING(convday,1,4)+'-'+SUBSTRING(convday,5,2)+'-'+SUBSTRING(convday,7,2) WHERE LEN(convday) = 8");

                int_ret = DataAccess.Execute(sb.ToString(), this.Name, "날짜10자리");

                sb = new System.Text.StringBuilder();
                sb.AppendLine(" UPDATE STATEH SET STATEDAY = SUBSTRING(STATEDAY,1,4)+'-'+SUBSTRING(STATEDAY,5,2)+'-'+SUBSTRING(STATEDAY,7,2) WHERE LEN(STATEDAY) = 8");

                int_ret = DataAccess.Execute(sb.ToString(), this.Name, "날짜10자리");

                sb = new System.Text.StringBuilder();
                sb.AppendLine(" UPDATE BAPT SET BAPTDAY = SUBSTRING(BAPTDAY,1,4)+'-'+SUBSTRING(BAPTDAY,5,2)+'-'+SUBSTRING(BAPTDAY,7,2) WHERE LEN(BAPTDAY) = 8");

                int_ret = DataAccess.Execute(sb.ToString(), this.Name, "날짜10자리");

                sb = new System.Text.StringBuilder();
                sb.AppendLine(" UPDATE C SET CVDAY = SUBSTRING(CVDAY,1,4)+'-'+SUBSTRING(CVDAY,5,2)+'-'+SUBSTRING(CVDAY,7,2) WHERE LEN(CVDAY) = 8");

                int_ret = DataAccess.Execute(sb.ToString(), this.Name, "날짜10자리");

                sb = new System.Text.StringBuilder();
                // The last statement converts the visit table's DAY, which the last-visit updates
                // later filter with ISDATE.
                sb.AppendLine(" UPDATE V SET DAY = SUBSTRING(DAY,1,4)+'-'+SUBSTRING(DAY,5,2)+'-'+SUBSTRING(DAY,7,2) WHERE LEN(DAY) = 8");

                int_ret = DataAccess.Execute(sb.ToString(), this.Name, "날짜10자리");

                // Execute return values are ignored, and an exception in any statement skips the
                // rest, leaving earlier tables already converted.
                InformationMessage("자료 처리가 완료되었습니다.");

            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Does the same as btnUpdateLastVisitDay_Click, but first blanks LASTVISITDAY on every P
        /// row, so persons with no valid visit date end up with an empty string instead of an old
        /// value.
        /// </summary>
        private void dimodeButton2_Click(object sender, EventArgs e)
        {
            try
            {
                SetControlEnable(false);

                System.Text.StringBuilder sb = new System.Text.StringBuilder();


                sb.AppendLine(" UPDATE " + TblNm.P + "  SET " + TblNm.P + ".LASTVISITDAY = ''  ");

                // Both statements use the same log label; the first one's result is overwritten in
                // `int_ret` without being read.
                int int_ret = DataAccess.Execute(sb.ToString(), this.Name, "최종심방일반영");

                sb = new System.Text.StringBuilder();
                sb.AppendLine(" UPDATE " + TblNm.P + "  SET " + TblNm.P + ".LASTVISITDAY = VTMP.VDAY  ");
                sb.AppendLine(" FROM " + TblNm.P + " INNER JOIN  ");
                sb.AppendLine(" (");
                sb.AppendLine("  SELECT MAX(DAY) AS VDAY, HID FROM " + TblNm.V);
                sb.AppendLine("  WHERE HID > 0 AND ISDATE(DAY) = 1 ");
                sb.AppendLine("  GROUP BY HID");
                sb.AppendLine(" ) VTMP ");
                sb.AppendLine(" ON " + TblNm.P + ".HID = VTMP.HID ");

                int_ret = DataAccess.Execute(sb.ToString(), this.Name, "최종심방일반영");

                InformationMessage("자료 처리가 완료되었습니다.");

                SetControlEnable(true);

            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {

            }
        }

    }
}
