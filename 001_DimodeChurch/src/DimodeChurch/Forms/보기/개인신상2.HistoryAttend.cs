/*
 * Loads one person's attendance history into the form's two grids and lays out their columns. The
 * person comes from txtPID and the year from the MDI parent's cboYear. FillAttend, FillAttendAll
 * and FillAttendSTCA bind their result to DvHistory, and FillAttendSTCABottom binds to
 * DvHistoryBottom. Each of them hides every column and then shows the year, count or group columns
 * plus one column per week, in a fixed display order. AttendCaption and AttendCaptionBottom are
 * context-menu handlers that label the week columns by week number or by date, and pick either the
 * W or the REASON column for each week. The chosen menu item is stored in the grid's
 * ContextMenuStrip.Tag, so FillAttend can reapply the same labels after it reloads.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System.Data;
using System.Collections;
namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상2
    {

        /// <summary>
        /// Handles a DvHistory context-menu click, and FillAttend also calls it directly with the
        /// stored Tag and a null EventArgs. The item named "DayMenuitem" gives date headers; any
        /// other item gives week-number headers.
        /// </summary>
        private void AttendCaption(object sender, System.EventArgs e)
        {
            try
            {
                ToolStripMenuItem tm = sender as ToolStripMenuItem;
                // A sender that is not a ToolStripMenuItem is ignored without a message.
                if (tm == null) return;

                // In the per-year mode (chkAttYear checked), choosing date headers is refused: the
                // thrown message reaches the catch block and is shown through DisplayError. Any
                // other item simply returns and leaves FillAttend's own layout unchanged.
                if (this.chkAttYear.Checked && tm.Name == "DayMenuitem")
                {
                    throw new Exception("전년도의 주(날짜)를 헤더에 담을 수 없도록 구성되어있습니다, \r\n이번 년도만 확인이 가능하니 이점 양해부탁드립니다.");
                }
                else if (this.chkAttYear.Checked)
                {
                    return;
                }
                // The item is stored only after the guards pass, so FillAttend reuses the last
                // accepted caption style.
                this.DvHistory.ContextMenuStrip.Tag = tm;

                int lastWeek;
                // The +1 lets the loop below include the last week. If GetLastWeekofYear returns
                // 53, i runs from 1 through 53.
                lastWeek = Code.GetLastWeekofYear(Convert.ToInt32(this._mdiForm.cboYear.Text)) + 1;
                for (int i = 1; i < lastWeek; i++)
                {
                    string cap1 = "w" + string.Format("{0:D2}", i);
                    // Both formats pad to two digits, so i = 7 gives "w07" and "REASON07". A
                    // lookup throws if the bound table lacks either column.
                    string cap2 = string.Format("REASON{0:00}", i);
                    string cap1v = string.Empty;
                    int ncap1 = this.DvHistory.Columns[cap1].Index;
                    int ncap2 = this.DvHistory.Columns[cap2].Index;
                    // Both of this week's columns are hidden first, and exactly one is shown again
                    // at the end of the iteration.
                    this.DvHistory.Columns[ncap1].Visible = false;
                    this.DvHistory.Columns[ncap2].Visible = false;
                    // Only row 0 is inspected, so the grid must hold at least one row. FillAttend
                    // calls this method only in its non-empty branch.
                    if (this.DvHistory[ncap1, 0].Value != null)
                    {
                        cap1v = this.DvHistory[ncap1, 0].Value.ToString().Trim().ToUpper();
                    }
                    // A non-empty week value (for example "O") shows the W column and gives it the
                    // width. A null or blank week value leaves cap1v "", so the REASON column is
                    // shown instead, whatever the reason holds.
                    string caps = (cap1v == "") ? cap2 : cap1;
                    // The week's start date is read for the selected year and parsed by
                    // DateTime.Parse. A value that cannot be parsed throws; the catch reports it,
                    // this week's columns stay hidden and later weeks keep their earlier state.
                    string d1 = IxveNix.Win.DimodeUtils.ExtUtil.GetDate1FromTBLDATENEW(this._mdiForm.cboYear.Text, cap1);

                    DateTime cDate = DateTime.Parse(d1);
                    // In date mode, a date of March 5 gives the header "3-5" with width 48. In
                    // number mode, week 12 gives "12" with width 18. Both columns get the same
                    // header because either one may be shown.
                    string addtitle = (tm.Name == "DayMenuitem") ? cDate.ToString("M-d") : i.ToString();
                    int adddt = (tm.Name == "DayMenuitem") ? 48 : 18;
                    this.DvHistory.Columns[ncap1].HeaderText = addtitle;
                    this.DvHistory.Columns[ncap2].HeaderText = addtitle;
                    // The width is set only on the column that will be visible, named by caps.
                    this.DvHistory.Columns[caps].Width = adddt;

                    if (cap1v == "")
                    {
                        this.DvHistory.Columns[ncap1].Visible = false;
                        this.DvHistory.Columns[ncap2].Visible = true;
                    }
                    else
                    {
                        this.DvHistory.Columns[ncap1].Visible = true;
                        this.DvHistory.Columns[ncap2].Visible = false;
                    }
                }

            }
            catch (Exception ex)
            {
                // Every exception, including the deliberate refusal above, ends here and is shown
                // to the user. It is not rethrown.
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Mirrors AttendCaption for DvHistoryBottom, with chkAttYearBottom and the
        /// "DayMenuitemBottom" item. It reads row 0 of DvHistoryBottom without checking the row
        /// count, so an empty grid throws and the error is displayed.
        /// </summary>
        private void AttendCaptionBottom(object sender, System.EventArgs e)
        {
            try
            {
                ToolStripMenuItem tm = sender as ToolStripMenuItem;
                if (tm == null) return;

                // Here too, date headers are refused in the per-year mode and any other item only
                // returns.
                if (this.chkAttYearBottom.Checked && tm.Name == "DayMenuitemBottom")
                {
                    throw new Exception("전년도의 주(날짜)를 헤더에 담을 수 없도록 구성되어있습니다, \r\n이번 년도만 확인이 가능하니 이점 양해부탁드립니다.");
                }
                else if (this.chkAttYearBottom.Checked)
                {
                    return;
                }
                // The accepted item is remembered on the bottom grid's own context menu.
                this.DvHistoryBottom.ContextMenuStrip.Tag = tm;

                int lastWeek;
                // The loop runs from 1 through GetLastWeekofYear inclusive, as in AttendCaption.
                lastWeek = Code.GetLastWeekofYear(Convert.ToInt32(this._mdiForm.cboYear.Text)) + 1;
                for (int i = 1; i < lastWeek; i++)
                {
                    string cap1 = "w" + string.Format("{0:D2}", i);
                    string cap2 = string.Format("REASON{0:00}", i);
                    string cap1v = string.Empty;
                    int ncap1 = this.DvHistoryBottom.Columns[cap1].Index;
                    int ncap2 = this.DvHistoryBottom.Columns[cap2].Index;
                    this.DvHistoryBottom.Columns[ncap1].Visible = false;
                    this.DvHistoryBottom.Columns[ncap2].Visible = false;
                    // A week counts as marked when row 0's W cell holds non-blank text after
                    // trimming.
                    if (this.DvHistoryBottom[ncap1, 0].Value != null)
                    {
                        cap1v = this.DvHistoryBottom[ncap1, 0].Value.ToString().Trim().ToUpper();
                    }
                    // When the week is blank, the REASON column is the one that is sized and
                    // shown.
                    string caps = (cap1v == "") ? cap2 : cap1;
                    string d1 = IxveNix.Win.DimodeUtils.ExtUtil.GetDate1FromTBLDATENEW(this._mdiForm.cboYear.Text, cap1);

                    DateTime cDate = DateTime.Parse(d1);
                    // Date headers use the "M-d" pattern; otherwise the week number is used.
                    string addtitle = (tm.Name == "DayMenuitemBottom") ? cDate.ToString("M-d") : i.ToString();
                    int adddt = (tm.Name == "DayMenuitemBottom") ? 48 : 18;
                    this.DvHistoryBottom.Columns[ncap1].HeaderText = addtitle;
                    this.DvHistoryBottom.Columns[ncap2].HeaderText = addtitle;
                    // Only the visible column of the pair receives the width of 48 or 18.
                    this.DvHistoryBottom.Columns[caps].Width = adddt;

                    if (cap1v == "")
                    {
                        this.DvHistoryBottom.Columns[ncap1].Visible = false;
                        this.DvHistoryBottom.Columns[ncap2].Visible = true;
                    }
                    else
                    {
                        this.DvHistoryBottom.Columns[ncap1].Visible = true;
                        this.DvHistoryBottom.Columns[ncap2].Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported with the form's name and the loop stops at the week that
                // failed.
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Reloads _dataSetHistory for the selected year and person, rebinds DvHistory and lays out
        /// its columns. It has no catch, so load or column-lookup errors reach the caller.
        /// </summary>
        private void FillAttend()
        {
            try
            {
                string tid = this.txtPID.Text;
                // When chkAttYear is checked, FillAttendKimHae fills the dataset; otherwise
                // FillAttend does. Both fill _dataSetHistory by ref.
                if (this.chkAttYear.Checked)
                {//년도별2
                    History.FillAttendKimHae(ref _dataSetHistory, this._mdiForm.cboYear.Text, tid);
                }
                else
                {//년도별
                    History.FillAttend(ref _dataSetHistory, this._mdiForm.cboYear.Text, tid);
                }
                // Layout is suspended while many column properties change and resumed after the
                // branches.
                this.DvHistory.SuspendLayout();

                // Clearing the DataSource before rebinding makes the grid regenerate its columns
                // from the new table.
                this.DvHistory.DataSource = null;
                this.DvHistory.DataSource = this._dataSetHistory.Tables[0];

                // With rows present, week columns follow row 0 through AttendCaption. An empty
                // table takes the branch below, because AttendCaption reads row 0.
                if (this._dataSetHistory.Tables[0].Rows.Count > 0)
                {
                    // Everything is hidden first, so only the columns set below appear.
                    DvHistory.ColumnsInvisibleAll();
                    this.DvHistory.Columns["ID"].Visible = false;
                    this.DvHistory.Columns["ID"].DisplayIndex = 0;
                    this.DvHistory.Columns["YEAR"].Visible = true;
                    this.DvHistory.Columns["YEAR"].HeaderText = "년도";
                    this.DvHistory.Columns["YEAR"].Width = 40;
                    this.DvHistory.Columns["YEAR"].DisplayIndex = 1;
                    this.DvHistory.Columns["출석수"].Visible = true;
                    this.DvHistory.Columns["출석수"].HeaderText = "출석수";
                    this.DvHistory.Columns["출석수"].Width = 50;
                    this.DvHistory.Columns["출석수"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.DvHistory.Columns["출석수"].DisplayIndex = 2;


                    if (this.chkAttYear.Checked)
                    {
                        // The per-year mode always shows 53 W columns. W01 through W53 take
                        // display indexes 3 through 55, and their REASON columns are hidden, so
                        // the table must contain all 53 pairs.
                        for (int i = 1; i < 54; i++)
                        {
                            this.DvHistory.Columns["W" + string.Format("{0:00}", i)].Visible = true;
                            this.DvHistory.Columns["W" + string.Format("{0:00}", i)].HeaderText = i.ToString();
                            this.DvHistory.Columns["W" + string.Format("{0:00}", i)].Width = 20;
                            this.DvHistory.Columns["W" + string.Format("{0:00}", i)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            this.DvHistory.Columns["W" + string.Format("{0:00}", i)].DisplayIndex = 2 + i;
                            this.DvHistory.Columns["REASON" + string.Format("{0:00}", i)].Visible = false;
                        }
                    }
                    else
                    {
                        // On the first load no caption style has been chosen, so a placeholder
                        // item named "NumberMenuItem" selects week-number headers.
                        if (this.DvHistory.ContextMenuStrip.Tag == null)
                        {
                            this.DvHistory.ContextMenuStrip.Tag = new ToolStripMenuItem() { Name = "NumberMenuItem" };
                        }
                        // chkAttYear is unchecked in this branch, so the handler passes its guard
                        // and relabels the week columns.
                        this.AttendCaption(this.DvHistory.ContextMenuStrip.Tag, null);
                    }

                }
                else
                {
                    // An empty table gets the same base columns, but every week shows its REASON
                    // column with the week number as its header.
                    DvHistory.ColumnsInvisibleAll();
                    this.DvHistory.Columns["ID"].Visible = false;
                    this.DvHistory.Columns["ID"].DisplayIndex = 0;
                    this.DvHistory.Columns["YEAR"].Visible = true;
                    this.DvHistory.Columns["YEAR"].HeaderText = "년도";
                    this.DvHistory.Columns["YEAR"].Width = 40;
                    this.DvHistory.Columns["YEAR"].DisplayIndex = 1;
                    this.DvHistory.Columns["출석수"].Visible = true;
                    this.DvHistory.Columns["출석수"].HeaderText = "출석수";
                    this.DvHistory.Columns["출석수"].Width = 50;
                    this.DvHistory.Columns["출석수"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.DvHistory.Columns["출석수"].DisplayIndex = 2;

                    // The bound is re-evaluated on each pass. For a 52-week year, REASON01 through
                    // REASON52 take display indexes 3 through 54.
                    for (int i = 1; i < Code.GetLastWeekofYear(Convert.ToInt32(this._mdiForm.cboYear.Text)) + 1; i++)
                    {
                        this.DvHistory.Columns["REASON" + string.Format("{0:00}", i)].Visible = true;
                        this.DvHistory.Columns["REASON" + string.Format("{0:00}", i)].HeaderText = i.ToString();
                        this.DvHistory.Columns["REASON" + string.Format("{0:00}", i)].Width = 20;
                        this.DvHistory.Columns["REASON" + string.Format("{0:00}", i)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        this.DvHistory.Columns["REASON" + string.Format("{0:00}", i)].DisplayIndex = 2 + i;

                        //Week 숨김
                        this.DvHistory.Columns["W" + string.Format("{0:00}", i)].Visible = false;
                    }
                }
                // This is reached only when nothing above threw.
                this.DvHistory.ResumeLayout();

                // SortDisable runs after the layout is finished and is applied to the rebound
                // columns.
                DvHistory.SortDisable();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads the all-years view through History.FillAttendAll and shows year, 출결, 출석수 and every
        /// week of the selected year. Unlike FillAttend, it neither clears the old binding first
        /// nor checks the row count before laying out.
        /// </summary>
        private void FillAttendAll()
        {
            try
            {
                string tid = this.txtPID.Text;
                History.FillAttendAll(ref _dataSetHistory, this._mdiForm.cboYear.Text, tid);
                this.DvHistory.SuspendLayout();
                this.DvHistory.DataSource = this._dataSetHistory.Tables[0];

                DvHistory.ColumnsInvisibleAll();
                this.DvHistory.Columns["ID"].Visible = false;
                this.DvHistory.Columns["YEAR"].DisplayIndex = 0;
                this.DvHistory.Columns["YEAR"].Visible = true;
                this.DvHistory.Columns["YEAR"].HeaderText = "년도";
                this.DvHistory.Columns["YEAR"].Width = 40;
                this.DvHistory.Columns["YEAR"].DisplayIndex = 1;

                // The 요일 column is shown with the header 출결 between the year and the count.
                this.DvHistory.Columns["요일"].Visible = true;
                this.DvHistory.Columns["요일"].HeaderText = "출결";
                this.DvHistory.Columns["요일"].Width = 70;
                this.DvHistory.Columns["요일"].DisplayIndex = 2;

                this.DvHistory.Columns["출석수"].Visible = true;
                this.DvHistory.Columns["출석수"].HeaderText = "출석수";
                this.DvHistory.Columns["출석수"].Width = 50;
                this.DvHistory.Columns["출석수"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DvHistory.Columns["출석수"].DisplayIndex = 3;

                // ORD is configured but kept hidden, and it holds display index 4.
                this.DvHistory.Columns["ORD"].Visible = false;
                this.DvHistory.Columns["ORD"].HeaderText = "ORD";
                this.DvHistory.Columns["ORD"].Width = 50;
                this.DvHistory.Columns["ORD"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.DvHistory.Columns["ORD"].DisplayIndex = 4;

                // Week columns start after ORD: week i goes to display index 4 + i, so W01 is at
                // 5.
                for (int i = 1; i < Code.GetLastWeekofYear(Convert.ToInt32(this._mdiForm.cboYear.Text)) + 1; i++)
                {
                    this.DvHistory.Columns["W" + string.Format("{0:00}", i)].Visible = true;
                    this.DvHistory.Columns["W" + string.Format("{0:00}", i)].HeaderText = i.ToString();
                    this.DvHistory.Columns["W" + string.Format("{0:00}", i)].Width = 20;
                    this.DvHistory.Columns["W" + string.Format("{0:00}", i)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    this.DvHistory.Columns["W" + string.Format("{0:00}", i)].DisplayIndex = 4 + i;
                }
                this.DvHistory.ResumeLayout();

                DvHistory.SortDisable();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds a SELECT on VIEW_STUDENT_STCA for the selected year and person, binds the result
        /// to DvHistory, and shows year, four group-name columns and the week columns. Exceptions
        /// propagate because there is no catch.
        /// </summary>
        private void FillAttendSTCA()
        {
            try
            {
                int maxWeek = 0;

                // maxWeek is the week number of December 31 of the selected year. If that date
                // falls in week 53, W01 through W53 are selected.
                string sDate = this._mdiForm.cboYear.Text + "-12-31";
                maxWeek = Code.GetWeekOfYear(DateTime.Parse(sDate));

                System.Collections.ArrayList dataVM = new System.Collections.ArrayList();
                // Each DictionaryEntry is a column and value filter, and GetSelectClause joins the
                // filters with AND. AUTH_FLAG is fixed to "1".
                dataVM.Add(new System.Collections.DictionaryEntry("YEAR", this._mdiForm.cboYear.Text));
                //퇴적제외
                dataVM.Add(new System.Collections.DictionaryEntry("AUTH_FLAG", "1"));

                dataVM.Add(new DictionaryEntry("ID", this.txtPID.Text));

                // ID, YEAR, the group names and CODE come first; CODE is selected for the ORDER BY
                // and is never shown.
                ArrayList colPrd = new ArrayList();
                colPrd.Add("ID");
                colPrd.Add("YEAR");
                colPrd.Add("GNAME");
                colPrd.Add("GNAME1");
                colPrd.Add("GNAME2");
                colPrd.Add("GNAME3");
                colPrd.Add("CODE");
                // Adds W01 up to W{maxWeek} with two-digit padding.
                for (int i = 1; i < maxWeek + 1; i++) colPrd.Add("W" + string.Format("{0:00}", i));

                string _sqlSelect = SQLStringBuilder.GetSelectClause(colPrd, "VIEW_STUDENT_STCA", dataVM, SQLStringBuilder.AndOr.And);
                _sqlSelect += " ORDER BY CODE ";

                // The result is kept in a local dataset rather than in _dataSetHistory, so later
                // FillAttend calls do not see it.
                DataSet dataSetCurrent = DataAccess.GetDataSet(_sqlSelect);
                this.DvHistory.DataSource = dataSetCurrent.Tables[0];

                // The layout is applied only when rows exist; otherwise the grid keeps the columns
                // generated by the binding.
                if (dataSetCurrent.Tables[0].Rows.Count > 0)
                {
                    DvHistory.ColumnsInvisibleAll();
                    this.DvHistory.Columns["ID"].Visible = false;
                    this.DvHistory.Columns["ID"].DisplayIndex = 0;
                    this.DvHistory.Columns["YEAR"].Visible = true;
                    this.DvHistory.Columns["YEAR"].HeaderText = "년도";
                    this.DvHistory.Columns["YEAR"].Width = 40;
                    this.DvHistory.Columns["YEAR"].DisplayIndex = 1;
                    this.DvHistory.Columns["GNAME"].Visible = true;
                    // The headers of the group-name columns come from the Constants.StDf values.
                    this.DvHistory.Columns["GNAME"].HeaderText = Constants.StDf.TRANGESCHOOLNAME;
                    this.DvHistory.Columns["GNAME"].Width = 60;
                    this.DvHistory.Columns["GNAME"].DisplayIndex = 2;
                    this.DvHistory.Columns["GNAME1"].Visible = true;
                    this.DvHistory.Columns["GNAME1"].HeaderText = Constants.StDf.TRANGESCHOOL1NAME;
                    this.DvHistory.Columns["GNAME1"].Width = 60;
                    this.DvHistory.Columns["GNAME1"].DisplayIndex = 3;
                    this.DvHistory.Columns["GNAME2"].Visible = true;
                    this.DvHistory.Columns["GNAME2"].HeaderText = Constants.StDf.TRANGESCHOOL2NAME;
                    this.DvHistory.Columns["GNAME2"].Width = 60;
                    this.DvHistory.Columns["GNAME2"].DisplayIndex = 4;
                    this.DvHistory.Columns["GNAME3"].Visible = true;
                    this.DvHistory.Columns["GNAME3"].HeaderText = Constants.StDf.TRANGESCHOOL3NAME;
                    this.DvHistory.Columns["GNAME3"].Width = 60;
                    this.DvHistory.Columns["GNAME3"].DisplayIndex = 5;

                    // The displayed weeks use GetLastWeekofYear while the query used the week of
                    // December 31, so every W column named here must be among those selected
                    // above. Week i goes to display index 5 + i.
                    for (int i = 1; i < Code.GetLastWeekofYear(Convert.ToInt32(this._mdiForm.cboYear.Text)) + 1; i++)
                    {
                        DvHistory.Columns["W" + string.Format("{0:00}", i)].Visible = true;
                        DvHistory.Columns["W" + string.Format("{0:00}", i)].HeaderText = i.ToString();
                        DvHistory.Columns["W" + string.Format("{0:00}", i)].Width = 20;
                        DvHistory.Columns["W" + string.Format("{0:00}", i)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        DvHistory.Columns["W" + string.Format("{0:00}", i)].DisplayIndex = 5 + i;
                    }

                }
                this.DvHistory.ResumeLayout();

                // SortDisable is applied after the columns are arranged.
                DvHistory.SortDisable();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same query and layout as FillAttendSTCA, but the result goes to DvHistoryBottom, the
        /// grid served by AttendCaptionBottom.
        /// </summary>
        private void FillAttendSTCABottom()
        {
            try
            {
                int maxWeek = 0;

                string sDate = this._mdiForm.cboYear.Text + "-12-31";
                // maxWeek is taken from December 31 of the selected year, as in the top-grid
                // version.
                maxWeek = Code.GetWeekOfYear(DateTime.Parse(sDate));

                System.Collections.ArrayList dataVM = new System.Collections.ArrayList();
                dataVM.Add(new System.Collections.DictionaryEntry("YEAR", this._mdiForm.cboYear.Text));
                //퇴적제외
                dataVM.Add(new System.Collections.DictionaryEntry("AUTH_FLAG", "1"));

                dataVM.Add(new DictionaryEntry("ID", this.txtPID.Text));

                ArrayList colPrd = new ArrayList();
                colPrd.Add("ID");
                colPrd.Add("YEAR");
                colPrd.Add("GNAME");
                colPrd.Add("GNAME1");
                colPrd.Add("GNAME2");
                colPrd.Add("GNAME3");
                colPrd.Add("CODE");
                for (int i = 1; i < maxWeek + 1; i++) colPrd.Add("W" + string.Format("{0:00}", i));

                string _sqlSelect = SQLStringBuilder.GetSelectClause(colPrd, "VIEW_STUDENT_STCA", dataVM, SQLStringBuilder.AndOr.And);
                _sqlSelect += " ORDER BY CODE ";

                DataSet dataSetCurrent = DataAccess.GetDataSet(_sqlSelect);
                // This binding replaces whatever the bottom grid showed before.
                this.DvHistoryBottom.DataSource = dataSetCurrent.Tables[0];

                // An empty result leaves DvHistoryBottom with its generated columns and no custom
                // layout.
                if (dataSetCurrent.Tables[0].Rows.Count > 0)
                {
                    DvHistoryBottom.ColumnsInvisibleAll();
                    this.DvHistoryBottom.Columns["ID"].Visible = false;
                    this.DvHistoryBottom.Columns["ID"].DisplayIndex = 0;
                    this.DvHistoryBottom.Columns["YEAR"].Visible = true;
                    this.DvHistoryBottom.Columns["YEAR"].HeaderText = "년도";
                    this.DvHistoryBottom.Columns["YEAR"].Width = 40;
                    this.DvHistoryBottom.Columns["YEAR"].DisplayIndex = 1;
                    this.DvHistoryBottom.Columns["GNAME"].Visible = true;
                    this.DvHistoryBottom.Columns["GNAME"].HeaderText = Constants.StDf.TRANGESCHOOLNAME;
                    this.DvHistoryBottom.Columns["GNAME"].Width = 60;
                    this.DvHistoryBottom.Columns["GNAME"].DisplayIndex = 2;
                    this.DvHistoryBottom.Columns["GNAME1"].Visible = true;
                    this.DvHistoryBottom.Columns["GNAME1"].HeaderText = Constants.StDf.TRANGESCHOOL1NAME;
                    this.DvHistoryBottom.Columns["GNAME1"].Width = 60;
                    this.DvHistoryBottom.Columns["GNAME1"].DisplayIndex = 3;
                    this.DvHistoryBottom.Columns["GNAME2"].Visible = true;
                    this.DvHistoryBottom.Columns["GNAME2"].HeaderText = Constants.StDf.TRANGESCHOOL2NAME;
                    this.DvHistoryBottom.Columns["GNAME2"].Width = 60;
                    this.DvHistoryBottom.Columns["GNAME2"].DisplayIndex = 4;
                    this.DvHistoryBottom.Columns["GNAME3"].Visible = true;
                    this.DvHistoryBottom.Columns["GNAME3"].HeaderText = Constants.StDf.TRANGESCHOOL3NAME;
                    this.DvHistoryBottom.Columns["GNAME3"].Width = 60;
                    this.DvHistoryBottom.Columns["GNAME3"].DisplayIndex = 5;

                    // Week i is placed at display index 5 + i, after GNAME3 at 5.
                    for (int i = 1; i < Code.GetLastWeekofYear(Convert.ToInt32(this._mdiForm.cboYear.Text)) + 1; i++)
                    {
                        DvHistoryBottom.Columns["W" + string.Format("{0:00}", i)].Visible = true;
                        DvHistoryBottom.Columns["W" + string.Format("{0:00}", i)].HeaderText = i.ToString();
                        DvHistoryBottom.Columns["W" + string.Format("{0:00}", i)].Width = 20;
                        DvHistoryBottom.Columns["W" + string.Format("{0:00}", i)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        DvHistoryBottom.Columns["W" + string.Format("{0:00}", i)].DisplayIndex = 5 + i;
                    }

                }
                this.DvHistoryBottom.ResumeLayout();

                // Sorting is disabled on the bottom grid once its columns are set.
                DvHistoryBottom.SortDisable();
            }
            finally
            {
            }
        }
    }
}
