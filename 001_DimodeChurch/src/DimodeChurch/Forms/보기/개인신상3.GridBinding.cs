/*
 * Handles the events of the 개인신상3 person-detail form that deal with its history grids, memo box
 * and relation radio buttons. A visit record is edited in two steps: clicking a DvVisit row copies
 * its CONT text into txtMEMO and sets btnEtc to "심방내역". btnVEdit_Click then requires that label,
 * writes txtMEMO back into table V through a database function, logs the change and reloads the
 * visit list. Each grid's DataBindingComplete handler clears the selection and the current cell,
 * so no row is current until the user clicks one. Closing the form removes its entry from the main
 * form's docking table, and several buttons hand their work to PersonalDetailShared.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using System.Text;

namespace DimodeChurch.Forms.보기
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class 개인신상3 : DimodeBaseSDI_NoGBFill
    {
        #region 방문

        /// <summary>
        /// Saves the edited memo of the current DvVisit row. It runs only when a row is current and
        /// btnEtc reads "심방내역", which DvVisit_CellClick sets. After a prayer or memo row click the
        /// label differs and the click does nothing. Any exception, including a null U cell or a
        /// zero result, is shown through DisplayError instead of the success message.
        /// </summary>
        private void btnVEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvVisit.CurrentRow == null) return;

                if (!btnEtc.Text.Equals("심방내역")) return;

                string sQuery = @"UPDATE V
SET CONTENC = [dbo].ftnGetEncryptNData('<ENCRYPTION_KEY>',N'{0}')
WHERE U = {1}";

                // Each single quote is doubled so an apostrophe in the memo stays inside the
                // N'{0}' literal; for example It's becomes It''s.
                string sql = txtMEMO.Text.Replace("'", "''");
                string u = DvVisit.CurrentRow.Cells["U"].Value.ToString();
                // A DBNull cell turns into an empty string through ToString. An empty U is
                // replaced with a fixed negative number so that Convert.ToDecimal below gets
                // numeric input.
                if (u.Equals(""))
                    u = "-9988776";

                // Example: memo Hello and U 1532 give SET CONTENC = [dbo].ftnGetEncryptNData(...,
                // N'Hello') WHERE U = 1532. A non-numeric U makes Convert.ToDecimal throw before
                // anything is sent.
                sQuery = string.Format(sQuery, sql, Convert.ToDecimal(u));



                // ret is the value this call returns; a zero is treated below as a failed update.
                int ret = DataAccess.Execute(sQuery, "개인신상", "심방수정", txtPID.Text, txtName.Text);

                ArrayList ar = new ArrayList();
                ar.Add(new DictionaryEntry(txtPID.Text, txtName.Text));
                string day = DimodeDate.GetServerYearMonthDay10();
                string time = DimodeDate.GetCurrentDateTimeType5();
                // The history entry is written before ret is checked, so it is recorded even when
                // the update returned zero.
                DataAccess.WriteHistory("심방수정완료", "개인신상", "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, ar, day, time);
                // Throwing here skips the success message and the grid reload, and control lands
                // in the catch below.
                if (ret == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                InformationMessage("심방수정이 완료되었습니다.");


                // The visit list is reloaded so the grid shows the stored memo.
                FillVisitNew();

                // Searches DvHistory for the row whose U cell text equals u and selects that row's
                // second column (index 1). Only the first match is selected, and nothing is
                // selected when no row matches.
                foreach (DataGridViewRow dr in DvHistory.Rows)
                {
                    if (dr.Cells["U"].Value.ToString() == u)
                    {
                        DvHistory[1, dr.Index].Selected = true;
                        break;
                    }
                }             


            }
            catch (Exception ex)
            {
                DisplayError(this.Name + "-심방수정버튼", ex.Message, ex);
            }
        }

        #endregion 방문

        /// <summary>
        /// On close, drops this form's entry from the main form's _htDockingFormsNew table. With no
        /// MDI parent, the 개인신상3_Show entry is removed, IsNewForm is reset, and any form still
        /// registered under 개인신상3 has its 뒷창열기 control hidden. With a parent, the 개인신상3 entry
        /// itself is removed.
        /// </summary>
        private void 개인신상2_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (this.MdiParent == null)
                {
                    _mdiForm._htDockingFormsNew.Remove("개인신상3_Show");
                    _mdiForm._htDockingFormsNew.IsNewForm = false;
                    개인신상3 _frmPersS3 = _mdiForm._htDockingFormsNew["개인신상3"] as 개인신상3;

                    if (_frmPersS3 != null)
                        _frmPersS3.뒷창열기.Visible = false;

                }
                else
                {
                    _mdiForm._htDockingFormsNew.Remove("개인신상3");
                }

                // _frmYou is closed together with this form whenever the field is set.
                if (_frmYou != null)
                {
                    _frmYou.Close();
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
        /// Refills comboG for the year text shown in the main form's cboYear, bounded by the
        /// TGCODEFROM and TGCODETO constants.
        /// </summary>
        public void ChnageYearCode()
        {
            try
            {
                string pYear = _mdiForm.cboYear.Text;

                DefineLists.FillGroup1Type2(ref comboG, pYear, Constants.StDf.TGCODEFROM, Constants.StDf.TGCODETO, "", "", "", "", 1);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        private void cboVisitGubun_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                // When the visit radio is active, a new division choice first reloads the visit
                // grid and then sets _iRadioType to 3.
                if (radioVisit.Checked)
                {
                    FillVisitNew();
                    _iRadioType = 3;
                }

                // Stores the chosen index 0 to 6 as the VISIT/GUBUN profile value; for example,
                // index 4 writes "4". A SelectedIndex of -1 (no selection) or of 7 and above
                // writes nothing.
                if (cboVisitGubun.SelectedIndex.ToString().Equals("0")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "0");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("1")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "1");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("2")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "2");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("3")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "3");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("4")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "4");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("5")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "5");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("6")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "6");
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
        /// TextChanged also fires when code assigns Text, so _blHandPhoneChane is set by
        /// programmatic loads as well as by typing.
        /// </summary>
        private void txtHandPhone_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _blHandPhoneChane = true;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void timeLastCollectionDay_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 채번제적 순으로 이동하자.
        /// </summary>
        /// <returns></returns>
        private bool SendPdeleteManna()
        {
            return PersonalDetailShared.SendPdeleteManna(txtPID, txtName, _mdiForm);
        }

        private string MakeSqlStringHistoryState()
        {
            // Builds the state-history SQL text from txtPID, the two state text boxes and
            // cboState3; the text itself comes from PersonalDetailShared.
            return PersonalDetailShared.MakeSqlStringHistoryState(txtPID, txtSTATE, txtSTATE1, cboState3);
        }

        private void 구제장학_Click(object sender, EventArgs e)
        {
            // Passes this form, the main form and _CurrentCells to the shared handler, which does
            // the work.
            PersonalDetailShared.구제장학(this, _mdiForm, _CurrentCells);
        }

        /// <summary>
        /// Clearing the selection and setting CurrentCell to null after every bind leaves
        /// CurrentRow null. Handlers that require a current row therefore do nothing until the user
        /// clicks a row.
        /// </summary>
        private void DvHistory_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                DvHistory.ClearSelection();
                DvHistory.CurrentCell = null;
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
        /// Grows the form by 30 pixels per click; for example, a height of 600 becomes 630.
        /// SuspendLayout and ResumeLayout let child controls lay out once after the change, and the
        /// new height is written to the console.
        /// </summary>
        private void btnHistoryPlus_Click(object sender, EventArgs e)
        {
            try
            {
                this.SuspendLayout();
                this.Height = this.Height + 30;
                this.ResumeLayout();
                Console.WriteLine(this.Height);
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
        /// Switches the person-detail view in a fixed order. It first writes 개인신상2 as the
        /// MDIFORM/PERSMFRM profile value and sets _famType to "1". It then closes the tree search,
        /// search result and 개인신상3 forms. Finally it reruns the main form's table selection handler
        /// with this click's sender and arguments.
        /// </summary>
        private void btnChangePersmfrm_Click(object sender, EventArgs e)
        {
            try
            {
                DimodeRegistry.SetRegistryProfile("MDIFORM", "PERSMFRM", "개인신상2");

                _mdiForm._famType = "1";
                _mdiForm.ExistFormClose("트리보기검색");
                _mdiForm.ExistFormClose("검색결과");
                _mdiForm.ExistFormClose("개인신상3");
                _mdiForm.comboPTableSelect_SelectedIndexChanged(sender, e);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtRCORE1_TextChanged(object sender, EventArgs e)
        {

        }







        private void txtRCORE1_MouseLeave(object sender, System.EventArgs e)
        {
        }

        private void txtRCORE1_Leave(object sender, System.EventArgs e)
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

        private void comboRREL1_SelectedIndexChanged(object sender, System.EventArgs e)
        {


        }

        private void comboRREL_Leave(object sender, System.EventArgs e)
        {

        }

        private void comboRREL1_Leave(object sender, System.EventArgs e)
        {

        }

        private void rdoRid_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both the newly checked and the unchecked button, so the
            // Checked test limits the work to the newly chosen one.
            if (rdoRid.Checked)
            {
                // The save button label becomes the TRNAME constant followed by 수정. The all-family
                // checkbox is shown only for the two Rid choices.
                btnSaveRid.Text = Constants.StDf.TRNAME + "수정";
                chkAllFamily.Visible = true;

                ChoiceHidRid();
            }

        }

        private void rdoRid1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoRid1.Checked)
            {
                btnSaveRid.Text = Constants.StDf.TR1NAME + "수정";
                chkAllFamily.Visible = true;

                ChoiceHidRid();
            }
        }

        private void rdoBefore_CheckedChanged(object sender, EventArgs e)
        {
            // This handler tests rdoCurrent. Choosing it relabels the button 가족수정 and hides
            // chkAllFamily before ChoiceHidRid runs.
            if (rdoCurrent.Checked)
            {
                btnSaveRid.Text = "가족수정";
                chkAllFamily.Visible = false;

                ChoiceHidRid();
            }
        }

        private void btnSaveRid_Click(object sender, EventArgs e)
        {
            // All three radio buttons are passed, so their checked state, not the button label, is
            // what reaches PersonalDetailShared.SaveRid.
            PersonalDetailShared.SaveRid(this, _mdiForm, rdoCurrent, rdoRid, rdoRid1);
        }

        private void DvAtt_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {

                DvAtt.ClearSelection();
                DvAtt.CurrentCell = null;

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
        /// After each bind, DvVisit has no current row, so btnVEdit_Click returns at its first
        /// check until a row is clicked again.
        /// </summary>
        private void DvVisit_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {

                DvVisit.ClearSelection();
                DvVisit.CurrentCell = null;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void DvEdu_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {

                DvEdu.ClearSelection();
                DvEdu.CurrentCell = null;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void DvG_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {

                DvG.ClearSelection();
                DvG.CurrentCell = null;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void DvCashCnt_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {

                DvCashCnt.ClearSelection();
                DvCashCnt.CurrentCell = null;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void DvPray_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {

                DvPray.ClearSelection();
                DvPray.CurrentCell = null;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void DvMemo_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {

                DvMemo.ClearSelection();
                DvMemo.CurrentCell = null;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void DvDolbom_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {

                DvDolbom.ClearSelection();
                DvDolbom.CurrentCell = null;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void DvRelation_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {

                DvRelation.ClearSelection();
                DvRelation.CurrentCell = null;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void DvEtc_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {

                DvEtc.ClearSelection();
                DvEtc.CurrentCell = null;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void DvChis_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {

                DvChis.ClearSelection();
                DvChis.CurrentCell = null;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void DvState_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {

                DvState.ClearSelection();
                DvState.CurrentCell = null;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void DvSchool_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {

                DvSchool.ClearSelection();
                DvSchool.CurrentCell = null;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void DvRange_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {

                DvRange.ClearSelection();
                DvRange.CurrentCell = null;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void DvEunsa_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {

                DvEunsa.ClearSelection();
                DvEunsa.CurrentCell = null;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void DvAddr_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {

                DvAddr.ClearSelection();
                DvAddr.CurrentCell = null;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void dimodePanelHistory_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// 방문을 누르면
        /// </summary>
        private void DvVisit_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click before any row is current does nothing, which is the state every rebind
                // leaves behind.
                if (DvVisit.CurrentRow == null) return;

                if (radioVisit.Checked)
                {
                    // This label is the marker btnVEdit_Click checks before saving.
                    btnEtc.Text = "심방내역";

                    // Only users with IS_ADMIN or IS_VISIT see the edit button. When the visit
                    // radio is off, it is hidden for everyone.
                    if (Constants.Login.IS_ADMIN || Constants.Login.IS_VISIT)
                    {
                        btnVEdit.Visible = true;
                    }
                    else
                    {
                        btnVEdit.Visible = false;
                    }
                    // A DBNull CONT shows as empty text, while a null Value throws on ToString and
                    // is reported through DisplayError.
                    txtMEMO.Text = DvVisit.CurrentRow.Cells["CONT"].Value.ToString();

                }
                else
                {
                    btnVEdit.Visible = false;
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

        private void DvPray_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvPray.CurrentRow == null) return;

                // Switching btnEtc to 기도제목 stops the visit save, because btnVEdit_Click requires
                // 심방내역. Unlike the visit grid, this leaves btnVEdit's visibility unchanged.
                if (radioPray.Checked)
                {
                    btnEtc.Text = "기도제목";
                    txtMEMO.Text = DvPray.CurrentRow.Cells["PRAYINGTITLE"].Value.ToString();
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

        private void DvMemo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DvMemo.CurrentRow == null) return;
                // 메모내역 likewise makes btnVEdit_Click return early. The SPECIAL cell text goes into
                // the same txtMEMO box that the visit and prayer grids use.
                if (radioMemo.Checked)
                {
                    btnEtc.Text = "메모내역";
                    txtMEMO.Text = DvMemo.CurrentRow.Cells["SPECIAL"].Value.ToString();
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

        private void 보기_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts as a toggle: a visible box is hidden. Otherwise it is placed at x 10 just
                // below the toolbar and shown; for example, a 25-pixel toolbar puts it at y 25.
                if (dimodeGroupBoxShowHistory.Visible)
                {
                    dimodeGroupBoxShowHistory.Visible = false;
                    return;
                }

                dimodeGroupBoxShowHistory.Location = new Point(10, dimodeToolStrip1.Height);
                dimodeGroupBoxShowHistory.Visible = true;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void dimodeFlatButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles the same box without moving it, so it reappears wherever it was last
                // placed.
                if (dimodeGroupBoxShowHistory.Visible)
                {
                    dimodeGroupBoxShowHistory.Visible = false;
                }
                else
                {
                    dimodeGroupBoxShowHistory.Visible = true;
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

        private void chkHisAll_CheckedChanged(object sender, EventArgs e)
        {
            // Sets all eleven history checkboxes to the master's state, and each change raises
            // that checkbox's own CheckedChanged. Unticking the master clears them all, even when
            // only some were ticked.
            if (chkHisAll.Checked)
            {
                chkMemo.Checked = true;
                chkEtc.Checked = true;
                chkCHis.Checked = true;
                chkState.Checked = true;
                chkSchool.Checked = true;
                chkRange.Checked = true;
                chkAddr.Checked = true;
                chkEunsa.Checked = true;
                chkDolbom.Checked = true;
                chkLog.Checked = true;
                chkRelation.Checked = true;
            }
            else
            {
                chkMemo.Checked = false;
                chkEtc.Checked = false;
                chkCHis.Checked = false;
                chkState.Checked = false;
                chkSchool.Checked = false;
                chkRange.Checked = false;
                chkAddr.Checked = false;
                chkEunsa.Checked = false;
                chkDolbom.Checked = false;
                chkLog.Checked = false;
                chkRelation.Checked = false;
            }
        }
    }
}
