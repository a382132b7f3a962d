/*
 * Handles events for the new-family registration form. Changing a higher-level combo refills the
 * list below it, and Clear blanks the inputs and resets the year and today's dates. Saving runs
 * checks in a fixed order, inserts the person and updates the partner and family records. Save
 * first applies installation settings from Constants.StDf: the session-time reset, the householder
 * relationship rules, how IDs are numbered and the registration limit. Only then do the three
 * Check steps run, in turn, before the insert. Nearly every handler catches its own exceptions and
 * passes them to DisplayError, so a failed step shows a message instead of reaching the caller.
 */
using System;
using System.Text;
using System.Windows.Forms;
using DimodeChurch.Forms.설정;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using CodeVendor.Controls;
using IxveNix.Win;
using DimodeUtils = IxveNix.Win.DimodeUtils;
using DimodeDataAccess = IxveNix.Win.DataAccess;

namespace DimodeChurch.Forms.교적 
{
    public partial class 새가족등록
    {
        /// <summary>
        /// Refills the sub-range lists when the third-level sub-range changes. It is detached
        /// during Clear so that blanking the combos does not trigger a refill.
        /// </summary>
        private void cboSrange2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkSrange2.Checked)
                {
                    // When chkSrange2 is checked, the cascade runs upward. The chosen third-level
                    // text goes in the third filter slot and is used to refill both the
                    // first-level and second-level sub-range combos, told apart by the SECTION1
                    // and SECTION2 arguments. This branch runs even when nothing is selected.
                    DimodeUtils.DefineLists.FillGroup1Type22(ref cboSrange,
                                                 _year,
                                                 Constants.StDf.TRANGECODEFROM,
                                                 Constants.StDf.TRANGECODETO,
                                                 "", "", cboSrange2.Text, "", 3, "SECTION1");
                    DimodeUtils.DefineLists.FillGroup1Type22(ref cboSrange1,
                        _year,
                        Constants.StDf.TRANGECODEFROM,
                        Constants.StDf.TRANGECODETO,
                        "", "", cboSrange2.Text, "", 3, "SECTION2");
                }
                else
                {
                    // With no third-level choice there is no parent path, so the fourth-level list
                    // is left untouched.
                    if (cboSrange2.SelectedIndex == -1) return;
                    // Drops the old fourth-level choice first so that a value from the previous
                    // parent path does not stay selected.
                    cboSrange3.SelectedIndex = -1;
                    // Passes all three parent texts plus level 4. For example, "1교구", "2지역" and
                    // "3구역" ask for the entries under that exact path.
                    DimodeUtils.DefineLists.FillGroup1Type2(ref cboSrange3,
                                                           _year,
                                                           Constants.StDf.TRANGECODEFROM,
                                                           Constants.StDf.TRANGECODETO,
                                                           cboSrange.Text, cboSrange1.Text, cboSrange2.Text, "", 4);
                }
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rebuilds the second title list from the text of the first title combo. The dependent
        /// combo is deselected first, as in the other cascades.
        /// </summary>
        private void comboCVName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboCvname.SelectedIndex == -1) return;
                cboCvname1.SelectedIndex = -1;
                DimodeUtils.DefineLists.FillCVName1List(ref cboCvname1,
                                        cboCvname.Text);
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same cascade for occupation, except the parent value is read from SelectedItem rather
        /// than Text. Either way, the early return means an item is always selected at that point.
        /// </summary>
        private void cboOccu_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboOccu.SelectedIndex == -1) return;
                cboOccu1.SelectedIndex = -1;
                DimodeUtils.DefineLists.FillOccu1List(ref cboOccu1,
                                                      cboOccu.SelectedItem.ToString());
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the householder fields from the row that is current in the main window's grid. It
        /// does nothing when there is no current row or when that row's HID is empty.
        /// </summary>
        private void btnLoadCurrentCore_Click(object sender, EventArgs e)
        {
            try
            {
                if (_mdiForm.CurrentCellsNew == null)
                {
                    return;
                }

                var hid = _mdiForm.CurrentCellsNew["HID"].Value.ToString();
                if (hid.Length == 0) return;
                FillCoreInfo(hid);
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets the form for another entry. Fields are blanked by setting both SelectedIndex = -1
        /// and Text = "", because a combo can hold typed text that matches no item.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                txtName.Text = "";
                txtNAMEDISTINCT.Text = "";
                timeBIRTH.timeDateValue = "";
                cboSolar.SelectedIndex = -1;
                cboSolar.Text = "";
                txtAGE.Text = "";
                cboSex.SelectedIndex = -1;
                cboSex.Text = "";
                // In the FULLGOSPELYN mode, the two state combos go back to the fixed entry "가入력"
                // instead of being left empty.
                if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    comboSTATE.SelectedItem = "가입력";
                    cboState1.SelectedItem = "가입력";
                }
                else
                {
                    comboSTATE.SelectedIndex = -1;
                    comboSTATE.Text = "";
                    cboState1.SelectedIndex = -1;
                    cboState1.Text = "";
                }
                cboState3.SelectedIndex = -1;
                cboState3.Text = "";
                timeSTATEDAY.timeDateValue = "";
                comboRELTIVE.SelectedIndex = -1;
                comboRELTIVE.Text = "";
                txtCore.Text = "";
                txtHID.Text = "";

                comboCELLATT.SelectedIndex = -1;
                comboCELLATT.Text = "";
                comboRVNAME.SelectedIndex = -1;
                comboRVNAME.Text = "";

                // The region cascade handlers are detached so that blanking the parents does not
                // fire refills of the child lists from empty values. They are reattached
                // immediately afterwards, so the user's later choices cascade again. Keep the -=
                // and += lines paired, or a handler ends up lost or doubled.
                cboRange2.SelectedIndexChanged -=
                    cboRange2_SelectedIndexChanged;
                cboRange1.SelectedIndexChanged -= comboAreaLv2_SelectedIndexChanged;
                cboRange.SelectedIndexChanged -= comboAreaLv1_SelectedIndexChanged;
                cboRange.SelectedIndex = -1;
                cboRange.Text = "";
                cboRange1.SelectedIndex = -1;
                cboRange1.Text = "";
                cboRange2.SelectedIndex = -1;
                cboRange2.Text = "";

                cboRange.SelectedIndexChanged += comboAreaLv1_SelectedIndexChanged;
                cboRange1.SelectedIndexChanged += comboAreaLv2_SelectedIndexChanged;
                cboRange2.SelectedIndexChanged +=
                    cboRange2_SelectedIndexChanged;
                cboRange3.SelectedIndex = -1;
                cboRange3.Text = "";

                comboCELLATT.SelectedIndex = -1;
                comboCELLATT.Text = "";
                comboRVNAME.SelectedIndex = -1;
                comboRVNAME.Text = "";

                // Same detach, blank and reattach sequence for the sub-range cascade, including
                // cboSrange2_SelectedIndexChanged.
                cboSrange2.SelectedIndexChanged -=
                    cboSrange2_SelectedIndexChanged;
                cboSrange1.SelectedIndexChanged -= comboSubAreaLv2_SelectedIndexChanged;
                cboSrange.SelectedIndexChanged -= comboSubAreaLv1_SelectedIndexChanged;

                cboSrange.SelectedIndex = -1;
                cboSrange.Text = "";
                cboSrange1.SelectedIndex = -1;
                cboSrange1.Text = "";
                cboSrange2.SelectedIndex = -1;
                cboSrange2.Text = "";

                cboSrange.SelectedIndexChanged += comboSubAreaLv1_SelectedIndexChanged;
                cboSrange1.SelectedIndexChanged += comboSubAreaLv2_SelectedIndexChanged;
                cboSrange2.SelectedIndexChanged +=
                    cboSrange2_SelectedIndexChanged;
                cboSrange3.SelectedIndex = -1;
                cboSrange3.Text = "";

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
                timeREGDAY1.timeDateValue = "";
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
                timeHOLYBAPTDAY.timeDateValue = "";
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

                cboGname.Text = "";
                cboGname.SelectedIndex = -1;
                cboGname1.Text = "";
                cboGname1.SelectedIndex = -1;
                cboGname2.Text = "";
                cboGname2.SelectedIndex = -1;
                cboGname3.Text = "";
                cboGname3.SelectedIndex = -1;

                txtCode.Text = "";


                //youth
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

                txtLeader.Text = "";
                txtLeader1.Text = "";
                txtLeader2.Text = "";
                txtLEADERID.Text = "";
                txtLEADER1ID.Text = "";
                txtLEADER2ID.Text = "";

                cboCarKind.Text = string.Empty;
                cboCarKind.SelectedIndex = -1;
                cboCarKind1.Text = string.Empty;
                cboCarKind1.SelectedIndex = -1;
                txtCarnum.Text = string.Empty;
                txtCarnum1.Text = string.Empty;


                // Rebuilds the year list and selects the form's year. SelectedItem matches by
                // equality, so the int conversion only succeeds if FillYears adds integer items.
                DimodeUtils.DefineLists.FillYears(ref cboYear);
                cboYear.SelectedItem = Convert.ToInt32(_idYear);

                // Overrides the blank set earlier for timeSTATEDAY, so after Clear both the state
                // date and the first-input date show today in yyyy-MM-dd form. The quoted hyphens
                // are emitted literally.
                timeSTATEDAY.timeDateValue = DateTime.Now.ToString("yyyy'-'MM'-'dd");
                timeFIRSTINPUTDAY.timeDateValue = DateTime.Now.ToString("yyyy'-'MM'-'dd");
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Leaving the dong field runs the same logic as the zip search button, forwarding its own
        /// sender and arguments.
        /// </summary>
        private void txtDONG_Leave(object sender, EventArgs e)
        {
            try
            {
                btnZipSearch_Click(sender, e);
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the form with fixed sample values for manual testing. It resets the main window's
        /// table selector to its first entry, as saving does. Unlike the other handlers, exceptions
        /// here are not caught.
        /// </summary>
        private void btnTestMatrial_Click(object sender, EventArgs e)
        {
            try
            {
                _mdiForm.comboPTableSelect.SelectedIndex = 0;
                txtName.Text = "이름";
                txtNAMEDISTINCT.Text = "A";
                timeBIRTH.timeDateValue = "2000-01-01";
                cboSolar.Text = "양";
                cboSex.SelectedIndex = -1;
                comboSTATE.SelectedIndex = -1;
                cboState1.SelectedIndex = -1;
                comboRELTIVE.SelectedIndex = -1;
                txtCore.Text = "홍길동";
                txtHID.Text = "0";
                cboGrade.Text = "세례";
                cboRange.Text = "1교구";
                cboRange1.Text = "2지역";
                cboRange2.Text = "3구역";
                cboSrange.Text = "1교구";
                cboSrange1.Text = "2지역";
                cboSrange2.Text = "3구역";
                comboCELLATT.Text = "Y";
                comboSCELLATT.Text = "Y";
                comboRVNAME.Text = "구역장";
                comboSRVNAME.Text = "구역장";
                txtLeader.Text = "박철수";
                txtLEADERID.Text = "0";

                txtSido.Text = "서울";
                txtGugun.Text = "서대문구";
                txtDong.Text = "가나동";
                txtBunji.Text = "123-4번지 영희아파트 A동 101호";
                txtZipCode.Text = "123-456";
                txtTel.Text = "02-888-1004";
                txtHandPhone.Text = "016-1004-1004";
                cboCvname.Text = "집사";
                cboCvname1.Text = "서리집사";

                timeBAPTDAY.timeDateValue = "2005-06-01";
                txtBAPTCHURCH.Text = "한마음";
                txtAPPOINTCHURCH.Text = "한여름";
                comboRELINLAW.Text = "기혼";
                txtPARTNER.Text = "강바다";
                txtPARTNERID.Text = "0";

                cboOccu.Text = "회사원";
                cboOccu1.Text = "물류";

                txtPRECHURCH.Text = "테스트교회";


            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves the new person and closes the form. Each gate either throws, which DisplayError
        /// reports, or returns early, so nothing is inserted unless every gate passes.
        /// </summary>
        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            try
            {
                _mdiForm.comboPTableSelect.SelectedIndex = 0;
                // When DBDISCONNECTYN is "Y", the main window's timer is reset before any database
                // work.
                if (Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }

                if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    // In FULLGOSPELYN mode a relationship is required. Unless it is "세대주" or "본인",
                    // a householder must also be linked through txtHID.
                    if (comboRELTIVE.Text.Equals("")) throw new Exception("세대주와의 관계를 꼭 넣어주세요.");
                    if (!comboRELTIVE.Text.Equals("세대주") && !comboRELTIVE.Text.Equals("본인") && txtHID.Text.Equals(""))
                    {
                        // Focus moves to the householder name box before the throw, so the user
                        // lands where the missing value belongs.
                        txtCore.Focus();
                        throw new Exception("세대주가 아닌경우 신앙세대주 정보를 넣어주세요");
                    }
                }

                // Automatic numbering, which also applies when AUTONUM is empty. While txtPID
                // already exists, a new ID is drawn. The counter reaches 11 on the eleventh
                // GetNextPid call, and the throw happens right there, before that ID is checked
                // again.
                if (Constants.StDf.AUTONUM.Equals("Y") || Constants.StDf.AUTONUM.Equals(""))
                {
                    int i = 0;
                    while (DimodeUtils.PTable.isExistid(txtPID.Text))
                    {
                        GetNextPid();
                        i++;
                        if (i > 10)
                            throw new Exception(
                                "등록 에러! 스데반정보에 문의주시기 바랍니다!");
                    }
                }
                    
                else if (Constants.StDf.AUTONUM.Equals("N"))
                {
                    // With manual numbering, a true result from CheckPassiveid ends the save. One
                    // specific C_ENV value skips that check entirely, and AUTONUM "Z" performs no
                    // ID step at all.
                    if (Constants.StDf.C_ENV.Trim().ToLower().Equals("the3rd2"))
                    {
                    }
                    else if (CheckPassiveid())
                    {
                        return;
                    }
                }
                else if (Constants.StDf.AUTONUM.Equals("Z"))
                {
                }
                // When the registration limit applies, a count above 1001 stops the save. All
                // three save buttons are hidden, so no further saves can be made from this form
                // instance.
                if (Constants.StDf.F1000YN.Equals("Y"))
                {
                    var cnt = DimodeUtils.PTable.Get1000Count();
                    if (cnt > 1001)
                    {
                        var msg = new System.Text.StringBuilder();
                        msg.AppendLine("귀 교회의 등록인원이 1000명이 넘는 교회로 성장한 것을 축하드립니다.");
                        msg.AppendLine("이 버전은 1000명까지만 사용가능한 버전입니다. ");
                        msg.AppendLine("더 이상의 추가등록이 불가하니 정식 버전 사용을 부탁드립니다. ");
                        msg.AppendLine("");
                        msg.AppendLine("(주)drasavo 02-000-0000~3 ");
                        msg.AppendLine("http://www.churchsoft.example");
                        MessageBox.Show(msg.ToString());
                        btnSaveAndClose.Visible = false;
                        btnSaveAndContinue.Visible = false;
                        btnFamilySaveAndContinue.Visible = false;
                        return;
                    }
                }
                // The three checks run in order: CheckFirstStep, then CheckidDuplicate (which must
                // return false), then CheckSecondStep. If any one fails, the save simply stops
                // here.
                if (CheckFirstStep())
                {
                    if (!CheckidDuplicate())
                    {
                        if (CheckSecondStep())
                        {
                            // Runs ClearData before the insert. InsertPersonInfo receives the
                            // clicked button as its sender.
                            ClearData();
                            InsertPersonInfo(sender);

                            //전도사 내조자 업데이트
                            if (Constants.StDf.PERSONPARTNEROPT.Equals("Y"))
                            {
                                // Both branches end with SetUpdateFamily. The partner option only
                                // adds SetPartnerInfo before it.
                                SetPartnerInfo();
                                SetUpdateFamily();
                            }
                            else
                            {
                                SetUpdateFamily();
                            }

                            // The register list is refreshed before closing. Both helpers above
                            // catch their own errors, so a failure in either still leads here.
                            FillRegisterPerson();
                            Close();
                        }
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Applies household-wide settings for the linked householder. An empty HID and "0" both
        /// mean no householder is linked, so nothing is applied; the sample-data button stores "0"
        /// this way.
        /// </summary>
        private void SetUpdateFamily()
        {
            try
            {
                if (txtHID.Text.Equals("") || txtHID.Text.Equals("0")) return;
                // Passes the form's Name along with the householder ID.
                DimodeChurch.Forms.설정.가족전체적용.SetRan1Type2(txtHID.Text, Name);
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Updates partner data for the linked household, recording the logged-in user's ID, PID
        /// and name. The guard here only rejects an empty HID, so "0" is passed on, unlike in
        /// SetUpdateFamily.
        /// </summary>
        private void SetPartnerInfo()
        {
            try
            {
                if (!txtHID.Text.Equals(""))
                {
                    //내조자정보까지 모두 업데이트한다.
                    DimodeUtils.PTable.SetPartnerByHid(txtHID.Text, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME);
                }
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Recalculates txtAGE from the birth date. It starts from "0", so a blank birth date or an
        /// AGETYPE other than 1, 2 or 3 leaves the age at 0.
        /// </summary>
        private void SetAge()
        {
            try
            {
                txtAGE.Text = "0";
                if (timeBIRTH.timeDateValue.Equals("")) return;
                if (Constants.StDf.AGETYPE.Equals("1"))
                {
                    // At least four characters, enough for a year, are needed before CalAge is
                    // called. For example, with AGETYPE "1" and "2000-01-01", the method calls
                    // CalAge("1", "2000-01-01").
                    if (timeBIRTH.timeDateValue.Length >= 4)
                    {
                        txtAGE.Text = DimodeUtils.DimodeDate.CalAge("1", timeBIRTH.timeDateValue).ToString();
                    }
                }
                else if (Constants.StDf.AGETYPE.Equals("2"))
                {
                    if (timeBIRTH.timeDateValue.Length >= 4)
                    {
                        txtAGE.Text = DimodeUtils.DimodeDate.CalAge("2", timeBIRTH.timeDateValue).ToString();
                    }
                }
                else if (Constants.StDf.AGETYPE.Equals("3"))
                {
                    if (timeBIRTH.timeDateValue.Length >= 4)
                    {
                        txtAGE.Text = DimodeUtils.DimodeDate.CalAge("3", timeBIRTH.timeDateValue).ToString();
                    }
                }
                // For one specific C_ENV value, anyone aged 19 or under has the title "성도"
                // removed. Because txtAGE defaults to "0", this also applies when no birth date
                // has been entered.
                if (Constants.StDf.C_ENV.Equals("cs_manna"))
                {
                    if (Convert.ToInt16(txtAGE.Text) <= 19)
                    {
                        if (cboCvname.Text == "성도") cboCvname.SelectedIndex = -1;
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }
    }
}
