/*
 * Event handlers for a form with ten numbered rows, plus a reset routine for those rows. On close
 * with _Dirty set, it brings forward two docked forms and refreshes the grid of the one keyed
 * "검색결과", then closes _frmYou. A new person is picked into txtNewName/txtNewid through
 * 동명이인선택.FindPidByNameLike, either from the search button or when focus leaves the name box. Each
 * row's check box copies that id and name into the row's editable boxes; unchecking restores the
 * values kept in the row's lbl controls. TextChanged handlers empty each id box whenever its
 * paired name box becomes empty, and Setinvisible clears every row before unchecking it.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.OleDb;
using DimodeChurch.Forms.개인신상;
using DimodeChurch.Forms.공통;
using System.Data.SqlClient;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 대가족변경2New : DimodeBaseSDI
    {
        #region 대가족변경 Form_FormClosed
        /// <summary>
        /// Runs after the form has closed, so it only touches other forms. _Dirty decides whether
        /// the docked views get refreshed, and the _frmYou close happens either way unless the
        /// refresh throws first.
        /// </summary>
        private void 세대주변경_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Refreshing is skipped when _Dirty is false, so closing without saving leaves the
                // search grid as it was.
                if (_Dirty)
                {
                    // Both forms are shown before the cast, so the "검색결과" entry of
                    // _htDockingFormsNew is expected to exist and be a 보기.검색결과 when
                    // RefreshDataGridView is called; otherwise the cast throws and the catch below
                    // reports it.
                    _mdiForm.ShowResForm("검색결과");
                    _mdiForm.ShowPersonForm("개인신상");

                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                //개인신상에서 띄웠던거 닫기
                if (_frmYou != null)
                {
                    // Closes the form held in _frmYou so it does not stay open after this one.
                    _frmYou.Close();
                }
            }
            catch (Exception k)
            {
                // Any failure in the refresh or close is shown through DisplayError under the
                // form's Name instead of propagating from the event.
                DisplayError(base.Name, k.Message, k);
            }
        }
        #endregion

        /// <summary>
        /// Explicit search: unlike txtNewName_Leave, it searches even when txtNewid already holds
        /// an id, so it replaces an earlier choice.
        /// </summary>
        private void btnSearchOrg_Click(object sender, EventArgs e)
        {
            try
            {
                // The test is on the untrimmed text, so a name of only spaces still goes to the
                // search. An empty name clears the id so the pair never keeps an id without a
                // name.
                if (txtNewName.Text.Equals(""))
                {
                    txtNewid.Text = string.Empty;
                    return;
                }

                // A fresh 동명이인선택 is made for each search, and only its FindPidByNameLike result is
                // used.
                동명이인선택 DialogId = new 동명이인선택();
                // The lookup takes the typed name and an empty last argument, and returns a
                // DictionaryEntry holding an id as Key and a name as Value.
                DictionaryEntry person = DialogId.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtNewName.Text, "");

                // A null Key or Value leaves both boxes unchanged, so an earlier id and name
                // survive a cancelled or empty search.
                if (person.Key == null || person.Value == null) return;

                // The id is written before the name, so the txtNewName_TextChanged fired by the
                // next line sees the new id in place and clears it only if the returned name is
                // empty.
                txtNewid.Text = person.Key.ToString();
                txtNewName.Text = person.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Sets all ten row check boxes to match chkAll, which raises each row's CheckedChanged
        /// handler only for boxes whose value actually changes.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checking fills every row with txtNewid/txtNewName through
                // chk1..chk10_CheckedChanged, so the new person should be chosen before this is
                // used.
                if (chkAll.Checked == true)
                {
                    chk1.Checked = true;
                    chk2.Checked = true;
                    chk3.Checked = true;
                    chk4.Checked = true;
                    chk5.Checked = true;
                    chk6.Checked = true;
                    chk7.Checked = true;
                    chk8.Checked = true;
                    chk9.Checked = true;
                    chk10.Checked = true;
                }
                else
                {
                    // Unchecking restores every changed row from its lbl controls, including the
                    // txtRrelOrd box.
                    chk1.Checked = false;
                    chk2.Checked = false;
                    chk3.Checked = false;
                    chk4.Checked = false;
                    chk5.Checked = false;
                    chk6.Checked = false;
                    chk7.Checked = false;
                    chk8.Checked = false;
                    chk9.Checked = false;
                    chk10.Checked = false;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Row 1 switches between the chosen person and its stored values. Checking copies only the
        /// id and name; txtRrelOrd1 keeps whatever it holds. Unchecking restores all three boxes
        /// from lblHid1, lblCore1 and lblRrelOrd1.
        /// </summary>
        private void chk1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The copy uses the current txtNewid/txtNewName, so a later change of the chosen
                // person does not update rows that are already checked until they are toggled
                // again.
                if (chk1.Checked)
                {
                    txtHid1.Text = txtNewid.Text;
                    txtCore1.Text = txtNewName.Text;
                }
                else
                {
                    // txtHid1 is restored before txtCore1, so if lblCore1 is empty the
                    // txtCore1_TextChanged raised by the next line clears txtHid1 again.
                    txtHid1.Text = lblHid1.Text;
                    txtCore1.Text = lblCore1.Text;
                    txtRrelOrd1.Text = lblRrelOrd1.Text;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Same toggle as chk1_CheckedChanged for row 2, copying from txtNewid/txtNewName or
        /// restoring from the row 2 labels; it has no try/catch, so an exception here goes to the
        /// caller.
        /// </summary>
        private void chk2_CheckedChanged(object sender, EventArgs e)
        {
            if (chk2.Checked)
            {
                txtHid2.Text = txtNewid.Text;
                txtCore2.Text = txtNewName.Text;
            }
            else
            {
                txtHid2.Text = lblHid2.Text;
                txtCore2.Text = lblCore2.Text;
                txtRrelOrd2.Text = lblRrelOrd2.Text;
            }
        }
        /// <summary>
        /// Row 3 version of the same toggle between the chosen person and the
        /// lblHid3/lblCore3/lblRrelOrd3 values.
        /// </summary>
        private void chk3_CheckedChanged(object sender, EventArgs e)
        {
            if (chk3.Checked)
            {
                txtHid3.Text = txtNewid.Text;
                txtCore3.Text = txtNewName.Text;
            }
            else
            {
                txtHid3.Text = lblHid3.Text;
                txtCore3.Text = lblCore3.Text;
                txtRrelOrd3.Text = lblRrelOrd3.Text;
            }
        }
        /// <summary>
        /// Row 4 version of the same toggle.
        /// </summary>
        private void chk4_CheckedChanged(object sender, EventArgs e)
        {
            if (chk4.Checked)
            {
                txtHid4.Text = txtNewid.Text;
                txtCore4.Text = txtNewName.Text;
            }
            else
            {
                txtHid4.Text = lblHid4.Text;
                txtCore4.Text = lblCore4.Text;
                txtRrelOrd4.Text = lblRrelOrd4.Text;
            }
        }
        /// <summary>
        /// Row 5 version of the same toggle.
        /// </summary>
        private void chk5_CheckedChanged(object sender, EventArgs e)
        {
            if (chk5.Checked)
            {
                txtHid5.Text = txtNewid.Text;
                txtCore5.Text = txtNewName.Text;
            }
            else
            {
                txtHid5.Text = lblHid5.Text;
                txtCore5.Text = lblCore5.Text;
                txtRrelOrd5.Text = lblRrelOrd5.Text;
            }
        }
        /// <summary>
        /// Row 6 version of the same toggle.
        /// </summary>
        private void chk6_CheckedChanged(object sender, EventArgs e)
        {
            if (chk6.Checked)
            {
                txtHid6.Text = txtNewid.Text;
                txtCore6.Text = txtNewName.Text;
            }
            else
            {
                txtHid6.Text = lblHid6.Text;
                txtCore6.Text = lblCore6.Text;
                txtRrelOrd6.Text = lblRrelOrd6.Text;
            }
        }
        /// <summary>
        /// Row 7 version of the same toggle.
        /// </summary>
        private void chk7_CheckedChanged(object sender, EventArgs e)
        {
            if (chk7.Checked)
            {
                txtHid7.Text = txtNewid.Text;
                txtCore7.Text = txtNewName.Text;
            }
            else
            {
                txtHid7.Text = lblHid7.Text;
                txtCore7.Text = lblCore7.Text;
                txtRrelOrd7.Text = lblRrelOrd7.Text;
            }
        }
        /// <summary>
        /// Row 8 version of the same toggle.
        /// </summary>
        private void chk8_CheckedChanged(object sender, EventArgs e)
        {
            if (chk8.Checked)
            {
                txtHid8.Text = txtNewid.Text;
                txtCore8.Text = txtNewName.Text;
            }
            else
            {
                txtHid8.Text = lblHid8.Text;
                txtCore8.Text = lblCore8.Text;
                txtRrelOrd8.Text = lblRrelOrd8.Text;
            }
        }
        /// <summary>
        /// Row 9 version of the same toggle.
        /// </summary>
        private void chk9_CheckedChanged(object sender, EventArgs e)
        {
            if (chk9.Checked)
            {
                txtHid9.Text = txtNewid.Text;
                txtCore9.Text = txtNewName.Text;
            }
            else
            {
                txtHid9.Text = lblHid9.Text;
                txtCore9.Text = lblCore9.Text;
                txtRrelOrd9.Text = lblRrelOrd9.Text;
            }
        }
        /// <summary>
        /// Row 10 version of the same toggle, the last row set by chkAll.
        /// </summary>
        private void chk10_CheckedChanged(object sender, EventArgs e)
        {
            if (chk10.Checked)
            {
                txtHid10.Text = txtNewid.Text;
                txtCore10.Text = txtNewName.Text;
            }
            else
            {
                txtHid10.Text = lblHid10.Text;
                txtCore10.Text = lblCore10.Text;
                txtRrelOrd10.Text = lblRrelOrd10.Text;
            }
        }

        /// <summary>
        /// Keeps txtNewid tied to txtNewName: emptying the name drops the id, so an id left from an
        /// earlier search is not used with a blank name. Spaces alone do not count as empty here.
        /// </summary>
        private void txtNewName_TextChanged(object sender, EventArgs e)
        {
            if (txtNewName.Text.Equals(""))
            {
                txtNewid.Text = "";
            }
        }
        /// <summary>
        /// Keeps each row's id tied to its name: when txtCore1 becomes exactly empty, txtHid1 is
        /// cleared. The handlers for rows 2 to 10 below apply the same rule to their own pair.
        /// </summary>
        private void txtCore1_TextChanged(object sender, EventArgs e)
        {
            if (txtCore1.Text.Equals(""))
            {
                txtHid1.Text = "";
            }
        }
        /// <summary>
        /// Row 2 pair: empty txtCore2 clears txtHid2.
        /// </summary>
        private void txtCore2_TextChanged(object sender, EventArgs e)
        {
            if (txtCore2.Text.Equals(""))
            {
                txtHid2.Text = "";
            }
        }
        /// <summary>
        /// Row 3 pair: empty txtCore3 clears txtHid3.
        /// </summary>
        private void txtCore3_TextChanged(object sender, EventArgs e)
        {
            if (txtCore3.Text.Equals(""))
            {
                txtHid3.Text = "";
            }
        }
        /// <summary>
        /// Row 4 pair: empty txtCore4 clears txtHid4.
        /// </summary>
        private void txtCore4_TextChanged(object sender, EventArgs e)
        {
            if (txtCore4.Text.Equals(""))
            {
                txtHid4.Text = "";
            }
        }
        /// <summary>
        /// Row 5 pair: empty txtCore5 clears txtHid5.
        /// </summary>
        private void txtCore5_TextChanged(object sender, EventArgs e)
        {
            if (txtCore5.Text.Equals(""))
            {
                txtHid5.Text = "";
            }
        }
        /// <summary>
        /// Row 6 pair: empty txtCore6 clears txtHid6.
        /// </summary>
        private void txtCore6_TextChanged(object sender, EventArgs e)
        {
            if (txtCore6.Text.Equals(""))
            {
                txtHid6.Text = "";
            }
        }
        /// <summary>
        /// Row 7 pair: empty txtCore7 clears txtHid7.
        /// </summary>
        private void txtCore7_TextChanged(object sender, EventArgs e)
        {
            if (txtCore7.Text.Equals(""))
            {
                txtHid7.Text = "";
            }
        }
        /// <summary>
        /// Row 8 pair: empty txtCore8 clears txtHid8.
        /// </summary>
        private void txtCore8_TextChanged(object sender, EventArgs e)
        {
            if (txtCore8.Text.Equals(""))
            {
                txtHid8.Text = "";
            }
        }
        /// <summary>
        /// Row 9 pair: empty txtCore9 clears txtHid9.
        /// </summary>
        private void txtCore9_TextChanged(object sender, EventArgs e)
        {
            if (txtCore9.Text.Equals(""))
            {
                txtHid9.Text = "";
            }
        }
        /// <summary>
        /// Row 10 pair: empty txtCore10 clears txtHid10.
        /// </summary>
        private void txtCore10_TextChanged(object sender, EventArgs e)
        {
            if (txtCore10.Text.Equals(""))
            {
                txtHid10.Text = "";
            }
        }

        /// <summary>
        /// Automatic lookup when focus leaves the name box, using the same search as
        /// btnSearchOrg_Click but only when no id has been chosen yet.
        /// </summary>
        private void txtNewName_Leave(object sender, EventArgs e)
        {
            try
            {
                // An id already present means a person was chosen, so leaving the box does not
                // search again. Typing a new name over it keeps the old id unless the box was
                // emptied first.
                if (!txtNewid.Text.Trim().Equals("")) return;

                // Both checks trim, so a name made only of spaces does not start a search here,
                // unlike the search button.
                if (txtNewName.Text.Trim().Equals("")) return;

                동명이인선택 DialogId = new 동명이인선택();
                DictionaryEntry person = DialogId.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtNewName.Text, "");

                // A null result leaves the typed name in place and txtNewid still empty, so the
                // next Leave searches again.
                if (person.Key == null || person.Value == null) return;

                // As in btnSearchOrg_Click, the id is set first so the TextChanged raised by the
                // name assignment does not clear it unless the returned name is empty.
                txtNewid.Text = person.Key.ToString();
                txtNewName.Text = person.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Resets all ten rows to an empty, unchecked state. Within each row, labels and text boxes
        /// are cleared before the check box is unchecked.
        /// </summary>
        private void Setinvisible()
        {
            // Each block hides the row's labels, search button, combo, text boxes and check box
            // before clearing their text.
            lblLeftRight1.Visible = false;
            btnSearch1.Visible = false;
            lblEtc1.Visible = false;
            lblRight1.Visible = false;
            lblName1.Visible = false;
            lblRelative1.Visible = false;
            cboRelative1.Visible = false;
            // In row 1 txtHid1 is made visible, while the same box in the other nine rows is
            // hidden.
            txtHid1.Visible = true;
            txtCore1.Visible = false;
            txtRrelOrd1.Visible = false;
            chk1.Visible = false;
            lblid1.Text = "";
            lblName1.Text = "";
            lblRelative1.Text = "";
            cboRelative1.Text = "";
            txtHid1.Text = "";
            txtCore1.Text = "";
            txtRrelOrd1.Text = "";
            lblHid1.Text = "";
            lblCore1.Text = "";
            lblRrelOrd1.Text = "";
            // Unchecking last means that if the box was checked, chk1_CheckedChanged copies the
            // just-cleared lbl values, so the row ends empty and does not keep the chosen person.
            // If it was already unchecked, no event fires.
            chk1.Checked = false;

            // Row 2 gets the same hide, clear, then uncheck sequence; rows 3 to 10 below repeat
            // it.
            lblLeftRight2.Visible = false;
            btnSearch2.Visible = false;
            lblEtc2.Visible = false;
            lblRight2.Visible = false;
            lblName2.Visible = false;
            lblRelative2.Visible = false;
            cboRelative2.Visible = false;
            txtHid2.Visible = false;
            txtCore2.Visible = false;
            txtRrelOrd2.Visible = false;
            chk2.Visible = false;
            lblid2.Text = "";
            lblName2.Text = "";
            lblRelative2.Text = "";
            cboRelative2.Text = "";
            txtHid2.Text = "";
            txtCore2.Text = "";
            txtRrelOrd2.Text = "";
            lblHid2.Text = "";
            lblCore2.Text = "";
            lblRrelOrd2.Text = "";
            chk2.Checked = false;


            lblLeftRight3.Visible = false;
            btnSearch3.Visible = false;
            lblEtc3.Visible = false;
            lblRight3.Visible = false;
            lblName3.Visible = false;
            lblRelative3.Visible = false;
            cboRelative3.Visible = false;
            txtHid3.Visible = false;
            txtCore3.Visible = false;
            txtRrelOrd3.Visible = false;
            chk3.Visible = false;
            lblid3.Text = "";
            lblName3.Text = "";
            lblRelative3.Text = "";
            cboRelative3.Text = "";
            txtHid3.Text = "";
            txtCore3.Text = "";
            txtRrelOrd3.Text = "";
            lblHid3.Text = "";
            lblCore3.Text = "";
            lblRrelOrd3.Text = "";
            chk3.Checked = false;

            lblLeftRight4.Visible = false;
            btnSearch4.Visible = false;
            lblEtc4.Visible = false;
            lblRight4.Visible = false;
            lblName4.Visible = false;
            lblRelative4.Visible = false;
            cboRelative4.Visible = false;
            txtHid4.Visible = false;
            txtCore4.Visible = false;
            txtRrelOrd4.Visible = false;
            chk4.Visible = false;
            lblid4.Text = "";
            lblName4.Text = "";
            lblRelative4.Text = "";
            cboRelative4.Text = "";
            txtHid4.Text = "";
            txtCore4.Text = "";
            txtRrelOrd4.Text = "";
            lblHid4.Text = "";
            lblCore4.Text = "";
            lblRrelOrd4.Text = "";
            chk4.Checked = false;

            lblLeftRight5.Visible = false;
            btnSearch5.Visible = false;
            lblEtc5.Visible = false;
            lblRight5.Visible = false;
            lblName5.Visible = false;
            lblRelative5.Visible = false;
            cboRelative5.Visible = false;
            txtHid5.Visible = false;
            txtCore5.Visible = false;
            txtRrelOrd5.Visible = false;
            chk5.Visible = false;
            lblid5.Text = "";
            lblName5.Text = "";
            lblRelative5.Text = "";
            cboRelative5.Text = "";
            txtHid5.Text = "";
            txtCore5.Text = "";
            txtRrelOrd5.Text = "";
            lblHid5.Text = "";
            lblCore5.Text = "";
            lblRrelOrd5.Text = "";
            chk5.Checked = false;

            lblLeftRight6.Visible = false;
            btnSearch6.Visible = false;
            lblEtc6.Visible = false;
            lblRight6.Visible = false;
            lblName6.Visible = false;
            lblRelative6.Visible = false;
            cboRelative6.Visible = false;
            txtHid6.Visible = false;
            txtCore6.Visible = false;
            txtRrelOrd6.Visible = false;
            chk6.Visible = false;
            lblid6.Text = "";
            lblName6.Text = "";
            lblRelative6.Text = "";
            cboRelative6.Text = "";
            txtHid6.Text = "";
            txtCore6.Text = "";
            txtRrelOrd6.Text = "";
            lblHid6.Text = "";
            lblCore6.Text = "";
            lblRrelOrd6.Text = "";
            chk6.Checked = false;

            lblLeftRight7.Visible = false;
            btnSearch7.Visible = false;
            lblEtc7.Visible = false;
            lblRight7.Visible = false;
            lblName7.Visible = false;
            lblRelative7.Visible = false;
            cboRelative7.Visible = false;
            txtHid7.Visible = false;
            txtCore7.Visible = false;
            txtRrelOrd7.Visible = false;
            chk7.Visible = false;
            lblid7.Text = "";
            lblName7.Text = "";
            lblRelative7.Text = "";
            cboRelative7.Text = "";
            txtHid7.Text = "";
            txtCore7.Text = "";
            txtRrelOrd7.Text = "";
            lblHid7.Text = "";
            lblCore7.Text = "";
            lblRrelOrd7.Text = "";
            chk7.Checked = false;

            lblLeftRight8.Visible = false;
            btnSearch8.Visible = false;
            lblEtc8.Visible = false;
            lblRight8.Visible = false;
            lblName8.Visible = false;
            lblRelative8.Visible = false;
            cboRelative8.Visible = false;
            txtHid8.Visible = false;
            txtCore8.Visible = false;
            txtRrelOrd8.Visible = false;
            chk8.Visible = false;
            lblid8.Text = "";
            lblName8.Text = "";
            lblRelative8.Text = "";
            cboRelative8.Text = "";
            txtHid8.Text = "";
            txtCore8.Text = "";
            txtRrelOrd8.Text = "";
            lblHid8.Text = "";
            lblCore8.Text = "";
            lblRrelOrd8.Text = "";
            chk8.Checked = false;

            lblLeftRight9.Visible = false;
            btnSearch9.Visible = false;
            lblEtc9.Visible = false;
            lblRight9.Visible = false;
            lblName9.Visible = false;
            lblRelative9.Visible = false;
            cboRelative9.Visible = false;
            txtHid9.Visible = false;
            txtCore9.Visible = false;
            txtRrelOrd9.Visible = false;
            chk9.Visible = false;
            lblid9.Text = "";
            lblName9.Text = "";
            lblRelative9.Text = "";
            cboRelative9.Text = "";
            txtHid9.Text = "";
            txtCore9.Text = "";
            txtRrelOrd9.Text = "";
            lblHid9.Text = "";
            lblCore9.Text = "";
            lblRrelOrd9.Text = "";
            chk9.Checked = false;

            // Row 10 is the last block; chkAll itself is not touched by this method.
            lblLeftRight10.Visible = false;
            btnSearch10.Visible = false;
            lblEtc10.Visible = false;
            lblRight10.Visible = false;
            lblName10.Visible = false;
            lblRelative10.Visible = false;
            cboRelative10.Visible = false;
            txtHid10.Visible = false;
            txtCore10.Visible = false;
            txtRrelOrd10.Visible = false;
            chk10.Visible = false;
            lblid10.Text = "";
            lblName10.Text = "";
            lblRelative10.Text = "";
            cboRelative10.Text = "";
            txtHid10.Text = "";
            txtCore10.Text = "";
            txtRrelOrd10.Text = "";
            lblHid10.Text = "";
            lblCore10.Text = "";
            lblRrelOrd10.Text = "";
            // The final uncheck can raise chk10_CheckedChanged, which also clears txtHid10 through
            // txtCore10_TextChanged if needed.
            chk10.Checked = false;
        }
    }
}
