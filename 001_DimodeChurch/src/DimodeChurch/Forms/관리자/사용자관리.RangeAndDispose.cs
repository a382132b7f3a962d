/*
 * Sets which of the two range checkboxes stay editable whenever chkIS_RANGE changes, and frees the
 * designer component container when the form is disposed.
 */
using System;
using System.Windows.Forms;
using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.관리자
{
    public partial class 사용자관리 : DimodeBaseSDI
    {
        private void chkIS_RANGE_CheckedChanged(object sender, EventArgs e)
        {
            // Of the four checked combinations, a box is disabled only when it is unchecked and
            // the other is checked; both-checked and neither-checked leave both enabled.
            if (chkIS_RANGE.Checked && chkRnageLimitUse.Checked)
            {
                chkIS_RANGE.Enabled = true;
                chkRnageLimitUse.Enabled = true;
            }
            else if (chkIS_RANGE.Checked && !chkRnageLimitUse.Checked)
            {
                chkIS_RANGE.Enabled = true;
                chkRnageLimitUse.Enabled = false;
            }
            else if (!chkIS_RANGE.Checked && chkRnageLimitUse.Checked)
            {
                chkIS_RANGE.Enabled = false;
                chkRnageLimitUse.Enabled = true;
            }
            else
            {
                // Neither box is checked, so both are re-enabled, undoing any earlier disable.
                chkIS_RANGE.Enabled = true;
                chkRnageLimitUse.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The null guard skips disposal when no component container exists; base.Dispose runs
            // either way.
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
