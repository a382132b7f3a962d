/*
 * Handles the ministry report form's events: date, group and checkbox changes each reload the
 * report grids, and four buttons send the people listed in a grid to the shared search-result
 * window. Every reload runs the same order: pick the radio group, set the label, rebuild the
 * `_strState`/`_strState1` condition strings, call the Fill methods, then store the selected date
 * in `PrevWeek`. The result buttons read the `ID` column of their grid and hand it to the `검색결과`
 * window held in `_mdiForm._htDockingFormsNew`, so `_mdiForm` must already be set by `SetMdiform`.
 * The main-state checkbox is saved to the registry when the form closes.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.보고서
{
    public partial class 사역 : DimodeBaseSDI
    {
        #region 이벤트

        /// <summary>
        /// Sends everyone listed in `DvBirth` to the search-result window. An empty grid shows a
        /// message and stops. A null `ID` cell throws on `ToString()`, which the catch reports
        /// through `DisplayError`.
        /// </summary>
        private void btnBirthToResult_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvBirth.Rows.Count == 0)
                {
                    InformationMessage("검색된 분이 없습니다.");
                    return;
                }
                // One `DictionaryEntry` per row, all keyed "ID". For example, three rows give
                // three entries, which become either an IN list or three OR terms below.
                ArrayList alConditions = new ArrayList();
                foreach (DataGridViewRow dr in DvBirth.Rows)
                {
                    // `Cells["ID"]` needs an `ID` column in the grid. Without one, the lookup
                    // throws and the whole transfer is abandoned.
                    alConditions.Add(new DictionaryEntry("ID", dr.Cells["ID"].Value.ToString()));
                }
                // Only `NAME` is passed as the field list to `FillPerson` in both branches.
                ArrayList alfield = new ArrayList();
                alfield.Add("NAME");

                // The setting decides the display mode. "Y" builds an AND filter plus a per-STATE
                // head count. Any other value sends a plain OR list of IDs.
                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList alwhere = new ArrayList();
                    // 인원수 쿼리
                    alwhere.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", alConditions).Replace("WHERE", "")));
                    // These terms are true for every row, so under AND they leave the IN filter as
                    // the only real restriction.
                    alwhere.Add(new DictionaryEntry("", "3=3"));
                    alwhere.Add(new DictionaryEntry("", "4=4"));
                    alwhere.Add(new DictionaryEntry("", "5=5"));
                    alwhere.Add(new DictionaryEntry("", "6=6"));

                    // Counts the selected people per STATE value from `PTABLE`, filtered by the
                    // same `alwhere` list that `FillPerson` gets.
                    StringBuilder qry = new StringBuilder();
                    qry.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    qry.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    qry.AppendLine(SQLStringBuilder.GetWhere(alwhere, SQLStringBuilder.AndOr.AND));
                    qry.AppendLine(" GROUP BY STATE ");

                    // `_lastQry` is cleared before the result form is filled. Whatever it holds
                    // after `FillPerson` is what `FillMainStateCountNewNew` receives next, so the
                    // order of these calls matters.
                    _mdiForm._lastQry = string.Empty;
                    // `ShowResForm` runs before the hashtable lookup so that the `검색결과` entry is
                    // present. If the entry is missing or of another type, the casts below throw.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alwhere, alfield, SQLStringBuilder.AndOr.AND);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, qry.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {

                    // Without the new state display, each ID entry becomes a separate condition
                    // joined with OR, and the detail form is then filled from the result.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alConditions, alfield,
                        SQLStringBuilder.AndOr.OR);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }
            }
            catch (Exception ex)
            {
                // Any failure above, including a bad cell or a failed cast, is shown to the user
                // instead of escaping the click handler.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same transfer as the `DvBirth` button, but it reads the rows of `DvBirth7`.
        /// </summary>
        private void btnBirth7ToResult_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty `DvBirth7` gives the message and no result window.
                if (DvBirth7.Rows.Count == 0)
                {
                    InformationMessage("검색된 분이 없습니다.");
                    return;
                }
                ArrayList alConditions = new ArrayList();
                foreach (DataGridViewRow dr in DvBirth7.Rows)
                {
                    alConditions.Add(new DictionaryEntry("ID", dr.Cells["ID"].Value.ToString()));
                }
                ArrayList alfield = new ArrayList();
                alfield.Add("NAME");

                // The branch choice and the filter construction match the first button exactly.
                // Change both together.
                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList alwhere = new ArrayList();
                    // 인원수 쿼리
                    alwhere.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", alConditions).Replace("WHERE", "")));
                    alwhere.Add(new DictionaryEntry("", "3=3"));
                    alwhere.Add(new DictionaryEntry("", "4=4"));
                    alwhere.Add(new DictionaryEntry("", "5=5"));
                    alwhere.Add(new DictionaryEntry("", "6=6"));

                    StringBuilder qry = new StringBuilder();
                    qry.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    qry.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    qry.AppendLine(SQLStringBuilder.GetWhere(alwhere, SQLStringBuilder.AndOr.AND));
                    qry.AppendLine(" GROUP BY STATE ");

                    // Clearing `_lastQry` here keeps a query left from an earlier search from
                    // reaching the state count.
                    _mdiForm._lastQry = string.Empty;
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alwhere, alfield, SQLStringBuilder.AndOr.AND);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, qry.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // In the OR path, no state count is built and `SetDataToDetailForm` runs
                    // instead.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alConditions, alfield,
                        SQLStringBuilder.AndOr.OR);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same transfer again, taken from the `DvBirth30` grid.
        /// </summary>
        private void btnBirth30ToResult_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvBirth30.Rows.Count == 0)
                {
                    InformationMessage("검색된 분이 없습니다.");
                    return;
                }
                ArrayList alConditions = new ArrayList();
                foreach (DataGridViewRow dr in DvBirth30.Rows)
                {
                    // Each row contributes its `ID` text. A duplicate ID just adds a repeated
                    // entry to the list.
                    alConditions.Add(new DictionaryEntry("ID", dr.Cells["ID"].Value.ToString()));
                }
                ArrayList alfield = new ArrayList();
                alfield.Add("NAME");

                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList alwhere = new ArrayList();
                    // 인원수 쿼리
                    alwhere.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", alConditions).Replace("WHERE", "")));
                    alwhere.Add(new DictionaryEntry("", "3=3"));
                    alwhere.Add(new DictionaryEntry("", "4=4"));
                    alwhere.Add(new DictionaryEntry("", "5=5"));
                    alwhere.Add(new DictionaryEntry("", "6=6"));

                    StringBuilder qry = new StringBuilder();
                    qry.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    qry.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    qry.AppendLine(SQLStringBuilder.GetWhere(alwhere, SQLStringBuilder.AndOr.AND));
                    qry.AppendLine(" GROUP BY STATE ");

                    _mdiForm._lastQry = string.Empty;
                    // The result window is reused, so each click replaces what it showed before
                    // with this grid's people.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alwhere, alfield, SQLStringBuilder.AndOr.AND);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, qry.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alConditions, alfield,
                        SQLStringBuilder.AndOr.OR);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same transfer, this time for the people in `DvMarriage`.
        /// </summary>
        private void btnMarriageToResult_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvMarriage.Rows.Count == 0)
                {
                    InformationMessage("검색된 분이 없습니다.");
                    return;
                }
                ArrayList alConditions = new ArrayList();
                foreach (DataGridViewRow dr in DvMarriage.Rows)
                {
                    alConditions.Add(new DictionaryEntry("ID", dr.Cells["ID"].Value.ToString()));
                }
                ArrayList alfield = new ArrayList();
                alfield.Add("NAME");

                // The `MAINNEWSTATESHOW` setting is read on every click, so a change to it takes
                // effect on the next transfer.
                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList alwhere = new ArrayList();
                    // 인원수 쿼리
                    alwhere.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", alConditions).Replace("WHERE", "")));
                    alwhere.Add(new DictionaryEntry("", "3=3"));
                    alwhere.Add(new DictionaryEntry("", "4=4"));
                    alwhere.Add(new DictionaryEntry("", "5=5"));
                    alwhere.Add(new DictionaryEntry("", "6=6"));

                    StringBuilder qry = new StringBuilder();
                    qry.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    qry.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    qry.AppendLine(SQLStringBuilder.GetWhere(alwhere, SQLStringBuilder.AndOr.AND));
                    qry.AppendLine(" GROUP BY STATE ");

                    // The reset, show, fill, count and select order is the same as in the other
                    // three buttons.
                    _mdiForm._lastQry = string.Empty;
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alwhere, alfield, SQLStringBuilder.AndOr.AND);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, qry.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alConditions, alfield,
                        SQLStringBuilder.AndOr.OR);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Takes the owning window as the MDI form that every result transfer and state filter
        /// uses. A null `Owner` leaves `_mdiForm` null. An owner of another type throws
        /// `InvalidCastException`, which reaches the caller because there is no catch.
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                _mdiForm = (MDIForm)this.Owner;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Choosing a range marks `radioRange` and reloads every grid with the range versions of
        /// the birthday and marriage lists.
        /// </summary>
        private void cboRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                radioRange.Checked = true;
                SetLabel();
                // Runs before the Fill calls so the condition strings match the checkbox at that
                // moment.
                SetState1Condition();
                FillRangeNotAttend();
                FillRangeAttendStatistic();
                FillWorkPlan();
                FillWorkPlan7();
                FillVisitPlan();
                FillBirth();
                FillBirth7();
                FillBirth30();
                FillMarriage();
                // The quoted `'-'` forces a dash separator whatever the culture's date separator
                // is, so `PrevWeek` is always `yyyy-MM-dd`.
                PrevWeek = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Only recomputes the week fields. The grid reload happens in
        /// `monthWeekPicker_DateChanged`.
        /// </summary>
        private void monthWeekPicker_DateSelected(object sender, DateRangeEventArgs e)
        {
            try
            {
                ChangeDate();
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Moves `monthWeekPicker2` back to the start of the selected week. `DayOfWeek` counts
        /// Sunday as 0, so a Wednesday (3) goes back 3 days to the Sunday before it, and a Sunday
        /// stays where it is.
        /// </summary>
        private void ChangeDate()
        {
            try
            {
                monthWeekPicker2.SetDate(monthWeekPicker.SelectionStart.AddDays(-(int)monthWeekPicker.SelectionStart.DayOfWeek));//1: 월요일(월요일 시작 주) 0: 일요일(일요일 시작주)
                // `timeWeek` gets the week-start date in the same dash format used for `PrevWeek`.
                timeWeek.Value = monthWeekPicker2.SelectionStart.ToString("yyyy'-'MM'-'dd");
                txtWeek.Text = Code.GetWeekOfYear(monthWeekPicker.SelectionStart).ToString();  //몇주차 계산 한국 기준상 일주차는 1월1일이 포함되는 주를 1주차로한다. 다른기준도있음
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the STATE and STATE1 condition strings from the MDI form's state combo boxes, but
        /// only while `chkMainState` is checked. Otherwise both become empty.
        /// </summary>
        private void SetState1Condition()
        {
            try
            {
                if (chkMainState.Checked)
                {
                    // The combo text is passed as is to `GetInConditionName`, so this needs
                    // `_mdiForm` to be set.
                    _strState = SQLStringBuilder.GetInConditionName("STATE", _mdiForm.cboState.Text, false);
                    _strState1 = SQLStringBuilder.GetInConditionName("STATE1", _mdiForm.cboState1.Text, false);
                }
                else
                {
                    _strState = string.Empty;
                    _strState1 = string.Empty;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves the checkbox as "1" or "0" under MDIFORM/USEMAINSTATE, which
        /// `GetReistryInformation` reads back.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                if (chkMainState.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("MDIFORM", "USEMAINSTATE", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("MDIFORM", "USEMAINSTATE", "0");
                }
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Restores the checkbox from the registry. Only "1" checks the box. Any other value leaves
        /// it unchanged rather than clearing it.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                string str = DimodeRegistry.GetRigistryProfile("MDIFORM", "USEMAINSTATE");
                // A null return from the registry read would throw here, and the catch would
                // report it.
                if (str.Equals("1"))
                {
                    chkMainState.Checked = true;
                }
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        #endregion

        /// <summary>
        /// Reloads the report for the group whose radio button is checked. If no radio is checked,
        /// nothing is refreshed. `sender` and `e` are never read, which is why the double-click
        /// handlers can call this with nulls.
        /// </summary>
        private void monthWeekPicker_DateChanged(object sender, DateRangeEventArgs e)
        {
            try
            {
                if (radioRange.Checked)
                {
                    // Range, youth and school share the attendance, work-plan and visit-plan
                    // fills. They differ only in which birthday and marriage Fill variants run.
                    SetState1Condition();
                    FillRangeNotAttend();
                    FillRangeAttendStatistic();
                    FillWorkPlan();
                    FillWorkPlan7();
                    FillVisitPlan();
                    FillBirth();
                    FillBirth7();
                    FillBirth30();
                    FillMarriage();
                    PrevWeek = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                    // On a date change the label is set after the reload, whereas the combo and
                    // checkbox handlers set it first.
                    SetLabel();
                }
                else if (radioYouth.Checked)
                {
                    SetState1Condition();
                    FillRangeNotAttend();
                    FillRangeAttendStatistic();
                    FillWorkPlan();
                    FillWorkPlan7();
                    FillVisitPlan();
                    FillBirthYouth();
                    FillBirth7Youth();
                    FillBirth30Youth();
                    FillMarriageYouth();
                    PrevWeek = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                    SetLabel();
                }
                else if (radioSchool.Checked)
                {
                    SetState1Condition();
                    FillRangeNotAttend();
                    FillRangeAttendStatistic();
                    FillWorkPlan();
                    FillWorkPlan7();
                    FillVisitPlan();
                    FillBirthSchool();
                    FillBirth7School();
                    FillBirth30School();
                    FillMarriageSchool();
                    PrevWeek = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                    SetLabel();
                }
            }
            catch (System.Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Toggling the main-state filter rebuilds the condition strings and reloads. The birthday
        /// and marriage grids are refilled with the range variants whichever radio is checked.
        /// </summary>
        private void chkMainState_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                SetLabel();
                SetState1Condition();
                FillRangeNotAttend();
                FillRangeAttendStatistic();
                FillWorkPlan();
                FillWorkPlan7();
                FillVisitPlan();
                FillBirth();
                FillBirth7();
                FillBirth30();
                FillMarriage();
                PrevWeek = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Stores the checkbox state on close so `GetReistryInformation` can restore it next time.
        /// </summary>
        private void 사역_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                SetReistryInformation();
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Choosing a youth group marks `radioYouth` and refills the grids with the youth variants
        /// of the birthday and marriage lists.
        /// </summary>
        private void cboYouth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                radioYouth.Checked = true;
                SetLabel();
                SetState1Condition();
                FillRangeNotAttend();
                FillRangeAttendStatistic();
                FillWorkPlan();
                FillWorkPlan7();
                FillVisitPlan();
                FillBirthYouth();
                FillBirth7Youth();
                FillBirth30Youth();
                FillMarriageYouth();
                PrevWeek = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Choosing a school group marks `radioSchool` and uses the school variants of the birthday
        /// and marriage Fill calls.
        /// </summary>
        private void cboSchool_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                radioSchool.Checked = true;
                SetLabel();
                SetState1Condition();
                FillRangeNotAttend();
                FillRangeAttendStatistic();
                FillWorkPlan();
                FillWorkPlan7();
                FillVisitPlan();
                FillBirthSchool();
                FillBirth7School();
                FillBirth30School();
                FillMarriageSchool();
                PrevWeek = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens the visit and work plan editor modally. The clicked row and column are never used,
        /// so any double-click opens a blank editor.
        /// </summary>
        private void DvVisitPlan_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                심방및업무계획서작성 f = new 심방및업무계획서작성();
                // The dialog's owner is this form's owner, the MDI form, not this form. Code in
                // the dialog that reads `Owner` therefore gets the same main window.
                f.Owner = this.Owner;
                f.ShowDialog();
                // `ShowDialog` blocks until the editor closes, so the reload here picks up
                // whatever was saved.
                monthWeekPicker_DateChanged(null, null);
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens the daily ministry report modally, then reloads so that `DvWorkPlan` reflects any
        /// changes.
        /// </summary>
        private void DvWorkPlan_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                일일사역보고서 f = new 일일사역보고서();
                f.Owner = this.Owner;
                f.ShowDialog();
                monthWeekPicker_DateChanged(null, null);
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same as the `DvWorkPlan` handler. Both work-plan grids open the daily report and refresh
        /// everything afterwards.
        /// </summary>
        private void DvWorkPlan7_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                일일사역보고서 f = new 일일사역보고서();
                f.Owner = this.Owner;
                f.ShowDialog();
                monthWeekPicker_DateChanged(null, null);
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Switching tabs refreshes only the not-attending list. Exceptions here are not caught,
        /// unlike in the other handlers.
        /// </summary>
        private void tcNoATT_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillRangeNotAttend();
        }

        /// <summary>
        /// Disposes the designer's component container when disposing explicitly, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
