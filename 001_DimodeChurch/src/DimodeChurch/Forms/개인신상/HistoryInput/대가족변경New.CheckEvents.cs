/*
 * Event handlers for the 대가족변경New form, which picks one person by name and lets the user put that
 * person's id and name into any of ten numbered rows. A lookup through 동명이인선택.FindPidByNameLike
 * fills txtNewid and txtNewName. Checking a row's box copies those two values into the row's
 * txtHid and txtCore boxes. Unchecking restores the row from its lblHid, lblCore and lblRrelOrd
 * labels, which hold the row's earlier values. Setinvisible hides and empties all ten rows, and on
 * close the _Dirty flag decides whether the docked result and person views are shown and
 * refreshed.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.DataAccess;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.보기;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
  public partial class 대가족변경New : DimodeBaseSDI
  {
    #region Window Form Event
    /// <summary>
    /// Runs after the form has closed. When _Dirty is set, it brings up the docked 검색결과 and 개인신상
    /// forms and reloads the result grid. It then closes _frmYou if one exists, and any exception
    /// is reported through DisplayError instead of being thrown.
    /// </summary>
    private void 세대주변경_FormClosed(object sender, FormClosedEventArgs e)
    {
      try
      {
        if (_Dirty)
        {
          // The grid reload casts the 검색결과 entry of _htDockingFormsNew to 보기.검색결과, and it runs
          // only after ShowResForm has been called with that same key.
          _mdiForm.ShowResForm("검색결과");
          _mdiForm.ShowPersonForm("개인신상");
          ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
        }

        // The null check lets the form close without error when _frmYou was never set.
        if (_frmYou != null) { _frmYou.Close(); }

      }
      catch (Exception ex)
      {
        DisplayError(this.Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    #endregion

    #region Control Event
    /// <summary>
    /// Looks up a person who matches the typed name. An empty name clears txtNewid and opens no
    /// dialog; the check is not trimmed, so a name made only of spaces still goes to the lookup.
    /// </summary>
    private void btnSearchOrg_Click(object sender, EventArgs e)
    {
      try
      {
        if (txtNewName.Text.Equals(""))
        {
          txtNewid.Text = string.Empty;
          return;
        }

        동명이인선택 frm = new 동명이인선택();
        // The returned entry's Key goes to txtNewid and its Value to txtNewName. A null in either
        // means nothing was chosen, and both boxes then keep their current text.
        DictionaryEntry entryResult =
            frm.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT,
                            Constants.EVNKEY,
                            txtNewName.Text,
                            "");

        if (entryResult.Key == null || entryResult.Value == null)
        {
          return;
        }
        // The id is written before the name. As long as the returned name is non-empty,
        // txtNewName_TextChanged does not clear the id that was just set.
        txtNewid.Text = entryResult.Key.ToString();
        txtNewName.Text = entryResult.Value.ToString();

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
    /// Sets all ten row boxes to the master box's state. A CheckBox raises CheckedChanged only when
    /// Checked actually changes, so only rows whose state flips run their copy or restore handler,
    /// and rows already in that state keep any hand-edited text. Rows hidden by Setinvisible are
    /// set too, because Visible is never tested.
    /// </summary>
    private void chkAll_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (chkAll.Checked)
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
      finally
      {
      }
    }

    /// <summary>
    /// Checking the box copies the chosen id and name into row 1 and leaves txtRrelOrd1 as it is,
    /// while unchecking restores all three boxes from the labels. Example: with lblHid1 "10" and
    /// txtNewid "25", checking shows 25 in txtHid1 and unchecking shows 10 again.
    /// </summary>
    private void chk1_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (chk1.Checked)
        {
          // If txtNewName is empty here, txtCore1 becomes empty, and when txtCore1_TextChanged is
          // attached to it, the txtHid1 value just copied is cleared.
          txtHid1.Text = txtNewid.Text;
          txtCore1.Text = txtNewName.Text;
        }
        else
        {
          // Hid is restored before Core. If lblCore1 is empty, emptying txtCore1 lets
          // txtCore1_TextChanged, when attached, wipe the txtHid1 value just restored.
          txtHid1.Text = lblHid1.Text;
          txtCore1.Text = lblCore1.Text;
          txtRrelOrd1.Text = lblRrelOrd1.Text;
        }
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
    /// Does the same copy and restore as chk1_CheckedChanged for row 2 but has no try block. An
    /// exception therefore reaches whoever set Checked; when the change came from
    /// chkAll_CheckedChanged, its catch reports it.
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
    /// Row 3 version of chk2_CheckedChanged: checking leaves txtRrelOrd3 untouched, and unchecking
    /// restores it from lblRrelOrd3.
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
    /// Row 4 works the same way, with lblHid4, lblCore4 and lblRrelOrd4 as the values it restores.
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
    /// Row 5 works the same way, and the order value changes only on uncheck.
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
    /// Row 6 works the same way, with Hid restored before Core.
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
    /// Row 7 works the same way, restoring from the row 7 labels.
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
    /// Row 8 works the same way, restoring from the row 8 labels.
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
    /// Row 9 works the same way, restoring from the row 9 labels.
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
    /// Row 10 works the same way, restoring from the row 10 labels.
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
    #endregion

    /// <summary>
    /// Emptying the name also empties the id, so a later txtNewName_Leave or button click starts a
    /// fresh lookup. Changing the name to other non-empty text keeps the previous id.
    /// </summary>
    private void txtNewName_TextChanged(object sender, EventArgs e)
    {
      if (txtNewName.Text.Equals(""))
      {
        txtNewid.Text = "";
      }
    }

    /// <summary>
    /// An empty txtCore1 drops row 1's id as well, while any non-empty change leaves txtHid1 as it
    /// was.
    /// </summary>
    private void txtCore1_TextChanged(object sender, EventArgs e)
    {
      if (txtCore1.Text.Equals(""))
      {
        txtHid1.Text = "";
      }
    }

    /// <summary>
    /// Row 2 pairs txtCore2 with txtHid2 in the same way.
    /// </summary>
    private void txtCore2_TextChanged(object sender, EventArgs e)
    {
      if (txtCore2.Text.Equals(""))
      {
        txtHid2.Text = "";
      }
    }

    /// <summary>
    /// Row 3 pairs txtCore3 with txtHid3 in the same way.
    /// </summary>
    private void txtCore3_TextChanged(object sender, EventArgs e)
    {
      if (txtCore3.Text.Equals(""))
      {
        txtHid3.Text = "";
      }
    }

    /// <summary>
    /// Row 4 pairs txtCore4 with txtHid4 in the same way.
    /// </summary>
    private void txtCore4_TextChanged(object sender, EventArgs e)
    {
      if (txtCore4.Text.Equals(""))
      {
        txtHid4.Text = "";
      }
    }

    /// <summary>
    /// Row 5 pairs txtCore5 with txtHid5 in the same way.
    /// </summary>
    private void txtCore5_TextChanged(object sender, EventArgs e)
    {
      if (txtCore5.Text.Equals(""))
      {
        txtHid5.Text = "";
      }
    }

    /// <summary>
    /// Row 6 pairs txtCore6 with txtHid6 in the same way.
    /// </summary>
    private void txtCore6_TextChanged(object sender, EventArgs e)
    {
      if (txtCore6.Text.Equals(""))
      {
        txtHid6.Text = "";
      }
    }

    /// <summary>
    /// Row 7 pairs txtCore7 with txtHid7 in the same way.
    /// </summary>
    private void txtCore7_TextChanged(object sender, EventArgs e)
    {
      if (txtCore7.Text.Equals(""))
      {
        txtHid7.Text = "";
      }
    }

    /// <summary>
    /// Row 8 pairs txtCore8 with txtHid8 in the same way.
    /// </summary>
    private void txtCore8_TextChanged(object sender, EventArgs e)
    {
      if (txtCore8.Text.Equals(""))
      {
        txtHid8.Text = "";
      }
    }

    /// <summary>
    /// Row 9 pairs txtCore9 with txtHid9 in the same way.
    /// </summary>
    private void txtCore9_TextChanged(object sender, EventArgs e)
    {
      if (txtCore9.Text.Equals(""))
      {
        txtHid9.Text = "";
      }
    }

    /// <summary>
    /// Row 10 pairs txtCore10 with txtHid10 in the same way.
    /// </summary>
    private void txtCore10_TextChanged(object sender, EventArgs e)
    {
      if (txtCore10.Text.Equals(""))
      {
        txtHid10.Text = "";
      }
    }

    /// <summary>
    /// Runs the same lookup as btnSearchOrg_Click when focus leaves the name box, but only when no
    /// id is held yet and the trimmed name has text. Example: the name "X" with an empty id opens
    /// the lookup, while the same name with an id already filled returns at once.
    /// </summary>
    private void txtNewName_Leave(object sender, EventArgs e)
    {
      try
      {
        // An id that is already present skips the dialog, so tabbing past the box after a
        // successful search does not prompt again.
        if (!txtNewid.Text.Trim().Equals("")) return;
        if (txtNewName.Text.Trim().Equals("")) return;

        동명이인선택 frm = new 동명이인선택();
        DictionaryEntry entryResult =
            frm.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT,
                                  Constants.EVNKEY,
                                  txtNewName.Text,
                                  "");

        if (entryResult.Key == null || entryResult.Value == null)
        {
          return;
        }

        // Uses the same write order as the button path: the id first, then the non-empty returned
        // name, which keeps that id in place.
        txtNewid.Text = entryResult.Key.ToString();
        txtNewName.Text = entryResult.Value.ToString();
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
    /// Resets all ten rows to hidden and blank. Each row hides its controls, empties its labels,
    /// combo and text boxes, and clears its check box last.
    /// </summary>
    private void Setinvisible()
    {
      lblLeftRight1.Visible = false;
      btnSearch1.Visible = false;
      lblEtc1.Visible = false;
      lblRight1.Visible = false;
      lblName1.Visible = false;
      lblRelative1.Visible = false;
      cboRelative1.Visible = false;
      txtHid1.Visible = true;
      txtCore1.Visible = false;
      txtRrelOrd1.Visible = false;
      chk1.Visible = false;

      // The id, name and relation labels are blanked along with the combo text.
      lblid1.Text = "";
      lblName1.Text = "";
      lblRelative1.Text = "";
      cboRelative1.Text = "";

      txtHid1.Text = "";
      txtCore1.Text = "";
      txtRrelOrd1.Text = "";

      // These labels hold the values an unchecked box restores from, so they are emptied before
      // the check box is cleared.
      lblHid1.Text = "";
      lblCore1.Text = "";
      lblRrelOrd1.Text = "";

      // If chk1 was checked, clearing it runs chk1_CheckedChanged, which copies the
      // already-emptied labels back, so the row ends blank. Placing this line above the label
      // resets would instead restore the old values.
      chk1.Checked = false;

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

      // Row 2 is cleared in the same order, with its labels emptied before the box is unchecked.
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

      // Row 3 is cleared in the same order.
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

      // Row 4 is cleared in the same order.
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

      // Row 5 is cleared in the same order.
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

      // Row 6 is cleared in the same order.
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

      // Row 7 is cleared in the same order.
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

      // Row 8 is cleared in the same order.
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

      // Row 9 is cleared in the same order.
      chk9.Checked = false;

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

      // Row 10 is cleared last. After this every row is unchecked, so a later toggle restores only
      // what has been written to the labels since this call.
      chk10.Checked = false;

    }
  }
}
