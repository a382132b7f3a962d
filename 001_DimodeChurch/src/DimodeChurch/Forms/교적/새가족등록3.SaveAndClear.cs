/*
 * Registers a new person from this form and resets it for the next entry. The save handlers first
 * secure a usable ID according to the StDf.AUTONUM mode and apply the 1000-person limit when
 * StDf.F1000YN is "Y". They then run CheckFirstStep, the duplicate check and CheckSecondStep in
 * that order before inserting, updating partner and family records and refreshing the register
 * list. The close variant then closes the form; the continue variant clears every field through
 * btnClear_Click and prepares a fresh ID and focus. The Get*Code helpers turn the selected
 * district combos into a group ID, with "99999999" when nothing matches.
 */
using System;
using System.Data;
using IxveNix.Win.DimodeUtils;
using System.Text;
using IxveNix.Win;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.교적
{
    using System.Windows.Forms;


    public partial class 새가족등록3 : DimodeBaseSDI
    {

        /// <summary>
        /// 정보 초기화
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
        {

            try
            {
                // ClearAllInfo runs first, and the control-by-control reset below follows it. For
                // combos both SelectedIndex and Text are reset, so an editable combo shows neither
                // a selection nor leftover typed text.
                ClearAllInfo();
                txtName.Text = "";
                txtNAMEDISTINCT.Text = "";
                timeBIRTH.timeDateValue = "";
                cboSolar.SelectedIndex = -1;
                cboSolar.Text = "";
                txtAGE.Text = "";
                cboSex.SelectedIndex = -1;
                cboSex.Text = "";
                comboSTATE.SelectedIndex = -1;
                comboSTATE.Text = "";
                cboState1.SelectedIndex = -1;
                cboState1.Text = "";

                cboState3.SelectedIndex = -1;
                cboState3.Text = "";
                timeSTATEDAY.timeDateValue = "";
                comboRELTIVE.SelectedIndex = -1;
                comboRELTIVE.Text = "";
                txtCore.Text = "";
                txtHID.Text = "";
                cboRange.SelectedIndex = -1;
                cboRange.Text = "";
                cboRange1.SelectedIndex = -1;
                cboRange1.Text = "";
                cboRange2.SelectedIndex = -1;
                cboRange2.Text = "";
                comboCELLATT.SelectedIndex = -1;
                comboCELLATT.Text = "";
                comboRVNAME.SelectedIndex = -1;
                comboRVNAME.Text = "";
                cboSrange.SelectedIndex = -1;
                cboSrange.Text = "";
                cboSrange1.SelectedIndex = -1;
                cboSrange1.Text = "";
                cboSrange2.SelectedIndex = -1;
                cboSrange2.Text = "";
                comboSCELLATT.SelectedIndex = -1;
                comboSCELLATT.Text = "";
                comboSRVNAME.SelectedIndex = -1;
                comboSRVNAME.Text = "";
                cboRegmotive.SelectedIndex = -1;
                cboRegmotive.Text = "";
                txtSido.Text = "";
                txtGugun.Text = "";
                txtDong.Text = "";
                txtBunji.Text = "";
                txtZipCode.Text = "";
                txtTel.Text = "";
                txtHandPhone.Text = "";
                timeREGDAY.timeDateValue = "";
                cboCvname.SelectedIndex = -1;
                cboCvname.Text = "";
                cboCvname1.SelectedIndex = -1;
                cboCvname1.Text = "";
                timeCVDAY.timeDateValue = "";
                txtAPPOINTCHURCH.Text = "";
                cboGrade.SelectedIndex = -1;
                cboGrade.Text = "";
                timeBAPTDAY.timeDateValue = "";
                txtBAPTCHURCH.Text = "";
                txtBAPTIST.Text = "";
                comboRELINLAW.SelectedIndex = -1;
                comboRELINLAW.Text = "";
                txtPARTNERID.Text = "";
                txtPARTNER.Text = "";
                txtPRECHURCH.Text = "";
                cboOccu.SelectedIndex = -1;
                cboOccu.Text = "";
                cboOccu1.SelectedIndex = -1;
                cboOccu1.Text = "";
                txtOFFNAME.Text = "";
                txtOFFTEL.Text = "";
                txtOffGrade.Text = "";
                txtEMAIL.Text = "";
                comboG.SelectedIndex = -1;
                comboG.Text = "";
                comboG1.SelectedIndex = -1;
                comboG1.Text = "";
                txtMEMO.Text = "";
                txtnewFREE1.Text = "";
                txtnewFREE2.Text = "";
                txtnewFREE3.Text = "";
                txtnewFREE4.Text = "";
                txtnewFREE5.Text = "";
                txtnewFREE6.Text = "";
                txtnewFREE7.Text = "";
                txtnewFREE8.Text = "";
                txtnewFREE9.Text = "";
                txtnewFREE10.Text = "";
                txtnewFREE11.Text = "";
                txtnewFREE12.Text = "";
                cboGname.SelectedIndex = -1;
                cboGname.Text = "";
                cboGname1.SelectedIndex = -1;
                cboGname1.Text = "";
                cboGname2.SelectedIndex = -1;
                cboGname2.Text = "";
                cboGname3.SelectedIndex = -1;
                cboGname3.Text = "";
                txtCode.Text = "";
                cboYouth.SelectedIndex = -1;
                cboYouth.Text = "";
                cboYouth1.SelectedIndex = -1;
                cboYouth1.Text = "";
                cboYouth2.SelectedIndex = -1;
                cboYouth2.Text = "";
                comboYouth3.SelectedIndex = -1;
                comboYouth3.Text = "";
                txtYouthCode.Text = "";
                txtLeader.Text = string.Empty;
                txtLeader1.Text = string.Empty;
                txtLeader2.Text = string.Empty;
                txtLEADERID.Text = string.Empty;
                txtLEADER1ID.Text = string.Empty;
                txtLEADER2ID.Text = string.Empty;
                this.cboCarKind.Text = string.Empty;
                this.cboCarKind.SelectedIndex = -1;
                this.cboCarKind1.Text = string.Empty;
                this.cboCarKind1.SelectedIndex = -1;
                this.txtCarnum.Text = string.Empty;
                this.txtCarnum1.Text = string.Empty;

                // The year list is refilled and then selected by the integer value of _idYear. The
                // save-and-continue handler stores the current year text there before calling
                // this, so the year survives the clear. A non-numeric _idYear throws here, and the
                // two date defaults below are then skipped.
                DefineLists.FillYears(ref cboYear);
                this.cboYear.SelectedItem = Convert.ToInt32(_idYear);
                // This overrides the empty value given to timeSTATEDAY above, so the state day and
                // first-input day both end up as today. The quoted hyphens in the format are
                // literal, so the text is always year-month-day with '-' whatever the culture's
                // date separator is.
                timeSTATEDAY.timeDateValue = System.DateTime.Now.ToString("yyyy'-'MM'-'dd");
                timeFIRSTINPUTDAY.timeDateValue = System.DateTime.Now.ToString("yyyy'-'MM'-'dd");



            }
            catch (System.Exception er)
            {
                // Display error information.
                DisplayError(this.Name, er.Message, er);

            }
            finally
            {
            }
        }

        /// <summary>
        /// The body is empty, so leaving the dong field changes nothing.
        /// </summary>
        private void txtDONG_Leave(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Fills the form with fixed sample values so a registration can be tried quickly. There is
        /// a finally but no catch, so an exception here is not routed through DisplayError.
        /// </summary>
        private void btnTestMatrial_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The main window's table selector is put back to its first entry, as the save
                // handlers also do.
                _mdiForm.comboPTableSelect.SelectedIndex = 0;

                this.txtName.Text = "이름";
                this.txtNAMEDISTINCT.Text = "A";
                this.timeBIRTH.timeDateValue = "2000-01-01";
                this.cboSolar.Text = "양";
                this.cboSex.SelectedIndex = -1;
                this.comboSTATE.SelectedIndex = -1;
                this.cboState1.SelectedIndex = -1;
                this.comboRELTIVE.SelectedIndex = -1;
                this.txtCore.Text = "홍길동";
                this.txtHID.Text = "0";
                this.cboGrade.Text = "세례";
                this.cboRange.Text = "1교구";
                this.cboRange1.Text = "2지역";
                this.cboRange2.Text = "3구역";
                this.cboSrange.Text = "1교구";
                this.cboSrange1.Text = "2지역";
                this.cboSrange2.Text = "3구역";
                this.comboCELLATT.Text = "Y";
                this.comboSCELLATT.Text = "Y";
                this.comboRVNAME.Text = "구역장";
                this.comboSRVNAME.Text = "구역장";
                this.txtLeader.Text = "박철수";
                this.txtLEADERID.Text = "0";
                this.txtSido.Text = "서울";
                this.txtGugun.Text = "서대문구";
                this.txtDong.Text = "충정로2가";
                this.txtBunji.Text = "123-4번지 영희아파트 A동 101호";
                this.txtZipCode.Text = "123-456";
                this.txtTel.Text = "02-888-1004";
                this.txtHandPhone.Text = "016-1004-1004";
                this.cboCvname.Text = "집사";
                this.cboCvname1.Text = "서리집사";
                this.timeBAPTDAY.timeDateValue = "2005-06-01";
                this.txtBAPTCHURCH.Text = "한마음";
                this.txtAPPOINTCHURCH.Text = "한여름";
                this.comboRELINLAW.Text = "기혼";
                this.txtPARTNER.Text = "강바다";
                this.txtPARTNERID.Text = "0";
                this.cboOccu.Text = "회사원";
                this.cboOccu1.Text = "물류";
                this.txtPRECHURCH.Text = "테스트교회";
            }
            finally
            {
            }
        }
        /// <summary>
        /// Validates, saves and then closes the form. Any exception from the steps below is caught
        /// and shown through DisplayError, and the form then stays open.
        /// </summary>
        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            try
            {
                // The main window's table selector is reset to its first entry before anything is
                // checked or saved.
                _mdiForm.comboPTableSelect.SelectedIndex = 0;

                //시간 Clear
                if (Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    // Runs only when StDf.DBDISCONNECTYN is "Y", before any database call in this
                    // handler.
                    _mdiForm.ReSetTime();
                }

                //ID중복처리
                if (Constants.StDf.AUTONUM.Equals("Y") || Constants.StDf.AUTONUM.Equals(""))
                {
                    // In auto-number mode ("Y" or empty) an existing PID is skipped by asking
                    // GetNextPid for another until one is free. ct counts those requests. After
                    // the 11th request the loop throws without checking again, so at most 11 new
                    // IDs are tried.
                    int ct = 0;
                    while (PTable.isExistid(txtPID.Text))
                    {
                        GetNextPid();
                        ct++;
                        if (ct > 10) throw new Exception("등록 에러! 스데반정보에 문의주시기 바랍니다!");
                    }
                }
                else if (Constants.StDf.AUTONUM.Equals("N"))
                {
                    // In manual mode "N", CheckPassiveid returning true stops the save. Mode "Z"
                    // performs no ID check at this point.
                    if (CheckPassiveid())
                    {
                        return;
                    }

                }
                else if (Constants.StDf.AUTONUM.Equals("Z"))
                {
                }

                if (StDf.F1000YN.Equals("Y"))
                {
                    // Saving is refused once the count from PTable.Get1000Count is over 1001. A
                    // count of 1001 still passes; 1002 shows the notice, hides all three save
                    // buttons so the form cannot save again, and returns.
                    decimal pCount = PTable.Get1000Count();
                    if (pCount > 1000 + 1)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine("귀 교회의 등록인원이 1000명이 넘는 교회로 성장한 것을 축하드립니다.");
                        sb.AppendLine("이 버전은 1000명까지만 사용가능한 버전입니다. ");
                        sb.AppendLine("더 이상의 추가등록이 불가하니 정식 버전 사용을 부탁드립니다. ");
                        sb.AppendLine("");
                        sb.AppendLine("(주)drasavo 02-000-0000~6 ");
                        sb.AppendLine("http://www.churchsoft.example");
                        MessageBox.Show(sb.ToString());
                        this.btnSaveAndClose.Visible = false;
                        this.btnSaveAndContinue.Visible = false;
                        this.btnFamilySaveAndContinue.Visible = false;
                        return;
                    }
                }

                //Save
                if (CheckFirstStep())
                {
                    // This handler runs an explicit duplicate check after CheckFirstStep; the
                    // save-and-continue handler does the same.
                    if (!CheckidDuplicate())
                    {
                        // The second step only runs when no record already uses the PID.
                        if (CheckSecondStep())
                        {
                            // ClearData runs before the insert and is used only by this handler.
                            // The save-and-continue path calls InsertPersonInfo without it.
                            ClearData();
                            InsertPersonInfo(sender);

                            //PartnerInfo Update
                            if (Constants.StDf.PERSONPARTNEROPT.Equals("Y"))
                            {
                                // With StDf.PERSONPARTNEROPT set to "Y" the partner update runs
                                // before the family update. Otherwise only the family update runs.
                                SetPartnerInfo();
                                //가족전체적용시 FID에 HID로 Update
                                SetUpdateFamily();
                            }
                            else
                            {
                                //가족전체적용시 FID에 HID로 Update
                                SetUpdateFamily();
                            }

                            // FillRegisterPerson refreshes the register list before the form
                            // closes.
                            FillRegisterPerson();

                            this.Close();
                        }
                    }
                }
            }
            catch (System.Exception er)
            {
                // Display error information.
                DisplayError(this.Name, er.Message, er);

            }
            finally
            {
            }
        }
        /// <summary>
        /// Pushes the family-wide setting to the household in txtHID. An empty HID or "0" means no
        /// household, so nothing is sent. Errors are shown here and not rethrown, so a failure does
        /// not stop the caller's remaining steps.
        /// </summary>
        private void SetUpdateFamily()
        {
            try
            {
                if (txtHID.Text.Equals("") || txtHID.Text.Equals("0")) return;
                    // The household ID and this form's Name are passed to 설정.가족전체적용.SetRan1Type2.
                    설정.가족전체적용.SetRan1Type2(txtHID.Text, this.Name);
            }
            catch (System.Exception er)
            {
                // Display error information.
                DisplayError(this.Name, er.Message, er);

            }
            finally
            {
            }
        }
        /// <summary>
        /// 배우자 정보 세팅 
        /// </summary>
        private void SetPartnerInfo()
        {
            // Sends the household ID together with the logged-in user's ID, PID and name to
            // PTable.SetPartnerByHid. Only an empty HID is skipped, so "0" is still sent, unlike
            // in SetUpdateFamily. Errors are displayed and not rethrown.
            try
            {
                if (!txtHID.Text.Equals(""))
                {
                    //HID 로 해서 PARTNER가 1일때 나머지 사람들에게 Update시킴
                    PTable.SetPartnerByHid(txtHID.Text, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME);
                }
            }
            catch (System.Exception er)
            {
                // Display error information.
                DisplayError(this.Name, er.Message, er);

            }
            finally
            {
            }
        }
        /// <summary>
        /// 나이 계산
        /// </summary>
        private void SetAge()
        {
            // The age box is set to "0" first, so an empty birth date, a value shorter than four
            // characters or any StDf.AGETYPE other than "1", "2" or "3" leaves it at "0".
            try
            {
                this.txtAGE.Text = "0";
                if (this.timeBIRTH.timeDateValue.Equals("")) return;
                if (StDf.AGETYPE.Equals("1"))
                {//양력,음력 구분 생년월일로 계산
                    if (!(this.timeBIRTH.timeDateValue.Length < 4))
                    {
                        // Each branch passes its own AGETYPE digit to DimodeDate.CalAge, so the
                        // calculation depends only on that setting.
                        this.txtAGE.Text = DimodeDate.CalAge("1", this.timeBIRTH.timeDateValue).ToString();
                    }
                }
                else if (StDf.AGETYPE.Equals("2"))
                {//만나이
                    if (!(this.timeBIRTH.timeDateValue.Length < 4))
                    {
                        this.txtAGE.Text = DimodeDate.CalAge("2", this.timeBIRTH.timeDateValue).ToString();
                    }
                }
                else if (StDf.AGETYPE.Equals("3"))
                {//숫자나이
                    if (!(this.timeBIRTH.timeDateValue.Length < 4))
                    {
                        this.txtAGE.Text = DimodeDate.CalAge("3", this.timeBIRTH.timeDateValue).ToString();
                    }
                }

            }
            catch (System.Exception er)
            {
                // Display error information.
                DisplayError(this.Name, er.Message, er);

            }
            finally
            {
            }
        }

        /// <summary>
        /// Save and Continue
        /// </summary>

        private void btnSaveAndContinue_Click(object sender, EventArgs e)
        {
            // Runs the same pre-save sequence as the close handler: the table selector reset, the
            // time reset, ID handling and the 1000-person limit. After a successful save it clears
            // the form and prepares it for another person instead of closing.
            try
            {
                _mdiForm.comboPTableSelect.SelectedIndex = 0;

                //시간 Clear
                if (Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }

                //ID중복처리
                if (Constants.StDf.AUTONUM.Equals("Y") || Constants.StDf.AUTONUM.Equals(""))
                {
                    int ct = 0;
                    while (PTable.isExistid(txtPID.Text))
                    {
                        GetNextPid();
                        ct++;
                        if (ct > 10) throw new Exception("등록 에러! 스데반정보에 문의주시기 바랍니다!");
                    }
                }
                else if (Constants.StDf.AUTONUM.Equals("N"))
                {
                    if (CheckPassiveid())
                    {
                        return;
                    }

                }
                else if (Constants.StDf.AUTONUM.Equals("Z"))
                {
                }

                if (StDf.F1000YN.Equals("Y"))
                {
                    decimal pCount = PTable.Get1000Count();
                    if (pCount > 1000 + 1)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine("귀 교회의 등록인원이 1000명이 넘는 교회로 성장한 것을 축하드립니다.");
                        sb.AppendLine("이 버전은 1000명까지만 사용가능한 버전입니다. ");
                        sb.AppendLine("더 이상의 추가등록이 불가하니 정식 버전 사용을 부탁드립니다. ");
                        sb.AppendLine("");
                        sb.AppendLine("(주)drasavo 02-000-0000~6 ");
                        sb.AppendLine("http://www.churchsoft.example");
                        MessageBox.Show(sb.ToString());
                        this.btnSaveAndContinue.Visible = false;
                        this.btnSaveAndClose.Visible = false;
                        this.btnFamilySaveAndContinue.Visible = false;
                        return;
                    }
                }

                //Save
                if (CheckFirstStep())
                {
                    // CheckidDuplicate runs before the second step, so a PID that already exists
                    // does not reach InsertPersonInfo.
                    if (!CheckidDuplicate() && CheckSecondStep())
                    {
                        // There is no ClearData call on this path before the insert.
                        InsertPersonInfo(sender);

                        //PartnerInfo Update
                        if (Constants.StDf.PERSONPARTNEROPT.Equals("Y"))
                        {
                            SetPartnerInfo();
                            //가족전체적용시 FID에 HID로 Update
                            SetUpdateFamily();
                        }
                        else
                        {
                            //가족전체적용시 FID에 HID로 Update
                            SetUpdateFamily();
                        }

                        FillRegisterPerson();

                        // The chosen year is saved before clearing because btnClear_Click refills
                        // the year list and reselects it from _idYear.
                        _idYear = cboYear.Text;
                        btnClear_Click(this, new EventArgs());
                        if (Constants.StDf.AUTONUM.Equals("Y") || Constants.StDf.AUTONUM.Equals(""))
                        {
                            // After the clear, the next ID is filled in according to the mode:
                            // automatic for "Y" or empty, FillPassiveid for "N", and blank for
                            // "Z", where the user types the ID.
                            FillNextPID();
                        }
                        else if (Constants.StDf.AUTONUM.Equals("N"))
                        {
                            FillPassiveid();
                        }
                        else if (Constants.StDf.AUTONUM.Equals("Z"))
                        {
                            txtPID.Text = string.Empty;
                        }

                        if (StDf.C_ENV.Equals("lampv6"))
                        {
                            // Only for StDf.C_ENV "lampv6" are the state and relation preset and
                            // the registration day set from _regDay.
                            comboSTATE.SelectedItem = "새가족";
                            comboRELTIVE.SelectedItem = "본인";
                            timeREGDAY.timeDateValue = _regDay;
                        }

                        // The conversion and baptism dates are blanked after the presets above.
                        timeCVDAY.timeDateValue = string.Empty;
                        timeBAPTDAY.timeDateValue = string.Empty;

                        if (Constants.StDf.AUTONUM.Equals("Y") || Constants.StDf.AUTONUM.Equals(""))
                        {
                            ActiveControl = txtName;
                        }
                        else if (Constants.StDf.AUTONUM.Equals("N"))
                        {
                            ActiveControl = txtName;
                        }
                        else if (Constants.StDf.AUTONUM.Equals("Z"))
                        {
                            // Focus goes to the ID box in mode "Z" because no ID is filled in for
                            // that mode. The other modes start at the name box.
                            ActiveControl = txtPID;
                        }
                    }
                }
            }
            catch (System.Exception er)
            {
                // Display error information.
                DisplayError(this.Name, er.Message, er);

            }
            finally
            {
            }
        }
        /// <summary>
        /// 구역 코드 Generate
        /// </summary>
        private string GetRange2Code()
        {
            // The default is "99999999" and stays when no combo is selected or no lookup table
            // comes back.
            string regId = "99999999";
            try
            {
                DataTable dtJGroup = null;
                int level = 0;
                // level counts how many district combos are selected in an unbroken run from the
                // top. For example, with cboRange and cboRange1 selected and cboRange2 not, level
                // is 2. If the top combo is unselected, level stays 0 even when a lower one is
                // selected, and no lookup is made.
                if (cboRange.SelectedIndex > -1 || cboRange1.SelectedIndex > -1 || cboRange2.SelectedIndex > -1)
                {
                    if (cboRange.SelectedIndex > -1)
                    {
                        level = 1;
                        if (cboRange1.SelectedIndex > -1)
                        {
                            level = 2;
                            if (cboRange2.SelectedIndex > -1)
                            {
                                level = 3;
                                if (cboRange3.SelectedIndex > -1)
                                {
                                    level = 4;
                                }
                            }
                        }
                    }
                    if (level > 0)
                    {
                        // The lookup uses _year and the StDf.TRANGECODEFROM/TRANGECODETO range
                        // together with the texts of all four combos. level tells it how many of
                        // those texts count.
                        dtJGroup = DefineLists.GetGroup1Information(_year, StDf.TRANGECODEFROM, StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, cboRange2.Text, cboRange3.Text, level);
                    }
                    if (dtJGroup != null)
                        regId = dtJGroup.Rows[0]["ID"].ToString();

                }
            }
            finally
            {
            }
            return regId;
        }
        /// <summary>
        /// Looks up only when the top district combo is selected, always with level 1, and passes
        /// an empty fourth level. Otherwise it returns "99999999".
        /// </summary>
        private string GetRangeCode()
        {
            string regId = "99999999";
            try
            {
                DataTable dtJGroup = null;
                int level = 0;
                if (cboRange.SelectedIndex > -1)
                {
                    level = 1;

                    dtJGroup = DefineLists.GetGroup1Information(_year, StDf.TRANGECODEFROM, StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, cboRange2.Text, "", level);

                    if (dtJGroup != null)
                        regId = dtJGroup.Rows[0]["ID"].ToString();

                }
            }
            finally
            {
            }
            return regId;
        }
        /// <summary>
        /// Does the same as GetRangeCode for the S-range combos, except that cboSrange3.Text is
        /// passed as the fourth level. The level is still 1.
        /// </summary>
        private string GetSrangeCode()
        {
            string regId = "99999999";
            try
            {
                DataTable dtJGroup = null;
                int level = 0;
                if (cboSrange.SelectedIndex > -1)
                {
                    level = 1;

                    dtJGroup = DefineLists.GetGroup1Information(_year, StDf.TRANGECODEFROM, StDf.TRANGECODETO, cboSrange.Text, cboSrange1.Text, cboSrange2.Text, cboSrange3.Text, level);
                    if (dtJGroup != null)
                        regId = dtJGroup.Rows[0]["ID"].ToString();

                }
            }
            finally
            {
            }
            return regId;
        }
        /// <summary>
        /// Does the same as GetRange2Code for the S-range combos: level is the unbroken run of
        /// selected combos from cboSrange down to cboSrange3, and "99999999" is returned when there
        /// is no lookup.
        /// </summary>
        private string GetSrange2Code()
        {
            string regId = "99999999";
            try
            {
                DataTable dtJGroup = null;
                int level = 0;
                if (cboSrange.SelectedIndex > -1 || cboSrange1.SelectedIndex > -1 || cboSrange2.SelectedIndex > -1)
                {
                    if (cboSrange.SelectedIndex > -1)
                    {
                        level = 1;
                        if (cboSrange1.SelectedIndex > -1)
                        {
                            level = 2;
                            if (cboSrange2.SelectedIndex > -1)
                            {
                                level = 3;
                                if (cboSrange3.SelectedIndex > -1)
                                {
                                    level = 4;
                                }
                            }
                        }
                    }

                    if (level > 0)
                    {
                        dtJGroup = DefineLists.GetGroup1Information(_year, StDf.TRANGECODEFROM, StDf.TRANGECODETO, cboSrange.Text, cboSrange1.Text, cboSrange2.Text, cboSrange3.Text, level);
                    }

                    if (dtJGroup != null)
                        regId = dtJGroup.Rows[0]["ID"].ToString();

                }
            }
            finally
            {
            }
            return regId;
        }
        /// <summary>
        /// ID존재체크
        /// </summary>
        private bool CheckidDuplicate()
        {
            // Returns true and tells the user when a record with this PID already exists. The save
            // handlers then stop before CheckSecondStep and the insert.
            bool isDup = false;
            try
            {
                if (PTable.isExistid(txtPID.Text))
                {
                    InformationMessage("이미 등록되어 있는 번호입니다! 다시 확인해 주세요.");
                    isDup = true;
                }
            }
            finally
            {
            }
            return isDup;
        }
    }
}
