/*
 * Decides which editing controls on the personal-record form are shown or enabled for the current
 * login, and lays out the two family grids. SetEtcPermcode grants everything to administrators or
 * to users whose range or youth check passes. Otherwise it reads single-character flags from
 * _permcode, where "1" grants a feature. A final range-limit rule can hide again what the flags
 * showed. The checks read the year combo on _mdiForm and the range and youth text boxes, so
 * results depend on what those boxes hold when it runs. ApplyStyleCurrentFamily gives DvFamily and
 * DvFamily11 the same column order, widths and row colouring.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DimodeChurch.Forms.검색;
using DimodeChurch.Forms.설정;
using FastReport;
using IxveNix.DataAccess;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;



namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상2
    {
        /// <summary>
        /// Sets Visible or Enabled on each permission-driven control, so it can run again after the
        /// record or login changes. Any exception, including a null _permcode, is caught below and
        /// passed to DisplayError.
        /// </summary>
        private void SetEtcPermcode()
        {
            try
            {
                // The || short-circuits, so when IS_ADMIN is true neither UseRange nor UseYouthca
                // is evaluated. Either check passing is enough to get the full grant in this
                // branch.
                if (Constants.Login.IS_ADMIN || Constants.Login.UseRange(_mdiForm.cboYear.Text, txtRANGE.Text, txtRANGE1.Text, txtRANGE2.Text, txtSRANGE.Text, txtSRANGE1.Text, txtSRANGE2.Text) || Constants.Login.UseYouthca(txtYouth.Text, _mdiForm.cboYear.Text))
                {
                    // Full grant: every picture, save, lookup and history button is shown and the
                    // position fields are enabled. btnVaccine, btnSaveHid and btnFamilyPicture are
                    // not set in this branch and keep their current state.
                    btnGetPicture.Visible = true;
                    btnPictureSave.Visible = true;
                    btnPictureDelete.Visible = true;
                    btnSave.Visible = true;
                    btnDeletePhoneAuth.Visible = true;
                    btnSchool.Visible = true;
                    btnYouthCa.Visible = true;
                    btnAddress.Visible = true;
                    btnState.Visible = true;
                    btnRange.Visible = true;
                    btnRangeSub.Visible = true;
                    btnHistoryBapt.Visible = true;
                    btnCVName.Visible = true;
                    txtCV.Enabled = true;
                    timeCVDAY.Enabled = true;
                    btnLeader.Visible = true;
                    Console.WriteLine(txtMEMO.Enabled);
                    txtMEMO.Enabled = true;
                    btnEtc.Visible = true;
                    txtMEMO.Visible = true;
                    btnEtc.Visible = true;

                    // All twelve extra-field labels and their text boxes are shown together; the
                    // flag-driven branch below hides or shows them as one block too.
                    lblFREE1.Visible = true;
                    lblFREE2.Visible = true;
                    lblFREE3.Visible = true;
                    lblFREE4.Visible = true;
                    lblFREE5.Visible = true;
                    lblFREE6.Visible = true;
                    lblFREE7.Visible = true;
                    lblFREE8.Visible = true;
                    lblFREE9.Visible = true;
                    lblFREE10.Visible = true;
                    lblFREE11.Visible = true;
                    lblFREE12.Visible = true;

                    txtFREE1.Visible = true;
                    txtFREE2.Visible = true;
                    txtFREE3.Visible = true;
                    txtFREE4.Visible = true;
                    txtFREE5.Visible = true;
                    txtFREE6.Visible = true;
                    txtFREE7.Visible = true;
                    txtFREE8.Visible = true;
                    txtFREE9.Visible = true;
                    txtFREE10.Visible = true;
                    txtFREE11.Visible = true;
                    txtFREE12.Visible = true;
                    btnAddVip.Visible = true;
                }
                else
                {

                    // Every index read in this block is at most 125, so a string of 188 or more
                    // characters can be read without an out-of-range error. Substring(109, 1)
                    // reads the 110th character, for example. If _permcode is shorter than 188,
                    // nothing in this block runs and every control keeps its previous state.
                    if (_permcode.Length >= 188)
                    {
						//사진등록
						if (_permcode.Substring(109, 1).Equals("1"))
						{
							// Flags 109, 110 and 111 control getting, saving and deleting the
							// picture separately, so a user may be able to load a picture but not
							// save it.
							btnGetPicture.Visible = true;
						}
						else
						{
							btnGetPicture.Visible = false;
						}

						if (_permcode.Substring(110, 1).Equals("1"))
						{
							btnPictureSave.Visible = true;
						}
						else
						{
							btnPictureSave.Visible = false;
						}

						if (_permcode.Substring(111, 1).Equals("1"))
						{
							btnPictureDelete.Visible = true;
						}
						else
						{
							btnPictureDelete.Visible = false;
						}

						//저장버튼
						if (_permcode.Substring(1, 1).Equals("1"))
						{
							// Flag 1 controls both the save button and the phone-authorisation
							// delete button, so they are always shown or hidden together.
							btnSave.Visible = true;
							btnDeletePhoneAuth.Visible = true;
						}
						else
						{
							btnSave.Visible = false;
							btnDeletePhoneAuth.Visible = false;
						}

						//학력사항
						if (_permcode.Substring(85, 1).Equals("1"))
							btnSchool.Visible = true;
						else
							btnSchool.Visible = false;

						//청년회
						if (_permcode.Substring(91, 1).Equals("1"))
							btnYouthCa.Visible = true;
						else
							btnYouthCa.Visible = false;

						//주소관리
						if (_permcode.Substring(15, 1).Equals("1"))
							btnAddress.Visible = true;
						else
							btnAddress.Visible = false;

						//상태관리
						if (_permcode.Substring(29, 1).Equals("1"))
							btnState.Visible = true;
						else
							btnState.Visible = false;

						//셀분류
						if (_permcode.Substring(10, 1).Equals("1"))
							btnRange.Visible = true;
						else
							btnRange.Visible = false;

						//셀분류
						if (_permcode.Substring(10, 1).Equals("1"))
							btnRangeSub.Visible = true;
						else
							btnRangeSub.Visible = false;

						//등록이력
						if (_permcode.Substring(40, 1).Equals("1"))
							btnHistoryBapt.Visible = true;
						else
							btnHistoryBapt.Visible = false;

						//직책관리
						if (_permcode.Substring(45, 1).Equals("1"))
						{
							// When the flag is set, only the button is shown; txtCV and timeCVDAY
							// are not re-enabled here and keep whatever Enabled state they already
							// had.
							btnCVName.Visible = true;
						}
						else
						{
							// When the flag is off, the position text and date are locked as well
							// as the button being hidden.
							btnCVName.Visible = false;
							txtCV.Enabled = false;
							timeCVDAY.Enabled = false;
						}

						//리더이력
						if (_permcode.Substring(103, 1).Equals("1"))
							btnLeader.Visible = true;
						else
							btnLeader.Visible = false;
						//교적메모

						if (_permcode.Substring(118, 1).Equals("1"))
						{
							// The memo rules use two flags. 118 off hides both the memo and its
							// button. 118 on with 119 off enables the memo but hides the button.
							// Both on show the button, and in the "cs_manna" environment they
							// apply an extra range check.
							if (_permcode.Substring(119, 1).Equals("1"))
							{
								// The environment name is trimmed and lowercased before the
								// comparison, so case and surrounding spaces in C_ENV do not
								// matter.
								if (Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
								{
									if (Constants.Login.IS_RANGE)
									{
										txtMEMO.Enabled = true;
										btnEtc.Visible = true;
										txtMEMO.Visible = true;
										btnEtc.Visible = true;
									}
									else
									{
										// A non-range login in that environment sees the memo only
										// if the record falls in its range or youth group. This
										// uses the same test as the full grant at the top.
										if (Constants.Login.UseRange(_mdiForm.cboYear.Text, txtRANGE.Text,
											txtRANGE1.Text, txtRANGE2.Text, txtSRANGE.Text, txtSRANGE1.Text,
											txtSRANGE2.Text) ||
										    Constants.Login.UseYouthca(txtYouth.Text, _mdiForm.cboYear.Text))
										{
											txtMEMO.Enabled = true;
											btnEtc.Visible = true;
											txtMEMO.Visible = true;
											btnEtc.Visible = true;
										}
										else
										{
											txtMEMO.Visible = false;
											btnEtc.Visible = false;
											txtMEMO.Enabled = false;
											btnEtc.Visible = false;
										}
									}
								}
								else
								{
									// Outside that environment, flags 118 and 119 alone are
									// enough. txtMEMO.Visible is not set here and keeps its
									// current value.
									txtMEMO.Enabled = true;
									btnEtc.Visible = true;
								}
							}
							else
							{
								// With flag 119 off the memo stays editable but its button is
								// hidden.
								txtMEMO.Enabled = true;
								btnEtc.Visible = false;
							}
						}
						else
						{
							// Only visibility is cleared here; txtMEMO.Enabled is not changed.
							txtMEMO.Visible = false;
							btnEtc.Visible = false;
						}

						//추가필드표시
						if (_permcode.Substring(125, 1).Equals("1"))
						{
							// Flag 125 shows all twelve extra fields at once; the labels and text
							// boxes cannot be shown one by one.
							lblFREE1.Visible = true;
							lblFREE2.Visible = true;
							lblFREE3.Visible = true;
							lblFREE4.Visible = true;
							lblFREE5.Visible = true;
							lblFREE6.Visible = true;
							lblFREE7.Visible = true;
							lblFREE8.Visible = true;
							lblFREE9.Visible = true;
							lblFREE10.Visible = true;
							lblFREE11.Visible = true;
							lblFREE12.Visible = true;

							txtFREE1.Visible = true;
							txtFREE2.Visible = true;
							txtFREE3.Visible = true;
							txtFREE4.Visible = true;
							txtFREE5.Visible = true;
							txtFREE6.Visible = true;
							txtFREE7.Visible = true;
							txtFREE8.Visible = true;
							txtFREE9.Visible = true;
							txtFREE10.Visible = true;
							txtFREE11.Visible = true;
							txtFREE12.Visible = true;
						}
						else
						{

							lblFREE1.Visible = false;
							lblFREE2.Visible = false;
							lblFREE3.Visible = false;
							lblFREE4.Visible = false;
							lblFREE5.Visible = false;
							lblFREE6.Visible = false;
							lblFREE7.Visible = false;
							lblFREE8.Visible = false;
							lblFREE9.Visible = false;
							lblFREE10.Visible = false;
							lblFREE11.Visible = false;
							lblFREE12.Visible = false;

							txtFREE1.Visible = false;
							txtFREE2.Visible = false;
							txtFREE3.Visible = false;
							txtFREE4.Visible = false;
							txtFREE5.Visible = false;
							txtFREE6.Visible = false;
							txtFREE7.Visible = false;
							txtFREE8.Visible = false;
							txtFREE9.Visible = false;
							txtFREE10.Visible = false;
							txtFREE11.Visible = false;
							txtFREE12.Visible = false;
						}

						//중보기도그룹
						if (_permcode.Substring(97, 1).Equals("1"))
							btnAddVip.Visible = true;
						else
							btnAddVip.Visible = false;

						// Index 189 lies beyond the 188 characters guaranteed above, so the length
						// is checked first. A string of 188 or 189 characters falls to the else
						// branch, while one of 190 characters with "1" at index 189 shows the
						// button.
						if (_permcode.Length > 189 && _permcode.Substring(189, 1).Equals("1"))
						{
							btnVaccine.Visible = true;
						}
						else
						{
							// Without the flag, the vaccine name, number and date fields are
							// disabled as well as the button hidden. The visible branch does not
							// re-enable them.
							btnVaccine.Visible = false;
							txtVaccineName.Enabled=false;
							txtVaccineNumber.Enabled=false;
							timeVaccine.Enabled=false;
						}


						// This runs after all the per-flag settings so it can override them. With
						// IS_RANGELIMITUSE set, a record outside the user's range or youth group
						// loses every editing control even if its flag is "1". An empty true
						// branch keeps the per-flag results.
						if (Constants.Login.IS_RANGELIMITUSE)
						{
							if (Constants.Login.UseRange(_mdiForm.cboYear.Text, txtRANGE.Text, txtRANGE1.Text, txtRANGE2.Text,
								txtSRANGE.Text, txtSRANGE1.Text, txtSRANGE2.Text) ||
							    Constants.Login.UseYouthca(txtYouth.Text, _mdiForm.cboYear.Text))
							{
							}
							else
							{
								// The memo is hidden, but its Enabled state is not changed here.
								btnGetPicture.Visible = false;
								btnPictureSave.Visible = false;
								btnPictureDelete.Visible = false;
								btnSave.Visible = false;
								btnDeletePhoneAuth.Visible = false;
								btnSchool.Visible = false;
								btnYouthCa.Visible = false;
								btnAddress.Visible = false;
								btnState.Visible = false;
								btnRange.Visible = false;
								btnRangeSub.Visible = false;
								btnHistoryBapt.Visible = false;
								btnCVName.Visible = false;
								btnLeader.Visible = false;
								txtMEMO.Visible = false;
								btnEtc.Visible = false;

								// btnSaveHid and btnFamilyPicture are set only in this override
								// and stay as they were in every other path of this method.
								btnSaveHid.Visible = false;
								btnFamilyPicture.Visible = false;
								btnAddVip.Visible = false;
								txtCV.Enabled = false;
								timeCVDAY.Enabled = false;
							}
						}
					}
                }

            }
            catch (Exception exp)
            {
                // The form's Name is passed with the message and the exception. An exception stops
                // the remaining assignments, so controls before the failing line keep their new
                // state and those after it keep their old one.
                DisplayError(Name, exp.Message, exp);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Formats both family grids with the same fixed column set, then colours rows per member.
        /// An exception in the first section, such as a missing column or a null cell value, stops
        /// the method before DvFamily11 is styled.
        /// </summary>
        private void ApplyStyleCurrentFamily()
        {
            try
            {
                #region CurrentFamily
                // Runs before the column setup, and each column used below is then made visible by
                // name. Indexing a column name the grid does not have returns null and throws,
                // which the catch reports.
                DvFamily.ColumnsInvisibleAll();
                // iDisplayIndex counts up as each column is placed. Without "lampv6" the order
                // runs ID 0, NAME 1, RELATIVE 2 and so on to OFFNAME 12. With it, NAMEDISTINCT
                // takes 2 and every later column moves up by one, so OFFNAME becomes 13.
                int iDisplayIndex = 0;
                DvFamily.Columns["ID"].HeaderText = "ID";
                DvFamily.Columns["ID"].Visible = true;
                DvFamily.Columns["ID"].DisplayIndex = iDisplayIndex;
                DvFamily.Columns["ID"].Width = 55;
                iDisplayIndex++;

                DvFamily.Columns["NAME"].HeaderText = "이름";
                DvFamily.Columns["NAME"].Visible = true;
                DvFamily.Columns["NAME"].Width = 60;
                DvFamily.Columns["NAME"].DisplayIndex = iDisplayIndex;
                iDisplayIndex++;

                // The NAMEDISTINCT column is placed only for the "lampv6" environment. The fixed
                // widths add up to 825 pixels, or 850 with this 25-pixel column.
                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("lampv6"))
                {
                    DvFamily.Columns["NAMEDISTINCT"].HeaderText = " ";
                    DvFamily.Columns["NAMEDISTINCT"].Visible = true;
                    DvFamily.Columns["NAMEDISTINCT"].DisplayIndex = iDisplayIndex;
                    DvFamily.Columns["NAMEDISTINCT"].Width = 25;
                    iDisplayIndex++;
                }


                DvFamily.Columns["RELATIVE"].HeaderText = "관계";
                DvFamily.Columns["RELATIVE"].Visible = true;
                DvFamily.Columns["RELATIVE"].DisplayIndex = iDisplayIndex;
                DvFamily.Columns["RELATIVE"].Width = 45;
                iDisplayIndex++;

                // The two state column headers come from statename1 and statename2, so they show
                // whatever those fields hold when this runs.
                DvFamily.Columns["STATE"].HeaderText = statename1;
                DvFamily.Columns["STATE"].Visible = true;
                DvFamily.Columns["STATE"].DisplayIndex = iDisplayIndex;
                DvFamily.Columns["STATE"].Width = 80;
                iDisplayIndex++;

                DvFamily.Columns["STATE1"].HeaderText = statename2;
                DvFamily.Columns["STATE1"].Visible = true;
                DvFamily.Columns["STATE1"].Width = 75;
                DvFamily.Columns["STATE1"].DisplayIndex = iDisplayIndex;
                iDisplayIndex++;

                DvFamily.Columns["AGE"].HeaderText = "연령";
                DvFamily.Columns["AGE"].Visible = true;
                DvFamily.Columns["AGE"].Width = 35;
                DvFamily.Columns["AGE"].DisplayIndex = iDisplayIndex;
                iDisplayIndex++;

                DvFamily.Columns["SEX"].HeaderText = "성";
                DvFamily.Columns["SEX"].Visible = true;
                DvFamily.Columns["SEX"].Width = 20;
                DvFamily.Columns["SEX"].DisplayIndex = iDisplayIndex;
                iDisplayIndex++;

                DvFamily.Columns["BIRTH"].HeaderText = "생년월일";
                DvFamily.Columns["BIRTH"].Visible = true;
                DvFamily.Columns["BIRTH"].Width = 75;
                DvFamily.Columns["BIRTH"].DisplayIndex = iDisplayIndex;
                iDisplayIndex++;

                DvFamily.Columns["SOLAR"].HeaderText = " ";
                DvFamily.Columns["SOLAR"].Visible = true;
                DvFamily.Columns["SOLAR"].DisplayIndex = iDisplayIndex;
                DvFamily.Columns["SOLAR"].Width = 20;
                iDisplayIndex++;

                DvFamily.Columns["GRADE"].HeaderText = "신급";
                DvFamily.Columns["GRADE"].Visible = true;
                DvFamily.Columns["GRADE"].DisplayIndex = iDisplayIndex;
                DvFamily.Columns["GRADE"].Width = 35;
                iDisplayIndex++;

                DvFamily.Columns["CVNAME"].HeaderText = "직분";
                DvFamily.Columns["CVNAME"].Visible = true;
                DvFamily.Columns["CVNAME"].DisplayIndex = iDisplayIndex;
                DvFamily.Columns["CVNAME"].Width = 60;
                iDisplayIndex++;

                DvFamily.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvFamily.Columns["HANDPHONE"].Visible = true;
                DvFamily.Columns["HANDPHONE"].DisplayIndex = iDisplayIndex;
                DvFamily.Columns["HANDPHONE"].Width = 85;

                iDisplayIndex++;
                DvFamily.Columns["OFFNAME"].HeaderText = "직장";
                DvFamily.Columns["OFFNAME"].Visible = true;
                DvFamily.Columns["OFFNAME"].DisplayIndex = iDisplayIndex;
                DvFamily.Columns["OFFNAME"].Width = 180;
                iDisplayIndex++;

                // Rows are coloured after the columns are set up. The colours are applied to
                // whatever rows the grid holds now, so rows bound later are not coloured unless
                // this runs again.
                foreach (DataGridViewRow row in DvFamily.Rows)
                {
                    // A row whose relation cell reads "본인" gets a green name cell.
                    // Value.ToString() throws on an empty cell, which ends the loop through the
                    // catch.
                    if (row.Cells["RELATIVE"].Value.ToString().Equals("본인"))
                    {
                        row.Cells["NAME"].Style.BackColor = Color.PaleGreen;
                    }
                    // IsIdPassAway is given the member's ID and name as strings. When it returns
                    // true, the whole row's default background turns red.
                    if (PTable.IsIdPassAway(row.Cells["ID"].Value.ToString(), row.Cells["NAME"].Value.ToString()))
                    {
                        // A cell's own Style takes precedence over the row's DefaultCellStyle in
                        // WinForms. So a row that is both the member themself and passed away
                        // shows red with a green name cell.
                        row.DefaultCellStyle.BackColor = Color.IndianRed;
                    }
                }
                #endregion


                #region DvFamily11  PASTFamily.
                // The second grid gets exactly the same columns, widths, display order and row
                // colouring as DvFamily. Any change to one section has to be copied to the other
                // to keep the two grids matching.
                DvFamily11.ColumnsInvisibleAll();
                // The counter is reset so this grid's display order starts at 0 again rather than
                // continuing from the first grid.
                iDisplayIndex = 0;
                DvFamily11.Columns["ID"].HeaderText = "ID";
                DvFamily11.Columns["ID"].Visible = true;
                DvFamily11.Columns["ID"].DisplayIndex = iDisplayIndex;
                DvFamily11.Columns["ID"].Width = 55;
                iDisplayIndex++;

                DvFamily11.Columns["NAME"].HeaderText = "이름";
                DvFamily11.Columns["NAME"].Visible = true;
                DvFamily11.Columns["NAME"].Width = 60;
                DvFamily11.Columns["NAME"].DisplayIndex = iDisplayIndex;
                iDisplayIndex++;

                // Same environment check as the first grid, so both grids shift their later
                // columns by one together.
                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("lampv6"))
                {
                    DvFamily11.Columns["NAMEDISTINCT"].HeaderText = " ";
                    DvFamily11.Columns["NAMEDISTINCT"].Visible = true;
                    DvFamily11.Columns["NAMEDISTINCT"].DisplayIndex = iDisplayIndex;
                    DvFamily11.Columns["NAMEDISTINCT"].Width = 25;
                    iDisplayIndex++;
                }
                    

                DvFamily11.Columns["RELATIVE"].HeaderText = "관계";
                DvFamily11.Columns["RELATIVE"].Visible = true;
                DvFamily11.Columns["RELATIVE"].DisplayIndex = iDisplayIndex;
                DvFamily11.Columns["RELATIVE"].Width = 45;
                iDisplayIndex++;

                DvFamily11.Columns["STATE"].HeaderText = statename1;
                DvFamily11.Columns["STATE"].Visible = true;
                DvFamily11.Columns["STATE"].DisplayIndex = iDisplayIndex;
                DvFamily11.Columns["STATE"].Width = 80;
                iDisplayIndex++;

                DvFamily11.Columns["STATE1"].HeaderText = statename2;
                DvFamily11.Columns["STATE1"].Visible = true;
                DvFamily11.Columns["STATE1"].Width = 75;
                DvFamily11.Columns["STATE1"].DisplayIndex = iDisplayIndex;
                iDisplayIndex++;

                DvFamily11.Columns["AGE"].HeaderText = "연령";
                DvFamily11.Columns["AGE"].Visible = true;
                DvFamily11.Columns["AGE"].Width = 35;
                DvFamily11.Columns["AGE"].DisplayIndex = iDisplayIndex;
                iDisplayIndex++;

                DvFamily11.Columns["SEX"].HeaderText = "성";
                DvFamily11.Columns["SEX"].Visible = true;
                DvFamily11.Columns["SEX"].Width = 20;
                DvFamily11.Columns["SEX"].DisplayIndex = iDisplayIndex;
                iDisplayIndex++;

                DvFamily11.Columns["BIRTH"].HeaderText = "생년월일";
                DvFamily11.Columns["BIRTH"].Visible = true;
                DvFamily11.Columns["BIRTH"].Width = 75;
                DvFamily11.Columns["BIRTH"].DisplayIndex = iDisplayIndex;
                iDisplayIndex++;

                DvFamily11.Columns["SOLAR"].HeaderText = " ";
                DvFamily11.Columns["SOLAR"].Visible = true;
                DvFamily11.Columns["SOLAR"].DisplayIndex = iDisplayIndex;
                DvFamily11.Columns["SOLAR"].Width = 20;
                iDisplayIndex++;

                DvFamily11.Columns["GRADE"].HeaderText = "신급";
                DvFamily11.Columns["GRADE"].Visible = true;
                DvFamily11.Columns["GRADE"].DisplayIndex = iDisplayIndex;
                DvFamily11.Columns["GRADE"].Width = 35;
                iDisplayIndex++;

                DvFamily11.Columns["CVNAME"].HeaderText = "직분";
                DvFamily11.Columns["CVNAME"].Visible = true;
                DvFamily11.Columns["CVNAME"].DisplayIndex = iDisplayIndex;
                DvFamily11.Columns["CVNAME"].Width = 60;
                iDisplayIndex++;

                DvFamily11.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvFamily11.Columns["HANDPHONE"].Visible = true;
                DvFamily11.Columns["HANDPHONE"].DisplayIndex = iDisplayIndex;
                DvFamily11.Columns["HANDPHONE"].Width = 85;

                iDisplayIndex++;
                DvFamily11.Columns["OFFNAME"].HeaderText = "직장";
                DvFamily11.Columns["OFFNAME"].Visible = true;
                DvFamily11.Columns["OFFNAME"].DisplayIndex = iDisplayIndex;
                DvFamily11.Columns["OFFNAME"].Width = 180;
                iDisplayIndex++;

                // Same colouring rules as the first grid: green name for the member themself, red
                // row when IsIdPassAway returns true.
                foreach (DataGridViewRow row in DvFamily11.Rows)
                {
                    if (row.Cells["RELATIVE"].Value.ToString().Equals("본인"))
                    {
                        row.Cells["NAME"].Style.BackColor = Color.PaleGreen;
                    }
                    if (PTable.IsIdPassAway(row.Cells["ID"].Value.ToString(), row.Cells["NAME"].Value.ToString()))
                    {
                        row.DefaultCellStyle.BackColor = Color.IndianRed;
                    }
                }
                #endregion
            }
            catch (Exception exp)
            {
                // Errors from either grid are reported the same way as in SetEtcPermcode, with the
                // form's Name, message and exception.
                DisplayError(Name, exp.Message, exp);
            }
            finally
            {
            }

        }
    }
}
