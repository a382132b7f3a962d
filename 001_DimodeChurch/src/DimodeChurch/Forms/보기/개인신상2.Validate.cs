/*
 * Filters key presses in the phone text boxes. Every key press marks the hand phone as changed,
 * and the key is swallowed when NumberEntered is false. The home phone box reuses this handler, so
 * typing there also sets the hand phone flag.
 */
using System;
using System.Windows.Forms;

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상2 : DimodeBaseSDI
    {
        private void txtHandPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                _blHandPhoneChane = true;
                if (!NumberEntered)
                {
                    e.Handled = true;
                }
            }
            finally
            {
            }
        }


        private void txtTEL_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                txtHandPhone_KeyPress(sender, e);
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
