/*
 * Lets the user resolve up to ten person entries on the 대가족변경 form and then bulk-assign one person
 * to several of them. Each numbered row pairs a visible name box (txtCoreN) with a hidden id box
 * (txtHidN). The ten search handlers share one pattern: clear the id when the name is empty,
 * otherwise pass the name to 동명이인선택.FindPidByNameLike and write the returned key and value back
 * into the row. btnAllSetting_Click then copies txtNewid and txtNewName into every row that is
 * both visible and checked. Errors in any handler go to DisplayError with the form's name rather
 * than propagating.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using IxveNix.Win.Controls;
using IxveNix.DataAccess;
using Constants = DimodeChurch.Constants;
using Excel = Microsoft.Office.Interop.Excel;
using static IxveNix.Win.Constants;


namespace DimodeChurch.Forms.개인신상.HistoryInput
{
	/// <summary>
	/// 이력입력 대가족변경
	/// </summary>
	public partial class 대가족변경 : DimodeBaseSDI 
	{
        /// <summary>
        /// Resolves row 1: the key of the returned DictionaryEntry becomes the id in txtHid1 and
        /// its value replaces the typed name in txtCore1, so the id and the displayed name for the
        /// row come from the same lookup result.
        /// </summary>
        private void btnSearch1_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an exactly empty string takes this branch; text with just spaces still goes
                // to the lookup. Clearing the id here keeps a stale id from staying behind once
                // the name has been erased.
                if (txtCore1.Text.Equals(""))
                {
                    txtHid1.Text = string.Empty;
                    return;
                }

                // A new 동명이인선택 instance is created on every click; nothing from an earlier search
                // is reused.
                DimodeChurch.Forms.공통.동명이인선택 frm = new DimodeChurch.Forms.공통.동명이인선택();
                // The typed text goes in as the name pattern along with StDf.USEENCYPTOPT and
                // Constants.EVNKEY; the last argument is always String.Empty in these handlers.
                DictionaryEntry d = frm.FindPidByNameLike(StDf.USEENCYPTOPT,Constants.EVNKEY, txtCore1.Text, String.Empty);

                // A null key or value leaves both boxes exactly as they were, including any id set
                // by an earlier search, so a lookup with no result does not wipe the row.
                if (d.Key == null || d.Value == null) return;

                // Id is written before the name; both come from the same entry, so on success the
                // pair is consistent.
                txtHid1.Text = d.Key.ToString();
                txtCore1.Text = d.Value.ToString();
            }
            catch (Exception ex)
            { DisplayError(this.Name, ex.Message, ex); }
            finally
            { }
        }
        /// <summary>
        /// Same steps as row 1, applied to txtCore2 and txtHid2.
        /// </summary>
        private void btnSearch2_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCore2.Text.Equals(""))
                {
                    txtHid2.Text = string.Empty;
                    return;
                }

                DimodeChurch.Forms.공통.동명이인선택 frm = new DimodeChurch.Forms.공통.동명이인선택();
                DictionaryEntry d = frm.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore2.Text, String.Empty);

                if (d.Key == null || d.Value == null) return;

                txtHid2.Text = d.Key.ToString();
                txtCore2.Text = d.Value.ToString();
            }
            catch (Exception ex)
            { DisplayError(this.Name, ex.Message, ex); }
            finally
            { }
        }
        /// <summary>
        /// Same steps as row 1, applied to txtCore3 and txtHid3. For example, if txtCore3 is empty,
        /// txtHid3 is cleared and no lookup runs.
        /// </summary>
        private void btnSearch3_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCore3.Text.Equals(""))
                {
                    txtHid3.Text = string.Empty;
                    return;
                }

                DimodeChurch.Forms.공통.동명이인선택 frm = new DimodeChurch.Forms.공통.동명이인선택();
                DictionaryEntry d = frm.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore3.Text, String.Empty);

                if (d.Key == null || d.Value == null) return;

                txtHid3.Text = d.Key.ToString();
                txtCore3.Text = d.Value.ToString();
            }
            catch (Exception ex)
            { DisplayError(this.Name, ex.Message, ex); }
            finally
            { }
        }
        /// <summary>
        /// Same steps as row 1, applied to txtCore4 and txtHid4.
        /// </summary>
        private void btnSearch4_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCore4.Text.Equals(""))
                {
                    txtHid4.Text = string.Empty;
                    return;
                }

                DimodeChurch.Forms.공통.동명이인선택 frm = new DimodeChurch.Forms.공통.동명이인선택();
                DictionaryEntry d = frm.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore4.Text, String.Empty);

                if (d.Key == null || d.Value == null) return;

                txtHid4.Text = d.Key.ToString();
                txtCore4.Text = d.Value.ToString();
            }
            catch (Exception ex)
            { DisplayError(this.Name, ex.Message, ex); }
            finally
            { }
        }
        /// <summary>
        /// Same steps as row 1, applied to txtCore5 and txtHid5.
        /// </summary>
        private void btnSearch5_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCore5.Text.Equals(""))
                {
                    txtHid5.Text = string.Empty;
                    return;
                }

                DimodeChurch.Forms.공통.동명이인선택 frm = new DimodeChurch.Forms.공통.동명이인선택();
                DictionaryEntry d = frm.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore5.Text, String.Empty);

                if (d.Key == null || d.Value == null) return;

                txtHid5.Text = d.Key.ToString();
                txtCore5.Text = d.Value.ToString();
            }
            catch (Exception ex)
            { DisplayError(this.Name, ex.Message, ex); }
            finally
            { }
        }
        /// <summary>
        /// Same steps as row 1, applied to txtCore6 and txtHid6.
        /// </summary>
        private void btnSearch6_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCore6.Text.Equals(""))
                {
                    txtHid6.Text = string.Empty;
                    return;
                }

                DimodeChurch.Forms.공통.동명이인선택 frm = new DimodeChurch.Forms.공통.동명이인선택();
                DictionaryEntry d = frm.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore6.Text, String.Empty);

                if (d.Key == null || d.Value == null) return;

                txtHid6.Text = d.Key.ToString();
                txtCore6.Text = d.Value.ToString();
            }
            catch (Exception ex)
            { DisplayError(this.Name, ex.Message, ex); }
            finally
            { }
        }
        /// <summary>
        /// Same steps as row 1, applied to txtCore7 and txtHid7.
        /// </summary>
        private void btnSearch7_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCore7.Text.Equals(""))
                {
                    txtHid7.Text = string.Empty;
                    return;
                }

                DimodeChurch.Forms.공통.동명이인선택 frm = new DimodeChurch.Forms.공통.동명이인선택();
                DictionaryEntry d = frm.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore7.Text, String.Empty);

                if (d.Key == null || d.Value == null) return;

                txtHid7.Text = d.Key.ToString();
                txtCore7.Text = d.Value.ToString();
            }
            catch (Exception ex)
            { DisplayError(this.Name, ex.Message, ex); }
            finally
            { }
        }
        /// <summary>
        /// Same steps as row 1, applied to txtCore8 and txtHid8.
        /// </summary>
        private void btnSearch8_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCore8.Text.Equals(""))
                {
                    txtHid8.Text = string.Empty;
                    return;
                }

                DimodeChurch.Forms.공통.동명이인선택 frm = new DimodeChurch.Forms.공통.동명이인선택();
                DictionaryEntry d = frm.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore8.Text, String.Empty);

                if (d.Key == null || d.Value == null) return;

                txtHid8.Text = d.Key.ToString();
                txtCore8.Text = d.Value.ToString();
            }
            catch (Exception ex)
            { DisplayError(this.Name, ex.Message, ex); }
            finally
            { }
        }
        /// <summary>
        /// Same steps as row 1, applied to txtCore9 and txtHid9.
        /// </summary>
        private void btnSearch9_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCore9.Text.Equals(""))
                {
                    txtHid9.Text = string.Empty;
                    return;
                }

                DimodeChurch.Forms.공통.동명이인선택 frm = new DimodeChurch.Forms.공통.동명이인선택();
                DictionaryEntry d = frm.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore9.Text, String.Empty);

                if (d.Key == null || d.Value == null) return;

                txtHid9.Text = d.Key.ToString();
                txtCore9.Text = d.Value.ToString();
            }
            catch (Exception ex)
            { DisplayError(this.Name, ex.Message, ex); }
            finally
            { }
        }
        /// <summary>
        /// Same steps as row 1, applied to txtCore10 and txtHid10, the last row the form handles.
        /// </summary>
        private void btnSearch10_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCore10.Text.Equals(""))
                {
                    txtHid10.Text = string.Empty;
                    return;
                }

                DimodeChurch.Forms.공통.동명이인선택 frm = new DimodeChurch.Forms.공통.동명이인선택();
                DictionaryEntry d = frm.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore10.Text, String.Empty);

                if (d.Key == null || d.Value == null) return;

                txtHid10.Text = d.Key.ToString();
                txtCore10.Text = d.Value.ToString();
            }
            catch (Exception ex)
            { DisplayError(this.Name, ex.Message, ex); }
            finally
            { }
        }
        /// <summary>
        /// Copies the new id and name into each row whose name box is visible and whose check box
        /// is checked. For example, with chk2 and chk5 checked but row 5 hidden, only row 2
        /// changes. Rows that are skipped keep their values, and the text copied over is not
        /// checked first, so empty new values are copied as they stand.
        /// </summary>
        private void btnAllSetting_Click(object sender, EventArgs e)
        {
            try
            {
                // Visibility of the name box decides whether the row counts at all; a hidden row
                // is skipped even if its check box is checked.
                if (txtCore1.Visible)
                {
                    if (chk1.Checked) {
                        // The id goes to the hidden box and the name to the visible one, matching
                        // what a search on this row would have written.
                        txtHid1.Text = txtNewid.Text;
                        txtCore1.Text = txtNewName.Text;
                    }
                }
                if (txtCore2.Visible)
                {
                    if (chk2.Checked) {
                        txtHid2.Text = txtNewid.Text;
                        txtCore2.Text = txtNewName.Text;
                    }
                }
                if (txtCore3.Visible)
                {
                    if (chk3.Checked) {
                        txtHid3.Text = txtNewid.Text;
                        txtCore3.Text = txtNewName.Text;
                    }
                }
                if (txtCore4.Visible)
                {
                    if (chk4.Checked) {
                        txtHid4.Text = txtNewid.Text;
                        txtCore4.Text = txtNewName.Text;
                    }
                }
                if (txtCore5.Visible)
                {
                    if (chk5.Checked) {
                        txtHid5.Text = txtNewid.Text;
                        txtCore5.Text = txtNewName.Text;
                    }
                }
                if (txtCore6.Visible)
                {
                    if (chk6.Checked) {
                        txtHid6.Text = txtNewid.Text;
                        txtCore6.Text = txtNewName.Text;
                    }
                }
                if (txtCore7.Visible)
                {
                    if (chk7.Checked) {
                        txtHid7.Text = txtNewid.Text;
                        txtCore7.Text = txtNewName.Text;
                    }
                }
                if (txtCore8.Visible)
                {
                    if (chk8.Checked) {
                        txtHid8.Text = txtNewid.Text;
                        txtCore8.Text = txtNewName.Text;
                    }
                }
                if (txtCore9.Visible)
                {
                    if (chk9.Checked) {
                        txtHid9.Text = txtNewid.Text;
                        txtCore9.Text = txtNewName.Text;
                    }
                }
                // Row 10 is the last one tested; each row is handled on its own, so one row's
                // state never affects another.
                if (txtCore10.Visible)
                {
                    if (chk10.Checked) {
                        txtHid10.Text = txtNewid.Text;
                        txtCore10.Text = txtNewName.Text;
                    }
                }


            }
            catch (Exception ex)
            { DisplayError(this.Name, ex.Message, ex); }
            finally
            { }
        }

    }
}
