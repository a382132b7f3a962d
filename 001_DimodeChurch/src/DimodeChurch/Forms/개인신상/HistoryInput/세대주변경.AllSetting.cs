/*
 * Handles the search buttons for rows 5 to 10 and a bulk-assign button on the 세대주변경 form. Each row
 * pairs a name box, txtCoreN, with a companion box, txtHidN, that holds a key. Each search handler
 * passes the row's typed text to 동명이인선택.FindPidByNameLike. When both parts of the returned
 * DictionaryEntry are non-null, it writes the Key into txtHidN and the Value back into txtCoreN.
 * btnAllSetting_Click copies txtNewid and txtNewName into every row whose text box is visible and
 * whose checkbox is checked, and every handler sends exceptions to DisplayError with the form's
 * Name.
 */
using System;
using System.Windows.Forms;

using DimodeChurch.Forms.공통;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.DataAccess;
using IxveNix.Common;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 세대주변경
    {
        /// <summary>
        /// Rows 6 to 10 below repeat this handler with only the row number changed, so any change
        /// to the lookup here has to be made in each copy.
        /// </summary>
        private void btnSearch5_Click(Object sender, EventArgs e)
        {
            try
            {
                // Equals("") matches only an exactly empty box, so whitespace-only text still runs
                // a search. Clearing the name also clears the stored key, so the row no longer
                // carries an id.
                if (txtCore5.Text.Equals(""))
                {
                    txtHid5.Text = string.Empty;
                    return;
                }

                동명이인선택 td = new 동명이인선택();
                // StDf.USEENCYPTOPT, Constants.EVNKEY and the typed text are forwarded unchanged,
                // and the last argument is an empty string. The entry that comes back supplies
                // both the id and the display name.
                System.Collections.DictionaryEntry dtEntry = td.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore5.Text, "");

                // A null in either part leaves both txtHid5 and txtCore5 exactly as they were
                // before the click.
                if (dtEntry.Key == null || dtEntry.Value == null)
                {
                    return;
                }

                // The Key goes into the key box and the Value replaces the typed text. For
                // example, an entry with Key 1234 puts 1234 in txtHid5 and swaps the partial name
                // in txtCore5 for the entry's Value.
                txtHid5.Text = dtEntry.Key.ToString();
                txtCore5.Text = dtEntry.Value.ToString();

            }
            catch (Exception ex)
            {
                // The error is shown rather than rethrown, so the click ends normally and the
                // boxes keep whatever was set before the exception.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Same lookup as btnSearch5_Click, applied to txtCore6 and txtHid6.
        /// </summary>
        private void btnSearch6_Click(Object sender, EventArgs e)
        {
            try
            {
                if (txtCore6.Text.Equals(""))
                {
                    txtHid6.Text = string.Empty;
                    return;
                }

                동명이인선택 td = new 동명이인선택();
                System.Collections.DictionaryEntry dtEntry = td.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore6.Text, "");

                if (dtEntry.Key == null || dtEntry.Value == null)
                {
                    return;
                }

                txtHid6.Text = dtEntry.Key.ToString();
                txtCore6.Text = dtEntry.Value.ToString();

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Same lookup, applied to row 7.
        /// </summary>
        private void btnSearch7_Click(Object sender, EventArgs e)
        {
            try
            {
                if (txtCore7.Text.Equals(""))
                {
                    txtHid7.Text = string.Empty;
                    return;
                }

                동명이인선택 td = new 동명이인선택();
                System.Collections.DictionaryEntry dtEntry = td.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore7.Text, "");

                if (dtEntry.Key == null || dtEntry.Value == null)
                {
                    return;
                }

                txtHid7.Text = dtEntry.Key.ToString();
                txtCore7.Text = dtEntry.Value.ToString();

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Same lookup, applied to row 8.
        /// </summary>
        private void btnSearch8_Click(Object sender, EventArgs e)
        {
            try
            {
                if (txtCore8.Text.Equals(""))
                {
                    txtHid8.Text = string.Empty;
                    return;
                }

                동명이인선택 td = new 동명이인선택();
                System.Collections.DictionaryEntry dtEntry = td.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore8.Text, "");

                if (dtEntry.Key == null || dtEntry.Value == null)
                {
                    return;
                }

                txtHid8.Text = dtEntry.Key.ToString();
                txtCore8.Text = dtEntry.Value.ToString();

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Same lookup, applied to row 9.
        /// </summary>
        private void btnSearch9_Click(Object sender, EventArgs e)
        {
            try
            {
                if (txtCore9.Text.Equals(""))
                {
                    txtHid9.Text = string.Empty;
                    return;
                }

                동명이인선택 td = new 동명이인선택();
                System.Collections.DictionaryEntry dtEntry = td.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore9.Text, "");

                if (dtEntry.Key == null || dtEntry.Value == null)
                {
                    return;
                }

                txtHid9.Text = dtEntry.Key.ToString();
                txtCore9.Text = dtEntry.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Same lookup, applied to row 10, the last row with a search button here.
        /// </summary>
        private void btnSearch10_Click(Object sender, EventArgs e)
        {
            try
            {
                if (txtCore10.Text.Equals(""))
                {
                    txtHid10.Text = string.Empty;
                    return;
                }

                동명이인선택 td = new 동명이인선택();
                System.Collections.DictionaryEntry dtEntry = td.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore10.Text, "");

                if (dtEntry.Key == null || dtEntry.Value == null)
                {
                    return;
                }

                txtHid10.Text = dtEntry.Key.ToString();
                txtCore10.Text = dtEntry.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Overwrites both the key and the name of each selected row, discarding any earlier value
        /// in them. Rows that are hidden or unchecked are left untouched.
        /// </summary>
        private void btnAllSetting_Click(Object sender, EventArgs e)
        {
            try
            {
                // Visibility is tested before the checkbox, so a checked box on a hidden row has
                // no effect. For example, with rows 1 to 3 visible and chk2 and chk3 checked, only
                // rows 2 and 3 receive txtNewid and txtNewName.
                if (txtCore1.Visible)
                {
                    if (chk1.Checked)
                    {
                        txtHid1.Text = txtNewid.Text;
                        txtCore1.Text = txtNewName.Text;
                    }
                }

                if (txtCore2.Visible)
                {
                    if (chk2.Checked)
                    {
                        txtHid2.Text = txtNewid.Text;
                        txtCore2.Text = txtNewName.Text;
                    }
                }

                if (txtCore3.Visible)
                {
                    if (chk3.Checked)
                    {
                        txtHid3.Text = txtNewid.Text;
                        txtCore3.Text = txtNewName.Text;
                    }
                }

                if (txtCore4.Visible)
                {
                    if (chk4.Checked)
                    {
                        txtHid4.Text = txtNewid.Text;
                        txtCore4.Text = txtNewName.Text;
                    }
                }

                // Rows 5 to 10 can also be filled by their search buttons, and this assignment
                // replaces whatever a search put there.
                if (txtCore5.Visible)
                {
                    if (chk5.Checked)
                    {
                        txtHid5.Text = txtNewid.Text;
                        txtCore5.Text = txtNewName.Text;
                    }
                }

                if (txtCore6.Visible)
                {
                    if (chk6.Checked)
                    {
                        txtHid6.Text = txtNewid.Text;
                        txtCore6.Text = txtNewName.Text;
                    }
                }

                if (txtCore7.Visible)
                {
                    if (chk7.Checked)
                    {
                        txtHid7.Text = txtNewid.Text;
                        txtCore7.Text = txtNewName.Text;
                    }
                }

                if (txtCore8.Visible)
                {
                    if (chk8.Checked)
                    {
                        txtHid8.Text = txtNewid.Text;
                        txtCore8.Text = txtNewName.Text;
                    }
                }

                if (txtCore9.Visible)
                {
                    if (chk9.Checked)
                    {
                        txtHid9.Text = txtNewid.Text;
                        txtCore9.Text = txtNewName.Text;
                    }
                }

                if (txtCore10.Visible)
                {
                    if (chk10.Checked)
                    {
                        // Nothing is checked before copying, so an empty txtNewid gives every
                        // checked row an empty key alongside the copied name.
                        txtHid10.Text = txtNewid.Text;
                        txtCore10.Text = txtNewName.Text;
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows are processed in order 1 to 10, so rows handled before an exception keep
                // their new values.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }
    }
}
