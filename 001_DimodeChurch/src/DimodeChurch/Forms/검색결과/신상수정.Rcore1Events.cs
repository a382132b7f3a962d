/*
 * When the txtRCORE1 text is cleared or left, the matching txtRID1 text is updated: empty text
 * clears it, otherwise a 공통.동명이인선택 lookup returns a key and value that fill txtRID1 and txtRCORE1,
 * and any exception goes to DisplayError.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.검색결과
{
    public partial class 신상수정 : DimodeBaseSDI
    {
        #region Event Handler

        private void txtRCORE1_Leave(object sender, EventArgs e)
        {
            try
            {
                // Empty text clears the id and skips the lookup entirely.
                if(txtRCORE1.Text.Equals(""))
                {
                    txtRID1.Text = string.Empty;
                    return;
                }
                공통.동명이인선택 obj = new 공통.동명이인선택();
                DictionaryEntry deValue = obj.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtRCORE1.Text, "");
                // If either part comes back null, both boxes keep their current text, so an
                // earlier id can stay.
                if(deValue.Key != null && deValue.Value != null)
                {
                    txtRID1.Text = deValue.Key.ToString();
                    txtRCORE1.Text = deValue.Value.ToString();
                }
            } 
            catch(Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
        }

        private void txtRCORE1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Clears the id as soon as the text is emptied, before any Leave event.
                if (txtRCORE1.Text.Equals("")) txtRID1.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The base Dispose is always called, even when there is nothing to dispose here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
