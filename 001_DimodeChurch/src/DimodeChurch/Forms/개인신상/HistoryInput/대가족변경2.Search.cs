/*
 * Ten search buttons each resolve the name typed into one of ten row name boxes (txtCore1 to
 * txtCore10) through a 동명이인선택 lookup, then write the returned key into that row's id box (txtHid1
 * to txtHid10) and the returned value back into the name box. A row whose name box is empty
 * instead has its id cleared. btnAllSetting_Click copies one id and name, from txtNewid and
 * txtNewName, into every row that is visible and checked. All handlers write the same row
 * controls, so the last action on a row wins, and errors go to DisplayError instead of
 * propagating.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Common;
using DimodeChurch.Forms.공통;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 대가족변경2 : DimodeBaseSDI
    {
        /// <summary>
        /// Resolves row 1. The other nine search handlers repeat these steps with their own row
        /// controls, so a change here usually belongs in all ten.
        /// </summary>
        private void btnSearch1_Click(object sender, EventArgs e)
        {
            try
            {
                // Only text that is exactly empty counts as cleared. A name made of spaces still
                // goes to the lookup as it stands.
                if (txtCore1.Text.Equals(""))
                {
                    // Clearing only the id box here means a row with no name also carries no id.
                    txtHid1.Text = String.Empty;
                    return;
                }

                동명이인선택 pp = new 동명이인선택();
                // A new lookup object is made on every click. The row's current text is the third
                // argument, beside the shared StDf.USEENCYPTOPT and Constants.EVNKEY values and an
                // empty fourth argument.
                DictionaryEntry obj = pp.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore1.Text, "");                
                // default(DictionaryEntry) has both Key and Value null. If either part is missing,
                // nothing is written, so txtHid1 keeps whatever id it held before the click.
                if (obj.Key == null || obj.Value == null)
                    return;

                // The id is set from Key before the name box is replaced from Value. After a
                // match, the box shows the returned value rather than the typed text.
                txtHid1.Text = obj.Key.ToString();
                txtCore1.Text = obj.Value.ToString();
            }
            catch (Exception ex)
            {
                // An exception from the lookup is reported with this form's Name and is not
                // rethrown. Both boxes stay as they were before the click.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same search steps as row 1, bound to txtCore2 and txtHid2.
        /// </summary>
        private void btnSearch2_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty name clears txtHid2 without calling the lookup.
                if (txtCore2.Text.Equals(""))
                {
                    txtHid2.Text = String.Empty;
                    return;
                }

                동명이인선택 pp = new 동명이인선택();
                // Same arguments as every other row, with txtCore2's text as the third argument.
                DictionaryEntry obj = pp.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore2.Text, "");
                if (obj.Key == null || obj.Value == null)
                    return;

                txtHid2.Text = obj.Key.ToString();
                txtCore2.Text = obj.Value.ToString();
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
        /// Same search steps for row 3, bound to txtCore3 and txtHid3.
        /// </summary>
        private void btnSearch3_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCore3.Text.Equals(""))
                {
                    txtHid3.Text = String.Empty;
                    return;
                }

                동명이인선택 pp = new 동명이인선택();
                DictionaryEntry obj = pp.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore3.Text, "");
                // A result with a null part leaves row 3 unchanged.
                if (obj.Key == null || obj.Value == null)
                    return;

                txtHid3.Text = obj.Key.ToString();
                txtCore3.Text = obj.Value.ToString();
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
        /// Same search steps for row 4, bound to txtCore4 and txtHid4.
        /// </summary>
        private void btnSearch4_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCore4.Text.Equals(""))
                {
                    txtHid4.Text = String.Empty;
                    return;
                }

                동명이인선택 pp = new 동명이인선택();
                DictionaryEntry obj = pp.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore4.Text, "");
                if (obj.Key == null || obj.Value == null)
                    return;

                // Key goes to the id box and Value to the name box, as in the other rows.
                txtHid4.Text = obj.Key.ToString();
                txtCore4.Text = obj.Value.ToString();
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
        /// Same search steps for row 5, bound to txtCore5 and txtHid5.
        /// </summary>
        private void btnSearch5_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCore5.Text.Equals(""))
                {
                    txtHid5.Text = String.Empty;
                    return;
                }

                동명이인선택 pp = new 동명이인선택();
                DictionaryEntry obj = pp.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore5.Text, "");
                if (obj.Key == null || obj.Value == null)
                    return;

                txtHid5.Text = obj.Key.ToString();
                txtCore5.Text = obj.Value.ToString();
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
        /// Same search steps for row 6, bound to txtCore6 and txtHid6.
        /// </summary>
        private void btnSearch6_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCore6.Text.Equals(""))
                {
                    txtHid6.Text = String.Empty;
                    return;
                }

                동명이인선택 pp = new 동명이인선택();
                DictionaryEntry obj = pp.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore6.Text, "");
                if (obj.Key == null || obj.Value == null)
                    return;

                txtHid6.Text = obj.Key.ToString();
                txtCore6.Text = obj.Value.ToString();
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
        /// Same search steps for row 7, bound to txtCore7 and txtHid7.
        /// </summary>
        private void btnSearch7_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCore7.Text.Equals(""))
                {
                    txtHid7.Text = String.Empty;
                    return;
                }

                동명이인선택 pp = new 동명이인선택();
                DictionaryEntry obj = pp.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore7.Text, "");
                if (obj.Key == null || obj.Value == null)
                    return;

                txtHid7.Text = obj.Key.ToString();
                txtCore7.Text = obj.Value.ToString();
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
        /// Same search steps for row 8, bound to txtCore8 and txtHid8.
        /// </summary>
        private void btnSearch8_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCore8.Text.Equals(""))
                {
                    txtHid8.Text = String.Empty;
                    return;
                }

                동명이인선택 pp = new 동명이인선택();
                DictionaryEntry obj = pp.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore8.Text, "");
                if (obj.Key == null || obj.Value == null)
                    return;

                txtHid8.Text = obj.Key.ToString();
                txtCore8.Text = obj.Value.ToString();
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
        /// Same search steps for row 9, bound to txtCore9 and txtHid9.
        /// </summary>
        private void btnSearch9_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCore9.Text.Equals(""))
                {
                    txtHid9.Text = String.Empty;
                    return;
                }

                동명이인선택 pp = new 동명이인선택();
                DictionaryEntry obj = pp.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore9.Text, "");
                if (obj.Key == null || obj.Value == null)
                    return;

                txtHid9.Text = obj.Key.ToString();
                txtCore9.Text = obj.Value.ToString();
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
        /// Same search steps for row 10, bound to txtCore10 and txtHid10.
        /// </summary>
        private void btnSearch10_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCore10.Text.Equals(""))
                {
                    txtHid10.Text = String.Empty;
                    return;
                }

                동명이인선택 pp = new 동명이인선택();
                DictionaryEntry obj = pp.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore10.Text, "");
                if (obj.Key == null || obj.Value == null)
                    return;

                txtHid10.Text = obj.Key.ToString();
                txtCore10.Text = obj.Value.ToString();
            }
            catch (Exception ex)
            {
                // Errors are reported the same way as in row 1.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// No lookup is run: txtNewid and txtNewName are copied as given, so an empty txtNewid
        /// clears each selected row's id. For example, with rows 1 to 4 visible and chk2, chk3 and
        /// chk7 checked, only rows 2 and 3 change. Row 7 is skipped because txtCore7 is not
        /// visible.
        /// </summary>
        private void btnAllSetting_Click(object sender, EventArgs e)
        {
            try
            {
                // Visibility is tested before the check box, so a hidden row keeps its values even
                // if its check box is still checked.
                if (txtCore1.Visible)
                {
                    if (chk1.Checked)
                    {
                        // Every selected row receives the same id and name, so several rows can
                        // end up holding one identical id.
                        txtHid1.Text = txtNewid.Text;
                        txtCore1.Text = txtNewName.Text;
                    }
                }
                // Each later row is tested on its own, so any mix of checked rows is updated in
                // one pass from row 2 to row 10.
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
                        // Row 10 is the last row, so this is where the pass ends.
                        txtHid10.Text = txtNewid.Text;
                        txtCore10.Text = txtNewName.Text;
                    }
                }
            }
            catch (Exception ex)
            {
                // If an exception stops the pass partway, earlier rows keep the new values and
                // later rows are left untouched.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
