/*
 * Loads one kind of history for the person whose ID is in txtPID into the shared _dataSetHistory
 * field through the DimodeUtils.History helpers, then binds that dataset's first table to the top
 * grid (DvHistory) or the bottom grid (DvHistoryBottom) and lays out its columns. The attendance
 * loaders also take the year from the text of the MDI form's cboYear. Each method reloads the
 * dataset before binding, so the grids read whatever Tables[0] holds after the latest load.
 * Columns are looked up by name, so every name used here must be present in the table the matching
 * helper returns. Most methods first hide all columns and then switch on only the ones they list,
 * and each finishes by calling SortDisable on its grid.
 */
using static IxveNix.Win.Constants;
using System;
using System.Windows.Forms;
using IxveNix.Win;

namespace DimodeChurch.Forms.보기 {
    public partial class 개인신상2 : DimodeBaseSDI {
        
        /// <summary>
        /// 개인신상내 출석사항 보여주기(Bottom)
        /// </summary>
		private void FillAttendAllBottom() 
        {
			// The finally block is empty, so an exception from loading, year parsing or a
			// column-name lookup passes straight to the caller.
			try {
				string idi = txtPID.Text;
                // The helper receives the field by ref and the year as the combo box's raw text,
                // without parsing it.
                IxveNix.Win.DimodeUtils.History.FillAttendAll(ref this._dataSetHistory, _mdiForm.cboYear.Text, idi);

				// Layout is suspended while many column properties change and resumed once the
				// setup is done.
				DvHistoryBottom.SuspendLayout();
				DvHistoryBottom.DataSource = _dataSetHistory.Tables[0];
                // Every column is hidden first, so only the columns switched on below appear,
                // whatever else the loader returns.
                DvHistoryBottom.ColumnsInvisibleAll();
				DvHistoryBottom.Columns["ID"].Visible = false;
				DvHistoryBottom.Columns["YEAR"].DisplayIndex = 0;
				DvHistoryBottom.Columns["YEAR"].Visible = true;
				DvHistoryBottom.Columns["YEAR"].HeaderText = "년도";
				DvHistoryBottom.Columns["YEAR"].Width = 40;
				// YEAR's DisplayIndex is set twice, and the later value, 1, is the one that holds.
				DvHistoryBottom.Columns["YEAR"].DisplayIndex = 1;
				DvHistoryBottom.Columns["요일"].Visible = true;
				DvHistoryBottom.Columns["요일"].HeaderText = "출결";
				DvHistoryBottom.Columns["요일"].Width = 70;
				DvHistoryBottom.Columns["요일"].DisplayIndex = 2;
				DvHistoryBottom.Columns["출석수"].Visible = true;
				DvHistoryBottom.Columns["출석수"].HeaderText = "출석수";
				DvHistoryBottom.Columns["출석수"].Width = 50;
                DvHistoryBottom.Columns["출석수"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				DvHistoryBottom.Columns["출석수"].DisplayIndex = 3;
				// ORD gets a header, width and position but stays hidden.
				DvHistoryBottom.Columns["ORD"].Visible = false;
				DvHistoryBottom.Columns["ORD"].HeaderText = "ORD";
				DvHistoryBottom.Columns["ORD"].Width = 50;
                DvHistoryBottom.Columns["ORD"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				DvHistoryBottom.Columns["ORD"].DisplayIndex = 4;

                // The upper bound is the year's last week plus one, with < as the test, so weeks 1
                // through the last week are shown. If GetLastWeekofYear returns 52, columns W01 to
                // W52 appear. Convert.ToInt32 throws if cboYear does not hold an integer.
                for (int i = 1; i < IxveNix.Win.DimodeUtils.Code.GetLastWeekofYear(System.Convert.ToInt32(_mdiForm.cboYear.Text)) + 1; i++) {
                    // {0:00} pads the week to two digits, so i = 5 looks up "W05", and each week's
                    // header shows the plain number "5".
                    DvHistoryBottom.Columns[string.Format("W{0:00}", i)].Visible = true;
                    DvHistoryBottom.Columns[string.Format("W{0:00}", i)].HeaderText = i.ToString();
                    DvHistoryBottom.Columns[string.Format("W{0:00}", i)].Width = 20;
                    DvHistoryBottom.Columns[string.Format("W{0:00}", i)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    // 4 + i places W01 at index 5, right after ORD at 4, and keeps the weeks in
                    // order.
                    DvHistoryBottom.Columns[string.Format("W{0:00}", i)].DisplayIndex = 4 + i;
                }
				DvHistoryBottom.ResumeLayout();
                DvHistoryBottom.SortDisable();
			} finally {
			}
		}
		
        /// <summary>
        /// 개인신상내 출석사항 보여주기(Bottom)
        /// </summary>
		private void FillAttendBottom() 
        {
			try {
				string idi = txtPID.Text;
                // The checkbox picks the loader here, and the same checkbox picks the column set
                // at the later branch. The two choices only line up because both read it during
                // the same call.
                if (chkAttYearBottom.Checked == true) {
                    IxveNix.Win.DimodeUtils.History.FillAttendKimHae(ref this._dataSetHistory, _mdiForm.cboYear.Text, idi);
                }
				else {
					IxveNix.Win.DimodeUtils.History.FillAttend(ref this._dataSetHistory, _mdiForm.cboYear.Text, idi);
				}
				DvHistoryBottom.SuspendLayout();
                // Clearing DataSource before assigning the table forces a full rebind, even when
                // Tables[0] is the same object that was bound before.
                DvHistoryBottom.DataSource = null;
                DvHistoryBottom.DataSource = _dataSetHistory.Tables[0];

                // A table with rows gets the week-mark or caption layout. An empty table gets the
                // per-week REASON layout in the else branch.
                if (_dataSetHistory.Tables[0].Rows.Count > 0) {
                    DvHistoryBottom.ColumnsInvisibleAll();
                    DvHistoryBottom.Columns["ID"].Visible = false;
                    DvHistoryBottom.Columns["ID"].DisplayIndex = 0;
                    DvHistoryBottom.Columns["YEAR"].Visible = true;
                    DvHistoryBottom.Columns["YEAR"].HeaderText = "년도";
                    DvHistoryBottom.Columns["YEAR"].Width = 40;
                    DvHistoryBottom.Columns["YEAR"].DisplayIndex = 1;
                    DvHistoryBottom.Columns["출석수"].Visible = true;
                    DvHistoryBottom.Columns["출석수"].HeaderText = "출석수";
                    DvHistoryBottom.Columns["출석수"].Width = 50;
                    DvHistoryBottom.Columns["출석수"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DvHistoryBottom.Columns["출석수"].DisplayIndex = 2;

                    if (chkAttYearBottom.Checked == true) {
                        // Unlike the other loops, this one uses a fixed range of weeks 1 to 53
                        // rather than GetLastWeekofYear. The table from FillAttendKimHae must
                        // therefore contain W01 to W53 and REASON01 to REASON53.
                        for (int i = 1; i < 54; i++) {
                            DvHistoryBottom.Columns[string.Format("W{0:00}", i)].Visible = true;
                            DvHistoryBottom.Columns[string.Format("W{0:00}", i)].HeaderText = i.ToString();
                            DvHistoryBottom.Columns[string.Format("W{0:00}", i)].Width = 20;
                            DvHistoryBottom.Columns[string.Format("W{0:00}", i)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            // 2 + i puts W01 at index 3, directly after 출석수 at 2.
                            DvHistoryBottom.Columns[string.Format("W{0:00}", i)].DisplayIndex = 2 + i;
                            // Each week's REASON column is hidden, so only the W marks show in
                            // this mode.
                            DvHistoryBottom.Columns[string.Format("REASON{0:00}", i)].Visible = false;
                        }
                    }
                    else {
                        // A ToolStripMenuItem named NumberMenuItemBottom is created once and kept
                        // in the context menu's Tag, and later calls reuse it.
                        // DvHistoryBottom.ContextMenuStrip must already be set, or this line
                        // throws.
                        if (DvHistoryBottom.ContextMenuStrip.Tag == null) {
                            DvHistoryBottom.ContextMenuStrip.Tag = new ToolStripMenuItem() { Name = "NumberMenuItemBottom" };
                        }

                        // AttendCaptionBottom is called directly with the stored menu item as
                        // sender and null event arguments, as though that item had been chosen.
                        // The column setup for this case is left to that method.
                        AttendCaptionBottom(DvHistoryBottom.ContextMenuStrip.Tag, null);
                    }
                }
                else {
                    // With no rows, the columns are still configured, so the bound table must
                    // carry the REASON and W columns even when it is empty.
                    DvHistoryBottom.ColumnsInvisibleAll();
                    DvHistoryBottom.Columns["ID"].Visible = false;
                    DvHistoryBottom.Columns["ID"].DisplayIndex = 0;
                    DvHistoryBottom.Columns["YEAR"].Visible = true;
                    DvHistoryBottom.Columns["YEAR"].HeaderText = "년도";
                    DvHistoryBottom.Columns["YEAR"].Width = 40;
                    DvHistoryBottom.Columns["YEAR"].DisplayIndex = 1;
                    DvHistoryBottom.Columns["출석수"].Visible = true;
                    DvHistoryBottom.Columns["출석수"].HeaderText = "출석수";
                    DvHistoryBottom.Columns["출석수"].Width = 50;
                    DvHistoryBottom.Columns["출석수"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    DvHistoryBottom.Columns["출석수"].DisplayIndex = 2;

                    // The same bound applies as in FillAttendAllBottom: if the year has 53 weeks,
                    // REASON01 to REASON53 are shown at indices 3 to 55.
                    for (int i = 1; i < IxveNix.Win.DimodeUtils.Code.GetLastWeekofYear(Convert.ToInt32(_mdiForm.cboYear.Text)) + 1; i++) {
                        DvHistoryBottom.Columns[string.Format("REASON{0:00}", i)].Visible = true;
                        DvHistoryBottom.Columns[string.Format("REASON{0:00}", i)].HeaderText = i.ToString();
                        DvHistoryBottom.Columns[string.Format("REASON{0:00}", i)].Width = 20;
                        // REASON cells are left-aligned, while W cells are centred.
                        DvHistoryBottom.Columns[string.Format("REASON{0:00}", i)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        DvHistoryBottom.Columns[string.Format("REASON{0:00}", i)].DisplayIndex = 2 + i;
                        // The matching W column is hidden, which is the reverse of the week-mark
                        // branch above.
                        DvHistoryBottom.Columns[string.Format("W{0:00}", i)].Visible = false;
                    }
                }
				DvHistoryBottom.ResumeLayout();
                DvHistoryBottom.SortDisable();
			} finally {
			}
		}

		
        /// <summary>
        /// 교육사항 보여주기
        /// </summary>
        private void FillSchool() {
			try {
				// The person ID from txtPID is passed under the name cocode.
				string cocode = txtPID.Text;
                // The same FillSchool loader feeds this grid, FillSchoolBottom, FillSmaSchool and
                // FillSmaSchoolBottom. Those methods differ only in the grid they use and the
                // columns they show.
                IxveNix.Win.DimodeUtils.History.FillSchool(ref this._dataSetHistory, cocode);
				DvHistory.SuspendLayout();
				DvHistory.DataSource = _dataSetHistory.Tables[0];
                DvHistory.ColumnsInvisibleAll();
				DvHistory.Columns["YEAR"].Visible = true;
				DvHistory.Columns["YEAR"].HeaderText = "해당년도";
				DvHistory.Columns["YEAR"].Width = 100;
				DvHistory.Columns["YEAR"].DisplayIndex = 0;
				DvHistory.Columns["CODE"].Visible = true;
				DvHistory.Columns["CODE"].HeaderText = "코드";
				DvHistory.Columns["CODE"].Width = 100;
				DvHistory.Columns["CODE"].DisplayIndex = 1;
				DvHistory.Columns["GNAME"].Visible = true;
                // The headers for the GNAME columns come from Constants.StDf, not from literals,
                // so they follow whatever those constants hold.
                DvHistory.Columns["GNAME"].HeaderText = Constants.StDf.TRANGESCHOOLNAME;
				DvHistory.Columns["GNAME"].Width = 100;
				DvHistory.Columns["GNAME"].DisplayIndex = 2;
				DvHistory.Columns["GNAME1"].Visible = true;
                DvHistory.Columns["GNAME1"].HeaderText = Constants.StDf.TRANGESCHOOL1NAME;
				DvHistory.Columns["GNAME1"].Width = 100;
				DvHistory.Columns["GNAME1"].DisplayIndex = 3;
				DvHistory.Columns["GNAME2"].Visible = true;
                DvHistory.Columns["GNAME2"].HeaderText = Constants.StDf.TRANGESCHOOL2NAME;
				DvHistory.Columns["GNAME2"].Width = 100;
				DvHistory.Columns["GNAME2"].DisplayIndex = 4;
				DvHistory.Columns["GNAME3"].Visible = true;
                DvHistory.Columns["GNAME3"].HeaderText = Constants.StDf.TRANGESCHOOL3NAME;
				DvHistory.Columns["GNAME3"].Width = 100;
				DvHistory.Columns["GNAME3"].DisplayIndex = 5;
				// All eight visible columns are 100 wide and take consecutive indices 0 to 7.
				DvHistory.Columns["SCHOOLGRADE"].Visible = true;
				DvHistory.Columns["SCHOOLGRADE"].HeaderText = "학년";
				DvHistory.Columns["SCHOOLGRADE"].Width = 100;
				DvHistory.Columns["SCHOOLGRADE"].DisplayIndex = 6;
				DvHistory.Columns["SCHOOLNAME"].Visible = true;
				DvHistory.Columns["SCHOOLNAME"].HeaderText = "학교명";
				DvHistory.Columns["SCHOOLNAME"].Width = 100;
				DvHistory.Columns["SCHOOLNAME"].DisplayIndex = 7;
				DvHistory.ResumeLayout();
                DvHistory.SortDisable();
			} finally {
			}
		}
		
        /// <summary>
        /// 교육사항 보여주기(Bottom)
        /// </summary>
		private void FillSchoolBottom() 
        {
			try {
				string cocode = txtPID.Text;
                // This is the same layout as FillSchool, applied to the bottom grid. Changes to
                // one method usually need to be copied to the other.
                IxveNix.Win.DimodeUtils.History.FillSchool(ref this._dataSetHistory, cocode);
				DvHistoryBottom.SuspendLayout();
				DvHistoryBottom.DataSource = _dataSetHistory.Tables[0];
                DvHistoryBottom.ColumnsInvisibleAll();
				DvHistoryBottom.Columns["YEAR"].Visible = true;
				DvHistoryBottom.Columns["YEAR"].HeaderText = "해당년도";
				DvHistoryBottom.Columns["YEAR"].Width = 100;
				DvHistoryBottom.Columns["YEAR"].DisplayIndex = 0;
				DvHistoryBottom.Columns["CODE"].Visible = true;
				DvHistoryBottom.Columns["CODE"].HeaderText = "코드";
				DvHistoryBottom.Columns["CODE"].Width = 100;
				DvHistoryBottom.Columns["CODE"].DisplayIndex = 1;
				DvHistoryBottom.Columns["GNAME"].Visible = true;
                DvHistoryBottom.Columns["GNAME"].HeaderText = Constants.StDf.TRANGESCHOOLNAME;
				DvHistoryBottom.Columns["GNAME"].Width = 100;
				DvHistoryBottom.Columns["GNAME"].DisplayIndex = 2;
				DvHistoryBottom.Columns["GNAME1"].Visible = true;
                DvHistoryBottom.Columns["GNAME1"].HeaderText = Constants.StDf.TRANGESCHOOL1NAME;
				DvHistoryBottom.Columns["GNAME1"].Width = 100;
				DvHistoryBottom.Columns["GNAME1"].DisplayIndex = 3;
				DvHistoryBottom.Columns["GNAME2"].Visible = true;
                DvHistoryBottom.Columns["GNAME2"].HeaderText = Constants.StDf.TRANGESCHOOL2NAME;
				DvHistoryBottom.Columns["GNAME2"].Width = 100;
				DvHistoryBottom.Columns["GNAME2"].DisplayIndex = 4;
				DvHistoryBottom.Columns["GNAME3"].Visible = true;
                DvHistoryBottom.Columns["GNAME3"].HeaderText = Constants.StDf.TRANGESCHOOL3NAME;
				DvHistoryBottom.Columns["GNAME3"].Width = 100;
				DvHistoryBottom.Columns["GNAME3"].DisplayIndex = 5;
				DvHistoryBottom.Columns["SCHOOLGRADE"].Visible = true;
				DvHistoryBottom.Columns["SCHOOLGRADE"].HeaderText = "학년";
				DvHistoryBottom.Columns["SCHOOLGRADE"].Width = 100;
				DvHistoryBottom.Columns["SCHOOLGRADE"].DisplayIndex = 6;
				DvHistoryBottom.Columns["SCHOOLNAME"].Visible = true;
				DvHistoryBottom.Columns["SCHOOLNAME"].HeaderText = "학교명";
				DvHistoryBottom.Columns["SCHOOLNAME"].Width = 100;
				DvHistoryBottom.Columns["SCHOOLNAME"].DisplayIndex = 7;
				DvHistoryBottom.ResumeLayout();
                DvHistoryBottom.SortDisable();
			} finally {
			}
		}
		
        /// <summary>
        /// 청년회출석
        /// </summary>
		private void FillSmaSchool() 
        {
			try {
				string cocode = txtPID.Text;
                // The same FillSchool loader is used, but its table must also include ATT, ETC5
                // and PastorOpinion for this layout to work.
                IxveNix.Win.DimodeUtils.History.FillSchool(ref this._dataSetHistory, cocode);
				DvHistory.SuspendLayout();
				DvHistory.DataSource = _dataSetHistory.Tables[0];
                DvHistory.ColumnsInvisibleAll();
				DvHistory.Columns["YEAR"].Visible = true;
				DvHistory.Columns["YEAR"].HeaderText = "해당년도";
				DvHistory.Columns["YEAR"].Width = 70;
				DvHistory.Columns["YEAR"].DisplayIndex = 0;

				// CODE is configured but hidden, unlike FillSchool, where it is shown.
				DvHistory.Columns["CODE"].Visible = false;
				DvHistory.Columns["CODE"].HeaderText = "코드";
				DvHistory.Columns["CODE"].Width = 100;
				DvHistory.Columns["CODE"].DisplayIndex = 1;

                DvHistory.Columns["GNAME"].Visible = true;
                DvHistory.Columns["GNAME"].HeaderText = Constants.StDf.TRANGESCHOOLNAME;
				DvHistory.Columns["GNAME"].Width = 80;
				DvHistory.Columns["GNAME"].DisplayIndex = 2;

                // Widths drop to 80 here to leave room for the extra text columns on the right.
                DvHistory.Columns["GNAME1"].Visible = true;
                DvHistory.Columns["GNAME1"].HeaderText = Constants.StDf.TRANGESCHOOL1NAME;
				DvHistory.Columns["GNAME1"].Width = 80;
				DvHistory.Columns["GNAME1"].DisplayIndex = 3;

                DvHistory.Columns["GNAME2"].Visible = true;
                DvHistory.Columns["GNAME2"].HeaderText = Constants.StDf.TRANGESCHOOL2NAME;
				DvHistory.Columns["GNAME2"].Width = 80;
				DvHistory.Columns["GNAME2"].DisplayIndex = 4;

				// GNAME3 is never switched on, so it stays hidden from ColumnsInvisibleAll. Index
				// 5 is skipped, and SCHOOLGRADE goes to 6.
				DvHistory.Columns["SCHOOLGRADE"].Visible = true;
				DvHistory.Columns["SCHOOLGRADE"].HeaderText = "학년";
				DvHistory.Columns["SCHOOLGRADE"].Width = 80;
				DvHistory.Columns["SCHOOLGRADE"].DisplayIndex = 6;

				DvHistory.Columns["ATT"].Visible = true;
				DvHistory.Columns["ATT"].HeaderText = "출석사항";
				DvHistory.Columns["ATT"].Width = 100;
				DvHistory.Columns["ATT"].DisplayIndex = 7;

                DvHistory.Columns["ETC5"].Visible = true;
                DvHistory.Columns["ETC5"].HeaderText = "비고사항";
                DvHistory.Columns["ETC5"].Width = 140;
                DvHistory.Columns["ETC5"].DisplayIndex = 8;

                // The widest column, 200, goes to PastorOpinion, the last column at index 9.
                DvHistory.Columns["PastorOpinion"].Visible = true;
                DvHistory.Columns["PastorOpinion"].HeaderText = "담당교역자의견";
                DvHistory.Columns["PastorOpinion"].Width = 200;
                DvHistory.Columns["PastorOpinion"].DisplayIndex = 9;
				DvHistory.ResumeLayout();
                DvHistory.SortDisable();
			} finally {
			}
		}
		
        /// <summary>
        /// 청년회출석
        /// </summary>
		private void FillSmaSchoolBottom() 
        {
			try {
				string cocode = txtPID.Text;
                // This mirrors FillSmaSchool on the bottom grid, with the same columns, widths and
                // indices.
                IxveNix.Win.DimodeUtils.History.FillSchool(ref this._dataSetHistory, cocode);
				DvHistoryBottom.SuspendLayout();
				DvHistoryBottom.DataSource = _dataSetHistory.Tables[0];
                DvHistoryBottom.ColumnsInvisibleAll();
				DvHistoryBottom.Columns["YEAR"].Visible = true;
				DvHistoryBottom.Columns["YEAR"].HeaderText = "해당년도";
				DvHistoryBottom.Columns["YEAR"].Width = 70;
				DvHistoryBottom.Columns["YEAR"].DisplayIndex = 0;
				// As in the top version, CODE stays hidden and GNAME3 is left off.
				DvHistoryBottom.Columns["CODE"].Visible = false;
				DvHistoryBottom.Columns["CODE"].HeaderText = "코드";
				DvHistoryBottom.Columns["CODE"].Width = 100;
				DvHistoryBottom.Columns["CODE"].DisplayIndex = 1;
				DvHistoryBottom.Columns["GNAME"].Visible = true;
                DvHistoryBottom.Columns["GNAME"].HeaderText = Constants.StDf.TRANGESCHOOLNAME;
				DvHistoryBottom.Columns["GNAME"].Width = 80;
				DvHistoryBottom.Columns["GNAME"].DisplayIndex = 2;
				DvHistoryBottom.Columns["GNAME1"].Visible = true;
                DvHistoryBottom.Columns["GNAME1"].HeaderText = Constants.StDf.TRANGESCHOOL1NAME;
				DvHistoryBottom.Columns["GNAME1"].Width = 80;
				DvHistoryBottom.Columns["GNAME1"].DisplayIndex = 3;
				DvHistoryBottom.Columns["GNAME2"].Visible = true;
                DvHistoryBottom.Columns["GNAME2"].HeaderText = Constants.StDf.TRANGESCHOOL2NAME;
				DvHistoryBottom.Columns["GNAME2"].Width = 80;
				DvHistoryBottom.Columns["GNAME2"].DisplayIndex = 4;
				// Index 5 is skipped here too, to match FillSmaSchool.
				DvHistoryBottom.Columns["SCHOOLGRADE"].Visible = true;
				DvHistoryBottom.Columns["SCHOOLGRADE"].HeaderText = "학년";
				DvHistoryBottom.Columns["SCHOOLGRADE"].Width = 80;
				DvHistoryBottom.Columns["SCHOOLGRADE"].DisplayIndex = 6;
				DvHistoryBottom.Columns["ATT"].Visible = true;
				DvHistoryBottom.Columns["ATT"].HeaderText = "출석사항";
				DvHistoryBottom.Columns["ATT"].Width = 100;
				DvHistoryBottom.Columns["ATT"].DisplayIndex = 7;
                DvHistoryBottom.Columns["ETC5"].Visible = true;
                DvHistoryBottom.Columns["ETC5"].HeaderText = "비고사항";
                DvHistoryBottom.Columns["ETC5"].Width = 140;
                DvHistoryBottom.Columns["ETC5"].DisplayIndex = 8;
                DvHistoryBottom.Columns["PastorOpinion"].Visible = true;
                DvHistoryBottom.Columns["PastorOpinion"].HeaderText = "담당교역자의견";
                DvHistoryBottom.Columns["PastorOpinion"].Width = 200;
                DvHistoryBottom.Columns["PastorOpinion"].DisplayIndex = 9;
				DvHistoryBottom.ResumeLayout();
                DvHistoryBottom.SortDisable();
			} finally {
			}
		}
		
        /// <summary>
        /// 목회일지
        /// </summary>
		private void FillMemo() 
        {
			try {
				string cocode = txtPID.Text;
                // FillMemo receives only the person ID; no year is passed.
                IxveNix.Win.DimodeUtils.History.FillMemo(ref this._dataSetHistory, cocode);
				DvHistory.SuspendLayout();
				// Unlike the other methods, this one does not call ColumnsInvisibleAll. Any other
				// columns in the memo table keep the visibility they get on binding, and only
				// these three receive headers, widths and positions.
				DvHistory.DataSource = _dataSetHistory.Tables[0];
				DvHistory.Columns["MEETINGDAY"].HeaderText = "기록일";
				DvHistory.Columns["MEETINGDAY"].Width = 100;
				DvHistory.Columns["MEETINGDAY"].DisplayIndex = 0;
				DvHistory.Columns["PASTOR"].HeaderText = "기록자";
				DvHistory.Columns["PASTOR"].Width = 100;
				DvHistory.Columns["PASTOR"].DisplayIndex = 1;
				DvHistory.Columns["SPECIAL"].HeaderText = "내용";
				// SPECIAL is made 600 wide because it holds the free-text body, placed after the
				// date and recorder columns.
				DvHistory.Columns["SPECIAL"].Width = 600;
				DvHistory.Columns["SPECIAL"].DisplayIndex = 2;
				DvHistory.ResumeLayout();
                DvHistory.SortDisable();
			} finally {
			}
		}
	}
}
