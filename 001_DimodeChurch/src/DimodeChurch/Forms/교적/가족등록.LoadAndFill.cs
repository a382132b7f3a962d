/*
 * Sets up the 가족등록 entry form and fills it from the database. On load it takes _year from the main
 * window and fills every list. It then uses the AUTONUM setting to choose how the new member
 * number is obtained, renames labels from configured names and loads the household of the row
 * selected in the main window. FillCoreInfo reads one person row by ID and copies only the field
 * groups named in RANGEOPT. The range and sub-range combo boxes form cascades in which each
 * level's choice refills the next, unless a check box switches to a mode where the third level
 * refills the first two. FillRegisterPerson sends the IDs registered here to the 검색결과 window.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Text;

using IxveNix.Win;
using System.Security.Permissions;
using FastReport;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.교적
{
    /// <summary>
    /// 신자등록에 대한 요약 설명입니다.
    /// </summary>
    public partial class 가족등록 : DimodeBaseSDI
    {
        #region FillRegisterPerson 
        /// <summary>
        /// Shows the members registered from this form in the 검색결과 window. With MAINNEWSTATESHOW
        /// "Y", the IDs in registerPid are matched by one IN condition and a per-state count is
        /// shown. Otherwise the entries of arrayLIstRegisterPid are combined with OR. Any failure,
        /// including a non-numeric ID, is reported by DisplayError.
        /// </summary>
        private void FillRegisterPerson()
        {
            try
            {
                ArrayList alReturnField = new ArrayList();

                // Only the ID column is asked for back from the search.
                alReturnField.Add("ID");
                if (Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList alPerson = new ArrayList();
                    foreach (object o in registerPid)
                    {
                        // Each ID is parsed as an int first, so a value that is not a whole number
                        // throws here and the whole search is skipped.
                        alPerson.Add(new DictionaryEntry("ID", Convert.ToInt32(o.ToString())));
                    }

                    ArrayList alWherePh = new ArrayList();
                    // The IN condition comes back with its own WHERE keyword. Removing every
                    // occurrence of the text "WHERE" leaves a bare fragment that GetWhere can join
                    // with the others under a single WHERE.
                    alWherePh.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", alPerson).Replace("WHERE", "")));
                    // These always-true conditions do not narrow the result. They only fill
                    // further slots in the condition list that the person search and the state
                    // count below both use.
                    alWherePh.Add(new DictionaryEntry("", "3=3"));
                    alWherePh.Add(new DictionaryEntry("", "4=4"));
                    alWherePh.Add(new DictionaryEntry("", "5=5"));
                    alWherePh.Add(new DictionaryEntry("", "6=6"));

                    // Counts the matched members per STATE value under the same conditions; for
                    // example, three IDs with states A, A and B give the rows (A, 2) and (B, 1).
                    StringBuilder stPh = new StringBuilder();
                    stPh.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    stPh.AppendLine(" FROM [" + Constants.TblNm.PTABLE + "]");
                    stPh.AppendLine(SQLStringBuilder.GetWhere(alWherePh, SQLStringBuilder.AndOr.And));
                    stPh.AppendLine(" GROUP BY STATE ");

                    // _lastQry is emptied before FillPerson and read again right after it, so no
                    // query text left from an earlier search reaches the state count unless it is
                    // set in between.
                    _mdiForm._lastQry = "";
                    // The result window is shown first. The lines below cast the entry stored
                    // under "검색결과"; a missing entry gives null from the Hashtable, and the call
                    // then throws into the catch.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alWherePh, alReturnField, SQLStringBuilder.AndOr.And);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, stPh.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // In this mode the registered IDs go to the search as OR-combined conditions,
                    // and the result is pushed to the detail form instead of showing state counts.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(arrayLIstRegisterPid, alReturnField, SQLStringBuilder.AndOr.Or);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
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
        #endregion


        #region FillCoreInformation
        /// <summary>
        /// Reads the person-table row whose ID equals HID and copies its household fields into the
        /// form. There is no catch here, so a query error reaches the caller, and
        /// btnLoadCurrentCore_Click reports it. An empty result returns early and leaves the form
        /// unchanged.
        /// </summary>
        private void FillCoreInfo(string HID)
        {
            DataSet ds = null;

            try
            {
                ArrayList alSelectField = new ArrayList();

                alSelectField.Add("ID");
                alSelectField.Add("NAME");
                alSelectField.Add("RANGE");
                alSelectField.Add("RANGE1");
                alSelectField.Add("RANGE2");
                alSelectField.Add("RANGE3");
                alSelectField.Add("SIDO");
                alSelectField.Add("GUGUN");
                alSelectField.Add("DONG");
                alSelectField.Add("STATE1");

                // With USEENCYPTOPT empty or "ALL", the address number and phone are decrypted in
                // SQL with Constants.EVNKEY under the aliases BUNJI and TEL that are read below.
                // With "PART", the plain columns are read. With any other value, none of BUNJI,
                // ZIPCODE and TEL is selected.
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    alSelectField.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', BUNJIENC) BUNJI");
                    alSelectField.Add("ZIPCODE");
                    alSelectField.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    alSelectField.Add("BUNJI");
                    alSelectField.Add("ZIPCODE");
                    alSelectField.Add("TEL");
                }
                ArrayList alPPerson = new ArrayList();
                alPPerson.Add(new DictionaryEntry("ID", HID));

                // The only condition is an equality on ID, and just the first returned row is
                // used.
                string spPPerson = SQLStringBuilder.GetSelectClause(alSelectField, Constants.TblNm.PTABLE, alPPerson, SQLStringBuilder.AndOr.And);

                ds = DataAccess.GetDataSet(spPPerson);

                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;

                txtHID.Text = ds.Tables[0].Rows[0]["ID"].ToString();
                txtCore.Text = ds.Tables[0].Rows[0]["NAME"].ToString();

                // Only in FULLGOSPELYN mode is cboState1 set from STATE1. comboSTATE then follows
                // it, taking "가입력" when STATE1 has that value and "S" otherwise.
                if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    cboState1.SelectedItem = ds.Tables[0].Rows[0]["STATE1"].ToString();
                    if (ds.Tables[0].Rows[0]["STATE1"].ToString() == "가입력")
                        comboSTATE.SelectedItem = "가입력";
                    else
                        comboSTATE.SelectedItem = "S";
                }

                // A RANGEOPT shorter than two characters stops here, so only the ID, the name and
                // the state fields get filled. Otherwise each of RANGE, TEL and ADDR found in it
                // enables its own group; for example, "RANGEADDR" fills ranges and address but not
                // the phone.
                if (Constants.StDf.RANGEOPT.Length < 2)
                    return;
                if (Constants.StDf.RANGEOPT.Contains("RANGE"))
                {
                    cboRange.Text = ds.Tables[0].Rows[0]["RANGE"].ToString();
                    cboRange1.Text = ds.Tables[0].Rows[0]["RANGE1"].ToString();
                    cboRange2.Text = ds.Tables[0].Rows[0]["RANGE2"].ToString();
                    cboRange3.Text = ds.Tables[0].Rows[0]["RANGE3"].ToString();
                }

                if (Constants.StDf.RANGEOPT.Contains("TEL"))
                {
                    txtTel.Text = ds.Tables[0].Rows[0]["TEL"].ToString();
                }
                if (Constants.StDf.RANGEOPT.Contains("ADDR"))
                {
                    txtSido.Text = ds.Tables[0].Rows[0]["SIDO"].ToString();
                    txtGugun.Text = ds.Tables[0].Rows[0]["GUGUN"].ToString();
                    txtDong.Text = ds.Tables[0].Rows[0]["DONG"].ToString();
                    txtBunji.Text = ds.Tables[0].Rows[0]["BUNJI"].ToString();
                    txtZipCode.Text = ds.Tables[0].Rows[0]["ZIPCODE"].ToString();
                }
            }
            finally
            {
            }
        }
        #endregion


        #region FillComboBox
        /// <summary>
        /// Clears the four date pickers and fills every list on the form. It runs after _year is
        /// set, because the range and group lists are loaded for that year. Level 1 with empty
        /// parent texts loads the top level of each hierarchy.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                timeBAPTDAY.timeDateValue = string.Empty;
                timeCVDAY.timeDateValue = string.Empty;
                timeBIRTH.timeDateValue = string.Empty;
                timeHOLYBAPTDAY.timeDateValue = string.Empty;
                DefineLists.FillSexList(ref cboSex);
                DefineLists.FillRelativeList(ref comboRELTIVE);
                DefineLists.FillGroup1Type2(ref cboRange, _year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, "", "", "", "", 1);
                DefineLists.FillGroup1Type2(ref cboSrange, _year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, "", "", "", "", 1);
                DefineLists.FillRVNameList(ref comboRVNAME);
                DefineLists.FillRVNameList(ref comboSRVNAME);
                DefineLists.FillStateList(ref comboSTATE);
                // cboState1 gets the full state list only in FULLGOSPELYN mode; otherwise
                // comboState_SelectedIndexChanged fills it from the chosen state.
                if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    DefineLists.FillStateList(ref cboState1);
                }
                DefineLists.FillState3List(ref cboState3);
                DefineLists.FillCVNameList(ref cboCvname);
                DefineLists.FillGradeList(ref cboGrade);
                DefineLists.FillRelinLawList(ref comboRELINLAW);
                DefineLists.FillOccuList(ref cboOccu);
                DefineLists.FillSolarList(ref cboSolar);
                DefineLists.FillRegmotiveList(ref cboRegmotive);
                // The two attendance lists use the type-2 Y/N list in FULLGOSPELYN mode and type 1
                // otherwise.
                if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    DefineLists.FillYNType2(ref comboCELLATT);
                    DefineLists.FillYNType2(ref comboSCELLATT);
                }
                else
                {
                    DefineLists.FillYNType1(ref comboCELLATT);
                    DefineLists.FillYNType1(ref comboSCELLATT);
                }

                DefineLists.FillGroup1Type2(ref comboG, _year, Constants.StDf.TGCODEFROM, Constants.StDf.TGCODETO, "", "", "", "", 1);

                DefineLists.FillYears(ref cboYear);
                // Preselects the year taken from the main window, which FillPassiveid then numbers
                // against.
                cboYear.SelectedItem = _year;
            }
            finally
            { }
        }
        #endregion
        #region FillNextPID
        /// <summary>
        /// Used when AUTONUM is "Y" or empty: the member number comes from the database, not from
        /// what is typed.
        /// </summary>
        private void FillNextPID()
        {
            try
            {
                StringBuilder st = new StringBuilder();
                // Insert a row into NEXTPID so that its identity value is used as this member's
                // number. SCOPE_IDENTITY then returns the identity this insert generated. Every
                // call uses up one number, even if the form is closed without saving.
                st.AppendLine(" INSERT INTO NEXTPID (NAME) VALUES ('0000') ");
                st.AppendLine(" SELECT SCOPE_IDENTITY()");

                // The value from SCOPE_IDENTITY is shown as text in txtPID. On an error, txtPID
                // keeps its old text and the error is reported.
                txtPID.Text = Convert.ToString(DataAccess.ExecuteScalar(st.ToString(), System.Data.CommandType.Text, ""));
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
        /// Proposes one more than the highest ID in NEXTPID. Unlike FillNextPID it only reads, so
        /// no number is reserved.
        /// </summary>
        private void GetNextPid()
        {
            try
            {
                StringBuilder st = new StringBuilder();
                st.AppendLine("SELECT MAX(ID)+1 FROM NEXTPID");

                // MAX over an empty table yields NULL, which arrives as DBNull and turns into an
                // empty string.
                string nextID = DataAccess.GetDataSet(st.ToString()).Tables[0].Rows[0][0].ToString();
                txtPID.Text = nextID;
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
        }


        /// <summary>
        /// Suggests a year-prefixed eight-digit number for manual numbering (AUTONUM "N"). It takes
        /// the highest eight-digit ID starting with the selected year in either p or pdelete and
        /// adds one to its last four digits. Searching pdelete as well keeps the numbers of deleted
        /// members from being suggested again.
        /// </summary>
        private void FillPassiveid()
        {
            try
            {
                StringBuilder sBuffer = new StringBuilder();
                sBuffer.AppendLine("select max(isnull(mid,0)) mmid, substring(cast(max(isnull(mid,0)) as nvarchar), 5, 4) mmid1 ");
                sBuffer.AppendLine("from ");
                sBuffer.AppendLine("( ");
                // Single quotes in the year text are doubled before it is placed inside the SQL
                // string literal.
                sBuffer.AppendLine("select max(id) as mid from p where len(id) = 8 and substring(cast(id as nvarchar), 1, 4) = '" + cboYear.Text.Replace("'", "''") + "' ");
                sBuffer.AppendLine("union all ");
                sBuffer.AppendLine("select max(id) as mid from pdelete where len(id) = 8 and substring(cast(id as nvarchar), 1, 4) = '" + cboYear.Text.Replace("'", "''") + "' ");
                sBuffer.AppendLine(") aa ");
                DataSet ds = DataAccess.GetDataSet(sBuffer.ToString());

                // Each branch's MAX is NULL when the year has no IDs, and isnull maps it to 0, so
                // mmid is "0" in that case.
                string mid = ds.Tables[0].Rows[0]["mmid"].ToString();
                string newSID = "";
                // Example: with year text YYYY and no IDs the result is YYYY0001. With a highest
                // ID of YYYY0041, mmid1 is "0041", and 41 + 1 formatted as D4 gives YYYY0042.
                if (mid.Equals("0"))
                {
                    txtPID.Text = cboYear.Text + "0001";
                }
                else
                {
                    newSID = string.Format("{0:D4}", int.Parse(ds.Tables[0].Rows[0]["mmid1"].ToString()) + 1);
                    txtPID.Text = cboYear.Text + newSID;
                }

                // For the "the3rd2" environment the year selector is hidden and the suggestion is
                // cleared, so the number must be typed.
                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("the3rd2"))
                {
                    this.lblYear.Visible = false;
                    this.cboYear.Visible = false;
                    txtPID.Text = string.Empty;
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
        #endregion

        #region "Events"
        /// <summary>
        /// The order matters. _year must be set before FillComboBox, and numbering comes next. The
        /// household is loaded before the state default, because comboSTATE follows cboState1,
        /// which FillCoreInfo may set. The member-limit check comes last.
        /// </summary>
        private void 새가족등록_Load(object sender, System.EventArgs e)
        {
            try
            {
                _year = _mdiForm.cboYear.Text;
                FillComboBox();
                if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    this.dimodeLabel5.Visible = true;
                    this.timeREGDAY1.Visible = true;
                    this.dimodeLabel37.Visible = true;
                    this.timeHOLYBAPTDAY.Visible = true;
                }
                // AUTONUM "Y" or empty reserves a database number and hides the year. "N" makes
                // txtPID editable up to eight characters with a year-based suggestion. "Z" makes
                // it editable with no suggestion and colours it khaki. Other values leave txtPID
                // as designed.
                if (Constants.StDf.AUTONUM.Equals("Y") || Constants.StDf.AUTONUM.Equals(""))
                {
                    FillNextPID();
                    this.lblYear.Visible = false;
                    this.cboYear.Visible = false;
                }
                else if (Constants.StDf.AUTONUM.Equals("N"))
                {
                    this.txtPID.ReadOnly = false;
                    this.txtPID.Enabled = true;
                    this.txtPID.MaxLength = 8;
                    FillPassiveid();
                }
                else if (Constants.StDf.AUTONUM.Equals("Z"))
                {
                    this.txtPID.BackColor = Color.Khaki;
                    this.lblYear.Visible = false;
                    this.cboYear.Visible = false;
                    this.txtPID.ReadOnly = false;
                    this.txtPID.Enabled = true;
                }

                // Labels take configured names for ranges, groups, baptism and the free fields.
                lblRangeName.Text = Constants.StDf.TRANGE2NAME;
                lblSRangeName.Text = "부" + Constants.StDf.TRANGE2NAME;
                lblGName.Text = Constants.StDf.TG;
                lblBAPTDAY.Text = Constants.StDf.TBAPTNAME + "일";
                lblBAPTCHURCH.Text = Constants.StDf.TBAPTNAME + "교회";
                lblFREE1.Text = Constants.StDf.TFREE1;
                lblFREE2.Text = Constants.StDf.TFREE2;
                lblFREE3.Text = Constants.StDf.TFREE3;
                lblFREE4.Text = Constants.StDf.TFREE4;
                lblFREE5.Text = Constants.StDf.TFREE5;
                lblFREE6.Text = Constants.StDf.TFREE6;

                // Both dates default to today on the local clock; the quoted hyphens make the
                // separator literal whatever the culture's date separator is.
                timeSTATEDAY.timeDateValue = DateTime.Now.ToString("yyyy'-'MM'-'dd");
                timeFIRSTINPUTDAY.timeDateValue = DateTime.Now.ToString("yyyy'-'MM'-'dd");
                GetReistryInformation();
                txtBunji._noEnter = true;

                lblTleader1Name.Text = Constants.StDf.TLEADER1NAME;
                lblTleader2Name.Text = Constants.StDf.TLEADER2NAME;
                lblTleader3Name.Text = Constants.StDf.TLEADER3NAME;

                // With no row selected in the main window the household fields stay empty.
                if (_mdiForm.CurrentCellsNew != null)
                {
                    // These cells are copied first. btnLoadCurrentCore_Click then reloads the same
                    // household from the database and can overwrite them with the stored values.
                    txtCore.Text = _mdiForm.CurrentCellsNew["CORE"].Value.ToString();
                    txtHID.Text = _mdiForm.CurrentCellsNew["HID"].Value.ToString();
                }

                btnLoadCurrentCore_Click(sender, e);

                // This runs after the household load, so a "가입력" value that FillCoreInfo put in
                // cboState1 carries into comboSTATE. Any other value defaults to "S".
                if (cboState1.Text == "가입력")
                    comboSTATE.SelectedItem = "가입력";
                else
                    comboSTATE.SelectedItem = "S";

                // The "lampv6" environment replaces that default with "새가족".
                if (Constants.StDf.C_ENV.Equals("lampv6"))
                {
                    comboSTATE.SelectedItem = "새가족";
                }

                // With F1000YN "Y", the form refuses new entries once PTable.Get1000Count()
                // exceeds 1001: it shows a notice, hides the save-and-close button and closes.
                if (Constants.StDf.F1000YN.Equals("Y"))
                {
                    decimal icount = PTable.Get1000Count();

                    if (icount > 1001)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine("귀 교회의 등록인원이 1000명이 넘는 교회로 성장한 것을 축하드립니다.");
                        sb.AppendLine("이 버전은 1000명까지만 사용가능한 버전입니다. ");
                        sb.AppendLine("더 이상의 추가등록이 불가하니 정식 버전 사용을 부탁드립니다. ");
                        sb.AppendLine("");
                        sb.AppendLine("(주)예시소프트 02-000-0000 ");
                        sb.AppendLine("http://www.software-vendor.example");

                        MessageBox.Show(sb.ToString());

                        this.btnSaveAndClose.Visible = false;
                        this.Close();
                    }
                }

                // The "&R" makes Alt+R the mnemonic for this button.
                btnClearRange.Text = Constants.StDf.TRANGE2NAME + " 지움(&R)";

                // Focus starts on the name field when the number is filled or suggested, and on
                // txtPID when it must be typed (AUTONUM "Z").
                if (Constants.StDf.AUTONUM.Equals("Y") || Constants.StDf.AUTONUM.Equals(""))
                {
                    this.ActiveControl = txtName;
                }
                else if (Constants.StDf.AUTONUM.Equals("N"))
                {
                    this.ActiveControl = txtName;
                }
                else if (Constants.StDf.AUTONUM.Equals("Z"))
                {
                    this.ActiveControl = txtPID;
                }

                webBrowser1.ObjectForScripting = true;


            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            { }

        }

        /// <summary>
        /// Keeps dependent fields in step with the chosen state: the registration day, the leader
        /// fields and, outside FULLGOSPELYN mode, the sub-state list.
        /// </summary>
        private void comboState_SelectedIndexChanged(object sender, System.EventArgs e)
        {


            try
            {
                // With no state selected, only the registration day is cleared and the handler
                // stops.
                if (comboSTATE.SelectedIndex == -1)
                {
                    timeREGDAY.timeDateValue = string.Empty;
                    return;
                }

                // For the states listed here, the registration day defaults to a Sunday derived
                // from the server's date. The "saemoonan" and "cs_manna" environments take the
                // next Sunday and all others the last one. For any other state the day is cleared.
                if (comboSTATE.Text.Equals("교인") || comboSTATE.Text.Equals("새가족") || comboSTATE.Text.Equals("새신자")
                    || comboSTATE.Text.Equals("서둔출석성도") || comboSTATE.Text.Equals("본교회") || comboSTATE.Text.Equals("본교인"))
                {
                    if(Constants.StDf.C_ENV.Trim().ToLower().Equals("saemoonan") ||  Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna") )
                    {
                        timeREGDAY.timeDateValue = IxveNix.Win.DimodeUtils.DimodeDate.GetNextSunday(IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10());
                    }
                    else
                    {
                        timeREGDAY.timeDateValue = IxveNix.Win.DimodeUtils.DimodeDate.GetLastSunday(IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10());
                    }
                    
                }
                else
                {
                    timeREGDAY.timeDateValue = string.Empty;
                }

                // With LEADERCONTINUEOPT "N", leaders are kept only for "교인", "새가족" and "새신자". Any
                // other state clears both leader names and both leader IDs.
                if (Constants.StDf.LEADERCONTINUEOPT.Equals("N"))
                {
                    if (comboSTATE.Text.Equals("교인") || comboSTATE.Text.Equals("새가족") || comboSTATE.Text.Equals("새신자"))
                    {
                    }
                    else
                    {
                        txtLeader.Text = string.Empty;
                        txtLEADERID.Text = string.Empty;
                        txtLeader1.Text = string.Empty;
                        txtLEADER1ID.Text = string.Empty;
                    }
                }


                if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {

                }
                else
                {
                    // The index is reset before refilling, so no sub-state of the previous state
                    // stays selected.
                    cboState1.SelectedIndex = -1;
                    DefineLists.FillState1List(ref cboState1, comboSTATE.SelectedItem.ToString());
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
        /// First step of the range cascade: a level-1 choice reloads cboRange1 with the level-2
        /// entries under cboRange's text. With chkRange2 checked the cascade is skipped, because
        /// cboRange2 then drives the first two boxes.
        /// </summary>
        private void comboAreaLv1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.chkRange2.Checked)
                {
                }
                else
                {
                    // With nothing selected there is no parent to filter by, so the child list
                    // keeps its current items.
                    if (cboRange.SelectedIndex == -1) return;
                    cboRange1.SelectedIndex = -1;
                    DefineLists.FillGroup1Type2(ref cboRange1, _year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, cboRange.Text, "", "", "", 2);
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
        /// The same first cascade step for the sub-range boxes, cboSrange to cboSrange1, skipped
        /// while chkSrange2 is checked.
        /// </summary>
        private void comboSubAreaLv1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.chkSrange2.Checked)
                {
                }
                else
                {
                    if (cboSrange.SelectedIndex == -1) return;
                    cboSrange1.SelectedIndex = -1;
                    DefineLists.FillGroup1Type2(ref cboSrange1, _year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, cboSrange.Text, "", "", "", 2);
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
        /// Level 3 is loaded into cboRange2 using both parent texts; for example, parents A and B
        /// give the entries under A and then B.
        /// </summary>
        private void comboAreaLv2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.chkRange2.Checked)
                {
                }
                else
                {
                    if (cboRange1.SelectedIndex == -1) return;
                    cboRange2.SelectedIndex = -1;
                    DefineLists.FillGroup1Type2(ref cboRange2, _year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, "", "", 3);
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
        /// In the normal cascade this loads level 4 into cboRange3, filtered by all three parent
        /// texts. With chkRange2 checked, the level-3 text instead refills cboRange and cboRange1
        /// with its SECTION1 and SECTION2 entries.
        /// </summary>
        private void cboRange2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // 겸임 권역(범위1)/소권역(범위2) 지정
                if (this.chkRange2.Checked)
                {
                    DefineLists.FillGroup1Type22(ref cboRange, _year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, "", "", cboRange2.Text, "", 3, "SECTION1");
                    DefineLists.FillGroup1Type22(ref cboRange1, _year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, "", "", cboRange2.Text, "", 3, "SECTION2");
                }
                else
                {
                    if (cboRange2.SelectedIndex == -1) return;
                    cboRange3.SelectedIndex = -1;
                    DefineLists.FillGroup1Type2(ref cboRange3, _year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, cboRange2.Text, "", 4);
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
        /// Level 3 of the sub-range cascade, filtered by cboSrange and cboSrange1.
        /// </summary>
        private void comboSubAreaLv2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.chkSrange2.Checked)
                {
                }
                else
                {
                    if (cboSrange1.SelectedIndex == -1) return;
                    cboSrange2.SelectedIndex = -1;
                    DefineLists.FillGroup1Type2(ref cboSrange2, _year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, cboSrange.Text, cboSrange1.Text, "", "", 3);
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
        /// Level 4 of the sub-range cascade, or, with chkSrange2 checked, a refill of cboSrange and
        /// cboSrange1 from the cboSrange2 text.
        /// </summary>
        private void cboSrange2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // 겸임 권역(범위1)/소권역(범위2) 지정
                if (this.chkSrange2.Checked)
                {
                    DefineLists.FillGroup1Type22(ref cboSrange, _year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, "", "", cboSrange2.Text, "", 3, "SECTION1");
                    DefineLists.FillGroup1Type22(ref cboSrange1, _year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, "", "", cboSrange2.Text, "", 3, "SECTION2");
                }
                else
                {
                    if (cboSrange2.SelectedIndex == -1) return;
                    cboSrange3.SelectedIndex = -1;
                    DefineLists.FillGroup1Type2(ref cboSrange3, _year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, cboSrange.Text, cboSrange1.Text, cboSrange2.Text, "", 4);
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
        /// Reloads cboCvname1 with the entries under the text chosen in cboCvname, clearing its
        /// selection first.
        /// </summary>
        private void comboCVName_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboCvname.SelectedIndex == -1) return;
                cboCvname1.SelectedIndex = -1;
                DefineLists.FillCVName1List(ref cboCvname1, cboCvname.Text);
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
        /// Reloads cboOccu1 with the entries under the selected cboOccu item, keyed by SelectedItem
        /// rather than by the typed text.
        /// </summary>
        private void cboOccu_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboOccu.SelectedIndex == -1) return;
                cboOccu1.SelectedIndex = -1;
                DefineLists.FillOccu1List(ref cboOccu1, cboOccu.SelectedItem.ToString());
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
        /// Loads the household of the row selected in the main window; the load handler also calls
        /// it directly. With no selection or an empty HID the form is left as is. Errors thrown by
        /// FillCoreInfo are reported here.
        /// </summary>
        private void btnLoadCurrentCore_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (_mdiForm.CurrentCellsNew == null)
                {
                    return;
                }
                string tempHID = _mdiForm.CurrentCellsNew["HID"].Value.ToString();
                if (tempHID.Length == 0) return;
                FillCoreInfo(tempHID);
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }





        #endregion

    }

}
