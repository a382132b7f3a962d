/*
 * Member-card routines for the 개인신상3 form. They lay out and colour the family grid, blank the
 * card's text boxes, combos, date pickers and grids, and put the range pastor in the window title.
 * They also decide which history radio buttons the login may use, reselect a family row and check
 * the remembered history radio. They share the form's state: DvFamily, _CurrentCells as the chosen
 * row's cells, _permcode as a string of '0'/'1' flags, _strLastSelectedPid and _iRadioType. Most
 * methods catch any exception and pass it to DisplayError, so a failure shows a message and leaves
 * the controls updated only up to the step that threw.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using DimodeChurch.Forms.Service;

namespace DimodeChurch.Forms.보기
{
    // 개인신상2 and 개인신상3 are two screens over the same card (개인신상3 is the newer layout).
    // Their pieces each lacked members the other holds; these are 개인신상2's, taken over for 개인신상3.
    public partial class 개인신상3
    {
        // The state column headers; this layout has no full-gospel grades, so they keep the
        // plain names 개인신상2 uses.
        private string statename1 = "교인구분1";
        /// <summary>
        /// These two strings become the STATE and STATE1 headers in both family layouts.
        /// </summary>
        private string statename2 = "교인구분2";

		/// <summary>
		/// Family initialize,  
		/// </summary>
		private void ApplyStyleBeforeFamilyKyesanch()
		{
			// The layout itself is in PersonalDetailShared; this form passes its own grid and the
			// two state header texts held in the fields above.
			PersonalDetailShared.ApplyStyleBeforeFamilyKyesanch(this, DvFamily, statename1, statename2);
		}

        private void ApplyStyleCurrentFamilyKyesanch()
        {
            try
            {
                // The fifteen columns set Visible below are the ones this layout shows, placed
                // left to right by displayindex.
                DvFamily.ColumnsInvisibleAll();

                // displayindex is bumped after each column, so ID gets 0, NAME 1 and so on up to
                // OFFNAME at 14; moving a block reorders the columns without renumbering anything.
                int displayindex = 0;

                DvFamily.Columns["ID"].HeaderText = "ID";
                DvFamily.Columns["ID"].Visible = true;
                DvFamily.Columns["ID"].DisplayIndex = displayindex;
                DvFamily.Columns["ID"].Width = 40; displayindex++;
                DvFamily.Columns["NAME"].HeaderText = "이름";
                DvFamily.Columns["NAME"].Visible = true;
                DvFamily.Columns["NAME"].Width = 55;
                DvFamily.Columns["NAME"].DisplayIndex = displayindex; displayindex++;
                DvFamily.Columns["RELATIVE"].HeaderText = "관계";
                DvFamily.Columns["RELATIVE"].Visible = true;
                DvFamily.Columns["RELATIVE"].DisplayIndex = displayindex;
                DvFamily.Columns["RELATIVE"].Width = 45; displayindex++;
                // The two state columns take their headers from the fields rather than fixed text.
                DvFamily.Columns["STATE"].HeaderText = statename1;
                DvFamily.Columns["STATE"].Visible = true;
                DvFamily.Columns["STATE"].DisplayIndex = displayindex;
                DvFamily.Columns["STATE"].Width = 65; displayindex++;
                DvFamily.Columns["STATE1"].HeaderText = statename2;
                DvFamily.Columns["STATE1"].Visible = true;
                DvFamily.Columns["STATE1"].Width = 65;
                DvFamily.Columns["STATE1"].DisplayIndex = displayindex; displayindex++;
                DvFamily.Columns["AGE"].HeaderText = "연령";
                DvFamily.Columns["AGE"].Visible = true;
                DvFamily.Columns["AGE"].Width = 35;
                DvFamily.Columns["AGE"].DisplayIndex = displayindex; displayindex++;
                DvFamily.Columns["SEX"].HeaderText = "성";
                DvFamily.Columns["SEX"].Visible = true;
                DvFamily.Columns["SEX"].Width = 20;
                DvFamily.Columns["SEX"].DisplayIndex = displayindex; displayindex++;
                DvFamily.Columns["BIRTH"].HeaderText = "생년월일";
                DvFamily.Columns["BIRTH"].Visible = true;
                DvFamily.Columns["BIRTH"].Width = 70;
                DvFamily.Columns["BIRTH"].DisplayIndex = displayindex; displayindex++;
                // SOLAR gets a one-space header, so the column shows with no title.
                DvFamily.Columns["SOLAR"].HeaderText = " ";
                DvFamily.Columns["SOLAR"].Visible = true;
                DvFamily.Columns["SOLAR"].DisplayIndex = displayindex;
                DvFamily.Columns["SOLAR"].Width = 20; displayindex++;
                DvFamily.Columns["GRADE"].HeaderText = "신급";
                DvFamily.Columns["GRADE"].Visible = true;
                DvFamily.Columns["GRADE"].DisplayIndex = displayindex;
                DvFamily.Columns["GRADE"].Width = 35; displayindex++;
                DvFamily.Columns["CVNAME1"].HeaderText = "직분";
                DvFamily.Columns["CVNAME1"].Visible = true;
                DvFamily.Columns["CVNAME1"].DisplayIndex = displayindex;
                DvFamily.Columns["CVNAME1"].Width = 60; displayindex++;
                DvFamily.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvFamily.Columns["HANDPHONE"].Visible = true;
                DvFamily.Columns["HANDPHONE"].DisplayIndex = displayindex;
                DvFamily.Columns["HANDPHONE"].Width = 85; displayindex++;


                // RVNAME and G1 take their header texts from StDf constants rather than literals.
                DvFamily.Columns["RVNAME"].HeaderText = StDf.BONGSA_HEADERTEXT;
                DvFamily.Columns["RVNAME"].Visible = true;
                DvFamily.Columns["RVNAME"].DisplayIndex = displayindex;
                DvFamily.Columns["RVNAME"].Width = 60; displayindex++;
                DvFamily.Columns["G1"].HeaderText = StDf.TG;
                DvFamily.Columns["G1"].Visible = true;
                DvFamily.Columns["G1"].DisplayIndex = displayindex;
                DvFamily.Columns["G1"].Width = 70; displayindex++;
                DvFamily.Columns["OFFNAME"].HeaderText = "직장";
                DvFamily.Columns["OFFNAME"].Visible = true;
                DvFamily.Columns["OFFNAME"].DisplayIndex = displayindex;
                DvFamily.Columns["OFFNAME"].Width = 130; displayindex++;




                // Colouring is set per row on the rows present at call time, so it has to run
                // after the grid is bound.
                foreach (DataGridViewRow xrow in DvFamily.Rows)
                {
                    // A null RELATIVE, ID or NAME cell throws here and stops styling for the rest
                    // of this grid.
                    if (xrow.Cells["RELATIVE"].Value.ToString().Equals("본인"))
                    {
                        // Only the NAME cell of the card holder's own row, where RELATIVE is 본인,
                        // turns pale green.
                        xrow.Cells["NAME"].Style.BackColor = Color.PaleGreen;
                    }
                    if (PTable.IsIdPassAway(xrow.Cells["ID"].Value.ToString(), xrow.Cells["NAME"].Value.ToString()))
                    {
                        // A passed-away match paints the whole row through DefaultCellStyle. The
                        // holder's NAME cell keeps its pale green, because a cell's own Style
                        // takes precedence over the row default.
                        xrow.DefaultCellStyle.BackColor = Color.IndianRed;
                    }
                }




            }
            catch (Exception ex)
            {
                // Any failure, such as a missing column name, is reported with the form's name,
                // and the columns styled before it stay as they are.
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Blanks the card's own fields: text boxes are emptied, cboSolar goes back to 양력, the
        /// listed check boxes are unchecked and the yoram radios return to their default choices.
        /// </summary>
        public void CelarPermText()
        {
            try
            {
                txtPID.Text = "";
                txtName.Text = "";
                txtNAMEDISTINCT.Text = "";
                cboSex.Text = "";
                cboSolar.Text = "양력";
                txtAGE.Text = "";
                txtCore.Text = "";
                txtHID.Text = "";
                txtZipCode.Text = "";
                txtAddress.Text = "";
                txtRID.Text = "";
                txtRID1.Text = "";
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
                txtSTATE.Text = "";
                txtSTATE1.Text = "";
                txtSRANGE.Text = "";
                txtSRANGE1.Text = "";
                txtSRANGE2.Text = "";
                txtSCELLATT.Text = "";
                txtSRVNAME.Text = "";
                txtSRANGE2BOSS.Text = "";
                txtGRADE.Text = "";
                txtUpdatedate.Text = "";
                // timeBAPTDAY and timeVaccine are cleared through timeDateValue, while
                // timeLastCollectionDay is cleared through Text.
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

                // Auth1 and Auth2 off with Auth3 on puts the permission choice back on its
                // default; rdoYoramFlag_NoChecked likewise resets the flag choice.
                rdoYoramAuth1.Checked = false;
                rdoYoramAuth2.Checked = false;
                rdoYoramAuth3.Checked = true;
                rdoYoramFlag_NoChecked.Checked = true;

                // Looks up chkVIEWP1 to chkVIEWP21 by name anywhere under tabPage5, since the true
                // argument searches nested containers. A name that is absent, or that belongs to
                // something other than a DimodeCheckBox, is skipped, so boxes can be added or
                // removed without touching this loop.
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


                chkYoramAll.Checked = false;
            }
            catch(Exception ex)
            {
                // A failure stops the clearing at the control that threw; the fields cleared
                // before it stay blank.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Shows the pastor in charge of the row's RANGE in the form's title bar, as 담당교역자 :
        /// name(handphone).
        /// </summary>
        private void FillRangePator(System.Windows.Forms.DataGridViewCellCollection Cells)
        {
            try
            {
                // The title is emptied first, so a row with an empty RANGE or no matching owner
                // leaves it blank rather than keeping the previous card's pastor.
                this.Text = "";
                if (!Cells["RANGE"].Value.ToString().Equals(""))
                {
                    if (PTable.RangeOwnerList.Rows.Count > 0)
                    {
                        // SqlText is applied to the trimmed range name before it is wrapped in
                        // quotes in the DataTable filter expression; for example, RANGE 1교구 gives
                        // the filter CGNAME1 = '1교구'.
                        DataRow[] dr = PTable.RangeOwnerList.Select("CGNAME1 = '" + SqlText(Cells["RANGE"].Value.ToString().Trim()) + "'");
                        foreach (DataRow row in dr)
                        {
                            // Each match overwrites the title, so when a range has several owners
                            // the last row returned by Select wins.
                            this.Text = "담당교역자 : " + row["NAME"].ToString() + "(" + row["HANDPHONE"].ToString() + ")";
                        }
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
        /// 히스토리 부분에 권한을 준다.
        /// </summary>
        private void SetHistoryPermcode()
        {
            // Everything is switched off first and then turned back on by one of two paths.
            // Range-limited users outside the card's range then have everything switched off
            // again.
            try
            {
                // This layout has no range/youth boxes; the current row holds the same values.
                string range = "", range1 = "", range2 = "", youth = "";
                // With _CurrentCells null, as after ClearEtc, all four values stay empty strings.
                // DBNull cells also leave their value empty.
                if (_CurrentCells != null)
                {
                    if (!_CurrentCells["RANGE"].Value.Equals(DBNull.Value)) range = _CurrentCells["RANGE"].Value.ToString();
                    if (!_CurrentCells["RANGE1"].Value.Equals(DBNull.Value)) range1 = _CurrentCells["RANGE1"].Value.ToString();
                    if (!_CurrentCells["RANGE2"].Value.Equals(DBNull.Value)) range2 = _CurrentCells["RANGE2"].Value.ToString();
                    if (!_CurrentCells["YOUTH"].Value.Equals(DBNull.Value)) youth = _CurrentCells["YOUTH"].Value.ToString();
                }
                // Starting with everything disabled means each branch below only has to turn on
                // what it allows.
                radioArea.Enabled = false;
                radioVictim.Enabled = false;
                radioVisit.Enabled = false;
                cboVisitGubun.Enabled = false;
                btnVEdit.Visible = false;
                radioRelation.Enabled = false;
                radioDivision.Enabled = false;
                radioPray.Enabled = false;
                radioEdu.Enabled = false;
                radioGift.Enabled = false;
                radioAttend.Enabled = false;
                radioAllAttend.Enabled = false;
                radioAttendSTCA.Enabled = false;
                radioSchool.Enabled = false;
                radioMemo.Enabled = false;
                radioETC.Enabled = false;
                radioCare.Enabled = false;
                radioWriteHistory.Enabled = false;
                radioAddr.Enabled = false;
                radioState.Enabled = false;
                radioCashCount.Enabled = false;
                btnVEdit.Visible = false;
                //히스토리의 각각의 항목의 권한을 다르게 주었다.
                //방문, 장결
                if (((Constants.Login.IS_ADMIN) || Constants.Login.UseRange(_mdiForm.cboYear.Text, range, range1, range2, txtSRANGE.Text, txtSRANGE1.Text, txtSRANGE2.Text)) || Constants.Login.UseYouthca(youth,_mdiForm.cboYear.Text))
                {
                    // This branch covers admins and users for whom Login.UseRange or
                    // Login.UseYouthca returns true for this card and the year in cboYear. They
                    // get every history radio except the cash count, which still needs its own
                    // flag.
                    radioArea.Enabled = true;
                    radioVictim.Enabled = true;
                    radioVisit.Enabled = true;
                    cboVisitGubun.Enabled = true;
                    radioRelation.Enabled = true;
                    radioDivision.Enabled = true;
                    radioPray.Enabled = true;
                    radioEdu.Enabled = true;
                    radioGift.Enabled = true;
                    radioAttend.Enabled = true;
                    radioAllAttend.Enabled = true;
                    radioAttendSTCA.Enabled = true;
                    radioSchool.Enabled = true;
                    radioMemo.Enabled = true;
                    radioETC.Enabled = true;
                    radioCare.Enabled = true;
                    radioWriteHistory.Enabled = true;
                    radioAddr.Enabled = true;
                    radioState.Enabled = true;

                    // The length test guards Substring: a code of 127 characters or fewer leaves
                    // radioCashCount off. For example, a 128-character code with '1' at index 127
                    // turns it on.
                    if (_permcode.Length > 127)
                    {
                        if (_permcode.Substring(127, 1).Equals("1"))
                        {
                            radioCashCount.Enabled = true;
                        }
                    }

                    // Returning here skips the range-limit block below, so that block only ever
                    // runs for users who failed the test above.
                    return;
                }
                else //담당이나 부장자가 아닌경우
                {               
                    // Outside their range, the visit radio and its combo follow only the admin or
                    // visit login flag; _permcode plays no part.
                    if (Constants.Login.IS_ADMIN || Constants.Login.IS_VISIT)
                    {
                        radioVisit.Enabled = true;
                        cboVisitGubun.Enabled = true;
                    }
                    else
                    {
                        radioVisit.Enabled = false;
                        cboVisitGubun.Enabled = false;
                    }
                    // Each other radio is enabled by its own position in _permcode ('1' turns it
                    // on, anything else leaves it off), and the three attendance radios share one
                    // position. For example, a code with '1' at index 10 and '0' everywhere else
                    // enables only radioArea, plus the visit pair if IS_VISIT is set.
                    if (_permcode.Length > 127)
                    {                       
                        if (_permcode.Substring(10,1).Equals("1"))
                        {
                            radioArea.Enabled = true;
                        }
                        if (_permcode.Substring(45, 1).Equals("1"))
                        {
                            radioVictim.Enabled = true;
                        }
                        if (_permcode.Substring(34, 1).Equals("1"))
                        {
                            radioRelation.Enabled = true;
                        }
                        if (_permcode.Substring(50, 1).Equals("1"))
                        {
                            radioDivision.Enabled = true;
                        }
                        if (_permcode.Substring(55, 1).Equals("1"))
                        {
                            radioPray.Enabled = true;
                        }
                        if (_permcode.Substring(67, 1).Equals("1"))
                        {
                            radioEdu.Enabled = true;
                        }
                        if (_permcode.Substring(113, 1).Equals("1"))
                        {
                            radioGift.Enabled = true;
                        }
                        if (_permcode.Substring(135, 1).Equals("1"))
                        {
                            radioAttend.Enabled = true;
                            radioAllAttend.Enabled = true;
                            radioAttendSTCA.Enabled = true;
                        }
                        if (_permcode.Substring(85, 1).Equals("1"))
                        {
                            radioSchool.Enabled = true;
                        }
                        if (_permcode.Substring(73, 1).Equals("1"))
                        {
                            radioMemo.Enabled = true;
                        }
                        if (_permcode.Substring(79, 1).Equals("1"))
                        {
                            radioETC.Enabled = true;
                        }
                        if (_permcode.Substring(61, 1).Equals("1"))
                        {
                            radioCare.Enabled = true;
                        }
                        if (_permcode.Substring(137, 1).Equals("1"))
                        {
                            radioWriteHistory.Enabled = true;
                        }
                        if (_permcode.Substring(15, 1).Equals("1"))
                        {
                            radioAddr.Enabled = true;
                        }
                        if (_permcode.Substring(29, 1).Equals("1"))
                        {
                            radioState.Enabled = true;
                        }

                        if (_permcode.Substring(127, 1).Equals("1"))
                        {
                            radioCashCount.Enabled = true;
                        }
                    }    
                }

                // This block is reached only after the first test failed. If the range checks fail
                // again here, the radios the permission code enabled are switched back off, so a
                // range-limited user keeps history access only within their own range or youth
                // group.
                if (Constants.Login.IS_RANGELIMITUSE)
                {
                    //부서와 담당에서 제한사용일 경우 속해있는 부서가 아닌경우에만 해당됨
                    if ((Constants.Login.UseRange(_mdiForm.cboYear.Text, range, range1, range2, txtSRANGE.Text, txtSRANGE1.Text, txtSRANGE2.Text)) || Constants.Login.UseYouthca(youth,_mdiForm.cboYear.Text))
                    {

                    }
                    else
                    {
                        radioArea.Enabled = false;
                        radioVictim.Enabled = false;
                        radioVisit.Enabled = false;
                        cboVisitGubun.Enabled = false;
                        btnVEdit.Visible = false;
                        radioRelation.Enabled = false;
                        radioDivision.Enabled = false;
                        radioPray.Enabled = false;
                        radioEdu.Enabled = false;
                        radioGift.Enabled = false;
                        radioAttend.Enabled = false;
                        radioAllAttend.Enabled = false;
                        radioSchool.Enabled = false;
                        radioMemo.Enabled = false;
                        radioETC.Enabled = false;
                        radioCare.Enabled = false;
                        radioWriteHistory.Enabled = false;
                        radioAddr.Enabled = false;
                        radioState.Enabled = false;
                        radioCashCount.Enabled = false;
                        btnVEdit.Visible = false;
                    }
                }
            }
            catch(Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reselects a DvFamily row: the last selected person when _strLastSelectedPid is set and
        /// found, otherwise the row holding the current card's ID.
        /// </summary>
        private void SetLastPeople()
        {
            try
            {
                // kk counts the rows scanned and kk2 keeps the index of the match; -1 means no
                // match so far.
                int kk = 0, kk2 = -1;
                string sTemp = string.Empty;

                if (!_strLastSelectedPid.Equals(""))
                {
                    foreach (DataGridViewRow drs in DvFamily.Rows)
                    {
                        sTemp = drs.Cells["ID"].Value.ToString();

                        if (sTemp.Equals(_strLastSelectedPid))
                        {
                            kk2 = kk;
                            break;
                        }
                        kk = kk + 1;
                    }
                }
                else
                {
                    foreach (DataGridViewRow drs in DvFamily.Rows)
                    {
                        sTemp = drs.Cells["ID"].Value.ToString();

                        if (sTemp.Equals(_CurrentCells["ID"].Value.ToString()))
                        {
                            kk2 = kk;
                            break;
                        }
                        kk = kk + 1;
                    }
                }
                // When the saved ID isn't in the grid, this scan falls back to the current card's
                // ID. For example, with saved ID 1203 absent and current ID 1187 in the third row,
                // kk2 becomes 2.
                if (kk2 < 0)
                {
                    kk = 0;
                    foreach (DataGridViewRow drs in DvFamily.Rows)
                    {
                        sTemp = drs.Cells["ID"].Value.ToString();
                        if (sTemp.Equals(_CurrentCells["ID"].Value.ToString()))
                        {
                            kk2 = kk;
                            break;
                        }
                        kk = kk + 1;
                    }
                }

                // An empty grid skips selection. With rows but no match, kk2 is still -1, and the
                // exception from the Rows indexer goes to the catch below.
                if (DvFamily.Rows.Count > 0)
                {

                    // CurrentCell can only be set to a visible cell, so NAME is used because the
                    // family layouts always show it.
                    DvFamily.CurrentCell = DvFamily.Rows[kk2].Cells["NAME"];
                    DvFamily.CurrentRow.Selected = true;
                }
            }
            catch (Exception e)
            {
                DisplayError(Name, e.Message, e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Checks the history radio that matches _iRadioType. A value with no branch, such as 0,
        /// leaves every radio as it is.
        /// </summary>
        private void SetRadioFocus()
        {
            //0 1영역동원 2대상자 3심방 4인간관계 5본부 6기도제목 7국제선교 8기획및후원 9출석 99전체출석 10학적

            try
            {

                // The tests are separate ifs, but each value matches at most one of them. Codes 11
                // to 18 go, in order, to memo, etc., care, write history, address, state, cash
                // count and STCA attendance, none of which the comment above lists.
                if (_iRadioType == 1)
                {
                    radioArea.Checked = true;
                }

                if (_iRadioType == 2)
                {
                    radioVictim.Checked = true;
                }
                if (_iRadioType == 3)
                {
                    radioVisit.Checked = true;
                }
                if (_iRadioType == 4)
                {
                    radioRelation.Checked = true;
                }
                if (_iRadioType == 5)
                {
                    radioDivision.Checked = true;
                }
                if (_iRadioType == 6)
                {
                    radioPray.Checked = true;
                }
                if (_iRadioType == 7)
                {
                    radioEdu.Checked = true;
                }
                if (_iRadioType == 8)
                {
                    radioGift.Checked = true;
                }
                if (_iRadioType == 9)
                {
                    radioAttend.Checked = true;
                }
                if (_iRadioType == 99)
                {
                    radioAllAttend.Checked = true;
                }
                if (_iRadioType == 10)
                {
                    radioSchool.Checked = true;
                }
                if (_iRadioType == 11)
                {
                    radioMemo.Checked = true;
                }
                if (_iRadioType == 12)
                {
                    radioETC.Checked = true;
                }
                if (_iRadioType == 13)
                {
                    radioCare.Checked = true;
                }
                if (_iRadioType == 14)
                {
                    radioWriteHistory.Checked = true;
                }
                if (_iRadioType == 15)
                {
                    radioAddr.Checked = true;
                }
                if (_iRadioType == 16)
                {
                    radioState.Checked = true;
                }
                if (_iRadioType == 17)
                {
                    radioCashCount.Checked = true;
                }
                if (_iRadioType == 18)
                {
                    radioAttendSTCA.Checked = true;
                }
                if (radioVisit.Enabled == false)
                {
                    radioArea.Enabled = true;
                    cboVisitGubun.Enabled = true;
                }
            }
            catch (Exception e)
            {
                DisplayError(Name, e.Message, e);
            }
            finally
            {
            }
        }

        #region Written from their callers (no piece of either screen held them)

        /// <summary>The card's combos: no item chosen and no text.</summary>
        public void ClearComboInfo()
        {
            // SelectedIndex -1 drops the chosen item, and clearing Text then removes anything
            // typed into an editable combo; all fourteen combos in this array are reset.
            foreach (ComboBox combo in new ComboBox[] { cboSex, cboRelative, cboYORAMRELATIVE, comboRELINLAW, cboSolar, cboState3,
                cboOccu, cboOccu1, cboCarKind, cboCarKind1, cboSchool, cboWorship, comboG, comboG1 })
            {
                combo.SelectedIndex = -1;
                combo.Text = string.Empty;
            }
        }

        /// <summary>The card's dates.</summary>
        public void ClearDimodeTimePic()
        {
            // Most pickers are cleared through timeDateValue, but timeINCLUDEDDAY and timeSLEEPDAY
            // are cleared through Text.
            timeREGDAY.timeDateValue = string.Empty;
            timeINCLUDEDDAY.Text = string.Empty;
            timeMARDAY.timeDateValue = string.Empty;
            timeCBIRTH.timeDateValue = string.Empty;
            timeccBIRTH.timeDateValue = string.Empty;
            timeBAPTDAY.timeDateValue = string.Empty;
            timeBIRTH.timeDateValue = string.Empty;
            timeSLEEPDAY.Text = string.Empty;
            timeCVDAY.timeDateValue = string.Empty;
            timeVaccine.timeDateValue = string.Empty;
        }

        /// <summary>The rest of the card: photo, family and history grids, memo and the current row.</summary>
        public void ClearEtc()
        {
            picFace.Image = null;
            picFaceEnlarged.Image = null;
            // Nulling DataSource unbinds each grid, so it shows no rows until the next card is
            // loaded and bound.
            DvFamily.DataSource = null;
            DvHistory.DataSource = null;
            DvEdu.DataSource = null;
            DvVisit.DataSource = null;
            DvAtt.DataSource = null;
            txtMEMO.Text = string.Empty;
            txtUpdatedate.Text = string.Empty;
            // With _CurrentCells null, SetHistoryPermcode works from empty range values. Code that
            // indexes _CurrentCells directly, such as SetLastPeople's fallback scan, ends in its
            // catch until a row is chosen again.
            _CurrentCells = null;
        }

        /// <summary>The alritia current-family layout: the common one with the workplace widened to 180.</summary>
        private void ApplyStyleCurrentFamilyAlriTia()
        {
            // The common layout runs first, so the OFFNAME width set after it is the one that
            // stays.
            ApplyStyleCurrentFamily();
            DvFamily.Columns["OFFNAME"].Width = 180;
        }
        #endregion
    }
}
