/*
 * Decides which edit buttons and input fields the logged-in user can see or use for the current
 * record, and lays out and colours the DvFamily grid. SetEtcPermcode reads the record's RANGE,
 * RANGE1, RANGE2 and YOUTH values. It opens everything when the user is an admin or when
 * Constants.Login matches those values. Otherwise it switches each control on a single character
 * of the _permcode string, and may then override those results with a range-limit check.
 * ApplyStyleCurrentFamily shows thirteen DvFamily columns in a fixed order and width, then colours
 * rows by relation and by PTable's passed-away check. Both methods hand any exception to
 * DisplayError instead of letting it escape.
 */
namespace DimodeChurch.Forms.보기
{
    #region//import
    using CodeVendor.Controls;

    using DimodeChurch.Forms.공통;

    using IxveNix.Common;
    using IxveNix.DataAccess;
    using IxveNix.Win;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;

    using System;
    using System.Drawing;
    using System.Security.Permissions;
    using System.Web;
    using System.Windows.Forms;
    #endregion//import

    /// <summary>
    /// 개인신상3
    /// </summary>	
    public partial class 개인신상3 : DimodeBaseSDI_NoGBFill
    {
        #region Private Methods
        /// <summary>
        /// ETC버튼 PERMCODE
        /// </summary>
        private void SetEtcPermcode()
        {
            // Controls are set directly by the rules below, and nothing is reset first. Any
            // control the chosen path does not touch keeps the state an earlier call or the
            // designer left it in. For example, the all-access path never touches btnVaccine,
            // btnSaveHid or btnFamilyPicture.
            try
            {
                // The four values default to empty strings, so a missing record or a DBNull cell
                // reaches UseRange and UseYouthca as "" rather than null.
                string range = string.Empty,
                       range1 = string.Empty,
                       range2 = string.Empty,
                       youth = string.Empty;

                // With no current row, every check below runs with all four values empty.
                if (this._CurrentCells != null)
                {
                    // Each cell is tested only against DBNull. A cell whose Value is plain null
                    // would throw at ToString and end the method in the catch block.
                    if (this._CurrentCells["RANGE"].Value != DBNull.Value) range = this._CurrentCells["RANGE"].Value.ToString();
                    if (this._CurrentCells["RANGE1"].Value != DBNull.Value) range1 = this._CurrentCells["RANGE1"].Value.ToString();
                    if (this._CurrentCells["RANGE2"].Value != DBNull.Value) range2 = this._CurrentCells["RANGE2"].Value.ToString();
                    if (this._CurrentCells["YOUTH"].Value != DBNull.Value) youth = this._CurrentCells["YOUTH"].Value.ToString();
                }

                // By De Morgan this reads IS_ADMIN || UseRange(...) || UseYouthca(...).
                // Short-circuiting matters here: for an admin neither UseRange nor UseYouthca is
                // called, and UseYouthca runs only when UseRange returns false for a non-admin.
                // Any true result opens every control in the block below without looking at
                // _permcode.
                if (!(!Constants.Login.IS_ADMIN && !Constants.Login.UseRange(this._mdiForm.cboYear.Text, range, range1, range2, this.txtSRANGE.Text, this.txtSRANGE1.Text, this.txtSRANGE2.Text)) || Constants.Login.UseYouthca(youth, this._mdiForm.cboYear.Text))
                {
                    // Full-access path: every flag-controlled button is shown, and the memo, CV
                    // text and date and the twelve FREE label and text pairs are made available.
                    this.btnGetPicture.Visible = true;
                    this.btnPictureSave.Visible = true;
                    this.btnPictureSave1.Visible = true;
                    this.btnPictureDelete.Visible = true;
                    this.btnSave.Visible = true;
                    this.btnDeletePhoneAuth.Visible = true;
                    this.btnSchool.Visible = true;
                    this.btnSchool1.Visible = true;
                    this.btnYouthCa.Visible = true;
                    this.btnAddress.Visible = true;
                    this.btnAddress1.Visible = true;
                    this.btnState.Visible = true;
                    this.btnState1.Visible = true;
                    this.btnRange.Visible = true;
                    this.btnRange1.Visible = true;
                    this.btnRangeSub.Visible = true;
                    this.btnHistoryBapt.Visible = true;
                    this.btnCVName.Visible = true;
                    this.btnCVName1.Visible = true;
                    this.txtCV.Enabled = true;
                    this.timeCVDAY.Enabled = true;
                    this.btnLeader.Visible = true;
                    Console.WriteLine(this.txtMEMO.Enabled);
                    this.txtMEMO.Enabled = true;

                    this.btnEtc.Visible = true;

                    this.txtMEMO.Visible = true;
                    this.btnEtc.Visible = true;


                    this.lblFREE1.Visible = true;
                    this.lblFREE2.Visible = true;
                    this.lblFREE3.Visible = true;
                    this.lblFREE4.Visible = true;
                    this.lblFREE5.Visible = true;
                    this.lblFREE6.Visible = true;
                    this.lblFREE7.Visible = true;
                    this.lblFREE8.Visible = true;
                    this.lblFREE9.Visible = true;
                    this.lblFREE10.Visible = true;
                    this.lblFREE11.Visible = true;
                    this.lblFREE12.Visible = true;
                    this.txtFREE1.Visible = true;
                    this.txtFREE2.Visible = true;
                    this.txtFREE3.Visible = true;
                    this.txtFREE4.Visible = true;
                    this.txtFREE5.Visible = true;
                    this.txtFREE6.Visible = true;
                    this.txtFREE7.Visible = true;
                    this.txtFREE8.Visible = true;
                    this.txtFREE9.Visible = true;
                    this.txtFREE10.Visible = true;
                    this.txtFREE11.Visible = true;
                    this.txtFREE12.Visible = true;

                    this.btnAddVip.Visible = true;
                }
                else
                {
                    // _permcode is read as a string of one-character flags, where "1" at a
                    // position means allowed and any other character means denied. The highest
                    // position read under this guard is 125, so 188 characters cover it. A shorter
                    // string skips the whole block and leaves every control unchanged. Position
                    // 189 has its own length test further down.
                    if (this._permcode.Length >= 188)
                    {
                        // Each block pairs one position with its controls: 109 fetches a picture,
                        // 110 drives both picture-save buttons, and 111 drives picture delete.
                        if (this._permcode.Substring(109, 1).Equals("1"))
                        {
                            this.btnGetPicture.Visible = true;
                        }
                        else
                        {
                            this.btnGetPicture.Visible = false;
                        }

                        if (this._permcode.Substring(110, 1).Equals("1"))
                        {
                            this.btnPictureSave.Visible = true;
                            this.btnPictureSave1.Visible = true;
                        }
                        else
                        {
                            this.btnPictureSave.Visible = false;
                            this.btnPictureSave1.Visible = false;
                        }

                        if (this._permcode.Substring(111, 1).Equals("1"))
                        {
                            this.btnPictureDelete.Visible = true;
                        }
                        else
                        {
                            this.btnPictureDelete.Visible = false;
                        }

                        // Position 1 gates both the main save button and the phone-auth delete
                        // button, so on this path they appear or disappear together.
                        if (this._permcode.Substring(1, 1).Equals("1"))
                        {
                            this.btnSave.Visible = true;
                            this.btnDeletePhoneAuth.Visible = true; // 211106 핸드폰 인증 권한
                        }
                        else
                        {
                            this.btnSave.Visible = false;
                            this.btnDeletePhoneAuth.Visible = false; // 211106 핸드폰 인증 권한
                        }

                        if (this._permcode.Substring(85, 1).Equals("1"))
                        {
                            this.btnSchool.Visible = true;
                            this.btnSchool1.Visible = true;
                        }
                        else
                        {
                            this.btnSchool.Visible = false;
                            this.btnSchool1.Visible = false;
                        }

                        if (this._permcode.Substring(91, 1).Equals("1"))
                        {
                            this.btnYouthCa.Visible = true;
                        }
                        else
                        {
                            this.btnYouthCa.Visible = false;
                        }

                        if (this._permcode.Substring(15, 1).Equals("1"))
                        {
                            this.btnAddress.Visible = true;
                            this.btnAddress1.Visible = true;
                        }
                        else
                        {
                            this.btnAddress.Visible = false;
                            this.btnAddress1.Visible = false;
                        }

                        if (this._permcode.Substring(29, 1).Equals("1"))
                        {
                            this.btnState.Visible = true;
                            this.btnState1.Visible = true;
                        }
                        else
                        {
                            this.btnState.Visible = false;
                            this.btnState1.Visible = false;
                        }

                        if (this._permcode.Substring(10, 1).Equals("1"))
                        {
                            this.btnRange.Visible = true;
                            this.btnRange1.Visible = true;
                        }
                        else
                        {
                            this.btnRange.Visible = false;
                            this.btnRange1.Visible = false;
                        }

                        // Position 10 is read a second time here for btnRangeSub, so btnRangeSub
                        // always matches btnRange and btnRange1.
                        if (this._permcode.Substring(10, 1).Equals("1"))
                        {
                            this.btnRangeSub.Visible = true;
                        }
                        else
                        {
                            this.btnRangeSub.Visible = false;
                        }

                        if (this._permcode.Substring(40, 1).Equals("1"))
                        {
                            this.btnHistoryBapt.Visible = true;
                        }
                        else
                        {
                            this.btnHistoryBapt.Visible = false;
                        }

                        // Position 45 drives the two CV name buttons and also the CV text and date
                        // inputs, which are enabled or disabled rather than shown or hidden.
                        if (this._permcode.Substring(45, 1).Equals("1"))
                        {
                            this.btnCVName.Visible = true;
                            this.btnCVName1.Visible = true;
                            this.txtCV.Enabled = true;
                            this.timeCVDAY.Enabled = true;
                        }
                        else
                        {
                            // The CV text and date are disabled when the flag is off and enabled
                            // again when a later call finds the flag on.
                            this.btnCVName.Visible = false;
                            this.btnCVName1.Visible = false;
                            this.txtCV.Enabled = false;
                            this.timeCVDAY.Enabled = false;
                        }

                        if (this._permcode.Substring(103, 1).Equals("1"))
                        {
                            this.btnLeader.Visible = true;
                        }
                        else
                        {
                            this.btnLeader.Visible = false;
                        }

                        // The memo needs two flags. With 118 off, txtMEMO and btnEtc are hidden
                        // but txtMEMO.Enabled is left as it was. With 118 on and 119 off, txtMEMO
                        // is disabled and btnEtc hidden, but txtMEMO.Visible is left as it was.
                        // With both on, access depends on the environment check below.
                        if (this._permcode.Substring(118, 1).Equals("1"))
                        {
                            if (this._permcode.Substring(119, 1).Equals("1"))
                            {
                                // StDf.C_ENV is compared after trimming and lower-casing, so "
                                // CS_Manna " also matches. Only in that environment is the memo
                                // further limited by range: IS_RANGE users get it outright, and
                                // other users only when the record matches.
                                if (StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                                {
                                    if (Constants.Login.IS_RANGE)
                                    {
                                        this.txtMEMO.Enabled = true;
                                        this.btnEtc.Visible = true;

                                        this.txtMEMO.Visible = true;
                                        this.btnEtc.Visible = true;
                                    }
                                    else
                                    {
                                        // UseRange is tried first and UseYouthca only if it fails.
                                        // Both take the same arguments as the first check in this
                                        // method: the year selected in the main form's cboYear,
                                        // the record's three range values and this form's three
                                        // txtSRANGE fields.
                                        if (Constants.Login.UseRange(this._mdiForm.cboYear.Text, range, range1, range2, this.txtSRANGE.Text, this.txtSRANGE1.Text, this.txtSRANGE2.Text) || Constants.Login.UseYouthca(youth, this._mdiForm.cboYear.Text))
                                        {
                                            this.txtMEMO.Enabled = true;
                                            this.btnEtc.Visible = true;

                                            this.txtMEMO.Visible = true;
                                            this.btnEtc.Visible = true;
                                        }
                                        else
                                        {
                                            this.txtMEMO.Visible = false;
                                            this.btnEtc.Visible = false;

                                            this.txtMEMO.Enabled = false;
                                            this.btnEtc.Visible = false;
                                        }
                                        
                                    }
                                }
                                else
                                {
                                    // Outside that environment, the two memo flags alone are
                                    // enough to show and enable the memo.
                                    this.txtMEMO.Enabled = true;
                                    this.btnEtc.Visible = true;
                                    this.txtMEMO.Visible = true;
                                }
                                
                            }
                            else
                            {
                                this.txtMEMO.Enabled = false;
                                this.btnEtc.Visible = false;
                            }


                        }
                        else
                        {
                            this.txtMEMO.Visible = false;
                            this.btnEtc.Visible = false;
                        }

                        // Position 125 switches all twelve FREE labels and text boxes as one
                        // group; there is no per-field flag.
                        if (this._permcode.Substring(125, 1).Equals("1"))
                        {
                            this.lblFREE1.Visible = true;
                            this.lblFREE2.Visible = true;
                            this.lblFREE3.Visible = true;
                            this.lblFREE4.Visible = true;
                            this.lblFREE5.Visible = true;
                            this.lblFREE6.Visible = true;
                            this.lblFREE7.Visible = true;
                            this.lblFREE8.Visible = true;
                            this.lblFREE9.Visible = true;
                            this.lblFREE10.Visible = true;
                            this.lblFREE11.Visible = true;
                            this.lblFREE12.Visible = true;
                            this.txtFREE1.Visible = true;
                            this.txtFREE2.Visible = true;
                            this.txtFREE3.Visible = true;
                            this.txtFREE4.Visible = true;
                            this.txtFREE5.Visible = true;
                            this.txtFREE6.Visible = true;
                            this.txtFREE7.Visible = true;
                            this.txtFREE8.Visible = true;
                            this.txtFREE9.Visible = true;
                            this.txtFREE10.Visible = true;
                            this.txtFREE11.Visible = true;
                            this.txtFREE12.Visible = true;
                        }
                        else
                        {
                            this.lblFREE1.Visible = false;
                            this.lblFREE2.Visible = false;
                            this.lblFREE3.Visible = false;
                            this.lblFREE4.Visible = false;
                            this.lblFREE5.Visible = false;
                            this.lblFREE6.Visible = false;
                            this.lblFREE7.Visible = false;
                            this.lblFREE8.Visible = false;
                            this.lblFREE9.Visible = false;
                            this.lblFREE10.Visible = false;
                            this.lblFREE11.Visible = false;
                            this.lblFREE12.Visible = false;
                            this.txtFREE1.Visible = false;
                            this.txtFREE2.Visible = false;
                            this.txtFREE3.Visible = false;
                            this.txtFREE4.Visible = false;
                            this.txtFREE5.Visible = false;
                            this.txtFREE6.Visible = false;
                            this.txtFREE7.Visible = false;
                            this.txtFREE8.Visible = false;
                            this.txtFREE9.Visible = false;
                            this.txtFREE10.Visible = false;
                            this.txtFREE11.Visible = false;
                            this.txtFREE12.Visible = false;
                        }

                        if (this._permcode.Substring(97, 1).Equals("1"))
                        {
                            this.btnAddVip.Visible = true;
                        }
                        else
                        {
                            this.btnAddVip.Visible = false;
                        }

                        // Position 189 lies past the 188 characters guaranteed above, so the
                        // length is tested first. A code of 188 or 189 characters counts as denied
                        // and takes the else branch.
                        if (this._permcode.Length > 189 && this._permcode.Substring(189, 1).Equals("1"))
                        {
                            this.btnVaccine.Visible = true;
                        }
                        else
                        {
                            // A denial also disables the vaccine name, number and date inputs. The
                            // allowed branch only shows the button and leaves those inputs'
                            // Enabled state as it was.
                            this.btnVaccine.Visible = false;
                            this.txtVaccineName.Enabled = false;
                            this.txtVaccineNumber.Enabled = false;
                            this.timeVaccine.Enabled = false;
                        }
                        


                        // This check runs after all the flag decisions. When IS_RANGELIMITUSE is
                        // set and neither UseRange nor UseYouthca matches the record, it overrides
                        // them and hides or disables every edit control, including btnSaveHid and
                        // btnFamilyPicture, which the flags never touch. The FREE fields and
                        // btnVaccine keep their flag-based state, and a match leaves the flag
                        // results as they are.
                        if (Constants.Login.IS_RANGELIMITUSE)
                        {
                            if (Constants.Login.UseRange(this._mdiForm.cboYear.Text, range, range1, range2, this.txtSRANGE.Text, this.txtSRANGE1.Text, this.txtSRANGE2.Text) || Constants.Login.UseYouthca(youth, this._mdiForm.cboYear.Text))
                            {

                            }
                            else
                            {
                                this.btnGetPicture.Visible = false;
                                this.btnPictureSave.Visible = false;
                                this.btnPictureSave1.Visible = false;
                                this.btnPictureDelete.Visible = false;
                                this.btnSave.Visible = false;
                                this.btnDeletePhoneAuth.Visible = false;
                                this.btnSchool.Visible = false;
                                this.btnSchool1.Visible = false;
                                this.btnYouthCa.Visible = false;
                                this.btnAddress.Visible = false;
                                this.btnAddress1.Visible = false;
                                this.btnState.Visible = false;
                                this.btnState1.Visible = false;
                                this.btnRange.Visible = false;
                                this.btnRange1.Visible = false;
                                this.btnRangeSub.Visible = false;
                                this.btnHistoryBapt.Visible = false;
                                this.btnCVName.Visible = false;
                                this.btnCVName1.Visible = false;
                                this.txtCV.Enabled = false;
                                this.timeCVDAY.Enabled = false;
                                this.btnLeader.Visible = false;
                                this.txtMEMO.Visible = false;
                                this.btnEtc.Visible = false;
                                this.btnSaveHid.Visible = false;
                                this.btnFamilyPicture.Visible = false;
                                this.btnAddVip.Visible = false;

                            }
                        }
                    }
                }                
            }
            catch (Exception e) { this.DisplayError(this.Name, e.Message, e); }
            finally { }
        }

        /// <summary>
        /// Every column name used here must exist in DvFamily. A missing one throws, the catch
        /// reports it, and the columns already set up stay as they are.
        /// </summary>
        private void ApplyStyleCurrentFamily()
        {

            try
            {
                DvFamily.ColumnsInvisibleAll();

                // setDisplayIndex goes up after each column, so the thirteen columns take
                // positions 0 through 12 in the order written (ID 0, NAME 1, RELATIVE 2 … OFFNAME
                // 12). Assigning positions in rising order matters, because a DataGridView shifts
                // other columns when one is moved. Placing each new column just after those
                // already placed keeps the earlier positions intact.
                int setDisplayIndex = 0;


                this.DvFamily.Columns["ID"].HeaderText = "ID";
                this.DvFamily.Columns["ID"].Visible = true;
                this.DvFamily.Columns["ID"].DisplayIndex = setDisplayIndex;
                this.DvFamily.Columns["ID"].Width = 55;
                setDisplayIndex++;

                this.DvFamily.Columns["NAME"].HeaderText = "이름";
                this.DvFamily.Columns["NAME"].Visible = true;
                this.DvFamily.Columns["NAME"].Width = 60;
                this.DvFamily.Columns["NAME"].DisplayIndex = setDisplayIndex;
                setDisplayIndex++;

                this.DvFamily.Columns["RELATIVE"].HeaderText = "관계";
                this.DvFamily.Columns["RELATIVE"].Visible = true;
                this.DvFamily.Columns["RELATIVE"].DisplayIndex = setDisplayIndex;
                this.DvFamily.Columns["RELATIVE"].Width = 45;
                setDisplayIndex++;

                this.DvFamily.Columns["STATE"].HeaderText = "교인구분1";
                this.DvFamily.Columns["STATE"].Visible = true;
                this.DvFamily.Columns["STATE"].DisplayIndex = setDisplayIndex;
                this.DvFamily.Columns["STATE"].Width = 80;
                setDisplayIndex++;

                this.DvFamily.Columns["STATE1"].HeaderText = "교인구분2";
                this.DvFamily.Columns["STATE1"].Visible = true;
                this.DvFamily.Columns["STATE1"].Width = 75;
                this.DvFamily.Columns["STATE1"].DisplayIndex = setDisplayIndex;
                setDisplayIndex++;

                this.DvFamily.Columns["AGE"].HeaderText = "연령";
                this.DvFamily.Columns["AGE"].Visible = true;
                this.DvFamily.Columns["AGE"].Width = 35;
                this.DvFamily.Columns["AGE"].DisplayIndex = setDisplayIndex;
                setDisplayIndex++;

                this.DvFamily.Columns["SEX"].HeaderText = "성";
                this.DvFamily.Columns["SEX"].Visible = true;
                this.DvFamily.Columns["SEX"].Width = 20;
                this.DvFamily.Columns["SEX"].DisplayIndex = setDisplayIndex;
                setDisplayIndex++;

                this.DvFamily.Columns["BIRTH"].HeaderText = "생년월일";
                this.DvFamily.Columns["BIRTH"].Visible = true;
                this.DvFamily.Columns["BIRTH"].DisplayIndex = setDisplayIndex;
                // BIRTH, CVNAME and HANDPHONE size to the cells on screen instead of a fixed
                // width. The other ten columns use fixed widths from 20 to 180 pixels.
                this.DvFamily.Columns["BIRTH"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                setDisplayIndex++;

                // SOLAR gets a one-space header, so the column shows no title text while staying
                // 20 pixels wide.
                this.DvFamily.Columns["SOLAR"].HeaderText = " ";
                this.DvFamily.Columns["SOLAR"].Visible = true;
                this.DvFamily.Columns["SOLAR"].DisplayIndex = setDisplayIndex;
                this.DvFamily.Columns["SOLAR"].Width = 20;
                setDisplayIndex++;

                this.DvFamily.Columns["GRADE"].HeaderText = "신급";
                this.DvFamily.Columns["GRADE"].Visible = true;
                this.DvFamily.Columns["GRADE"].DisplayIndex = setDisplayIndex;
                this.DvFamily.Columns["GRADE"].Width = 35;
                setDisplayIndex++;

                this.DvFamily.Columns["CVNAME"].HeaderText = "직분";
                this.DvFamily.Columns["CVNAME"].Visible = true;
                this.DvFamily.Columns["CVNAME"].DisplayIndex = setDisplayIndex;
                this.DvFamily.Columns["CVNAME"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                setDisplayIndex++;

                this.DvFamily.Columns["HANDPHONE"].HeaderText = "핸드폰";
                this.DvFamily.Columns["HANDPHONE"].Visible = true;
                this.DvFamily.Columns["HANDPHONE"].DisplayIndex = setDisplayIndex;
                this.DvFamily.Columns["HANDPHONE"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                setDisplayIndex++;

                this.DvFamily.Columns["OFFNAME"].HeaderText = "직장";
                this.DvFamily.Columns["OFFNAME"].Visible = true;
                this.DvFamily.Columns["OFFNAME"].DisplayIndex = setDisplayIndex;
                this.DvFamily.Columns["OFFNAME"].Width = 180;
                setDisplayIndex++;


                // Rows are styled only after the column setup. Each row reads RELATIVE, ID and
                // NAME through Value.ToString(). A DBNull cell becomes an empty string, but a null
                // Value throws, and the catch then stops the loop, leaving later rows unstyled.
                foreach (DataGridViewRow item in this.DvFamily.Rows)
                {
                    // 본인이면 이름 칸 강조 표시
                    if (item.Cells["RELATIVE"].Value.ToString().Equals("본인"))
                    {
                        // This sets the cell's own style, which in a DataGridView takes precedence
                        // over the row's DefaultCellStyle. So a deceased person marked 본인 keeps a
                        // PaleGreen name cell inside an otherwise IndianRed row.
                        item.Cells["NAME"].Style.BackColor = Color.PaleGreen;
                    }

                    // 사망자이면 음영 표시
                    if (PTable.IsIdPassAway(item.Cells["ID"].Value.ToString(), item.Cells["NAME"].Value.ToString()))
                    {
                        // The whole row is coloured through DefaultCellStyle, so each cell with
                        // its own BackColor, such as the highlighted NAME cell, keeps that colour.
                        item.DefaultCellStyle.BackColor = Color.IndianRed;
                    }

                }
            }
            catch (Exception e) { this.DisplayError(this.Name, e.Message, e); }
            finally { }
        }

        #endregion Private Methods
    }
}
