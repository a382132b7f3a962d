/*
 * Resolves a typed name to a stored id for rows 7 to 10, and can assign one new id and name to
 * many rows at once. Each search handler passes the text in its txtCore box to
 * 동명이인선택.FindPidByNameLike, then writes the returned key into the paired txtHid box and the
 * returned value back into txtCore. btnAllSetting_Click copies txtNewid and txtNewName into every
 * visible row and ticks its checkbox. It then makes a second pass over the parallel control arrays
 * to fill checked rows that still lack a hidden id. Every handler hands exceptions to DisplayError
 * with the form name, so fields written before a failure keep their new values.
 */
using System;

using System.Windows.Forms;
using System.Collections;

using IxveNix.Win.Controls;

using DimodeChurch.Forms.공통;


using IxveNix.Common;


using System.Drawing.Drawing2D;
using System.Drawing.Imaging;


using System.Web;
using static IxveNix.Win.Constants;


namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 대가족변경2New : DimodeBaseSDI
    {

        private void btnSearch7_Click(object sender, EventArgs e)
        {
            try
            {

                // An empty name clears the row. The hidden id is wiped so no stale id stays paired
                // with a blank name, and no lookup is made.
                if (txtCore7.Text.Equals(""))
                {
                    txtHid7.Text = string.Empty;
                    return;
                }

                동명이인선택 FindPids = new 동명이인선택();
                // The lookup receives the encryption option from StDf, the key from Constants and
                // the typed text. The result is a DictionaryEntry: its Key is written to the
                // hidden id box and its Value to the visible name box.
                System.Collections.DictionaryEntry FindActKi = FindPids.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore7.Text, "");
                // A null key or value means no match was chosen. In that case the typed text stays
                // in txtCore and txtHid keeps its previous value, which may belong to an earlier
                // name.
                if (FindActKi.Key == null || FindActKi.Value == null) return;

                txtHid7.Text = FindActKi.Key.ToString();

                // The name box is overwritten with the returned value, so a partial name typed by
                // the user is replaced by the name that matched.
                txtCore7.Text = FindActKi.Value.ToString();

            }
            catch (Exception ex)
            {
                // Exceptions are only shown to the user. If the lookup throws, both boxes keep
                // what they held before the click.
                DisplayError(this.Name, ex.Message, ex);

            }
            finally
            {

            }
        }

        private void btnSearch8_Click(object sender, EventArgs e)
        {
            try
            {

                if (txtCore8.Text.Equals(""))
                {
                    txtHid8.Text = string.Empty;
                    return;
                }

                동명이인선택 FindPids = new 동명이인선택();
                // Same lookup as btnSearch7_Click, applied to the txtCore8 and txtHid8 pair.
                System.Collections.DictionaryEntry FindActKi = FindPids.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore8.Text, "");
                if (FindActKi.Key == null || FindActKi.Value == null) return;

                txtHid8.Text = FindActKi.Key.ToString();

                txtCore8.Text = FindActKi.Value.ToString();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);

            }
            finally
            {

            }
        }

        private void btnSearch9_Click(object sender, EventArgs e)
        {
            try
            {

                if (txtCore9.Text.Equals(""))
                {
                    txtHid9.Text = string.Empty;
                    return;
                }

                동명이인선택 FindPids = new 동명이인선택();
                // Same lookup as btnSearch7_Click, applied to the txtCore9 and txtHid9 pair.
                System.Collections.DictionaryEntry FindActKi = FindPids.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore9.Text, "");
                if (FindActKi.Key == null || FindActKi.Value == null) return;

                txtHid9.Text = FindActKi.Key.ToString();

                txtCore9.Text = FindActKi.Value.ToString();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);

            }
            finally
            {

            }
        }

        private void btnSearch10_Click(object sender, EventArgs e)
        {
            try
            {

                if (txtCore10.Text.Equals(""))
                {
                    txtHid10.Text = string.Empty;
                    return;
                }

                동명이인선택 FindPids = new 동명이인선택();
                // Same lookup as btnSearch7_Click, applied to the txtCore10 and txtHid10 pair.
                System.Collections.DictionaryEntry FindActKi = FindPids.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore10.Text, "");
                if (FindActKi.Key == null || FindActKi.Value == null) return;

                txtHid10.Text = FindActKi.Key.ToString();

                txtCore10.Text = FindActKi.Value.ToString();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);

            }
            finally
            {

            }
        }

        private void btnAllSetting_Click(object sender, EventArgs e)
        {
            try
            {

                // Only visible rows are changed. Hidden rows keep their id, name and checkbox
                // state.
                if (txtCore1.Visible)
                {
                    chk1.Checked = true;

                    // The copy depends on the checkbox still reading checked after the assignment
                    // above. The same pattern repeats for rows 2 to 10.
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


                // The second pass fills an entry only when its txtidAArray text is non-empty, its
                // checkbox is checked and its hidden id is still empty. Ids already set by the
                // first pass or by a search are not overwritten. The fixed bound of 10 requires
                // each array to hold at least ten controls; a shorter array throws, and the
                // exception is caught below.
                for (int ii = 0; ii < 10; ii++)
                {

                    if (!txtidAArray[ii].Text.Equals("") && chkAArray[ii].Checked && txtHidAArray[ii].Text.Equals(""))
                    {
                        txtHidAArray[ii].Text = txtNewid.Text;
                        txtCoreAArray[ii].Text = txtNewName.Text;
                    }

                }




            }
            catch (Exception ex)
            {
                // A failure partway through leaves the earlier rows already overwritten, because
                // nothing is rolled back.
                DisplayError(this.Name, ex.Message, ex);

            }
            finally
            {

            }


        }


    }
}
