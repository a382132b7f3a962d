/*
 * Handles the personal-detail form's miscellaneous button, combo, radio and grid events. The
 * history dialogs follow one path: they make sure the 검색결과 form is open, stop if it holds no
 * searched persons, record the shown PID in _strLastSelectedPid and open a modal dialog with
 * _CurrentCells. A second floating instance of 개인신상3 is kept under the "개인신상3_Show" key of
 * _mdiForm._htDockingFormsNew, and the IsNewForm flag on that collection is set around lookups and
 * form activation. Pinning is tracked through the 고정 button's BackColor, and TopMost is derived
 * from it. Attendance for STCA is loaded into DvAtt from VIEW_STUDENT_STCA with one column per
 * week of the year selected on the main form.
 */
using IxveNix.Win;
#pragma warning disable CS8618

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.Security.Permissions;

using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상3 : DimodeBaseSDI_NoGBFill
    {
        private void txtLASTCOLLECTIONDAY_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Flips the history group box open or closed on each click, then syncs all ten history
        /// checkboxes. Each checked box writes "1" and each unchecked box writes "0" under the
        /// PDETAIL profile section, and shows or hides its matching tab page.
        /// </summary>
        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // The toggle does not depend on any checkbox, so the same click opens or closes
                // the panel and reapplies the tab choices either way.
                if (dimodeGroupBoxShowHistory.Visible)
                {
                    dimodeGroupBoxShowHistory.Visible = false;
                }
                else
                {
                    dimodeGroupBoxShowHistory.Visible = true;
                }

                if (chkMemo.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "SHOWMEMOHIS", "1");
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageMemo, true);
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "SHOWMEMOHIS", "0");
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageMemo, false);
                }

                // tabPageEtc has no checkbox and is hidden on every click.
                this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageEtc, false);

                if (chkCHis.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "SHOWCHIS", "1");
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageCHis, true);
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "SHOWCHIS", "0");
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageCHis, false);
                }

                if (chkState.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "SHOWSTATEHIS", "1");
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageState, true);
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "SHOWSTATEHIS", "0");
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageState, false);
                }

                if (chkSchool.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "SHOWSCHOOLHIS", "1");
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageSchool, true);
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "SHOWSCHOOLHIS", "0");
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageSchool, false);
                }

                if (chkRange.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "SHOWRANGEHIS", "1");
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageRange, true);
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "SHOWRANGEHIS", "0");
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageRange, false);
                }

                if (chkAddr.Checked)
                {
                    // The registry key is spelled "SHOWADDREHIS", and any code reading this
                    // setting must use that exact string.
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "SHOWADDREHIS", "1");
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageAddr, true);
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "SHOWADDREHIS", "0");
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageAddr, false);
                }

                if (chkEunsa.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "SHOWEUNSAHIS", "1");
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageEunsa, true);
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "SHOWEUNSAHIS", "0");
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageEunsa, false);
                }

                if (chkDolbom.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "SHOWDOLBOMHIS", "1");
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageDolbom, true);
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "SHOWDOLBOMHIS", "0");
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageDolbom, false);
                }

                if (chkLog.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "SHOWLOGHIS", "1");
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageLog, true);
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "SHOWLOGHIS", "0");
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageLog, false);
                }

                if (chkRelation.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "SHOWRELATIONHIS", "1");
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageRelation, true);
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "SHOWRELATIONHIS", "0");
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageRelation, false);
                }

            }
            catch (Exception ex)
            {
                // The checkboxes are applied in order inside one try block, so if one registry
                // write or tab change throws, the later checkboxes are not applied before the
                // error is shown.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }


        /// <summary>
        /// When a group is chosen in comboG, comboG1 is cleared and refilled with the entries under
        /// it. The refill uses the main form's selected year, the TGCODEFROM to TGCODETO code range
        /// and comboG's text, with the remaining arguments fixed as empty strings and 2.
        /// </summary>
        private void comboG_DropDownClosed(object sender, EventArgs e)
        {
            if (comboG.SelectedIndex != -1)
            {
                // The list is reset to no selection before it is refilled, so no index from the
                // previous group's list carries over.
                comboG1.SelectedIndex = -1;
                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref comboG1, _mdiForm.cboYear.Text, StDf.TGCODEFROM, StDf.TGCODETO, comboG.Text, "", "", "", 2);
            }
        }

        private void comboG_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter (character code 13) runs the same refill as closing the drop-down, so
            // a keyboard choice also refreshes comboG1.
            if (e.KeyChar == 13)
            {
                if (comboG.SelectedIndex != -1)
                {
                    comboG1.SelectedIndex = -1;
                    IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref comboG1, _mdiForm.cboYear.Text, StDf.TGCODEFROM, StDf.TGCODETO, comboG.Text, "", "", "", 2);
                }
            }

        }

        private void chkDoubleClickShowScreen_CheckedChanged(object sender, EventArgs e)
        {
            // Saved as "1" or "0" under the SERCHLIST section, the same string format the history
            // tab flags use.
            DimodeRegistry.SetRegistryProfile("SERCHLIST", "DOBLECLICKEVENT", chkDoubleClickShowScreen.Checked ? "1" : "0");
        }

        /// <summary>
        /// Marks this form as the floating copy when it has no MdiParent and hands its current row
        /// cells to the main form. In double-form mode, the pin button is set up only the first
        /// time the floating copy is activated, because afterwards 고정 is already visible.
        /// </summary>
        private void 개인신상3_Activated(object sender, EventArgs e)
        {
            _mdiForm._htDockingFormsNew.IsNewForm = this.MdiParent == null ? true : false;

            _mdiForm.CurrentCellsNew = this._CurrentCells;
            if (_mdiForm._htDockingFormsNew.GetUseDoubleForm)
            {
                if (_mdiForm._htDockingFormsNew.IsNewForm && !this.고정.Visible)
                {
                    this.고정.Visible = true;

                    // Counts the instances WMI returns for Win32_DesktopMonitor. With a count of 1
                    // the window starts pinned (DarkOrange, TopMost) so it stays above the main
                    // window. With 2 or more it starts unpinned in the gray colour, which matches
                    // the two colours that 고정_Click toggles between.
                    ManagementObjectSearcher searcher1 = new ManagementObjectSearcher("SELECT * FROM Win32_DesktopMonitor");
                    int Monitor_cnt = searcher1.Get().Count;
                    this.고정.BackColor = Monitor_cnt == 1 ? Color.DarkOrange : Color.FromArgb(99, 107, 130);
                    this.TopMost = Monitor_cnt == 1 ? true : false;

                    // IsNewForm is switched off only around the lookup of the "개인신상3" entry and
                    // switched back on afterwards. This leaves it true for the floating copy when
                    // the handler ends, and the docked form found there gets its 뒷창열기 button
                    // shown.
                    _mdiForm._htDockingFormsNew.IsNewForm = false;
                    개인신상3 frmPersonal3 = _mdiForm._htDockingFormsNew["개인신상3"] as 개인신상3;
                    if (frmPersonal3 != null) frmPersonal3.뒷창열기.Visible = true;
                    _mdiForm._htDockingFormsNew.IsNewForm = true;
                }

            }
        }

        private void 개인신상3_Deactivate(object sender, EventArgs e)
        {
        }

        private void dimodePanel5_Click(object sender, EventArgs e)
        {
            this.dimodePanel5.Select();
        }

        private void dimodeTabControlHistory_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The button colour is the pin state: DarkOrange means pinned. TopMost is recomputed from
        /// the colour after each toggle so the two cannot drift apart, and Update repaints the
        /// button at once.
        /// </summary>
        private void 고정_Click(object sender, EventArgs e)
        {
            if (this.고정.BackColor == Color.DarkOrange)
            {
                this.고정.BackColor = Color.FromArgb(99, 107, 130);
            }
            else
            {
                this.고정.BackColor = Color.DarkOrange;
            }
            this.TopMost = this.고정.BackColor == Color.DarkOrange ? true : false;
            this.Update();

        }

        private void 뒷창열기_Click(object sender, EventArgs e)
        {
            // Brings forward the floating copy stored under "개인신상3_Show". If no such entry is
            // found, the click does nothing.
            개인신상3 frm개인신상3 = _mdiForm._htDockingFormsNew["개인신상3_Show"] as 개인신상3;
            if (frm개인신상3 != null)
            {
                frm개인신상3.BringToFront();
                frm개인신상3.Activate();
            }
        }

        private void 뒷창열기_MouseLeave(object sender, EventArgs e)
        {
            // Hover effect: the plain image is restored on leave and the "_on" image is shown on
            // enter.
            this.뒷창열기.Image = Properties.Resources.개인신상새창열기;
        }

        private void 뒷창열기_MouseEnter(object sender, EventArgs e)
        {
            this.뒷창열기.Image = Properties.Resources.개인신상새창열기_on;
        }

        #region Hitory자료 작성
        private void btnAddress1_Click(object sender, EventArgs e)
        {
            try
            {
                // If the result form is not open, it is opened and refreshed first, so the person
                // count checked below reflects a fresh search grid.
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                // With zero searched persons there is no one to attach history to, so no dialog
                // opens.
                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                {
                    return;
                }

                // Unlike the other history buttons, this one also reopens and refreshes the result
                // form when no current row cells are held. The dialog still receives _CurrentCells
                // as it stands.
                if (_CurrentCells == null)
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                // Recorded before the dialog opens, so it holds the PID that was on screen when
                // the edit began.
                _strLastSelectedPid = txtPID.Text;

                Forms.개인신상.HistoryInput.주소 frm = new 개인신상.HistoryInput.주소();
                frm._mdiForm = this._mdiForm;
                frm.Owner = this;
                // ShowDialog is modal, so this handler resumes only after the address dialog
                // closes.
                frm.ShowDialog(_CurrentCells);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        private void btnRange1_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                {
                    return;
                }

                _strLastSelectedPid = txtPID.Text;

                Forms.개인신상.HistoryInput.목장 frm = new 개인신상.HistoryInput.목장();
                frm._mdiForm = this._mdiForm;
                frm.Owner = this;
                // This is the only history dialog here that is called with a second argument,
                // false.
                frm.ShowDialog(_CurrentCells, false);

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnState1_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                {
                    return;
                }

                _strLastSelectedPid = txtPID.Text;

                Forms.개인신상.HistoryInput.교인구분 frm = new 개인신상.HistoryInput.교인구분();
                frm._mdiForm = this._mdiForm;
                frm.Owner = this;
                frm.ShowDialog(_CurrentCells);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnCVName1_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                {
                    return;
                }
                _strLastSelectedPid = txtPID.Text;

                Forms.개인신상.HistoryInput.직분 frm = new 개인신상.HistoryInput.직분();
                frm._mdiForm = this._mdiForm;
                frm.Owner = this;
                frm.ShowDialog(_CurrentCells);

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnPictureSave1_Click(object sender, EventArgs e)
        {
            try
            {
                // The photo dialog skips the search-result checks the history buttons make.
                Forms.개인신상.사진자르기 frm = new 개인신상.사진자르기();
                frm._mdiForm = this._mdiForm;
                frm.ShowDialog();

                // Only on OK are both pictures reloaded and the picture group box hidden. Any
                // other result leaves the screen unchanged.
                if (frm.DialogResult == DialogResult.OK)
                {
                    FillPicture();
                    //사진숨기기
                    FillPartnerPicture();
                    dimodeGroupBoxPic.Visible = false;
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

        private void btnSchool1_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                {
                    return;
                }
                _strLastSelectedPid = txtPID.Text;

                Forms.개인신상.HistoryInput.주일학교 frm = new 개인신상.HistoryInput.주일학교();
                frm._mdiForm = this._mdiForm;
                frm.Owner = this;
                frm.ShowDialog(_CurrentCells);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnMap_Click(object sender, EventArgs e)
        {
            // Reuses the _map field's dialog on every click rather than creating a new one. There
            // is no try block, so an exception here goes to the caller.
            _map._mdiForm = this._mdiForm;
            _map.Owner = this;
            _map.ShowDialog();
        }

        private void cboState3_Leave(object sender, EventArgs e)
        {
            // Strips leading and trailing whitespace when focus leaves the combo.
            cboState3.Text = this.cboState3.Text.Trim();
        }

        #endregion

        private void btnE_Click(object sender, EventArgs e)
        {
            try
            {
                // Turns off drag-drop, the context menu and browser shortcuts inside the embedded
                // page. ObjectForScripting = this exposes this form's public methods, such as
                // SendDataZip, to the page's script through window.external.
                webBrowser1.AllowWebBrowserDrop = false;
                webBrowser1.IsWebBrowserContextMenuEnabled = false;
                webBrowser1.WebBrowserShortcutsEnabled = false;
                webBrowser1.ObjectForScripting = this;
                webBrowser1.Navigate(new Uri(Manual.도로명조회));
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
        /// Called back from the address-lookup page. The zip code goes to txtOffZip, sido, gugun
        /// and dong are joined with single spaces into txtOFFICE, and bunji goes to txtOFFICE1.
        /// </summary>
        public void SendDataZip(string zip, string sido, string gugun, string dong, string bunji)
        {
            try
            {
                this.txtOffZip.Text = zip;
                string strAddr1 = sido + " " + gugun + " " + dong;
                string strAddr2 = bunji;
                // Trim removes only the outer spaces. For example, sido "A", gugun "" and dong "C"
                // give "A  C", with the double space kept in the middle.
                this.txtOFFICE.Text = strAddr1.Trim();
                this.txtOFFICE1.Text = strAddr2.Trim();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboATTYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Checking radioAttend2 fires radioAttend2_CheckedChanged, which calls FillAttend2.
            // The direct call is needed only when the radio is already checked, so the grid is
            // filled once in both cases.
            if (!radioAttend2.Checked)
                radioAttend2.Checked = true;
            else
                FillAttend2();
        }

        private void radioAttend2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioAttend2.Checked)
            {
                FillAttend2();
            }
        }

        private void btnCashid_Click(object sender, EventArgs e)
        {
            // All cash-id handling is delegated to PersonalDetailShared, with this form, the main
            // form and the target text box passed in.
            PersonalDetailShared.GiveCashid(this, _mdiForm, txtCashid);
        }

        /// <summary>
        /// Opens or reuses the floating copy of this form and fills it with the family member
        /// currently selected in DvFamily. IsNewForm is set true before the lookup and set false
        /// again once the window is shown.
        /// </summary>
        private void dimodeLabel2_Click(object sender, EventArgs e)
        {
            //개인신상 새창 열기

            _mdiForm._htDockingFormsNew.IsNewForm = true;
            개인신상3 frm개인신상3 = _mdiForm._htDockingFormsNew["개인신상3_Show"] as 개인신상3;
            // A missing entry, or a form still in the middle of disposing, gets a new instance
            // placed at the main form's location.
            if (frm개인신상3 == null || frm개인신상3.Disposing)
            {
                개인신상3 frm = new 개인신상3();
                frm._mdiForm = this._mdiForm;
                frm.Location = this._mdiForm.Location;

                // The old key is removed first so that Add does not meet an existing entry under
                // the same name.
                _mdiForm._htDockingFormsNew.Remove("개인신상3_Show");
                _mdiForm._htDockingFormsNew.Add("개인신상3_Show", frm);
            }
            // Read again so that both the reused and the new instance go through the same steps
            // below.
            frm개인신상3 = _mdiForm._htDockingFormsNew["개인신상3_Show"] as 개인신상3;

            try
            {
                frm개인신상3.Show();
                frm개인신상3.Activate();
                frm개인신상3.BringToFront();
                // The window is cleared first. If DvFamily has no current row, the window is left
                // cleared and FillInfo is not called.
                frm개인신상3.ClearSetLastId();
                if (this.DvFamily.CurrentRow != null)
                    frm개인신상3.FillInfo(this.DvFamily.CurrentRow.Cells);
                frm개인신상3.BringToFront();
                _mdiForm._htDockingFormsNew.IsNewForm = false;
            }
            catch (ObjectDisposedException)
            {
                frm개인신상3 = new 개인신상3();
                _mdiForm._htDockingFormsNew["개인신상3_Show"] = frm개인신상3;
                frm개인신상3._mdiForm = this._mdiForm;
                frm개인신상3.Location = this._mdiForm.Location;

                frm개인신상3.Show();
                frm개인신상3.Activate();
                frm개인신상3.BringToFront();
                frm개인신상3.ClearSetLastId();
                if (this.DvFamily.CurrentRow != null)
                    frm개인신상3.FillInfo(this.DvFamily.CurrentRow.Cells);
                frm개인신상3.BringToFront();
                _mdiForm._htDockingFormsNew.IsNewForm = false;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }

        }

        private void dimodeLabel3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When the STCA radio is checked, the grid is filled and _iRadioType is then set to 18.
        /// When it is unchecked, only DvAtt's context menu is removed.
        /// </summary>
        private void radioAttendSTCA_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if(radioAttendSTCA.Checked){
                    FillAttendSTCA();
                    _iRadioType = 18;
                }
                else
                {
                    DvAtt.ContextMenuStrip = null;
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

        private void FillAttendSTCA()
        {
            // There is no catch here, so any query or column error passes up to
            // radioAttendSTCA_CheckedChanged, which shows it.
            try
            {
                // 출낙결석 자료 보기
                string PID = txtPID.Text;

                int cnt = 0; 
                // The number of week columns comes from the week number of 31 December of the year
                // selected on the main form. For example, a year whose last day falls in week 53
                // requests W01 to W53.
                string lastDay = _mdiForm.cboYear.Text + "-12-31";

                cnt = Code.GetWeekOfYear(DateTime.Parse(lastDay));


                ArrayList aa2 = new ArrayList();
                aa2.Add(new DictionaryEntry("YEAR", _mdiForm.cboYear.Text));
                aa2.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                // The three filters are the selected year, AUTH_FLAG "1" and the PID shown on this
                // form.
                aa2.Add(new DictionaryEntry("ID", txtPID.Text));

                ArrayList head = new ArrayList();
                head.Add("ID");
                head.Add("YEAR");
                head.Add("GNAME");
                head.Add("GNAME1");
                head.Add("GNAME2");
                head.Add("GNAME3");
                head.Add("CODE");

                for (int i = 1; i < cnt + 1; i++)
                {
                    // The week number is zero-padded to two digits to match the view's column
                    // names: week 7 becomes "W07" and week 12 becomes "W12".
                    head.Add(string.Format("W{0:00}", i));
                }

                // Builds a SELECT of the head columns from VIEW_STUDENT_STCA, with the three
                // filters joined by AND, and the ORDER BY is appended to that text.
                string strSQL = SQLStringBuilder.GetSelectClause(head, "VIEW_STUDENT_STCA", aa2, SQLStringBuilder.AndOr.AND);

                strSQL += " ORDER BY CODE ";

                DataSet ds = DataAccess.GetDataSet(strSQL);

                // The table is bound before the row count is checked, so an empty result still
                // replaces the grid with an empty table.
                DvAtt.DataSource = ds.Tables[0];

                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].NewRow();
                    // All columns are hidden first and only the ones listed below are shown, so ID
                    // and CODE stay hidden.
                    DvAtt.ColumnsInvisibleAll();

                    DvAtt.Columns["ID"].Visible = false;
                    DvAtt.Columns["ID"].DisplayIndex = 0;

                    DvAtt.Columns["YEAR"].Visible = true;
                    DvAtt.Columns["YEAR"].HeaderText = "년도";
                    DvAtt.Columns["YEAR"].Width = 40;
                    DvAtt.Columns["YEAR"].DisplayIndex = 1;

                    DvAtt.Columns["GNAME"].Visible = true;
                    DvAtt.Columns["GNAME"].HeaderText = StDf.TRANGESCHOOLNAME;
                    DvAtt.Columns["GNAME"].Width = 60;
                    DvAtt.Columns["GNAME"].DisplayIndex = 2;

                    DvAtt.Columns["GNAME1"].Visible = true;
                    DvAtt.Columns["GNAME1"].HeaderText = StDf.TRANGESCHOOL1NAME;
                    DvAtt.Columns["GNAME1"].Width = 60;
                    DvAtt.Columns["GNAME1"].DisplayIndex = 3;

                    DvAtt.Columns["GNAME2"].Visible = true;
                    DvAtt.Columns["GNAME2"].HeaderText = StDf.TRANGESCHOOL2NAME;
                    DvAtt.Columns["GNAME2"].Width = 60;
                    DvAtt.Columns["GNAME2"].DisplayIndex = 4;

                    DvAtt.Columns["GNAME3"].Visible = true;
                    DvAtt.Columns["GNAME3"].HeaderText = StDf.TRANGESCHOOL3NAME;
                    DvAtt.Columns["GNAME3"].Width = 60;
                    DvAtt.Columns["GNAME3"].DisplayIndex = 5;

                    // This loop's upper bound comes from Code.GetLastWeekofYear for the selected
                    // year, while the requested columns came from GetWeekOfYear above.
                    // DisplayIndex 5 + i places week 1 at index 6, right after GNAME3 at 5.
                    for (int i = 1; i < Code.GetLastWeekofYear(Convert.ToInt32(_mdiForm.cboYear.Text)) + 1; i++)
                    {
                        DvAtt.Columns[string.Format("W{0:00}", i)].Visible = true;
                        DvAtt.Columns[string.Format("W{0:00}", i)].HeaderText = i.ToString();
                        DvAtt.Columns[string.Format("W{0:00}", i)].Width = 20;
                        DvAtt.Columns[string.Format("W{0:00}", i)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        DvAtt.Columns[string.Format("W{0:00}", i)].DisplayIndex = 5 + i;
                    }
                }
                this.DvAtt.ResumeLayout();

                // Sorting is turned off after the columns are set up.
                DvAtt.SortDisable();
            }
            finally
            {

            }
        }

        
        private void GetSTCAATT()
        {
            // Reads the first row of the TblNm.DEFNAME table. ISNULL turns a NULL UseSTCAAtt into
            // '0', so isFlowergarden_ATT is true only when the stored value is exactly "1".
            try
            {
                
                StringBuilder strSQL = new StringBuilder();
                strSQL.AppendLine("SELECT top 1 ISNULL(UseSTCAAtt, '0')  [USE] ");
                strSQL.AppendLine("FROM " + TblNm.DEFNAME);

                DataSet ds = DataAccess.GetDataSet(strSQL.ToString());

                DataTable dt = ds.Tables[0];
                // If the table has no rows, Rows[0] throws. The error is then shown and
                // isFlowergarden_ATT keeps its previous value.
                isFlowergarden_ATT = dt.Rows[0][0].ToString().Equals("1");

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }

        }
        /// <summary>
        /// Holds the single guide window. Each click closes the previous window and opens a new one
        /// at the top-left corner under this form's Owner as its MDI parent.
        /// </summary>
        Forms.공통.유튜브동영상안내_교인사진 _frmYou;
        private void lblYou_Click(object sender, EventArgs e)
        {

            if (this._frmYou != null)
            {
                this._frmYou.Close();
            }
            this._frmYou = new Forms.공통.유튜브동영상안내_교인사진();
            this._frmYou.MdiParent = this.Owner;
            this._frmYou.StartPosition = FormStartPosition.Manual; // 수동으로 위치 설정
            this._frmYou.Location = new Point(0, 0); // 왼쪽 상단에 설정
            this._frmYou.Show();
            this._frmYou.BringToFront();
        }

        private void DvFamily_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // 행이나 열 인덱스가 -1이면 무시합니다 (헤더 셀인 경우)
            if (e.RowIndex == -1 || e.ColumnIndex == -1) { return; }
            // Header cells are skipped above, so both indexes here refer to a real data cell.
            DataGridViewCell cell = this.DvFamily.Rows[e.RowIndex].Cells[e.ColumnIndex];

            if (cell.Value != null)
            {
                // A new ToolTip is created for each non-null cell entered and shows the cell's
                // text for up to 30 seconds. It is attached to the whole DvFamily control, not to
                // the single cell.
                _tooltip = new ToolTip();
                this._tooltip.AutoPopDelay = 30000;
                this._tooltip.SetToolTip(this.DvFamily, cell.Value.ToString());
            }

        }

        private void DvFamily_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Disposes the ToolTip when the pointer leaves a cell. The field itself is not set to
            // null.
            if (_tooltip != null)
            {
                _tooltip.Dispose();
            }
        }
    }
}
