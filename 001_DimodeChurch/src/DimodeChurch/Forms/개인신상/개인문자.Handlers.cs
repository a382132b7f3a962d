// Handlers and members that the form's designer and pieces use but no piece held: written from their names and callers, or joined from the sibling message forms named at each one.
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using System.ComponentModel;
using System.Drawing;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.개인신상
{
    public partial class 개인문자
    {
        // joined from SMS.OptionsAndChecks.cs (SetMdiform)
        private void SetMdiform()
        {
            try
            {

                // The cast throws if Owner is not an MDIForm. With no catch, the exception reaches
                // the caller.
                _mdiForm = (MDIForm)this.Owner;

            }
            finally
            {
            }
        }

        // joined from SMS.OptionsAndChecks.cs (dimodeButton_Click)
        private void dimodeButton_Click(object sender, EventArgs e)
        {
            MessageFormParts.InsertEtcChar(memoMsg, sender);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar1_Click)
        private void btnEtcChar1_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar2_Click)
        private void btnEtcChar2_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar3_Click)
        private void btnEtcChar3_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar4_Click)
        private void btnEtcChar4_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar5_Click)
        private void btnEtcChar5_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar6_Click)
        private void btnEtcChar6_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar7_Click)
        private void btnEtcChar7_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar8_Click)
        private void btnEtcChar8_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar9_Click)
        private void btnEtcChar9_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar10_Click)
        private void btnEtcChar10_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar11_Click)
        private void btnEtcChar11_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar12_Click)
        private void btnEtcChar12_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar13_Click)
        private void btnEtcChar13_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar14_Click)
        private void btnEtcChar14_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar15_Click)
        private void btnEtcChar15_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar16_Click)
        private void btnEtcChar16_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar17_Click)
        private void btnEtcChar17_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar18_Click)
        private void btnEtcChar18_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar19_Click)
        private void btnEtcChar19_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar20_Click)
        private void btnEtcChar20_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar21_Click)
        private void btnEtcChar21_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar22_Click)
        private void btnEtcChar22_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar23_Click)
        private void btnEtcChar23_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar24_Click)
        private void btnEtcChar24_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar25_Click)
        private void btnEtcChar25_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar26_Click)
        private void btnEtcChar26_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar27_Click)
        private void btnEtcChar27_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar28_Click)
        private void btnEtcChar28_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar29_Click)
        private void btnEtcChar29_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        // joined from LMS.MessageCompose.cs (btnEtcChar30_Click)
        private void btnEtcChar30_Click(object sender, EventArgs e)
        {
            dimodeButton_Click(sender, e);
        }

        private void SMS_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The callback number and list choice are kept for the next time.
                SetReistryInformation();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btn233Hino_Click(object sender, EventArgs e)
        {
            MessageFormParts.CheckCallbackNumber(this, txtCallbackNum, false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        // joined from SMS.OptionsAndChecks.cs (btnExcel_Click)
        private void btnExcel_Click(object sender, EventArgs e)
        {
            MessageFormParts.ExportGrid(this, DvSMS);
        }

        // joined from SMS.OptionsAndChecks.cs (chkInsertCvname_CheckedChanged)
        private void chkInsertCvname_CheckedChanged(object sender, EventArgs e)
        {
            MessageFormParts.ToggleTag(this, memoMsg, chkInsertCvname.Checked, "[CV]님", warnBytes: true);
        }

        // joined from SMS.OptionsAndChecks.cs (chkInsertId_CheckedChanged)
        private void chkInsertId_CheckedChanged(object sender, EventArgs e)
        {
            MessageFormParts.ToggleTag(this, memoMsg, chkInsertId.Checked, "[ID]", warnBytes: true);
        }

        // joined from SMS.OptionsAndChecks.cs (chkInsertName_CheckedChanged)
        private void chkInsertName_CheckedChanged(object sender, EventArgs e)
        {
            MessageFormParts.ToggleTag(this, memoMsg, chkInsertName.Checked, "[NAME]", warnBytes: true);
        }

        // joined from SMS.OptionsAndChecks.cs (chkInsertNamedis_CheckedChanged)
        private void chkInsertNamedis_CheckedChanged(object sender, EventArgs e)
        {
            MessageFormParts.ToggleTag(this, memoMsg, chkInsertNamedis.Checked, "[ND]", warnBytes: true);
        }

        // joined from SMS.OptionsAndChecks.cs (comboFREE_Leave)
        private void comboFREE_Leave(object sender, EventArgs e)
        {
            MessageFormParts.ToggleTag(this, memoMsg, !comboFREE.Text.Equals(""), "[FREE]", warnBytes: true, caretToEnd: false);
        }

        // joined from SMS.OptionsAndChecks.cs (txtCallbackNum_KeyPress)
        private void txtCallbackNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only ASCII digits 48-57 and backspace 8 are let through. Every other key is
                // swallowed.
                if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btn233Docu_Click(object sender, EventArgs e)
        {
            MessageFormParts.CheckCallbackNumber(this, txtCallbackNum, true);
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            MessageFormParts.RemoveInvisible(this, memoMsg, sender);
        }

        private void btnRegNum_Click(object sender, EventArgs e)
        {
            MessageFormParts.OpenCallbackManager(this, FillRegNoList);
        }

        private void FillRegNoList()
        {
            MessageFormParts.FillRegNoList(dvSmsList, rdoAllRegNo.Checked);
        }

        private void rdoMyRegNo_CheckedChanged(object sender, EventArgs e)
        {
            MessageFormParts.RegNoRadioChanged(this, sender, FillRegNoList);
        }

        private void rdoAllRegNo_CheckedChanged(object sender, EventArgs e)
        {
            MessageFormParts.RegNoRadioChanged(this, sender, FillRegNoList);
        }

        private void dvSmsList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            MessageFormParts.PickCallbackNumber(this, dvSmsList, txtCallbackNum, e);
        }
    }
}
