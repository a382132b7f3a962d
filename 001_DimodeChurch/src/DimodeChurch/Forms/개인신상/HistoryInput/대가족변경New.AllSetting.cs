/*
 * Fills ten numbered slots, each made of a visible name box (txtCoreN), a hidden id box (txtHidN)
 * and a check box (chkN). The search handlers for slots 8, 9 and 10 look up the typed name through
 * the 동명이인선택 dialog's FindPidByNameLike, then store the returned Key as the id and the Value as
 * the shown name. The all-setting handler copies txtNewid and txtNewName into every slot whose
 * name box is visible. It then makes a second pass over the parallel txtidAArray, chkAArray,
 * txtHidAArray and txtCoreAArray arrays. Every handler sends any exception to DisplayError with
 * the form's Name.
 */
#region USING

using System;
using System.Windows.Forms;
using DimodeChurch.Forms.공통;
using IxveNix.Win;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;

#endregion

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 대가족변경New : DimodeBaseSDI
    {
        #region EVENT

        private void btnSearch8_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an exactly empty string skips the lookup and clears the hidden id, so a
                // cleared name never keeps an old id; text of only spaces still goes to the
                // search.
                if (txtCore8.Text.Equals(""))
                {
                    txtHid8.Text = string.Empty;
                    return;
                }

                동명이인선택 dlg = new 동명이인선택();

                // The call gets the encryption option, the key constant, the typed text and an
                // empty last argument. DictionaryEntry is a struct, so a result with nothing set
                // has null Key and Value, which the next test catches.
                System.Collections.DictionaryEntry dicArry =
                    dlg.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore8.Text, "");

                // A null Key or Value leaves the name box as typed and clears the hidden id, so the
                // row keeps no earlier id.
                if (dicArry.Key == null || dicArry.Value == null)
                {
                    txtHid8.Text = string.Empty;
                    return;
                }

                // Key fills the hidden id and Value replaces the typed text, so a partial name
                // such as a surname becomes the full name that was returned.
                txtHid8.Text = dicArry.Key.ToString();
                txtCore8.Text = dicArry.Value.ToString();
            }
            catch (Exception ex)
            {
                // Text set before the exception stays in the boxes; nothing is rolled back.
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnSearch9_Click(object sender, EventArgs e)
        {
            try
            {
                // Same steps as slot 8, applied to the slot 9 boxes.
                if (txtCore9.Text.Equals(""))
                {
                    txtHid9.Text = string.Empty;
                    return;
                }

                동명이인선택 dlg = new 동명이인선택();

                System.Collections.DictionaryEntry dicArry =
                    dlg.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore9.Text, "");

                if (dicArry.Key == null || dicArry.Value == null)
                {
                    txtHid9.Text = string.Empty;
                    return;
                }

                txtHid9.Text = dicArry.Key.ToString();
                txtCore9.Text = dicArry.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnSearch10_Click(object sender, EventArgs e)
        {
            try
            {
                // Same steps as slot 8, applied to the slot 10 boxes.
                if (txtCore10.Text.Equals(""))
                {
                    txtHid10.Text = string.Empty;
                    return;
                }

                동명이인선택 dlg = new 동명이인선택();

                System.Collections.DictionaryEntry dicArry =
                    dlg.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore10.Text, "");

                if (dicArry.Key == null || dicArry.Value == null)
                {
                    txtHid10.Text = string.Empty;
                    return;
                }

                txtHid10.Text = dicArry.Key.ToString();
                txtCore10.Text = dicArry.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnAllSetting_Click(object sender, EventArgs e)
        {
            try
            {
                // Whether the name box is visible decides whether the slot is filled; hidden slots
                // keep their text and check state. Checked is set just before the test, so the
                // inner branch runs whenever the slot is visible. It overwrites any id already
                // there, e.g. a visible slot 3 holding another person's id gets txtNewid.
                if (txtCore1.Visible)
                {
                    chk1.Checked = true;

                    if (chk1.Checked)
                    {
                        txtHid1.Text = txtNewid.Text;
                        txtCore1.Text = txtNewName.Text;
                    }
                }

                if (txtCore2.Visible)
                {
                    chk2.Checked = true;

                    if (chk2.Checked)
                    {
                        txtHid2.Text = txtNewid.Text;
                        txtCore2.Text = txtNewName.Text;
                    }
                }

                if (txtCore3.Visible)
                {
                    chk3.Checked = true;

                    if (chk3.Checked)
                    {
                        txtHid3.Text = txtNewid.Text;
                        txtCore3.Text = txtNewName.Text;
                    }
                }

                if (txtCore4.Visible)
                {
                    chk4.Checked = true;

                    if (chk4.Checked)
                    {
                        txtHid4.Text = txtNewid.Text;
                        txtCore4.Text = txtNewName.Text;
                    }
                }

                if (txtCore5.Visible)
                {
                    chk5.Checked = true;

                    if (chk5.Checked)
                    {
                        txtHid5.Text = txtNewid.Text;
                        txtCore5.Text = txtNewName.Text;
                    }
                }

                if (txtCore6.Visible)
                {
                    chk6.Checked = true;

                    if (chk6.Checked)
                    {
                        txtHid6.Text = txtNewid.Text;
                        txtCore6.Text = txtNewName.Text;
                    }
                }

                if (txtCore7.Visible)
                {
                    chk7.Checked = true;

                    if (chk7.Checked)
                    {
                        txtHid7.Text = txtNewid.Text;
                        txtCore7.Text = txtNewName.Text;
                    }
                }

                if (txtCore8.Visible)
                {
                    chk8.Checked = true;

                    if (chk8.Checked)
                    {
                        txtHid8.Text = txtNewid.Text;
                        txtCore8.Text = txtNewName.Text;
                    }
                }

                if (txtCore9.Visible)
                {
                    chk9.Checked = true;

                    if (chk9.Checked)
                    {
                        txtHid9.Text = txtNewid.Text;
                        txtCore9.Text = txtNewName.Text;
                    }
                }

                if (txtCore10.Visible)
                {
                    chk10.Checked = true;

                    if (chk10.Checked)
                    {
                        txtHid10.Text = txtNewid.Text;
                        txtCore10.Text = txtNewName.Text;
                    }
                }

                // Index runs 0 to 9, so each of the four arrays needs at least ten entries; a
                // shorter array throws IndexOutOfRangeException into the catch after the earlier
                // slots are already set. A slot is filled only when its txtidAArray box has text,
                // its check box is checked and its hidden id is still empty. For example, with
                // txtidAArray[2] holding text, chkAArray[2] checked and txtHidAArray[2] empty,
                // txtHidAArray[2] gets txtNewid and txtCoreAArray[2] gets txtNewName. Boxes that
                // already hold an id are left unchanged.
                for (int i = 0; i < 10; i++)
                {
                    if (!txtidAArray[i].Text.Equals("") && chkAArray[i].Checked == true &&
                        txtHidAArray[i].Text.Equals(""))
                    {
                        txtHidAArray[i].Text = txtNewid.Text;
                        txtCoreAArray[i].Text = txtNewName.Text;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        #endregion
    }
}
