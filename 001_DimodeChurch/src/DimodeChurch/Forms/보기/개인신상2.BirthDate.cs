/*
 * Recomputes the displayed person's age when the birth-date control changes, calling SetAge only
 * when a person is loaded and a date is present. The solar selector handler shows any exception in
 * a confirmation dialog.
 */
using System;
using System.Windows.Forms;

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상2 : DimodeBaseSDI
    {
        private void timeBIRTH_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips the recalculation when the docked search-results form, looked up by key in
                // the MDI form's table, reports zero people; an error in the lookup or cast goes
                // to DisplayError.
                if (((검색결과) _mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;
                if (_CurrentCells == null) return;
                if (timeBIRTH.timeDateValue.Equals("")) return;
                SetAge();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboSolar_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                IxveNix.Win.DCMessageBox.ConfirmMessage confirmMessage =
                    new IxveNix.Win.DCMessageBox.ConfirmMessage(ex.Message);
                confirmMessage.ShowDialog();
            }
        }

        
    }
}
