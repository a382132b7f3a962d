/*
 * Loads family members' details into the personal form. Clicking a row in the family grid records
 * its ID as the last selected person and reloads every panel from that row. SetFamilyInformation
 * and SetFamilyInformation11 run the same sequence against DvFamily and DvFamily11: clear the text
 * fields, store the row's cells in _CurrentCells and on the MDI form, run the Fill methods and the
 * settings-dependent range fills, then set colours, permissions and focus. Each method sends its
 * exceptions to DisplayError instead of throwing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상2 : DimodeBaseSDI
    {

        /// <summary>
        /// A single click records the row's ID and reloads the panels. An ID cell holding null
        /// throws at ToString, and that exception goes to DisplayError.
        /// </summary>
        private void DvFamily_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                _strLastSelectedPid = DvFamily.CurrentRow.Cells["ID"].Value.ToString();
                SetFamilyInformation();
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
        /// Records the ID without reloading any panel.
        /// </summary>
        private void DvFamily_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                _strLastSelectedPid = DvFamily.CurrentRow.Cells["ID"].Value.ToString();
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
        /// Same as the DvFamily handler, but reads the second grid, DvFamily11.
        /// </summary>
        private void DvFamily11_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                _strLastSelectedPid = DvFamily11.CurrentRow.Cells["ID"].Value.ToString();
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
        /// Clears the text info, then unchecks the chkNew boxes in the groups 1–5, 21–31, 41–50, 61
        /// and 81–90. Any box outside these lists keeps its state unless it is added here.
        /// </summary>
        private void ClearCheckBoxPer()
        {
            try
            {
                ClearTextInfo();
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
        /// 정보1
        /// </summary>
        public void SetFamilyInformation()
        {
            try
            {
                // Returns with nothing changed when there is no current row or the grid is empty.
                // CurrentRow is tested first, so the Cells accesses below never see null.
                if (DvFamily.CurrentRow == null) return;
                if (DvFamily.Rows.Count == 0) return;
                
                // Clears before filling, so fields the new row leaves empty don't keep the
                // previous person's values.
                ClearTextInfo();

                // Stores the row's cells here and on the MDI form before any Fill call. The
                // birth-date handler returns early while _CurrentCells is null, so it stays idle
                // until a row has been loaded here.
                _CurrentCells = DvFamily.CurrentRow.Cells;
                _mdiForm.CurrentCellsNew = DvFamily.CurrentRow.Cells;
                FillMainNormal(DvFamily.CurrentRow.Cells);

                FillPicture();
                FillMainStca(DvFamily.CurrentRow.Cells);
                FillMainYouthStca(DvFamily.CurrentRow.Cells);
                FillMainNewCheck(DvFamily.CurrentRow.Cells);
                FillMainEduHistory(DvFamily.CurrentRow.Cells);
                FillMainGroupHistory(DvFamily.CurrentRow.Cells);
                FillMainVip(DvFamily.CurrentRow.Cells);
                FillMainState(DvFamily.CurrentRow.Cells);
                FillRange(DvFamily.CurrentRow.Cells);
                FillMainCvname(DvFamily.CurrentRow.Cells);
                FillMainGrade(DvFamily.CurrentRow.Cells);
                FillMainLeader(DvFamily.CurrentRow.Cells);

                // RANGEDEPTH is compared as a string. Only "4" selects FillRangeChief4; any other
                // value, including an empty one, uses FillRangeChief.
                if (Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    FillRangeChief4(DvFamily.CurrentRow.Cells);
                }
                else
                {
                    FillRangeChief(DvFamily.CurrentRow.Cells);
                }
               
                // C_ENV is trimmed and lower-cased before the comparison, so a value such as "
                // WK22 " also matches.
                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("wk22"))
                {
                    FillRangePator(DvFamily.CurrentRow.Cells);
                }
                
                FillHistory();
                SetLastPeople();

                SetNameColor();
                SetPartnerColor();
                // The family-move button is touched only when FULLGOSPELYN is "Y". Otherwise its
                // visibility stays as it was.
                if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    // Shows the button only when three things hold: the person ID equals the
                    // household ID, the household ID converts through GetZero and
                    // Convert.ToDecimal to a value above zero, and the relation box reads 세대주.
                    // Example: PID 120, HID 120 and relation 세대주 show it; PID 121 with HID 120
                    // hides it.
                    if (txtPID.Text.Equals(txtHID.Text) && Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(txtHID.Text)) > 0 &&
                        cboRelative.Text.Equals("세대주"))
                    {
                        btnFamilyMove.Visible = true;
                    }
                    else
                    {
                        btnFamilyMove.Visible = false;
                    }
                }

                // Permission setup runs after every field has been filled for this row.
                SetEtcPermcode();
                SetMainPermcode();
                SetHistoryPermcode();

                SetRadioFocus();
                SetRadioFocusBottom();

                // In the cs_brivavel environment, focus moves to the photo box and the layout
                // panel scrolls back to (0, 0), so each newly loaded person is shown from the top.
                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_brivavel"))
                {
                    picFace.Focus();
                    tableLayoutPanelPers.AutoScrollPosition = new Point(0, 0);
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
        /// 정보1
        /// </summary>
        public void SetFamilyInformation11()
        {
            // Same sequence as SetFamilyInformation but reads DvFamily11. Both methods write the
            // shared _CurrentCells and _mdiForm.CurrentCellsNew, so whichever ran last decides the
            // current person.
            try
            {
                if (DvFamily11.CurrentRow == null) return;
                if (DvFamily11.Rows.Count == 0) return;
                
                ClearTextInfo();

                _CurrentCells = DvFamily11.CurrentRow.Cells;
                _mdiForm.CurrentCellsNew = DvFamily11.CurrentRow.Cells;
                FillMainNormal(DvFamily11.CurrentRow.Cells);

                FillPicture();
                FillMainStca(DvFamily11.CurrentRow.Cells);
                FillMainYouthStca(DvFamily11.CurrentRow.Cells);
                FillMainNewCheck(DvFamily11.CurrentRow.Cells);
                FillMainEduHistory(DvFamily11.CurrentRow.Cells);
                FillMainGroupHistory(DvFamily11.CurrentRow.Cells);
                FillMainVip(DvFamily11.CurrentRow.Cells);
                FillMainState(DvFamily11.CurrentRow.Cells);
                FillRange(DvFamily11.CurrentRow.Cells);
                FillMainCvname(DvFamily11.CurrentRow.Cells);
                FillMainGrade(DvFamily11.CurrentRow.Cells);
                FillMainLeader(DvFamily11.CurrentRow.Cells);

                if (Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    FillRangeChief4(DvFamily11.CurrentRow.Cells);
                }
                else
                {
                    FillRangeChief(DvFamily11.CurrentRow.Cells);
                }
               
                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("wk22"))
                {
                    FillRangePator(DvFamily11.CurrentRow.Cells);
                }
                
                FillHistory();
                SetLastPeople();

                SetNameColor();
                SetPartnerColor();
                if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    if (txtPID.Text.Equals(txtHID.Text) && Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(txtHID.Text)) > 0 &&
                        cboRelative.Text.Equals("세대주"))
                    {
                        btnFamilyMove.Visible = true;
                    }
                    else
                    {
                        btnFamilyMove.Visible = false;
                    }
                }

                SetEtcPermcode();
                SetMainPermcode();
                SetHistoryPermcode();

                SetRadioFocus();
                SetRadioFocusBottom();

                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_brivavel"))
                {
                    picFace.Focus();
                    tableLayoutPanelPers.AutoScrollPosition = new Point(0, 0);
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

        
    }
}
