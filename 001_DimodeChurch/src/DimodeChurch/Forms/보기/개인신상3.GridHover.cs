/*
 * Shows each hovered grid cell's full value as a tooltip on 개인신상3's grids, and also handles some
 * of the form's buttons, check boxes and its disposal. Every grid has an enter handler and a leave
 * handler. The enter handler builds a new ToolTip holding the cell's text and stores it in the
 * single _tooltip field. The leave handler disposes whatever that field holds, so all grids share
 * one tooltip slot and only the most recently created tip is tracked. The button handlers hand
 * their work to PersonalDetailShared or open the 백신 dialog after checking the 검색결과 form. The check
 * box handlers refill the family list or pass to PersonalDetailShared.
 */
using System;
using System.Reflection.Emit;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win.Controls;
using DataAccess=IxveNix.Win.DataAccess;
using Label=System.Windows.Forms.Label;

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상3 : DimodeBaseSDI_NoGBFill
    {
        /// <summary>
        /// Hover handler for DvVisit; every other grid's enter handler below repeats this exact
        /// sequence with its own grid.
        /// </summary>
        private void DvVisit_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {

            // An index of -1 means the pointer is over the column header row or the row header
            // column. Those cells are skipped, which also keeps Rows[-1] from being indexed.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            { }
            else
            {
                // The cell is looked up on DvVisit itself from the event's indices rather than
                // through sender, so this handler only fits DvVisit.
                DataGridViewCell current = DvVisit.Rows[e.RowIndex].Cells[e.ColumnIndex];

                // A null Value shows nothing and leaves _tooltip pointing at the previous
                // instance. A DBNull value passes this check, and its ToString gives an empty
                // string.
                if (current.Value != null)
                {
                    // A fresh ToolTip is made on every qualifying enter and replaces the field's
                    // reference. Only this newest instance is reachable for the leave handler to
                    // dispose.
                    this._tooltip = new ToolTip();
                    // AutoPopDelay is in milliseconds, so 30000 keeps the tip up for 30 seconds
                    // while the pointer rests on the grid.
                    this._tooltip.AutoPopDelay = 30000;
                    // The tip is bound to the whole DvVisit control, not to the cell, so its text
                    // stays the hovered cell's value until leave runs. For example, a cell holding
                    // 12 shows the text "12".
                    this._tooltip.SetToolTip(DvVisit, current.Value.ToString());
                }


            }
        }

        /// <summary>
        /// Disposing the ToolTip removes the tip it attached to the grid, which pairs this handler
        /// with the enter handler above.
        /// </summary>
        private void DvVisit_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The field is not set back to null after disposal, so this check only skips the case
            // where no enter has yet created a tooltip.
            if (this._tooltip != null)
            {
                this._tooltip.Dispose();
            }

        }

        /// <summary>
        /// Same lookup for DvAddr, writing into the same _tooltip field that all grids share, so a
        /// tip made here replaces any grid's earlier reference.
        /// </summary>
        private void DvAddr_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            { }
            else
            {
                DataGridViewCell current = DvAddr.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (current.Value != null)
                {
                    this._tooltip = new ToolTip();
                    this._tooltip.AutoPopDelay = 30000;
                    this._tooltip.SetToolTip(DvAddr, current.Value.ToString());
                }


            }
        }

        /// <summary>
        /// Disposes whichever tooltip was stored last, even if another grid's enter handler created
        /// it.
        /// </summary>
        private void DvAddr_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (this._tooltip != null)
            {
                this._tooltip.Dispose();
            }
        }

        /// <summary>
        /// DvAtt follows the same header skip, null check and 30 second tip.
        /// </summary>
        private void DvAtt_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            { }
            else
            {
                DataGridViewCell current = DvAtt.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (current.Value != null)
                {
                    this._tooltip = new ToolTip();
                    this._tooltip.AutoPopDelay = 30000;
                    this._tooltip.SetToolTip(DvAtt, current.Value.ToString());
                }


            }
        }

        private void DvAtt_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (this._tooltip != null)
            {
                this._tooltip.Dispose();
            }
        }

        /// <summary>
        /// DvEdu enter handler; a cell whose Value is null keeps the last tooltip reference in
        /// place instead of creating one.
        /// </summary>
        private void DvEdu_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            { }
            else
            {
                DataGridViewCell current = DvEdu.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (current.Value != null)
                {
                    this._tooltip = new ToolTip();
                    this._tooltip.AutoPopDelay = 30000;
                    this._tooltip.SetToolTip(DvEdu, current.Value.ToString());
                }


            }
        }

        private void DvEdu_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (this._tooltip != null)
            {
                this._tooltip.Dispose();
            }
        }

        /// <summary>
        /// DvG enter handler; the whole grid gets the hovered cell's text as its tooltip.
        /// </summary>
        private void DvG_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            { }
            else
            {
                DataGridViewCell current = DvG.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (current.Value != null)
                {
                    this._tooltip = new ToolTip();
                    this._tooltip.AutoPopDelay = 30000;
                    this._tooltip.SetToolTip(DvG, current.Value.ToString());
                }


            }
        }

        private void DvG_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (this._tooltip != null)
            {
                this._tooltip.Dispose();
            }
        }

        /// <summary>
        /// DvCashCnt enter handler; the cell value is turned into text with ToString, so numbers
        /// appear in their default string form.
        /// </summary>
        private void DvCashCnt_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            { }
            else
            {
                DataGridViewCell current = DvCashCnt.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (current.Value != null)
                {
                    this._tooltip = new ToolTip();
                    this._tooltip.AutoPopDelay = 30000;
                    this._tooltip.SetToolTip(DvCashCnt, current.Value.ToString());
                }


            }
        }

        private void DvCashCnt_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (this._tooltip != null)
            {
                this._tooltip.Dispose();
            }
        }

        /// <summary>
        /// DvPray enter handler with the shared single-tooltip pattern.
        /// </summary>
        private void DvPray_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            { }
            else
            {
                DataGridViewCell current = DvPray.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (current.Value != null)
                {
                    this._tooltip = new ToolTip();
                    this._tooltip.AutoPopDelay = 30000;
                    this._tooltip.SetToolTip(DvPray, current.Value.ToString());
                }


            }
        }

        private void DvPray_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (this._tooltip != null)
            {
                this._tooltip.Dispose();
            }
        }

        /// <summary>
        /// DvMemo enter handler; long memo values are shown whole in the tip for up to 30 seconds.
        /// </summary>
        private void DvMemo_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            { }
            else
            {
                DataGridViewCell current = DvMemo.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (current.Value != null)
                {
                    this._tooltip = new ToolTip();
                    this._tooltip.AutoPopDelay = 30000;
                    this._tooltip.SetToolTip(DvMemo, current.Value.ToString());
                }


            }
        }

        private void DvMemo_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (this._tooltip != null)
            {
                this._tooltip.Dispose();
            }
        }

        /// <summary>
        /// DvEtc enter handler; header cells with index -1 are ignored.
        /// </summary>
        private void DvEtc_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            { }
            else
            {
                DataGridViewCell current = DvEtc.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (current.Value != null)
                {
                    this._tooltip = new ToolTip();
                    this._tooltip.AutoPopDelay = 30000;
                    this._tooltip.SetToolTip(DvEtc, current.Value.ToString());
                }


            }
        }

        private void DvEtc_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (this._tooltip != null)
            {
                this._tooltip.Dispose();
            }
        }

        /// <summary>
        /// DvChis enter handler; the lookup uses DvChis directly, so it must stay wired to that
        /// grid only.
        /// </summary>
        private void DvChis_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            { }
            else
            {
                DataGridViewCell current = DvChis.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (current.Value != null)
                {
                    this._tooltip = new ToolTip();
                    this._tooltip.AutoPopDelay = 30000;
                    this._tooltip.SetToolTip(DvChis, current.Value.ToString());
                }

            }
        }

        private void DvChis_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (this._tooltip != null)
            {
                this._tooltip.Dispose();
            }
        }

        /// <summary>
        /// DvState enter handler with the same rules as the other grids.
        /// </summary>
        private void DvState_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            { }
            else
            {
                DataGridViewCell current = DvState.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (current.Value != null)
                {
                    this._tooltip = new ToolTip();
                    this._tooltip.AutoPopDelay = 30000;
                    this._tooltip.SetToolTip(DvState, current.Value.ToString());
                }
            }
        }

        private void DvState_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (this._tooltip != null)
            {
                this._tooltip.Dispose();
            }
        }

        /// <summary>
        /// DvSchool enter handler with the same rules as the other grids.
        /// </summary>
        private void DvSchool_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            { }
            else
            {
                DataGridViewCell current = DvSchool.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (current.Value != null)
                {
                    this._tooltip = new ToolTip();
                    this._tooltip.AutoPopDelay = 30000;
                    this._tooltip.SetToolTip(DvSchool, current.Value.ToString());
                }
            }
        }

        private void DvSchool_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (this._tooltip != null)
            {
                this._tooltip.Dispose();
            }
        }

        /// <summary>
        /// DvRange enter handler with the same rules as the other grids.
        /// </summary>
        private void DvRange_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            { }
            else
            {
                DataGridViewCell current = DvRange.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (current.Value != null)
                {
                    this._tooltip = new ToolTip();
                    this._tooltip.AutoPopDelay = 30000;
                    this._tooltip.SetToolTip(DvRange, current.Value.ToString());
                }
            }
        }

        private void DvRange_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (this._tooltip != null)
            {
                this._tooltip.Dispose();
            }
        }

        /// <summary>
        /// DvEunsa enter handler with the same rules as the other grids.
        /// </summary>
        private void DvEunsa_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            { }
            else
            {
                DataGridViewCell current = DvEunsa.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (current.Value != null)
                {
                    this._tooltip = new ToolTip();
                    this._tooltip.AutoPopDelay = 30000;
                    this._tooltip.SetToolTip(DvEunsa, current.Value.ToString());
                }


            }
        }

        private void DvEunsa_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (this._tooltip != null)
            {
                this._tooltip.Dispose();
            }
        }

        /// <summary>
        /// DvDolbom enter handler with the same rules as the other grids.
        /// </summary>
        private void DvDolbom_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            { }
            else
            {
                DataGridViewCell current = DvDolbom.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (current.Value != null)
                {
                    this._tooltip = new ToolTip();
                    this._tooltip.AutoPopDelay = 30000;
                    this._tooltip.SetToolTip(DvDolbom, current.Value.ToString());
                }

            }
        }

        private void DvDolbom_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (this._tooltip != null)
            {
                this._tooltip.Dispose();
            }
        }

        /// <summary>
        /// DvHistory enter handler with the same rules as the other grids.
        /// </summary>
        private void DvHistory_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            { }
            else
            {
                DataGridViewCell current = DvHistory.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (current.Value != null)
                {
                    this._tooltip = new ToolTip();
                    this._tooltip.AutoPopDelay = 30000;
                    this._tooltip.SetToolTip(DvHistory, current.Value.ToString());
                }


            }
        }

        private void DvHistory_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (this._tooltip != null)
            {
                this._tooltip.Dispose();
            }
        }

        /// <summary>
        /// DvRelation enter handler; like the others, it overwrites the shared _tooltip field.
        /// </summary>
        private void DvRelation_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            { }
            else
            {
                DataGridViewCell current = DvRelation.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (current.Value != null)
                {
                    this._tooltip = new ToolTip();
                    this._tooltip.AutoPopDelay = 30000;
                    this._tooltip.SetToolTip(DvRelation, current.Value.ToString());
                }
            }
        }

        private void DvRelation_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (this._tooltip != null)
            {
                this._tooltip.Dispose();
            }
        }

        /// <summary>
        /// All of the work runs in PersonalDetailShared.DeletePhoneAuth, which receives this form,
        /// the main form, _CurrentCells and the PID and name text boxes.
        /// </summary>
        private void btnDeletePhoneAuth_Click(object sender, EventArgs e)
        {
            PersonalDetailShared.DeletePhoneAuth(this, _mdiForm, _CurrentCells, txtPID, txtName);
        }

        /// <summary>
        /// Opens the 백신 dialog for the current cells, but only when the 검색결과 form holds at least
        /// one searched person.
        /// </summary>
        private void btnVaccine_Click(object sender, EventArgs e)
        {
            try
            {
                // The 검색결과 docking form must exist before it is queried. When it is missing, it is
                // opened and its grid is refreshed so the count below comes from fresh results.
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    this._mdiForm.ShowResForm("검색결과");
                    ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                // The entry in _htDockingFormsNew is cast to 검색결과. With zero searched persons the
                // method returns before any state changes or a dialog opens.
                if (((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                    return;

                // The PID shown in txtPID is stored as the last selected one before the modal
                // dialog takes over.
                _strLastSelectedPid = this.txtPID.Text;

                // The dialog gets the main form reference and this form as its owner before it is
                // shown.
                DimodeChurch.Forms.개인신상.HistoryInput.백신 batch = new Forms.개인신상.HistoryInput.백신();
                batch._mdiForm = this._mdiForm;
                batch.Owner = this;

                // ShowDialog blocks until the dialog closes and passes along _CurrentCells.
                batch.ShowDialog(_CurrentCells);
            }
            catch (Exception err)
            {
                // Any exception from the steps above, including a failed cast, is reported through
                // DisplayError with this form's Name and the message instead of leaving the click
                // handler.
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Toggling the check box refills the family list through FillFamily.
        /// </summary>
        private void chkAllFamily_CheckedChanged(object sender, EventArgs e)
        {
            FillFamily();
        }

        /// <summary>
        /// Both view check boxes go to the same helper, each passing itself together with tabPage5.
        /// </summary>
        private void chkVIEWP22_CheckedChanged(object sender, EventArgs e)
        {
            PersonalDetailShared.CheckAllViewOptions(chkVIEWP22, tabPage5);
        }

        private void chkYoramAll_CheckedChanged(object sender, EventArgs e)
        {
            PersonalDetailShared.CheckAllViewOptions(chkYoramAll, tabPage5);
        }

        /// <summary>
        /// The components container is disposed only when disposing is true, meaning on an explicit
        /// Dispose rather than from a finalizer. The base Dispose always runs afterwards.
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
