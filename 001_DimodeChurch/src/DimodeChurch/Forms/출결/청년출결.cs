/*
 * A Windows Forms screen for youth-group attendance that styles three grids, shows attendance
 * ratios and creates missing yearly attendance rows. The constructor builds the controls and
 * applies permissions; when search is not allowed, the area tree is disabled. The three ApplyStyle
 * methods look up grid columns by name, so they can only run once those columns exist in the bound
 * data. FillStatistic reads the attendance grid's M1 and C1 cells and writes two summary labels.
 * MakeAtt turns the session year and the selected tree node into a member filter. It then inserts
 * an ATT row for each matching person who has none for that year.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Drawing;

using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using DimodeChurch;
using IxveNix.Win.DimodeUtils;

using static IxveNix.Win.DataAccess;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win;

namespace DimodeChurch.Forms.출결 {
    public partial class 청년출결 : DimodeBaseSDI {
        string CurWeekFieldName;
        string CurReasonFieldName;

        #region Windows 폼 디자이너에서 생성한 코드
        /// <summary>
        /// Its SelectionStart date is what MakeAtt turns into the session year used in every query
        /// it builds.
        /// </summary>
        IxveNix.Win.Controls.DimodeMonthCalendar monthWeekPicker;
        IxveNix.Win.Controls.DimodeTextBox txtWeek;
        IxveNix.Win.Controls.DimodeDateTimePicker timeWeek;
        /// <summary>
        /// Rows in this grid are what FillStatistic counts, and ApplyStyleAttend hides, orders and
        /// locks its columns by name.
        /// </summary>
        IxveNix.Win.Controls.DimodeDataGridView DvAttend;
        IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBoxVisit;
        IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        IxveNix.Win.Controls.DimodeRichTextBox memoCont;
        IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        IxveNix.Win.Controls.DimodeRichTextBox memoFollow;
        IxveNix.Win.Controls.DimodePictureBox picFace;
        IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        IxveNix.Win.Controls.DimodeTextBox txtP1ID;
        IxveNix.Win.Controls.DimodeTextBox txtP1;
        IxveNix.Win.Controls.DimodeTextBox txtP2ID;
        IxveNix.Win.Controls.DimodeTextBox txtP2;
        IxveNix.Win.Controls.DimodeTextBox txtID;
        IxveNix.Win.Controls.DimodeTextBox txtName;
        IxveNix.Win.Controls.DimodeTimePicker timeDAY;
        IxveNix.Win.Controls.DimodeLabel lblFREE1;
        IxveNix.Win.Controls.DimodeCheckBox chkWidth;
        IxveNix.Win.Controls.DimodeCheckedComboBox cboState1;
        IxveNix.Win.Controls.DimodeCheckedComboBox cboState;
        IxveNix.Win.Controls.DimodeCheckedComboBox cboState3;
        IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        IxveNix.Win.Controls.DimodeFlatButton btnModify;
        IxveNix.Win.Controls.DimodeFlatButton btnNew;
        IxveNix.Win.Controls.DimodeFlatButton btnClear;
        IxveNix.Win.Controls.DimodeFlatButton btnAllAbsence;
        IxveNix.Win.Controls.DimodeFlatButton btnAllAttendance;
        IxveNix.Win.Controls.DimodeButton btnAttGetCollection;
        IxveNix.Win.Controls.DimodeFlatButton btnPrint;
        IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        IxveNix.Win.Controls.DimodeButton btnClose;
        IxveNix.Win.Controls.DimodeButton btnSearchAll;
        IxveNix.Win.Controls.DimodeDataGridView DvVisit;
        IxveNix.Win.Controls.DimodeButton bntAttName;
        IxveNix.Win.Controls.DimodeLabel lbCurStatistic;
        IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        IxveNix.Win.Controls.DimodeLabel lbPrevStatistic;
        /// <summary>
        /// ApplyStylePersonAtt sets this grid's widths from the column count of _dataSetPersonAtt's
        /// first table.
        /// </summary>
        IxveNix.Win.Controls.DimodeDataGridView dimodeDataGridViewPersonAtt;
        /// <summary>
        /// The depth of the selected node, from 0 to 4, decides how many of the YOUTH, YOUTH1 to
        /// YOUTH4 columns MakeAtt matches. With no node selected, it matches the whole year.
        /// </summary>
        IxveNix.Win.Controls.DimodeTreeView treeArea;
        IxveNix.Win.Controls.DimodeButton btnSearchNotAttend;
        IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        IxveNix.Win.Controls.DimodeRadioButton radioNoChul;
        IxveNix.Win.Controls.DimodeRadioButton radioChul;
        IxveNix.Win.Controls.DimodeRadioButton radioAll;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeRadioButton radioName;
        private IxveNix.Win.Controls.DimodeRadioButton radioHid;
        private IxveNix.Win.Controls.DimodeRadioButton radionEtc;
        private IxveNix.Win.Controls.DimodeCheckBox chkMinus5DayATTEdit;
        #endregion

        private string TableName = TblNm.ATT;
        private string _strRange = string.Empty;
        /// <summary>
        /// MakeAtt appends these three fragments verbatim after the generated SELECT clause, each
        /// on its own line. Each must therefore be empty or a complete SQL piece that can follow
        /// that clause.
        /// </summary>
        private string _strState = string.Empty;
        private string _strState1 = string.Empty;
        private string _strState3 = string.Empty;
        private DataSet _dataSetAttend = null;
        /// <summary>
        /// ApplyStylePersonAtt reads Tables[0] of this set without a null check, so the set must be
        /// loaded before that method runs.
        /// </summary>
        private DataSet _dataSetPersonAtt = null;

        private DataTable _printTable1 = null;
        private DataTable _printTable2 = null;
        private DataTable _printTable3 = null;
        private DataTable _printTable4 = null;

        private MDIForm _mdiForm = null;

        private string[] PreWeekFieldName = new string[5];
        private string _mdiformYear = string.Empty;

        private System.Drawing.Point _gridPosition = new Point();
        private int _gridWidth = 0;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must come first: the permission calls and the treeArea.Enabled
        /// change below use controls that only exist after it runs.
        /// </summary>
        public 청년출결() {
            try {
                // Windows 폼 디자이너 지원에 필요합니다.
                InitializeComponent();

                SetPermissions(this.Name);
                GetPermCode();

                // Disabling the tree stops the user from picking a group, so MakeAtt's node-based
                // filters can't be chosen from the screen.
                if (!_blSEARCH) {
                    this.treeArea.Enabled = false;
                }
            } finally {
            }
        }

        #region 화면처리
        /// <summary>
        /// The 18 header labels and the 18 widths are passed as parallel arrays, so adding or
        /// removing a column means editing both arrays in step.
        /// </summary>
        private void ApplyStyleAttend() {
            try {
                DvAttend.SuspendLayout();

                DvAttend.ColumnsLabelText(new string[] { "교번",
                                                         "이름",
                                                         " ",
                                                         "직분",
                                                         "관계",
                                                         "-5",
                                                         "-4",
                                                         "-3",
                                                         "-2",
                                                         "-1",
                                                         "금주",
                                                         "집전화",
                                                         "핸드폰",
                                                         "결석사유",
                                                         StDf.TRANGEYOUTHNAME,
                                                         StDf.TRANGEYOUTH1NAME,
                                                         StDf.TRANGEYOUTH2NAME,
                                                         StDf.TRANGEYOUTH3NAME,
                                                           });
                DvAttend.ColumnsInvisible(new string[] { "HID", "U" });
                DvAttend.ColumnsSize(new int[] { 40,
                                                        50,
                                                         20,
                                                         60,
                                                         45,
                                                         20,
                                                         20,
                                                         20,
                                                         20,
                                                         20,
                                                         20,
                                                         90,
                                                         90,
                                                         90,
                                                         80,
                                                         80,
                                                         80,
                                                         80,
                                                        });
                // The five past-week columns and the current-week column hold short marks;
                // FillStatistic counts the value "O" in M1 and C1.
                DvAttend.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "M5",
                                                                                                    "M4",
                                                                                                    "M3",
                                                                                                    "M2",
                                                                                                    "M1",
                                                                                                    "C1",
                                                                                                  });

                // The counter runs from 0, so ID gets display position 0, NAME gets 1, and so on
                // up to YOUTH3 at 14. Columns not listed here keep the positions left over after
                // these.
                int displayIndex = 0;
                DvAttend.Columns["ID"].DisplayIndex = displayIndex++;
                DvAttend.Columns["NAME"].DisplayIndex = displayIndex++;
                // In a DataGridView, freezing a column also freezes every column to its left in
                // display order. Because NAME was just placed second, ID and NAME both stay
                // visible during horizontal scrolling.
                DvAttend.Columns["NAME"].Frozen = true;
                DvAttend.Columns["NAMEDISTINCT"].DisplayIndex = displayIndex++;
                DvAttend.Columns["CVNAME"].DisplayIndex = displayIndex++;
                DvAttend.Columns["RELATIVE"].DisplayIndex = displayIndex++;
                DvAttend.Columns["M5"].DisplayIndex = displayIndex++;
                DvAttend.Columns["M4"].DisplayIndex = displayIndex++;
                DvAttend.Columns["M3"].DisplayIndex = displayIndex++;
                DvAttend.Columns["M2"].DisplayIndex = displayIndex++;
                DvAttend.Columns["M1"].DisplayIndex = displayIndex++;
                DvAttend.Columns["C1"].DisplayIndex = displayIndex++;
                DvAttend.Columns["YOUTH"].DisplayIndex = displayIndex++;
                DvAttend.Columns["YOUTH1"].DisplayIndex = displayIndex++;
                DvAttend.Columns["YOUTH2"].DisplayIndex = displayIndex++;
                DvAttend.Columns["YOUTH3"].DisplayIndex = displayIndex++;

                // The blanket read-only call has to come before the R1 exception; in the other
                // order it would make R1 read-only again. R1 is the only cell the user can edit.
                DvAttend.ColumnsReadOnly(true);
                DvAttend.Columns["R1"].ReadOnly = false;

                // Setting these headers by column name keeps the group labels right even if the
                // positional label list above falls out of line with the column order.
                DvAttend.Columns["YOUTH"].HeaderText = StDf.TRANGEYOUTHNAME;
                DvAttend.Columns["YOUTH1"].HeaderText = StDf.TRANGEYOUTH1NAME;
                DvAttend.Columns["YOUTH2"].HeaderText = StDf.TRANGEYOUTH2NAME;
                DvAttend.Columns["YOUTH3"].HeaderText = StDf.TRANGEYOUTH3NAME;

                DvAttend.ColumnsInvisible(new string[] { "RANGE",
                                                      "RANGE1",
                                                      "RANGE2",
                                                      "RANGE2CODE",
                                                      "SEX",
                                                      "RANGE2BOSS",
                                                      "RANGE2BOSS1",
                                                      "BIRTH",
                                                      "RVNAME",
                                                      "RVORD",
                                                      "STATE",
                                                      "CVNAME1",
                                                      "STATE1",
                                                      "CVORD",
                                                      "CORE",
                                                      "RELAORD",
                                                      });
                DvAttend.ResumeLayout();
            } finally {
            }
        }

        /// <summary>
        /// Six labels and six widths are paired by position. The first four columns are tiny and
        /// labelled "1", and the date and detail columns get 80 and 200.
        /// </summary>
        private void ApplyStyleVisit() {
            try {
                DvVisit.SuspendLayout();

                DvVisit.ColumnsLabelText(new string[] { "1",
                                                        "1",
                                                        "1",
                                                        "1",
                                                        "날짜",
                                                        "내역",
                                                       });

                DvVisit.ColumnsSize(new int[] { 10,
                                                  10,
                                                  10,
                                                  10,
                                                  80,
                                                  200,
                                                 });

                DvVisit.ColumnsInvisible(new string[] { "P1",
                                                      "P1id",
                                                      "P2",
                                                      "P2ID",
                                                      "follow",
                                                      "U"
                                                     });

                // Sorting is turned off so visit rows stay in the order the data source supplies.
                DvVisit.SortDisable();
                DvVisit.ResumeLayout();
            } finally {
            }
        }

        /// <summary>
        /// The width array starts with 80 and 80 for the ID and name columns, then adds 50 for each
        /// other column, so its length equals the column count. For example, a 7-column table gives
        /// 80, 80, 50, 50, 50, 50, 50.
        /// </summary>
        private void ApplyStylePersonAtt() {
            try {
                dimodeDataGridViewPersonAtt.SuspendLayout();

                dimodeDataGridViewPersonAtt.ColumnsLabelText(new string[] { "아이디", "이름" });
                System.Collections.ArrayList arl = new ArrayList();
                arl.AddRange(new int[] { 80, 80 });
                for (int i = 0; i < _dataSetPersonAtt.Tables[0].Columns.Count - 2; i++) {
                    arl.Add(50);
                }
                dimodeDataGridViewPersonAtt.ColumnsSize((int[])arl.ToArray(typeof(int)));

                // The loop starts at index 2 so the ID and name columns keep their default
                // alignment and only the per-date columns are centred.
                for (int i = 2; i < _dataSetPersonAtt.Tables[0].Columns.Count; i++) {
                    dimodeDataGridViewPersonAtt.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                dimodeDataGridViewPersonAtt.ResumeLayout();
            } finally {
            }
        }
        #endregion

        /// <summary>
        /// 출석 / 재적 표시
        /// </summary>
        private void FillStatistic() {
            // Every grid row counts as enrolled. Only an exact "O" counts as present, M1 for the
            // previous-week label and C1 for the current-week label.
            try {
                int chulCount = 0;
                int cChulCount = 0;
                foreach (DataGridViewRow dRow in DvAttend.Rows) {
                    if (dRow.Cells["M1"].Value.ToString().Equals("O")) { chulCount++; }
                    if (dRow.Cells["C1"].Value.ToString().Equals("O")) { cChulCount++; }
                }

                // The cast to double keeps the division from truncating to 0. For example, 15 of
                // 20 gives 75.00. {0,4:D} right-pads counts to width 4, and F gives two decimals.
                // With zero rows, 0/0.0 yields NaN, which appears in the label text.
                lbPrevStatistic.Text = string.Format("재적 : {0,4:D}/ 출석 : {1,4:D} 명 ({2,3:F})%", DvAttend.Rows.Count, chulCount, (chulCount / (double)DvAttend.Rows.Count * 100.00));
                lbCurStatistic.Text = string.Format("재적 : {0,4:D}/ 출석 : {1,4:D} 명 ({2,3:F})%", DvAttend.Rows.Count, cChulCount, (cChulCount / (double)DvAttend.Rows.Count * 100.00));
            } finally {
            }
        }


        /// <summary>
        /// Attenance Table에 Insert Query를 수행한다.
        /// </summary>
        private void MakeAtt() {
            // The order of work is: build a member filter for the year and the selected group,
            // list matching people, then insert an ATT row for each one that has none for that
            // year.
            try {
                StringBuilder sbQuery = new StringBuilder();
                ArrayList ardy = new ArrayList();
                // This value is placed into SQL as a quoted string and later passed to
                // Convert.ToInt32 for the insert, so it must be a purely numeric year string.
                string strYearVal = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                string strRange1YearVal = strYearVal;
                string strYouth = string.Empty;
                string strState = string.Empty;
                StringBuilder sbTemp = new StringBuilder();

                // With no node selected, the filter takes every ID in the youth category table for
                // that year with AUTH_FLAG '1'.
                if (treeArea.SelectedNode == null) {
                    // 전체
                    sbTemp.AppendLine(" ID IN ( ");
                    sbTemp.AppendLine("                SELECT DISTINCT ID  ");
                    sbTemp.AppendLine("                FROM " + TblNm.YOUTHCA);
                    sbTemp.AppendLine("                WHERE YEAR = '" + strYearVal + "' ");
                    sbTemp.AppendLine("                AND AUTH_FLAG = '1' ");
                    sbTemp.AppendLine("             ) ");
                    ardy.Add(new DictionaryEntry("", sbTemp.ToString()));
                } else {
                    // Each level test walks up the Parent chain so every ancestor's text is
                    // matched against the next YOUTH column. For example, a level-2 node "B" under
                    // "A" under root "X" gives YOUTH='X', YOUTH1='A', YOUTH2='B'. Level is a
                    // single value, so at most one branch adds a condition; beyond level 4, no
                    // condition is added.
                    if (treeArea.SelectedNode.Level == 0) {
                        sbTemp.AppendLine(" ID IN ( ");
                        sbTemp.AppendLine("                SELECT DISTINCT ID  ");
                        sbTemp.AppendLine("                FROM " + TblNm.YOUTHCA);
                        // Doubling single quotes keeps node text that contains an apostrophe
                        // inside the SQL string literal.
                        sbTemp.AppendLine("                WHERE YOUTH = '" + treeArea.SelectedNode.Text.Replace("'", "''") + "' ");
                        sbTemp.AppendLine("                AND YEAR = '" + strYearVal + "' ");
                        sbTemp.AppendLine("                AND AUTH_FLAG = '1' ");
                        sbTemp.AppendLine("             ) ");
                        // The entry uses an empty key and carries the whole IN-subquery text as
                        // its value for GetSelectClause.
                        ardy.Add(new DictionaryEntry("", sbTemp.ToString()));
                    }
                    if (treeArea.SelectedNode.Level == 1) {
                        sbTemp.AppendLine(" ID IN ( ");
                        sbTemp.AppendLine("                SELECT DISTINCT ID  ");
                        sbTemp.AppendLine("                FROM " + TblNm.YOUTHCA);
                        sbTemp.AppendLine("                WHERE YOUTH = '" + treeArea.SelectedNode.Parent.Text.Replace("'", "''") + "' AND YOUTH1 ='" + treeArea.SelectedNode.Text.Replace("'", "''") + "'");

                        sbTemp.AppendLine("                AND YEAR = '" + strYearVal + "' ");
                        sbTemp.AppendLine("                AND AUTH_FLAG = '1' ");
                        sbTemp.AppendLine("             ) ");
                        ardy.Add(new DictionaryEntry("", sbTemp.ToString()));
                    }
                    if (treeArea.SelectedNode.Level == 2) {
                        sbTemp.AppendLine(" ID IN ( ");
                        sbTemp.AppendLine("                SELECT DISTINCT ID  ");
                        sbTemp.AppendLine("                FROM " + TblNm.YOUTHCA);
                        sbTemp.AppendLine("                WHERE YOUTH = '" + treeArea.SelectedNode.Parent.Parent.Text.Replace("'", "''") + "' AND YOUTH1 ='" + treeArea.SelectedNode.Parent.Text.Replace("'", "''") + "'");

                        sbTemp.AppendLine("                AND  YOUTH2 = '" + treeArea.SelectedNode.Text.Replace("'", "''") + "'");
                        sbTemp.AppendLine("                AND  YEAR = '" + strYearVal + "' ");
                        sbTemp.AppendLine("                AND  AUTH_FLAG = '1' ");
                        sbTemp.AppendLine("             ) ");
                        ardy.Add(new DictionaryEntry("", sbTemp.ToString()));
                    }
                    if (treeArea.SelectedNode.Level == 3) {
                        sbTemp.AppendLine(" ID IN ( ");
                        sbTemp.AppendLine("                SELECT DISTINCT ID  ");
                        sbTemp.AppendLine("                FROM " + TblNm.YOUTHCA);
                        sbTemp.AppendLine("                WHERE YOUTH = '" + treeArea.SelectedNode.Parent.Parent.Parent.Text.Replace("'", "''") + "' AND YOUTH1 ='" + treeArea.SelectedNode.Parent.Parent.Text.Replace("'", "''") + "'");

                        sbTemp.AppendLine("                AND  YOUTH2 = '" + treeArea.SelectedNode.Parent.Text.Replace("'", "''") + "' AND  YOUTH3 = '" + treeArea.SelectedNode.Text.Replace("'", "''") + "' ");
                        sbTemp.AppendLine("                AND  YEAR = '" + strYearVal + "' ");
                        sbTemp.AppendLine("                AND  AUTH_FLAG = '1' ");
                        sbTemp.AppendLine("             ) ");
                        ardy.Add(new DictionaryEntry("", sbTemp.ToString()));
                    }
                    if (treeArea.SelectedNode.Level == 4) {
                        sbTemp.AppendLine(" ID IN ( ");
                        sbTemp.AppendLine("                SELECT DISTINCT ID  ");
                        sbTemp.AppendLine("                FROM " + TblNm.YOUTHCA);
                        sbTemp.AppendLine("                WHERE YOUTH = '" + treeArea.SelectedNode.Parent.Parent.Parent.Parent.Text.Replace("'", "''") + "' AND YOUTH1 ='" + treeArea.SelectedNode.Parent.Parent.Parent.Text.Replace("'", "''") + "'");

                        sbTemp.AppendLine("                AND  YOUTH2 = '" + treeArea.SelectedNode.Parent.Parent.Text.Replace("'", "''") + "' AND  YOUTH3 = '" + treeArea.SelectedNode.Parent.Text.Replace("'", "''") + "' ");
                        sbTemp.AppendLine("                AND  YOUTH4 = '" + treeArea.SelectedNode.Text.Replace("'", "''") + "' ");

                        sbTemp.AppendLine("                AND  YEAR = '" + strYearVal + "' ");
                        sbTemp.AppendLine("                AND  AUTH_FLAG = '1' ");
                        sbTemp.AppendLine("             ) ");
                        ardy.Add(new DictionaryEntry("", sbTemp.ToString()));
                    }
                }

                // Only ID, NAME and NAMEDISTINCT are selected, since those are all the insert
                // below needs.
                ArrayList arlSleTA1 = new ArrayList();
                arlSleTA1.Add("ID");
                arlSleTA1.Add("NAME");
                arlSleTA1.Add("NAMEDISTINCT");
                // SetState1Condition runs before the three state fragments are appended, so
                // whatever it leaves in those fields is what filters the person query.
                SetState1Condition();
                StringBuilder sbSelect = new StringBuilder();
                sbSelect.AppendLine(SQLStringBuilder.GetSelectClause(arlSleTA1, TblNm.PTABLE, ardy));
                sbSelect.AppendLine(_strState);
                sbSelect.AppendLine(_strState1);
                sbSelect.AppendLine(_strState3);
                DataSet dtSetTA1 = DataAccess.GetDataSet(sbSelect.ToString());
                DataTable dtTA1 = dtSetTA1.Tables[0];
                // Each person costs one lookup query in ATT for the same year. ID goes into the
                // query unquoted, so it is treated as a numeric value.
                foreach (DataRow drTA1 in dtTA1.Rows) {
                    StringBuilder sbSelect1 = new StringBuilder();

                    sbSelect1.AppendLine(" SELECT * ");
                    sbSelect1.AppendLine(" FROM " + TblNm.ATT);
                    sbSelect1.AppendLine(" WHERE [YEAR] = '" + strYearVal + "'");
                    sbSelect1.AppendLine(" AND [ID] = " + drTA1["ID"]);
                    DataSet ds1 = DataAccess.GetDataSet(sbSelect1.ToString());
                    DataTable dt1 = ds1.Tables[0];

                    // A person who already has a row for the year is skipped, so running this
                    // again adds rows only for people added since the last run.
                    if (dt1 == null || dt1.Rows.Count < 1) {
                        // The stored name joins NAME and NAMEDISTINCT with no separator. For
                        // example, "Kim" and "2" become "Kim2".
                        string strNameDist = drTA1["NAME"].ToString();
                        strNameDist += drTA1["NAMEDISTINCT"].ToString();

                        System.Collections.ArrayList ardyTA1 = new ArrayList();
                        // ID is converted to decimal and YEAR to int here, while the lookup above
                        // compared YEAR as a quoted string.
                        ardyTA1.Add(new DictionaryEntry("ID", Convert.ToDecimal(drTA1["ID"])));
                        ardyTA1.Add(new DictionaryEntry("YEAR", Convert.ToInt32(strYearVal)));
                        ardyTA1.Add(new DictionaryEntry("NAME", strNameDist));

                        string strSqlTA1 = SQLStringBuilder.GetInsertClause(TblNm.ATT, ardyTA1);
                        strSqlTA1 = SQLStringBuilder.GetInsertClause(TblNm.ATT, ardyTA1);

                        int exeCnt = DataAccess.Execute(strSqlTA1, this.Name, "출결", "-1", "없음");
                    }
                }
            } catch (Exception ex) {
                // Any failure is reported through DisplayError. Each insert was run as its own
                // Execute call, so rows inserted before the error are not undone here.
                DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
