/*
 * Starts phone calls for the displayed person and keeps two sets of family-scope radio buttons in
 * step. btnTel_Click reads the VOIP setting and branches on its code. Depending on the code, it
 * opens a dialing form filled with the hand phone, home and office numbers and the person ID,
 * refreshes a form that is already open, or passes the ID to a running CallManagerService
 * instance. Each rdo handler mirrors its choice onto the paired radio in the other set, relabels
 * both save buttons and sets the all-family checkboxes' visibility. It then reloads through
 * ChoiceHidRid or ChoiceHidRid11, which refill the family and show the person from DvFamily or
 * DvFamily11.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상2 : DimodeBaseSDI
    {
        private void btnTel_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns with nothing done unless the logged-in user has IS_TEL set.
                if (!Constants.Login.IS_TEL) return;

                // The VOIP code chooses the branch below. A code matching none of SJ, S, B, BC,
                // LGC or LGDCS does nothing.
                var voip = ExtUtil.GetDefnameValue("VOIP");

                // Code SJ shows the form first and then fills its fields. The other form-opening
                // branches fill the fields before calling Show.
                if (voip.Equals("SJ"))
                {
                    IsExistForm("세종텔레콤");
                    var sjTelecom = new 공통.세종텔레콤();
                    sjTelecom.Show();
                    sjTelecom.txtHandPhone.Text = txtHandPhone.Text;
                    sjTelecom.txtTel.Text = txtTel.Text;
                    sjTelecom.txtOfftel.Text = txtOFFTEL.Text;
                    sjTelecom.radioTel.Checked = true;
                }
                else if (voip.Equals("S"))
                {
                    // Code S copies the three numbers and the person ID, selects radio2, then
                    // shows the form.
                    IsExistForm("삼성SDS");
                    var samSung = new 공통.삼성SDS();
                    samSung.txtHandPhone.Text = txtHandPhone.Text;
                    samSung.txtTel.Text = txtTel.Text;
                    samSung.txtOfftel.Text = txtOFFTEL.Text;
                    samSung.txtPID.Text = txtPID.Text;
                    samSung.radio2.Checked = true;
                    samSung.Show();
                }
                else if (voip.Equals("B"))
                {
                    // Code B opens a dialing form only when no CallManagerService instance exists.
                    // Otherwise the running service is started with Run and given the person's ID,
                    // and no form is created.
                    if (Service.CallManagerService.Instance == null)
                    {
                        IsExistForm("브로드밴드SK");

                        // The new form receives this form's _mdiForm through the object
                        // initializer.
                        var broadBandSk = new 공통.SKBroadBand_PAS.브로드밴드SK() {_mdiForm = _mdiForm};
                        broadBandSk.txtHandPhone.Text = txtHandPhone.Text;
                        broadBandSk.txtTel.Text = txtTel.Text;
                        broadBandSk.txtOfftel.Text = txtOFFTEL.Text;
                        broadBandSk.txtPID.Text = txtPID.Text;
                        broadBandSk.radio2.Checked = true;
                        broadBandSk.Show();
                    }
                    else
                    {
                        Service.CallManagerService.Instance.Run();
                        Service.CallManagerService.Instance.SetID(txtPID.Text);
                    }
                }
                else if (voip.Equals("BC"))
                {
                    // Code BC searches the open forms by Name and updates the first match instead
                    // of opening a second form. The flag records whether a match was found.
                    var faceoverlapCheck = false;

                    foreach (Form faceForm in Application.OpenForms)
                    {
                        if (faceForm.Name.Equals("브로드밴드SK"))
                        {
                            faceoverlapCheck = true;
                            var broad = faceForm as 공통.SKBroadBand_IPC.브로드밴드SK;
                            broad.txtHandPhone.Text = txtHandPhone.Text;
                            broad.txtTel.Text = txtTel.Text;
                            broad.txtOfftel.Text = txtOFFTEL.Text;
                            broad.txtPID.Text = txtPID.Text;

                            broad.radio2.Checked = true;
                            // RefreshPerson is called after the numbers and ID are written, so it
                            // runs on the new values.
                            broad.RefreshPerson();
                            // Stops at the first matching form, so at most one open form is
                            // updated.
                            break;
                        }
                    }

                    // No form with that Name was open, so a new one is built, filled and shown.
                    if (!faceoverlapCheck)
                    {
                        var broad = new 공통.SKBroadBand_IPC.브로드밴드SK() {_mdiForm = _mdiForm};

                        broad.txtHandPhone.Text = txtHandPhone.Text;
                        broad.txtTel.Text = txtTel.Text;
                        broad.txtOfftel.Text = txtOFFTEL.Text;
                        broad.txtPID.Text = txtPID.Text;
                        broad.radio2.Checked = true;
                        broad.Show();
                    }

                }
                else if (voip.Equals("LGC"))
                {
                    // Code LGC follows the BC pattern, except that an existing form is hidden
                    // while its fields are rewritten and refreshed, then shown again.
                    var faceoverlapCheck = false;

                    foreach (Form faceForm in Application.OpenForms)
                    {
                        if (faceForm.Name.Equals("LG센트릭스"))
                        {
                            faceoverlapCheck = true;
                            var lgcentrix = faceForm as 공통.LG센트릭스;
                            lgcentrix.Hide();

                            lgcentrix.txtHandPhone.Text = txtHandPhone.Text;
                            lgcentrix.txtTel.Text = txtTel.Text;
                            lgcentrix.txtOfftel.Text = txtOFFTEL.Text;
                            lgcentrix.txtPID.Text = txtPID.Text;

                            lgcentrix.radio2.Checked = true;
                            lgcentrix.RefreshPerson();
                            lgcentrix.Show();
                            break;
                        }
                    }

                    if (!faceoverlapCheck)
                    {
                        var lgcentrix = new 공통.LG센트릭스() {_mdiForm = _mdiForm};
                        lgcentrix.txtHandPhone.Text = txtHandPhone.Text;
                        lgcentrix.txtTel.Text = txtTel.Text;
                        lgcentrix.txtOfftel.Text = txtOFFTEL.Text;
                        lgcentrix.txtPID.Text = txtPID.Text;
                        lgcentrix.radio2.Checked = true;
                        lgcentrix.Show();
                    }

                }
                else if (voip.Equals("LGDCS"))
                {
                    // Code LGDCS combines both patterns. With no service instance, it reuses or
                    // opens a dialing form and calls ClickCall on it. With an instance, it only
                    // hands the ID to the service.
                    if (Service.CallManagerService.Instance == null)
                    {
                        var faceoverlapCheck = false;

                        foreach (Form faceForm in Application.OpenForms)
                        {
                            if (faceForm.Name.Equals("LGDcs"))
                            {
                                faceoverlapCheck = true;
                                var lgcentrix = faceForm as 공통.LGDcs;
                                lgcentrix.Hide();

                                lgcentrix.txtHandPhone.Text = txtHandPhone.Text;
                                lgcentrix.txtTel.Text = txtTel.Text;
                                lgcentrix.txtOfftel.Text = txtOFFTEL.Text;
                                lgcentrix.txtPID.Text = txtPID.Text;

                                lgcentrix.radio2.Checked = true;
                                lgcentrix.RefreshPerson();
                                lgcentrix.Show();

                                // ClickCall runs after Show, on a form that already holds the
                                // person's numbers.
                                lgcentrix.ClickCall();
                                break;
                            }
                        }

                        if (!faceoverlapCheck)
                        {
                            var lgcentrix = new 공통.LGDcs() {_mdiForm = _mdiForm};
                            lgcentrix.txtHandPhone.Text = txtHandPhone.Text;
                            lgcentrix.txtTel.Text = txtTel.Text;
                            lgcentrix.txtOfftel.Text = txtOFFTEL.Text;
                            lgcentrix.txtPID.Text = txtPID.Text;
                            lgcentrix.radio2.Checked = true;
                            lgcentrix.Show();
                            lgcentrix.ClickCall();
                        }
                    }
                    else
                    {
                        Service.CallManagerService.Instance.Run();
                        Service.CallManagerService.Instance.SetID(txtPID.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Does nothing when txtPID is empty. Otherwise it records the PID as last selected,
        /// refills the family, and reloads the details from DvFamily. ChoiceHidRid11 does the same
        /// through SetLastPeople11 and DvFamily11.
        /// </summary>
        private void ChoiceHidRid()
        {
            try
            {
                if (!txtPID.Text.Equals(""))
                {
                    _strLastSelectedPid = txtPID.Text.ToString();
                    FillFamily();
                    SetLastPeople();
                    SetFamilyInformation();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void ChoiceHidRid11()
        {
            try
            {
                if (!txtPID.Text.Equals(""))
                {
                    _strLastSelectedPid = txtPID.Text.ToString();
                    FillFamily();
                    SetLastPeople11();
                    SetFamilyInformation11();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs only for the radio that became checked; the event raised by the radio being
        /// unchecked is ignored.
        /// </summary>
        private void rdoRid_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoRid.Checked)
            {
                // The paired radio is set with its handler detached. Otherwise
                // rdoRid11_CheckedChanged would fire, reload a second time, and try to set this
                // radio again.
                rdoRid11.CheckedChanged -= rdoRid11_CheckedChanged;
                rdoRid11.Checked = true;
                rdoRid11.CheckedChanged += rdoRid11_CheckedChanged;

                chkAllFamily.Visible = true;
                chkAllFamily1.Visible = true;
                // Both buttons read the configured TRNAME followed by the literal 수정. The
                // current-family choice uses a fixed label instead and hides the all-family
                // checkboxes.
                btnSaveRid.Text = Constants.StDf.TRNAME + @"수정";
                btnSaveRid11.Text = Constants.StDf.TRNAME + @"수정";
                ChoiceHidRid();
            }
        }

        /// <summary>
        /// Same as rdoRid, but the pair is rdoRid111 and the label prefix is TR1NAME.
        /// </summary>
        private void rdoRid1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoRid1.Checked)
            {
                rdoRid111.CheckedChanged -= rdoRid111_CheckedChanged;
                rdoRid111.Checked = true;
                rdoRid111.CheckedChanged += rdoRid111_CheckedChanged;


                chkAllFamily.Visible = true;
                chkAllFamily1.Visible = true;
                btnSaveRid.Text = Constants.StDf.TR1NAME + @"수정";
                btnSaveRid11.Text = Constants.StDf.TR1NAME + @"수정";
                ChoiceHidRid();
            }
        }

        /// <summary>
        /// Selects the current family: both save buttons get a fixed label and the all-family
        /// checkboxes are hidden before the reload.
        /// </summary>
        private void rdoCurrent_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoCurrent.Checked)
            {
                rdoCurrent11.CheckedChanged -= rdoCurrent11_CheckedChanged;
                rdoCurrent11.Checked = true;
                rdoCurrent11.CheckedChanged += rdoCurrent11_CheckedChanged;

                btnSaveRid11.Text = @"가족수정";
                btnSaveRid.Text = @"가족수정";
                chkAllFamily.Visible = false;
                chkAllFamily1.Visible = false;
                ChoiceHidRid();
            }
        }

        /// <summary>
        /// Mirror of rdoCurrent for the second set. It reloads through ChoiceHidRid11, so the
        /// details come from DvFamily11.
        /// </summary>
        private void rdoCurrent11_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoCurrent11.Checked)
            {
                rdoCurrent.CheckedChanged -= rdoCurrent_CheckedChanged;
                rdoCurrent.Checked = true;
                rdoCurrent.CheckedChanged += rdoCurrent_CheckedChanged;

                btnSaveRid11.Text = @"가족수정";
                btnSaveRid.Text = @"가족수정";
                chkAllFamily.Visible = false;
                chkAllFamily1.Visible = false;
                ChoiceHidRid11();
            }
        }

        /// <summary>
        /// Mirror of rdoRid for the second set, with the same TRNAME label and a reload through
        /// ChoiceHidRid11.
        /// </summary>
        private void rdoRid11_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoRid11.Checked)
            {
                rdoRid.CheckedChanged -= rdoRid_CheckedChanged;
                rdoRid.Checked = true;
                rdoRid.CheckedChanged += rdoRid_CheckedChanged;

                chkAllFamily.Visible = true;
                chkAllFamily1.Visible = true;
                btnSaveRid11.Text = Constants.StDf.TRNAME + @"수정";
                btnSaveRid.Text = Constants.StDf.TRNAME + @"수정";
                ChoiceHidRid11();
            }
        }

        /// <summary>
        /// Mirror of rdoRid1 for the second set, using TR1NAME and ChoiceHidRid11.
        /// </summary>
        private void rdoRid111_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoRid111.Checked)
            {
                rdoRid1.CheckedChanged -= rdoRid1_CheckedChanged;
                rdoRid1.Checked = true;
                rdoRid1.CheckedChanged += rdoRid1_CheckedChanged;

                chkAllFamily.Visible = true;
                chkAllFamily1.Visible = true;
                btnSaveRid11.Text = Constants.StDf.TR1NAME + @"수정";
                btnSaveRid.Text = Constants.StDf.TR1NAME + @"수정";
                ChoiceHidRid11();
            }
        }
    }
}
