/*
 * Event handlers for the 교육이수자입력 form, a partial class whose other parts hold the fields and the
 * fill methods. The ID box rejects keyboard input, so an ID comes from the current MDI row or from
 * code, and CheckIdName validates the ID and name pair against PTable. Clicking a grid row loads
 * the panel, and clicking the first two columns also loads the main data. The 53 txtE boxes share
 * one click handler that cycles a marker. The setup buttons check a permission, open an owned
 * form, then close this one. Most handlers send exceptions to DisplayError instead of letting them
 * propagate.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;

using DimodeDataGridView = IxveNix.Win.Controls.DimodeDataGridView;
using DimodeExcel = IxveNix.Win.DimodeUtils.DimodeExcel;

namespace DimodeChurch.Forms.교육
{
    public partial class 교육이수자입력 : DimodeBaseSDI
    {
        /// <summary>
        /// Returns true only when an ID is present and PTable confirms that it matches the typed
        /// name. An empty ID or "0" fails before any lookup is made. Either failure shows the same
        /// message. Only a name mismatch moves focus to txtName, since that is the field the user
        /// can still edit.
        /// </summary>
        private bool CheckIdName()
        {
            bool isCorrect = true;

            try
            {
                // "0" counts as no ID. For example, txtID "0" returns false without calling
                // PTable.IsIdNameCheck.
                if (txtID.Text.Equals("") || txtID.Text.Equals("0"))
                {
                    isCorrect = false;
                    InformationMessage("현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                }
                else
                {
                    if (!PTable.IsIdNameCheck(txtID.Text, txtName.Text))
                    {
                        isCorrect = false;
                        InformationMessage("현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                        txtName.Focus();
                    }
                }
            }
            finally
            {
            }

            return isCorrect;
        }

        /// <summary>
        /// Marks every key as handled, so the ID box cannot be edited from the keyboard. Its value
        /// is set by code, as in btnCurrentPersonLoad_Click and btnClear_Click.
        /// </summary>
        private void txtID_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// KeyDown alone does not stop characters from reaching the box. Handling KeyPress is what
        /// blocks typed characters.
        /// </summary>
        private void txtID_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Once a start date is chosen, a simulated Tab key moves focus to the next control. An
        /// empty value leaves focus where it is.
        /// </summary>
        private void timeEDSDay_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                if (timeEDSDay.timeDateValue.Trim().Equals(""))
                {
                }
                else
                {
                    // SendKeys acts on whichever control has focus, so this relies on the date
                    // control still being focused when the event fires.
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Behaves the same as the start-date handler, but for the end date.
        /// </summary>
        private void timeEDEDay_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                if (timeEDEDay.timeDateValue.Trim().Equals(""))
                {
                }
                else
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens the course setup form modally. ShowDialog blocks until that form closes, so the
        /// lists are rebuilt only after any course edits are finished.
        /// </summary>
        private void btnCodeNew_Click(object sender, EventArgs e)
        {
            try
            {
                교육과정설정 temp = new 교육과정설정();

                temp.BringToFront();
                temp.ShowDialog();

                // All three course lists are emptied before FillListBox runs, so the refill starts
                // from empty lists and no old entries remain beside the new ones.
                listEDName.Items.Clear();
                listEDName1.Items.Clear();
                listEDName2.Items.Clear();

                FillListBox();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Exports the grid to Excel and records the action. An empty grid returns early, so no
        /// export and no history entry happen.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryEdu.Rows.Count == 0)
                    return;

                DimodeExcel excelClass = new DimodeExcel();
                excelClass.ShowExcel(DvHistoryEdu);

                // For example, a grid of 12 rows produces the log text "[엑셀출력진입][건수:12]".
                string strQry = "[엑셀출력진입][건수:" + DvHistoryEdu.Rows.Count.ToString() + "]";
                excelClass.WriteHistory(strQry,
                    this.Name,
                    "엑셀",
                    Constants.Login.USERID,
                    Constants.Login.USERPID,
                    Constants.Login.USERNAME, (ArrayList)null);
                // A second history entry records the text held in _lastQry, so the log shows the
                // query behind the exported rows as well as the row count.
                excelClass.WriteHistory(_lastQry,
                    this.Name,
                    "엑셀",
                    Constants.Login.USERID,
                    Constants.Login.USERPID,
                    Constants.Login.USERNAME, (ArrayList)null);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets every input on the form to blank: the date range, teacher, note, the 53 marker
        /// boxes, both combos, the name, the ID, the finish and prize dates, and the search box.
        /// The list boxes keep their items and only lose their selection.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                timeEDSDay.timeDateValue = string.Empty;
                timeEDEDay.timeDateValue = string.Empty;

                txtEDTEACHER.Text = string.Empty;
                txtETC.Text = string.Empty;

                txtE1.Text = string.Empty;
                txtE2.Text = string.Empty;
                txtE3.Text = string.Empty;
                txtE4.Text = string.Empty;
                txtE5.Text = string.Empty;
                txtE6.Text = string.Empty;
                txtE7.Text = string.Empty;
                txtE8.Text = string.Empty;
                txtE9.Text = string.Empty;
                txtE10.Text = string.Empty;
                txtE11.Text = string.Empty;
                txtE12.Text = string.Empty;
                txtE13.Text = string.Empty;
                txtE14.Text = string.Empty;
                txtE15.Text = string.Empty;
                txtE16.Text = string.Empty;
                txtE17.Text = string.Empty;
                txtE18.Text = string.Empty;
                txtE19.Text = string.Empty;
                txtE20.Text = string.Empty;
                txtE21.Text = string.Empty;
                txtE22.Text = string.Empty;
                txtE23.Text = string.Empty;
                txtE24.Text = string.Empty;
                txtE25.Text = string.Empty;
                txtE26.Text = string.Empty;
                txtE27.Text = string.Empty;
                txtE28.Text = string.Empty;
                txtE29.Text = string.Empty;
                txtE30.Text = string.Empty;
                txtE31.Text = string.Empty;
                txtE32.Text = string.Empty;
                txtE33.Text = string.Empty;
                txtE34.Text = string.Empty;
                txtE35.Text = string.Empty;
                txtE36.Text = string.Empty;
                txtE37.Text = string.Empty;
                txtE38.Text = string.Empty;
                txtE39.Text = string.Empty;
                txtE40.Text = string.Empty;
                txtE41.Text = string.Empty;
                txtE42.Text = string.Empty;
                txtE43.Text = string.Empty;
                txtE44.Text = string.Empty;
                txtE45.Text = string.Empty;
                txtE46.Text = string.Empty;
                txtE47.Text = string.Empty;
                txtE48.Text = string.Empty;
                txtE49.Text = string.Empty;
                txtE50.Text = string.Empty;
                txtE51.Text = string.Empty;
                txtE52.Text = string.Empty;
                txtE53.Text = string.Empty;
                // Both Text and SelectedIndex are reset, so the combo shows no leftover typed text
                // and has no selected item.
                cboOkNok.Text = string.Empty;
                cboOkNok.SelectedIndex = -1;

                // SelectedIndex -1 deselects each course list without removing its items.
                listEDName.SelectedIndex = -1;
                listEDName1.SelectedIndex = -1;
                listEDName2.SelectedIndex = -1;

                txtName.Text = string.Empty;
                // The ID box ignores keyboard input, so this and btnCurrentPersonLoad_Click are
                // the ways its value changes.
                txtID.Text = string.Empty;

                timeFinishDay.timeDateValue = string.Empty;
                cboPrizeOkNok.SelectedIndex = -1;
                cboPrizeOkNok.Text = string.Empty;
                timePrizeDay.timeDateValue = string.Empty;

                txtECodeSearch.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Shared click handler for all 53 txtE boxes. It takes the box from sender, not from a
        /// field, which is what lets one method serve every box.
        /// </summary>
        private void txtE1_Click(object sender, EventArgs e)
        {
            try
            {
                TextBox textBox = (TextBox)sender;

                // Each click moves through the cycle empty → "O" → "X" → empty. Text is trimmed
                // before comparing, so " O " moves to "X". Any other text matches no branch and
                // stays unchanged.
                if (textBox.Text.Trim().Equals(""))
                {
                    textBox.Text = "O";
                }
                else if (textBox.Text.Trim().Equals("O"))
                {
                    textBox.Text = "X";
                }
                else if (textBox.Text.Trim().Equals("X"))
                {
                    textBox.Text = "";
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// txtE2 through txtE53 all forward to txtE1_Click with the same sender. The cycling always
        /// acts on the box that was clicked, never on txtE1.
        /// </summary>
        private void txtE2_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE3_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE4_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE5_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE6_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE7_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE8_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE9_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE10_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE11_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE12_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE13_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE14_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE15_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE16_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE17_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE18_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE19_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE20_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE21_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE22_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE23_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE24_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE25_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE26_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE27_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE28_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE29_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE30_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE31_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE32_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE33_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE34_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE35_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE36_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE37_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE38_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE39_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE40_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE41_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE42_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE43_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE44_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE45_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE46_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE47_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE48_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE49_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE50_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE51_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        private void txtE52_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        /// <summary>
        /// The last of the forwarding handlers. Adding a new marker box needs only another handler
        /// like this, because txtE1_Click does not depend on which box it receives.
        /// </summary>
        private void txtE53_Click(object sender, EventArgs e)
        {
            txtE1_Click(sender, e);
        }

        /// <summary>
        /// Handles a click on a grid cell. Panel info is loaded for any cell, and the main data is
        /// reloaded only for columns 0 and 1.
        /// </summary>
        private void DvHistoryEdu_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The pass/fail combo is cleared before the row check, so it ends up blank even
                // when there is no current row and the method returns early.
                cboOkNok.SelectedIndex = -1;
                cboOkNok.Text = String.Empty;

                if (DvHistoryEdu.CurrentRow == null)
                    return;

                int columnIndex = e.ColumnIndex;

                int columnIndex1 = 0;
                int columnIndex2 = 1;
                // For example, a click on column 1 runs FillPanelInfo and then FillMainData, while
                // a click on column 3 runs only FillPanelInfo. The panel is filled first in both
                // cases.
                if (columnIndex == columnIndex1 || columnIndex == columnIndex2)
                {
                    FillPanelInfo();
                    FillMainData();
                }
                else
                {
                    FillPanelInfo();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Moves focus with Tab when the pointer leaves the name box. This happens only when both
        /// Constants flags are set, the ID is still empty and a name has been typed.
        /// </summary>
        private void txtName_MouseLeave(object sender, EventArgs e)
        {
            if (!Constants.Win8Point1)
                return;
            if (!Constants.Win8Point1MouseLeaveEvent)
                return;

            // A present ID means the person is already chosen, so no Tab is sent. An empty name
            // leaves nothing to move on from.
            if (!txtID.Text.Trim().Equals(""))
                return;
            if (txtName.Text.Trim().Equals(""))
                return;

            SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// A change to the finish date starts no further action. Any exception would still be
        /// reported through DisplayError.
        /// </summary>
        private void timeFinishDay_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// A change to the prize date starts no further action.
        /// </summary>
        private void timePrizeDay_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies NAME and ID from the MDI form's current row into this form. If no row is current,
        /// both boxes stay unchanged.
        /// </summary>
        private void btnCurrentPersonLoad_Click(object sender, EventArgs e)
        {
            try
            {
                if (_mdiForm.CurrentCellsNew == null)
                    return;

                // The name is written before the ID. A missing column or a null cell value throws
                // here, and the catch reports it through DisplayError.
                txtName.Text = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();
                txtID.Text = _mdiForm.CurrentCellsNew["ID"].Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens the course setup form if the user's group has the "SetEducationCourse" permission,
        /// otherwise shows a no-permission message.
        /// </summary>
        private void btnSetup1_Click(object sender, EventArgs e)
        {
            try
            {
                bool nIs = false;
                nIs = ExtUtil.isPerm("SetEducationCourse", Constants.Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);
                if (nIs)
                {
                    교육과정설정 eduSetting = new 교육과정설정();
                    // The new form is owned by the MDI form, not by this one, so it stays open
                    // when this.Close() runs just after.
                    eduSetting.Owner = _mdiForm;
                    eduSetting.Show();
                    // Close runs after Show, so the new form is already on screen when this one
                    // goes away.
                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same permission, open and close flow as btnSetup1_Click, checked against
        /// "SetEducationDetail" and opening the course detail form.
        /// </summary>
        private void btnSetup2_Click(object sender, EventArgs e)
        {
            try
            {
                bool nIs = false;
                nIs = ExtUtil.isPerm("SetEducationDetail", Constants.Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);
                if (nIs)
                {
                    교육과정상세등록 eduSetting = new 교육과정상세등록();
                    eduSetting.Owner = _mdiForm;
                    eduSetting.Show();
                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks the "InsertEducation" permission, then opens a new instance of this same form and
        /// closes the current one. The user gets a fresh copy of the form in place of this one.
        /// </summary>
        private void btnSetup3_Click(object sender, EventArgs e)
        {
            try
            {
                bool nIs = false;
                nIs = ExtUtil.isPerm("InsertEducation", Constants.Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);
                if (nIs)
                {
                    교육이수자입력 mainEDHA = new 교육이수자입력();
                    mainEDHA.Owner = _mdiForm;
                    mainEDHA.Show();
                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose. A finalizer call
        /// (disposing false) skips it and goes straight to the base class cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
