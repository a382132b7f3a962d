/*
 * Fills a person's history grids from the shared _dataSetHistory dataset. Each method reads the ID
 * typed in txtPID, asks IxveNix.Win.DimodeUtils.History to load one kind of record into that
 * dataset, binds its first table to either the top grid DvHistory or the bottom grid
 * DvHistoryBottom, and then sets Korean header text, width, display order and, in places,
 * visibility for each expected column by name. The division and prayer loaders each come as a top
 * and a bottom pair that differ only in target grid and, for division, in which checkbox selects
 * the current-year query. All methods go through the one dataset field, so each binding takes
 * whatever Tables[0] holds right after that method's own load call.
 */
using System;
using System.Windows.Forms;
using IxveNix.Common;
using IxveNix.Win;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.보기
{
    /// <summary>
    /// ?¬ëž?ê°œì¸?•ë³´?Œì¼ case.
    /// </summary>
    public partial class 개인신상2 : DimodeBaseSDI
    {
        #region ê³µíŠ¹???Œë¸” 2005.10.11

        /// <summary>
        /// Loads division history for the person in txtPID and lays it out in the top grid. The
        /// grid ends up with ten configured columns: nine visible and one hidden. Any exception
        /// from the loader or from a column lookup propagates to the caller, because the finally
        /// block adds no handling.
        /// </summary>
        private void FillDivision()
        {
            try
            {
                // The text is passed as typed, so an empty or untrimmed ID goes straight to the
                // loader; this method does not check it.
                string pid = this.txtPID.Text;
                
                // The top grid's own checkbox decides between the current-year query and the full
                // history. Both calls take the same arguments, so only the row set differs, not
                // the column layout configured below.
                if (this.chkYear.Checked == true)
                {
                    // The dataset is passed by ref, so the loader may replace the instance held by
                    // the field. That is why the binding below reads the field again instead of
                    // keeping an earlier reference.
                    IxveNix.Win.DimodeUtils.History.FillDivisionCurYear(ref this._dataSetHistory, pid);
                }
                else
                {
                    IxveNix.Win.DimodeUtils.History.FillDivision(ref this._dataSetHistory, pid);
                }

                // Layout is held off while more than forty column properties are changed. It is
                // resumed only after the last column has been configured.
                this.DvHistory.SuspendLayout();

                // The grid is bound to the first table only. Every column name used below must be
                // present in the grid after this binding, or the lookup fails.
                this.DvHistory.DataSource = this._dataSetHistory.Tables[0];

                // Columns are found by name. A name the grid does not have gives null here, and
                // setting a property on it throws.
                this.DvHistory.Columns["YEAR"].HeaderText = "년도";
                this.DvHistory.Columns["YEAR"].Width = 50;
                this.DvHistory.Columns["YEAR"].DisplayIndex = 0;
                this.DvHistory.Columns["YEAR"].Visible = true;
                this.DvHistory.Columns["YEAR"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                // The five level-name columns take display positions 1 through 5, right after YEAR
                // at 0. The fifth is narrower, 75 instead of 90.
                this.DvHistory.Columns["CGNAME1"].HeaderText = "1단계명칭";
                this.DvHistory.Columns["CGNAME1"].Width = 90;
                this.DvHistory.Columns["CGNAME1"].DisplayIndex = 1;
                this.DvHistory.Columns["CGNAME1"].Visible = true;
                this.DvHistory.Columns["CGNAME2"].HeaderText = "2단계명칭";
                this.DvHistory.Columns["CGNAME2"].Width = 90;
                this.DvHistory.Columns["CGNAME2"].DisplayIndex = 2;
                this.DvHistory.Columns["CGNAME2"].Visible = true;
                this.DvHistory.Columns["CGNAME3"].HeaderText = "3단계명칭";
                this.DvHistory.Columns["CGNAME3"].Width = 90;
                this.DvHistory.Columns["CGNAME3"].DisplayIndex = 3;
                this.DvHistory.Columns["CGNAME3"].Visible = true;
                this.DvHistory.Columns["CGNAME4"].HeaderText = "4단계명칭";
                this.DvHistory.Columns["CGNAME4"].Width = 90;
                this.DvHistory.Columns["CGNAME4"].DisplayIndex = 4;
                this.DvHistory.Columns["CGNAME4"].Visible = true;
                this.DvHistory.Columns["CGNAME5"].HeaderText = "5단계명칭";
                this.DvHistory.Columns["CGNAME5"].Width = 75;
                this.DvHistory.Columns["CGNAME5"].DisplayIndex = 5;
                this.DvHistory.Columns["CGNAME5"].Visible = true;

                // Display positions continue in sequence: SRVNAME at 6 and MOVEDDAY at 7. Because
                // each DisplayIndex is assigned in ascending order, the final left-to-right order
                // matches the order of these statements.
                this.DvHistory.Columns["SRVNAME"].HeaderText = "직책";
                this.DvHistory.Columns["SRVNAME"].Width = 90;
                this.DvHistory.Columns["SRVNAME"].DisplayIndex = 6;
                this.DvHistory.Columns["SRVNAME"].Visible = true;
                this.DvHistory.Columns["MOVEDDAY"].HeaderText = "임명일";
                this.DvHistory.Columns["MOVEDDAY"].Width = 70;
                this.DvHistory.Columns["MOVEDDAY"].DisplayIndex = 7;
                this.DvHistory.Columns["MOVEDDAY"].Visible = true;
                // AUTH_FLAG stays in the bound table and is given a position, but it is hidden.
                // That leaves ACTIONGBN, at position 9, as the rightmost visible column.
                this.DvHistory.Columns["AUTH_FLAG"].HeaderText = "AUTH_FLAG";
                this.DvHistory.Columns["AUTH_FLAG"].DisplayIndex = 8;
                this.DvHistory.Columns["AUTH_FLAG"].Width = 50;
                this.DvHistory.Columns["AUTH_FLAG"].Visible = false;
                // Environment.NewLine splits this header over two lines, unlike every other header
                // here.
                this.DvHistory.Columns["ACTIONGBN"].HeaderText = "활동" + Environment.NewLine + "여부";
                this.DvHistory.Columns["ACTIONGBN"].DisplayIndex = 9;
                this.DvHistory.Columns["ACTIONGBN"].Width = 55;
                this.DvHistory.Columns["ACTIONGBN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.DvHistory.Columns["ACTIONGBN"].Visible = true;

                this.DvHistory.ResumeLayout();

                // SortDisable is called after ResumeLayout, at which point the columns from this
                // binding exist.
                this.DvHistory.SortDisable();

                // The header height is set after layout resumes, leaving room for the two-line
                // ACTIONGBN header. The value stays on the control until something else changes
                // it.
                this.DvHistory.ColumnHeadersHeight = 33;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Does the same load, bind and column layout as FillDivision, but for the bottom grid. It
        /// uses its own checkbox, so the top and bottom grids can show different year ranges.
        /// Column names, widths and positions mirror the top version, so a change to one layout
        /// generally needs the same change here.
        /// </summary>
        private void FillDivisionBottom()
        {
            try
            {
                string pid = this.txtPID.Text;

                // chkYearBottom is read independently of chkYear, so ticking one does not affect
                // the other grid's query.
                if (this.chkYearBottom.Checked == true)
                {
                    IxveNix.Win.DimodeUtils.History.FillDivisionCurYear(ref this._dataSetHistory, pid);
                }
                else
                {
                    IxveNix.Win.DimodeUtils.History.FillDivision(ref this._dataSetHistory, pid);
                }

                this.DvHistoryBottom.SuspendLayout();

                // This binds from the same dataset field the top grid uses. It takes whatever
                // Tables[0] holds after the load call just above.
                this.DvHistoryBottom.DataSource = this._dataSetHistory.Tables[0];

                this.DvHistoryBottom.Columns["YEAR"].HeaderText = "년도";
                this.DvHistoryBottom.Columns["YEAR"].Width = 50;
                this.DvHistoryBottom.Columns["YEAR"].DisplayIndex = 0;
                this.DvHistoryBottom.Columns["YEAR"].Visible = true;
                this.DvHistoryBottom.Columns["YEAR"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                this.DvHistoryBottom.Columns["CGNAME1"].HeaderText = "1단계명칭";
                this.DvHistoryBottom.Columns["CGNAME1"].Width = 90;
                this.DvHistoryBottom.Columns["CGNAME1"].DisplayIndex = 1;
                this.DvHistoryBottom.Columns["CGNAME1"].Visible = true;
                this.DvHistoryBottom.Columns["CGNAME2"].HeaderText = "2단계명칭";
                this.DvHistoryBottom.Columns["CGNAME2"].Width = 90;
                this.DvHistoryBottom.Columns["CGNAME2"].DisplayIndex = 2;
                this.DvHistoryBottom.Columns["CGNAME2"].Visible = true;
                this.DvHistoryBottom.Columns["CGNAME3"].HeaderText = "3단계명칭";
                this.DvHistoryBottom.Columns["CGNAME3"].Width = 90;
                this.DvHistoryBottom.Columns["CGNAME3"].DisplayIndex = 3;
                this.DvHistoryBottom.Columns["CGNAME3"].Visible = true;
                this.DvHistoryBottom.Columns["CGNAME4"].HeaderText = "4단계명칭";
                this.DvHistoryBottom.Columns["CGNAME4"].Width = 90;
                this.DvHistoryBottom.Columns["CGNAME4"].DisplayIndex = 4;
                this.DvHistoryBottom.Columns["CGNAME4"].Visible = true;
                this.DvHistoryBottom.Columns["CGNAME5"].HeaderText = "5단계명칭";
                this.DvHistoryBottom.Columns["CGNAME5"].Width = 75;
                this.DvHistoryBottom.Columns["CGNAME5"].DisplayIndex = 5;
                this.DvHistoryBottom.Columns["CGNAME5"].Visible = true;

                this.DvHistoryBottom.Columns["SRVNAME"].HeaderText = "직책";
                this.DvHistoryBottom.Columns["SRVNAME"].Width = 90;
                this.DvHistoryBottom.Columns["SRVNAME"].DisplayIndex = 6;
                this.DvHistoryBottom.Columns["SRVNAME"].Visible = true;
                this.DvHistoryBottom.Columns["MOVEDDAY"].HeaderText = "임명일";
                this.DvHistoryBottom.Columns["MOVEDDAY"].Width = 70;
                this.DvHistoryBottom.Columns["MOVEDDAY"].DisplayIndex = 7;
                this.DvHistoryBottom.Columns["MOVEDDAY"].Visible = true;
                this.DvHistoryBottom.Columns["AUTH_FLAG"].HeaderText = "AUTH_FLAG";
                this.DvHistoryBottom.Columns["AUTH_FLAG"].DisplayIndex = 8;
                this.DvHistoryBottom.Columns["AUTH_FLAG"].Width = 50;
                this.DvHistoryBottom.Columns["AUTH_FLAG"].Visible = false;
                this.DvHistoryBottom.Columns["ACTIONGBN"].HeaderText = "활동" + Environment.NewLine + "여부";
                this.DvHistoryBottom.Columns["ACTIONGBN"].DisplayIndex = 9;
                this.DvHistoryBottom.Columns["ACTIONGBN"].Width = 55;
                this.DvHistoryBottom.Columns["ACTIONGBN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.DvHistoryBottom.Columns["ACTIONGBN"].Visible = true;

                // As in the top version, layout resumes only after the last column, ACTIONGBN, is
                // configured.
                this.DvHistoryBottom.ResumeLayout();

                this.DvHistoryBottom.SortDisable();

                // The same 33-pixel header height as the top grid gives room for the two-line
                // ACTIONGBN header.
                this.DvHistoryBottom.ColumnHeadersHeight = 33;
            }
            finally
            {
            }
        }
        #endregion
        #region 기도제목 2005.10.11
        /// <summary>
        /// Loads prayer records for the person in txtPID into the top grid. The loader has no year
        /// option, so there is no checkbox branch. Six columns are given headers, widths and
        /// display positions 0 to 5. Visibility is not set, and neither is the header height, so
        /// the height is whatever the grid last had, for example 33 after FillDivision.
        /// </summary>
        private void FillPray()
        {
            try
            {
                string pid = this.txtPID.Text;

                // The same dataset field used by the division methods is refilled here, so the
                // column set bound next is the prayer one.
                IxveNix.Win.DimodeUtils.History.FillPray(ref this._dataSetHistory, pid);

                this.DvHistory.SuspendLayout();

                // The six names below must exist after this binding, or the first lookup that
                // misses throws.
                this.DvHistory.DataSource = this._dataSetHistory.Tables[0];

                this.DvHistory.Columns["MEETINGDAY"].HeaderText = "기록일";
                this.DvHistory.Columns["MEETINGDAY"].Width = 100;
                this.DvHistory.Columns["MEETINGDAY"].DisplayIndex = 0;
                this.DvHistory.Columns["PRAYINGTITLE"].HeaderText = "기도제목";
                // The prayer title column is the widest at 500. The other five columns are each
                // 100, so the configured columns total 1000 in width.
                this.DvHistory.Columns["PRAYINGTITLE"].Width = 500;
                this.DvHistory.Columns["PRAYINGTITLE"].DisplayIndex = 1;
                this.DvHistory.Columns["RESULT"].HeaderText = "결과";
                this.DvHistory.Columns["RESULT"].Width = 100;
                this.DvHistory.Columns["RESULT"].DisplayIndex = 2;
                this.DvHistory.Columns["PASTOR"].HeaderText = "기록자";
                this.DvHistory.Columns["PASTOR"].Width = 100;
                this.DvHistory.Columns["PASTOR"].DisplayIndex = 3;
                this.DvHistory.Columns["PRAYPART"].HeaderText = "구분";
                this.DvHistory.Columns["PRAYPART"].Width = 100;
                this.DvHistory.Columns["PRAYPART"].DisplayIndex = 4;
                this.DvHistory.Columns["ENDDAY"].HeaderText = "마감일";
                this.DvHistory.Columns["ENDDAY"].Width = 100;
                this.DvHistory.Columns["ENDDAY"].DisplayIndex = 5;

                this.DvHistory.ResumeLayout();

                // SortDisable is applied once the prayer columns are in place, as in the division
                // methods.
                this.DvHistory.SortDisable();
            }
            finally
            {
            }
        }
        /// <summary>
        /// Mirrors FillPray for the bottom grid, with the same loader, names, widths and order. It
        /// binds from the shared dataset field right after refilling it.
        /// </summary>
        private void FillPrayBottom()
        {
            try
            {
                string pid = this.txtPID.Text;

                // The bottom grid's prayer list comes from the same loader call, so both grids get
                // the same query for a given ID.
                IxveNix.Win.DimodeUtils.History.FillPray(ref this._dataSetHistory, pid);

                this.DvHistoryBottom.SuspendLayout();

                this.DvHistoryBottom.DataSource = this._dataSetHistory.Tables[0];

                this.DvHistoryBottom.Columns["MEETINGDAY"].HeaderText = "기록일";
                this.DvHistoryBottom.Columns["MEETINGDAY"].Width = 100;
                this.DvHistoryBottom.Columns["MEETINGDAY"].DisplayIndex = 0;
                this.DvHistoryBottom.Columns["PRAYINGTITLE"].HeaderText = "기도제목";
                this.DvHistoryBottom.Columns["PRAYINGTITLE"].Width = 500;
                this.DvHistoryBottom.Columns["PRAYINGTITLE"].DisplayIndex = 1;
                this.DvHistoryBottom.Columns["RESULT"].HeaderText = "결과";
                this.DvHistoryBottom.Columns["RESULT"].Width = 100;
                this.DvHistoryBottom.Columns["RESULT"].DisplayIndex = 2;
                this.DvHistoryBottom.Columns["PASTOR"].HeaderText = "기록자";
                this.DvHistoryBottom.Columns["PASTOR"].Width = 100;
                this.DvHistoryBottom.Columns["PASTOR"].DisplayIndex = 3;
                this.DvHistoryBottom.Columns["PRAYPART"].HeaderText = "구분";
                this.DvHistoryBottom.Columns["PRAYPART"].Width = 100;
                this.DvHistoryBottom.Columns["PRAYPART"].DisplayIndex = 4;
                this.DvHistoryBottom.Columns["ENDDAY"].HeaderText = "마감일";
                this.DvHistoryBottom.Columns["ENDDAY"].Width = 100;
                this.DvHistoryBottom.Columns["ENDDAY"].DisplayIndex = 5;

                this.DvHistoryBottom.ResumeLayout();

                // As in FillPray, the header height is not changed here.
                this.DvHistoryBottom.SortDisable();
            }
            finally
            {
            }
        }
        #endregion
        #region êµìœ¡/ì„¸ë¡€/íšŒì½” ê²½ë ¥   2005.10.11
        /// <summary>
        /// Loads the FillEduBdcChurch records for the person in txtPID and lays them out in the top
        /// grid only. The grid gets nine descriptive columns at display positions 0 to 8, followed
        /// by nineteen narrow numbered columns.
        /// </summary>
        private void FillEduBdcChurch()
        {
            try
            {
                string pid = this.txtPID.Text;

                // No checkbox is consulted; the loader is given only the ID and the dataset field.
                IxveNix.Win.DimodeUtils.History.FillEduBdcChurch(ref this._dataSetHistory, pid);

                this.DvHistory.SuspendLayout();

                // All twenty-eight names configured below, EIO through A19, must be present after
                // this binding.
                this.DvHistory.DataSource = this._dataSetHistory.Tables[0];

                // The descriptive columns take positions 0 through 8, ending with ENDDAY at 8, so
                // the numbered columns can follow at 9.
                this.DvHistory.Columns["EIO"].HeaderText = "구분";
                this.DvHistory.Columns["EIO"].Width = 100;
                this.DvHistory.Columns["EIO"].DisplayIndex = 0;
                this.DvHistory.Columns["EDNAME"].HeaderText = "강의명";
                this.DvHistory.Columns["EDNAME"].Width = 120;
                this.DvHistory.Columns["EDNAME"].DisplayIndex = 1;
                this.DvHistory.Columns["EDTEACHER"].HeaderText = "강사";
                this.DvHistory.Columns["EDTEACHER"].Width = 70;
                this.DvHistory.Columns["EDTEACHER"].DisplayIndex = 2;
                this.DvHistory.Columns["OPENDAY"].HeaderText = "개강일";
                this.DvHistory.Columns["OPENDAY"].Width = 60;
                this.DvHistory.Columns["OPENDAY"].DisplayIndex = 3;
                this.DvHistory.Columns["ATOTAL"].HeaderText = "출석일";
                this.DvHistory.Columns["ATOTAL"].Width = 70;
                this.DvHistory.Columns["ATOTAL"].DisplayIndex = 4;
                this.DvHistory.Columns["EDREPORT"].HeaderText = "소감문";
                this.DvHistory.Columns["EDREPORT"].Width = 70;
                this.DvHistory.Columns["EDREPORT"].DisplayIndex = 5;
                this.DvHistory.Columns["EDTEST"].HeaderText = "시험";
                this.DvHistory.Columns["EDTEST"].Width = 70;
                this.DvHistory.Columns["EDTEST"].DisplayIndex = 6;
                this.DvHistory.Columns["EDLAST"].HeaderText = "수료";
                this.DvHistory.Columns["EDLAST"].Width = 70;
                this.DvHistory.Columns["EDLAST"].DisplayIndex = 7;
                this.DvHistory.Columns["ENDDAY"].HeaderText = "수료일";
                this.DvHistory.Columns["ENDDAY"].Width = 100;
                this.DvHistory.Columns["ENDDAY"].DisplayIndex = 8;

                #region 주차별 출결 누적  2013.02.08

                // Each numbered column An gets header "n", width 20 and DisplayIndex 8 + n. For
                // example, A1 goes to position 9, A10 to 18 and A19 to 27. That makes positions 0
                // to 27 contiguous across all twenty-eight configured columns.
                this.DvHistory.Columns["A1"].HeaderText = "1";
                this.DvHistory.Columns["A1"].Width = 20;
                this.DvHistory.Columns["A1"].DisplayIndex = 9;
                this.DvHistory.Columns["A2"].HeaderText = "2";
                this.DvHistory.Columns["A2"].Width = 20;
                this.DvHistory.Columns["A2"].DisplayIndex = 10;
                this.DvHistory.Columns["A3"].HeaderText = "3";
                this.DvHistory.Columns["A3"].Width = 20;
                this.DvHistory.Columns["A3"].DisplayIndex = 11;
                this.DvHistory.Columns["A4"].HeaderText = "4";
                this.DvHistory.Columns["A4"].Width = 20;
                this.DvHistory.Columns["A4"].DisplayIndex = 12;
                this.DvHistory.Columns["A5"].HeaderText = "5";
                this.DvHistory.Columns["A5"].Width = 20;
                this.DvHistory.Columns["A5"].DisplayIndex = 13;
                this.DvHistory.Columns["A6"].HeaderText = "6";
                this.DvHistory.Columns["A6"].Width = 20;
                this.DvHistory.Columns["A6"].DisplayIndex = 14;
                this.DvHistory.Columns["A7"].HeaderText = "7";
                this.DvHistory.Columns["A7"].Width = 20;
                this.DvHistory.Columns["A7"].DisplayIndex = 15;
                this.DvHistory.Columns["A8"].HeaderText = "8";
                this.DvHistory.Columns["A8"].Width = 20;
                this.DvHistory.Columns["A8"].DisplayIndex = 16;
                this.DvHistory.Columns["A9"].HeaderText = "9";
                this.DvHistory.Columns["A9"].Width = 20;
                this.DvHistory.Columns["A9"].DisplayIndex = 17;
                this.DvHistory.Columns["A10"].HeaderText = "10";
                this.DvHistory.Columns["A10"].Width = 20;
                this.DvHistory.Columns["A10"].DisplayIndex = 18;
                this.DvHistory.Columns["A11"].HeaderText = "11";
                this.DvHistory.Columns["A11"].Width = 20;
                this.DvHistory.Columns["A11"].DisplayIndex = 19;
                this.DvHistory.Columns["A12"].HeaderText = "12";
                this.DvHistory.Columns["A12"].Width = 20;
                this.DvHistory.Columns["A12"].DisplayIndex = 20;
                this.DvHistory.Columns["A13"].HeaderText = "13";
                this.DvHistory.Columns["A13"].Width = 20;
                this.DvHistory.Columns["A13"].DisplayIndex = 21;
                this.DvHistory.Columns["A14"].HeaderText = "14";
                this.DvHistory.Columns["A14"].Width = 20;
                this.DvHistory.Columns["A14"].DisplayIndex = 22;
                this.DvHistory.Columns["A15"].HeaderText = "15";
                this.DvHistory.Columns["A15"].Width = 20;
                this.DvHistory.Columns["A15"].DisplayIndex = 23;
                this.DvHistory.Columns["A16"].HeaderText = "16";
                this.DvHistory.Columns["A16"].Width = 20;
                this.DvHistory.Columns["A16"].DisplayIndex = 24;
                this.DvHistory.Columns["A17"].HeaderText = "17";
                this.DvHistory.Columns["A17"].Width = 20;
                this.DvHistory.Columns["A17"].DisplayIndex = 25;
                this.DvHistory.Columns["A18"].HeaderText = "18";
                this.DvHistory.Columns["A18"].Width = 20;
                this.DvHistory.Columns["A18"].DisplayIndex = 26;
                this.DvHistory.Columns["A19"].HeaderText = "19";
                this.DvHistory.Columns["A19"].Width = 20;
                this.DvHistory.Columns["A19"].DisplayIndex = 27;

                #endregion

                // Layout resumes only after all twenty-eight columns are set. SortDisable then
                // runs on the final layout.
                this.DvHistory.ResumeLayout();

                this.DvHistory.SortDisable();
            }
            finally
            {
            }
        }
        #endregion
    }
}
