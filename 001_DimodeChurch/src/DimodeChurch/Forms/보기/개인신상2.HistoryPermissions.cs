/*
 * Resets the personal record form and decides which history options the current login may use.
 * CelarPermText blanks the text fields, clears the check boxes and puts a few controls back to
 * their defaults. SetHistoryPermcode first disables every history radio button and the visit combo
 * boxes, then turns them back on in one of two ways. A login that is an admin, or that passes the
 * range or youth check for the record shown, gets every option. Any other login gets options one
 * by one from the characters of _permcode. A range-limited login that fails the check then loses
 * them all again. Both methods catch any exception and pass it to DisplayError.
 */
#region

using System;
using System.Windows.Forms;
using IxveNix.Common;
using IxveNix.Win;
using IxveNix.Win.Controls;
using Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상2 : DimodeBaseSDI
    {
        /// <summary>
        /// Puts the form into its empty state: every text field is set to an empty string, every
        /// flag check box is cleared, and a few controls get a fixed default instead of being
        /// blanked. SetHistoryPermcode reads txtRANGE, the other range fields and txtYouth. If it
        /// runs after this method, those checks get empty strings.
        /// </summary>
        public void CelarPermText()
        {
            // An exception stops the clearing where it happens. Controls already reset stay reset,
            // the rest keep their old values, and DisplayError reports the problem.
            try
            {
                txtPID.Text = "";
                txtName.Text = "";
                txtNAMEDISTINCT.Text = "";
                cboSex.Text = "";
                // The calendar combo is set to a fixed value here, not blanked like the other
                // fields.
                cboSolar.Text = "양력";
                txtAGE.Text = "";
                txtCore.Text = "";
                txtHID.Text = "";
                txtZipCode.Text = "";
                txtAddress.Text = "";
                txtRCORE.Text = "";
                txtRID.Text = "";
                txtRrelOrd.Text = "";
                txtRCORE1.Text = "";
                txtRID1.Text = "";
                txtRrelOrd1.Text = "";
                txtTel.Text = "";
                txtHandPhone.Text = "";
                txtBAPTCHURCH.Text = "";
                txtBAPTIST.Text = "";
                txtPARTNERID.Text = "";
                txtPARTNER.Text = "";
                txtPRECHURCH.Text = "";
                txtBornFrom.Text = "";
                txtCarnum.Text = "";
                txtCarnum1.Text = "";
                txtEMAIL.Text = "";
                txtCashid.Text = "";
                txtMEMO.Text = "";
                txtCVNAME.Text = "";
                txtCvname1.Text = "";
                txtCV.Text = "";
                txtGName.Text = "";
                txtGName1.Text = "";
                txtGName2.Text = "";
                txtGName3.Text = "";
                txtTeacher.Text = "";
                txtYouth.Text = "";
                txtYouth1.Text = "";
                txtYouth2.Text = "";
                txtYouth3.Text = "";
                txtYouthLeader.Text = "";
                txtSTATE.Text = "";
                txtSTATE1.Text = "";
                txtRANGE.Text = "";
                txtRANGE1.Text = "";
                txtRANGE2.Text = "";
                txtRANGE3.Text = "";
                txtCELLATT.Text = "";
                txtRVNAME.Text = "";
                txtRANGE2BOSS.Text = "";
                txtSRANGE.Text = "";
                txtSRANGE1.Text = "";
                txtSRANGE2.Text = "";
                txtSCELLATT.Text = "";
                txtSRVNAME.Text = "";
                txtSRANGE2BOSS.Text = "";
                txtGRADE.Text = "";
                txtUpdatedate.Text = "";
                // These date controls are cleared through their timeDateValue property, not
                // through Text.
                timeBAPTDAY.timeDateValue = "";
                timeLastCollectionDay.Text = "";
                txtFREE1.Text = "";
                txtFREE2.Text = "";
                txtFREE3.Text = "";
                txtFREE4.Text = "";
                txtFREE5.Text = "";
                txtFREE6.Text = "";
                txtFREE7.Text = "";
                txtFREE8.Text = "";
                txtFREE9.Text = "";
                txtFREE10.Text = "";
                txtFREE11.Text = "";
                txtFREE12.Text = "";
                txtOFFNAME.Text = "";
                txtOFFTEL.Text = "";
                txtOffGrade.Text = "";
                txtOFFICE.Text = "";
                txtOFFICE1.Text = "";
                txtLASTSCHOOL.Text = "";
                txtMAJOR.Text = "";
                txtVIP.Text = "";
                txtService.Text = "";
                txtEducation.Text = "";
                txtLeader.Text = "";
                txtLeader1.Text = "";
                txtVaccineName.Text = "";
                txtVaccineNumber.Text = "";
                timeVaccine.timeDateValue = "";



                // The numbered check boxes are cleared by name one at a time, so a new one added
                // to the form must also be added to this list.
                chkNew1.Checked = false;
                chkNew2.Checked = false;
                chkNew3.Checked = false;
                chkNew4.Checked = false;
                chkNew5.Checked = false;
                chkNew21.Checked = false;
                chkNew22.Checked = false;
                chkNew23.Checked = false;
                chkNew24.Checked = false;
                chkNew25.Checked = false;
                chkNew26.Checked = false;
                chkNew27.Checked = false;
                chkNew28.Checked = false;
                chkNew29.Checked = false;
                chkNew30.Checked = false;
                chkNew31.Checked = false;
                chkNew41.Checked = false;
                chkNew42.Checked = false;
                chkNew43.Checked = false;
                chkNew44.Checked = false;
                chkNew45.Checked = false;
                chkNew46.Checked = false;
                chkNew47.Checked = false;
                chkNew48.Checked = false;
                chkNew49.Checked = false;
                chkNew50.Checked = false;
                chkNew61.Checked = false;
                chkNew81.Checked = false;
                chkNew82.Checked = false;
                chkNew83.Checked = false;
                chkNew84.Checked = false;
                chkNew85.Checked = false;
                chkNew86.Checked = false;
                chkNew87.Checked = false;
                chkNew88.Checked = false;
                chkNew89.Checked = false;
                chkNew90.Checked = false;

                // Options 1 and 2 are unchecked and option 3 is checked, so the form resets to a
                // selected default rather than to no selection.
                rdoYoramAuth1.Checked = false;
                rdoYoramAuth2.Checked = false;
                rdoYoramAuth3.Checked = true;
                rdoYoramFlag_NoChecked.Checked = true;

                // Looks up chkVIEWP1 to chkVIEWP21 by name anywhere under tabPage5, searching
                // nested containers too. Only the first match is used. A name with no control, or
                // a control that is not a DimodeCheckBox, is skipped without error. Adding
                // chkVIEWP22 would also need the upper bound raised.
                for (int nPos = 1; nPos <= 21; nPos++)
                {
                    Control[] control = tabPage5.Controls.Find("chkVIEWP" + nPos, true);
                    if (control != null && control.Length > 0)
                    {
                        var control1 = control[0] as DimodeCheckBox;
                        if (control1 != null)
                            control1.Checked = false;
                    }
                }


                // The select-all box is cleared after the individual boxes, so it ends unchecked
                // whatever those boxes were before.
                chkYoramAll.Checked = false;
            }
            catch(Exception ex)
            {
                // The error is reported and not rethrown, so the caller carries on with a form
                // that may be only partly cleared.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 히스토리 부분에 권한을 준다.
        /// </summary>
        private void SetHistoryPermcode()
        {
            // Any exception here also goes to DisplayError. Options enabled before the failure
            // stay enabled, and the range-limit step at the end does not run.
            try
            {
                // Everything starts disabled, so each later branch only needs to turn options on.
                // An option that no branch enables stays off. btnVEdit is hidden here and is not
                // made visible anywhere in this method.
                radioArea.Enabled = false;
                radioAreaBottom.Enabled = false;
                radioVictim.Enabled = false;
                radioVictimBottom.Enabled = false;
                radioVisit.Enabled = false;
                cboVisitGubun.Enabled = false;
                radioVisitBottom.Enabled = false;
                cboVisitGubunBottom.Enabled = false;
                btnVEdit.Visible = false;
                radioRelation.Enabled = false;
                radioRelationBottom.Enabled = false;
                radioDivision.Enabled = false;
                radioDivisionBottom.Enabled = false;
                radioPray.Enabled = false;
                radioPrayBottom.Enabled = false;
                radioEdu.Enabled = false;
                radioEduBottom.Enabled = false;
                radioGift.Enabled = false;
                radioGiftBottom.Enabled = false;
                radioAttend.Enabled = false;
                radioAllAttend.Enabled = false;
                radioAttendBottom.Enabled = false;
                radioAllAttendBottom.Enabled = false;
                radioAttendSTCA.Enabled = false;
                radioAttendSTCABottom.Enabled = false;
                radioSchool.Enabled = false;
                radioSchoolBottom.Enabled = false;
                radioMemo.Enabled = false;
                radioMemoBottom.Enabled = false;
                radioETC.Enabled = false;
                radioETCBottom.Enabled = false;
                radioCare.Enabled = false;
                radioCareBottom.Enabled = false;
                radioWriteHistory.Enabled = false;
                radioWriteHistoryBottom.Enabled = false;
                radioAddr.Enabled = false;
                radioAddrBottom.Enabled = false;
                radioState.Enabled = false;
                radioStateBottom.Enabled = false;
                radioCashCount.Enabled = false;
                radioCashCountBottom.Enabled = false;
                btnVEdit.Visible = false;
                //히스토리의 각각의 항목의 권한을 다르게 주었다.
                //방문, 장결
                if (((Constants.Login.IS_ADMIN) || Constants.Login.UseRange(_mdiForm.cboYear.Text, txtRANGE.Text, txtRANGE1.Text, txtRANGE2.Text, txtSRANGE.Text, txtSRANGE1.Text, txtSRANGE2.Text)) || Constants.Login.UseYouthca(txtYouth.Text,_mdiForm.cboYear.Text))
                {
                    // Reached when the login is an admin, or when UseRange accepts the year in the
                    // main form's cboYear together with the six range fields of the record, or
                    // when UseYouthca accepts txtYouth for that year. The record's fields must
                    // therefore be filled before this method runs. Every option except cash count
                    // is enabled without looking at _permcode.
                    radioArea.Enabled = true;
                    radioAreaBottom.Enabled = true;
                    radioVictim.Enabled = true;
                    radioVictimBottom.Enabled = true;
                    radioVisit.Enabled = true;
                    cboVisitGubun.Enabled = true;
                    radioVisitBottom.Enabled = true;
                    cboVisitGubunBottom.Enabled = true;
                    radioRelation.Enabled = true;
                    radioRelationBottom.Enabled = true;
                    radioDivision.Enabled = true;
                    radioDivisionBottom.Enabled = true;
                    radioPray.Enabled = true;
                    radioPrayBottom.Enabled = true;
                    radioEdu.Enabled = true;
                    radioEduBottom.Enabled = true;
                    radioGift.Enabled = true;
                    radioGiftBottom.Enabled = true;
                    radioAttend.Enabled = true;
                    radioAllAttend.Enabled = true;
                    radioAttendBottom.Enabled = true;
                    radioAllAttendBottom.Enabled = true;
                    radioAttendSTCA.Enabled = true;
                    radioAttendSTCABottom.Enabled = true;
                    radioSchool.Enabled = true;
                    radioSchoolBottom.Enabled = true;
                    radioMemo.Enabled = true;
                    radioMemoBottom.Enabled = true;
                    radioETC.Enabled = true;
                    radioETCBottom.Enabled = true;
                    radioCare.Enabled = true;
                    radioCareBottom.Enabled = true;
                    radioWriteHistory.Enabled = true;
                    radioWriteHistoryBottom.Enabled = true;
                    radioAddr.Enabled = true;
                    radioAddrBottom.Enabled = true;
                    radioState.Enabled = true;
                    radioStateBottom.Enabled = true;

                    // Cash count needs its own flag even in the full-access branch. _permcode must
                    // be at least 128 characters long, and the character at index 127 must be "1".
                    // A 128-character code ending in "1" passes; a 127-character code never does.
                    if (_permcode.Length > 127)
                    {
                        if (_permcode.Substring(127, 1).Equals("1"))
                        {
                            radioCashCount.Enabled = true;
                            radioCashCountBottom.Enabled = true;
                        }
                    }

                    // The early return skips the range-limit step at the end. Admins and logins
                    // that passed the check are never cut back by it.
                    return;
                }
                else //담당이나 부장자가 아닌경우
                {               
                    // In this branch the visit options come only from the IS_VISIT flag of the
                    // login, not from _permcode. They are set whatever the length of _permcode.
                    if (Constants.Login.IS_ADMIN || Constants.Login.IS_VISIT)
                    {
                        radioVisit.Enabled = true;
                        cboVisitGubun.Enabled = true;
                        radioVisitBottom.Enabled = true;
                        cboVisitGubunBottom.Enabled = true;
                    }
                    else
                    {
                        radioVisit.Enabled = false;
                        cboVisitGubun.Enabled = false;
                        radioVisitBottom.Enabled = false;
                        cboVisitGubunBottom.Enabled = false;
                    }
                    // A code of 127 characters or fewer grants nothing here, so apart from the
                    // visit options everything stays disabled. Indexes 135 and 137 are read under
                    // this same length check. A code of 128 to 137 characters therefore makes
                    // Substring throw at index 135. The catch reports it, and options already
                    // enabled from earlier flags stay on.
                    if (_permcode.Length > 127)
                    {                       
                        // Each flag is one zero-based character of _permcode, and only the exact
                        // string "1" counts. For example, if the character at index 10 is "1",
                        // radioArea and radioAreaBottom are enabled. Any other character leaves
                        // that option disabled.
                        if (_permcode.Substring(10,1).Equals("1"))
                        {
                            radioArea.Enabled = true;
                            radioAreaBottom.Enabled = true;
                        }
                        if (_permcode.Substring(45, 1).Equals("1"))
                        {
                            radioVictim.Enabled = true;
                            radioVictimBottom.Enabled = true;
                        }
                        if (_permcode.Substring(34, 1).Equals("1"))
                        {
                            radioRelation.Enabled = true;
                            radioRelationBottom.Enabled = true;
                        }
                        if (_permcode.Substring(50, 1).Equals("1"))
                        {
                            radioDivision.Enabled = true;
                            radioDivisionBottom.Enabled = true;
                        }
                        if (_permcode.Substring(55, 1).Equals("1"))
                        {
                            radioPray.Enabled = true;
                            radioPrayBottom.Enabled = true;
                        }
                        if (_permcode.Substring(67, 1).Equals("1"))
                        {
                            radioEdu.Enabled = true;
                            radioEduBottom.Enabled = true;
                        }
                        if (_permcode.Substring(113, 1).Equals("1"))
                        {
                            radioGift.Enabled = true;
                            radioGiftBottom.Enabled = true;
                        }
                        // One flag at index 135 controls all six attendance options: regular,
                        // all-attendance and STCA, each in its top and bottom form.
                        if (_permcode.Substring(135, 1).Equals("1"))
                        {
                            radioAttend.Enabled = true;
                            radioAllAttend.Enabled = true;
                            radioAttendBottom.Enabled = true;
                            radioAllAttendBottom.Enabled = true;
                            radioAttendSTCA.Enabled = true;
                            radioAttendSTCABottom.Enabled = true;
                        }
                        if (_permcode.Substring(85, 1).Equals("1"))
                        {
                            radioSchool.Enabled = true;
                            radioSchoolBottom.Enabled = true;
                        }
                        if (_permcode.Substring(73, 1).Equals("1"))
                        {
                            radioMemo.Enabled = true;
                            radioMemoBottom.Enabled = true;
                        }
                        if (_permcode.Substring(79, 1).Equals("1"))
                        {
                            radioETC.Enabled = true;
                            radioETCBottom.Enabled = true;
                        }
                        if (_permcode.Substring(61, 1).Equals("1"))
                        {
                            radioCare.Enabled = true;
                            radioCareBottom.Enabled = true;
                        }
                        // Index 137 is the highest position read, so this flag needs a code of at
                        // least 138 characters.
                        if (_permcode.Substring(137, 1).Equals("1"))
                        {
                            radioWriteHistory.Enabled = true;
                            radioWriteHistoryBottom.Enabled = true;
                        }
                        if (_permcode.Substring(15, 1).Equals("1"))
                        {
                            radioAddr.Enabled = true;
                            radioAddrBottom.Enabled = true;
                        }
                        if (_permcode.Substring(29, 1).Equals("1"))
                        {
                            radioState.Enabled = true;
                            radioStateBottom.Enabled = true;
                        }

                        // Cash count uses index 127 in this branch as well, the same position as
                        // in the full-access branch.
                        if (_permcode.Substring(127, 1).Equals("1"))
                        {
                            radioCashCount.Enabled = true;
                            radioCashCountBottom.Enabled = true;
                        }
                    }    
                }

                // This point is reached only by logins that are not admins and failed the first
                // range and youth check, because every other login returned earlier. When range
                // limiting is on, the same check is made again. A failure wipes out every grant
                // made from _permcode and IS_VISIT above. Range limiting thus takes priority over
                // per-option flags for records outside the user's own range.
                if (Constants.Login.IS_RANGELIMITUSE)
                {
                    //부서와 담당에서 제한사용일 경우 속해있는 부서가 아닌경우에만 해당됨
                    if ((Constants.Login.UseRange(_mdiForm.cboYear.Text, txtRANGE.Text, txtRANGE1.Text, txtRANGE2.Text, txtSRANGE.Text, txtSRANGE1.Text, txtSRANGE2.Text)) || Constants.Login.UseYouthca(txtYouth.Text,_mdiForm.cboYear.Text))
                    {

                    }
                    else
                    {
                        // The limit applies to everything disabled at the start of the method.
                        radioArea.Enabled = false;
                        // This list must stay the same as the list at the top of the method. A
                        // control left out here would keep any access granted by the flags above.
                        radioAreaBottom.Enabled = false;
                        radioVictim.Enabled = false;
                        radioVictimBottom.Enabled = false;
                        radioVisit.Enabled = false;
                        cboVisitGubun.Enabled = false;
                        radioVisitBottom.Enabled = false;
                        cboVisitGubunBottom.Enabled = false;
                        btnVEdit.Visible = false;
                        radioRelation.Enabled = false;
                        radioRelationBottom.Enabled = false;
                        radioDivision.Enabled = false;
                        radioDivisionBottom.Enabled = false;
                        radioPray.Enabled = false;
                        radioPrayBottom.Enabled = false;
                        radioEdu.Enabled = false;
                        radioEduBottom.Enabled = false;
                        radioGift.Enabled = false;
                        radioGiftBottom.Enabled = false;
                        radioAttend.Enabled = false;
                        radioAllAttend.Enabled = false;
                        radioAttendBottom.Enabled = false;
                        radioAllAttendBottom.Enabled = false;
                        radioAttendSTCA.Enabled = false;
                        radioAttendSTCABottom.Enabled = false;
                        radioSchool.Enabled = false;
                        radioSchoolBottom.Enabled = false;
                        radioMemo.Enabled = false;
                        radioMemoBottom.Enabled = false;
                        radioETC.Enabled = false;
                        radioETCBottom.Enabled = false;
                        radioCare.Enabled = false;
                        radioCareBottom.Enabled = false;
                        radioWriteHistory.Enabled = false;
                        radioWriteHistoryBottom.Enabled = false;
                        radioAddr.Enabled = false;
                        radioAddrBottom.Enabled = false;
                        radioState.Enabled = false;
                        radioStateBottom.Enabled = false;
                        radioCashCount.Enabled = false;
                        radioCashCountBottom.Enabled = false;
                        btnVEdit.Visible = false;
                    }
                }
            }
            catch(Exception ex)
            {
                // As in CelarPermText, the exception is shown to the user and swallowed. The
                // history options keep whatever enabled state they had reached when it was thrown.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
