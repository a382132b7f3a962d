/*
 * Church-school attendance screen. On load it applies permissions, copies the state filters from
 * the owning MDI form, builds a DimodeAtt helper for the date table and selected year, sets up the
 * grids and the area tree, restores saved settings, and shows or hides the edit buttons by login
 * role. ApplyStyleAttend, ApplyStyleVisit and ApplyStylePersonAtt lay out the attendance, visit
 * and per-person grids after their data is bound. FillStatistic counts the "O" marks in the M1 and
 * C1 columns of the attendance grid and writes the enrolled and attended totals and percentages to
 * the two labels.
 */
#pragma warning disable
namespace DimodeChurch.Forms.출결 {
    using DimodeChurch.Properties;
    using IxveNix.Win;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class UC교회학교출결 : DimodeBaseUC {
        // 선언 변수 -------------------------------------------------------------------------
        DimodeAtt           _dimodeAtt;

        /// <summary>
        /// Defaults to TblNm.ATT. Nothing in this file reassigns it.
        /// </summary>
        string              TableName           = TblNm.ATT;
        /// <summary>
        /// Starts as TblNm.TBLDATENEW. In the "bdcchurch" environment, Load replaces it with
        /// "TBLDATE" + StDf.TSCHOOLMONTH before constructing _dimodeAtt, so the helper receives the
        /// replaced name.
        /// </summary>
        string              _TBLDATETableName   = TblNm.TBLDATENEW;
        
        string              CurWeekFieldName;
        string              CurChurchWeekFieldName;
        string              CurReasonFieldName;
        /// <summary>
        /// Fixed array of five entries, each null until assigned elsewhere.
        /// </summary>
        string[]            PreWeekFieldName = new string[5];
        
        // 지역 (방문) 코드의 트리뷰에서 선택된 지역에 대한 코드를 넘기는 필드
        string              _strRange = string.Empty;
        /// <summary>
        /// Holds state-filter text alongside _strRange, starting empty.
        /// </summary>
        string              _strState = string.Empty;
        string              _strState1 = string.Empty;
        string              _strState3 = string.Empty;
        
        /// <summary>
        /// Null until filled. ApplyStylePersonAtt reads _dataSetPersonAtt.Tables[0], so that
        /// dataset must be loaded before the style is applied.
        /// </summary>
        DataSet _dataSetAttend      = null;
        DataSet _dataSetPersonAtt   = null;

        /// <summary>
        /// Print tables stay null until assigned outside this file.
        /// </summary>
        DataTable _printTable1      = null;
        DataTable _printTable1_fenlerio = null;
        DataTable _printTable1_bdc  = null;
        DataTable _printTable2      = null;
        DataTable _printTable3      = null;
        DataTable _printTable4      = null;
        /// <summary>
        /// Taken from the owner in Load. The state combos and the year text are read from it.
        /// </summary>
        MDIForm _mdiForm            = null;

        /// <summary>
        /// Text of the owner's year combo, copied once at load.
        /// </summary>
        string _mdiformYear = string.Empty;

        /// <summary>
        /// Together with _gridWidth, records DvAttend's location and width as they stand near the
        /// end of Load, after GetReistryInformation has run.
        /// </summary>
        Point _gridPosition = new Point();
        int _gridWidth = 0;

        // 컨트롤 -----------------------------------------------------------------------------
        DimodeTreeView          treeArea;
        DimodeMonthCalendar     monthWeekPicker;
        DimodeTextBox           txtWeek;
        DimodeDateTimePicker    timeWeek;
        DimodeButton            btnSearchNotAttend;
        DimodeDataGridView      DvAttend;
        DimodeLabel             lbCurStatistic;
        DimodeLabel             dimodeLabel2;
        DimodeLabel             lbPrevStatistic;
        DimodeLabel             dimodeLabel1;
        DimodeButton            btnClose;
        DimodeDataGridView      dimodeDataGridViewPersonAtt;
        DimodeButton            btnAttGetCollection;
        DimodeGroupBox          dimodeGroupBoxVisit;
        DimodeLabel             dimodeLabel9;
        DimodeLabel             dimodeLabel7;
        DimodeDataGridView      DvVisit;
        DimodeRichTextBox       memoCont;
        DimodeLabel             dimodeLabel5;
        DimodeRichTextBox       memoFollow;
        DimodePictureBox        picFace;
        DimodeLabel             dimodeLabel4;
        DimodeLabel             dimodeLabel3;
        DimodeTextBox           txtP1ID;
        DimodeTextBox           txtP1;
        DimodeTextBox           txtP2ID;
        DimodeTextBox           txtP2;
        DimodeTextBox           txtID;
        DimodeTextBox           txtName;
        DimodeTimePicker        timeDAY;
        DimodeButton            btnSearchAll;
        DimodeRadioButton       radioName;
        DimodeLabel             lblFREE1;
        DimodeCheckBox          chkWidth;
        DimodeCheckedComboBox   cboState1;
        DimodeCheckedComboBox   cboState;
        DimodeCheckedComboBox   cboState3;
        DimodeRadioButton       radioNoChul;
        DimodeRadioButton       radioChul;
        DimodeRadioButton       radioAll;
        DimodeRadioButton       radioRange2code;
        DimodeFlatButton        btnDelete;
        DimodeFlatButton        btnModify;
        DimodeFlatButton        btnNew;
        DimodeFlatButton        btnClear;
        DimodeFlatButton        btnExcel;
        DimodeFlatButton        btnAllAbsence;
        DimodeFlatButton        btnAllAttendance;
        DimodeButton            bntAttName;
        DimodeFlatButton        btnPrint;
        DimodeCheckBox          chkMinus5DayATTEdit;
        DimodeCheckBox          chkDepth1;
        DimodeCheckBox          chkDepth2;
        DimodeCheckBox          chkDepth3;
        DimodeCheckBox          chkDepth4;

        
        /// <summary>
        /// The constructor only builds the controls. The rest of the setup lives in UC교회학교출결_Load,
        /// which has no event-handler signature, so it must be called explicitly once Owner is set
        /// to an MDIForm.
        /// </summary>
        public UC교회학교출결() {
            InitializeComponent();
        }
        
        public void UC교회학교출결_Load() {
            // Any exception is passed to DisplayError, and the setup steps after the failing line
            // are skipped.
            try {
                SetPermissions("교회학교출결");
                GetPermCode();

                // When _blSEARCH is false, the area tree is disabled, so no area can be picked.
                if (!_blSEARCH)     treeArea.Enabled = false;
                
                // Owner must be an MDIForm. Any other owner makes this cast throw, and the catch
                // block reports it.
                _mdiForm = ((MDIForm)this.Owner)._mdiForm;
                _mdiformYear = ((MDIForm)this.Owner).cboYear.Text;

                // Only the environment value is lower-cased, so any casing of "bdcchurch" matches.
                if (StDf.C_ENV.ToLower().Equals("bdcchurch")) {
                    _TBLDATETableName = "TBLDATE" + StDf.TSCHOOLMONTH;
                }
                
                // Convert.ToInt32 throws if the year combo text is not numeric. The date is
                // today's short date in the current culture.
                _dimodeAtt = new DimodeAtt(_TBLDATETableName, Convert.ToInt32(_mdiForm.cboYear.Text),
                                                            DateTime.Now.ToShortDateString());
                // The three checked combos are filled before any check state is copied into them,
                // because SetItemChecked needs the items to exist.
                DefineLists.FillDefineItemLv1ListType1(ref cboState, TblNm.STATE);
                DefineLists.FillState1New(ref cboState1, TblNm.STATE);
                DefineLists.FillDefineItemLv1List (ref cboState3, TblNm.STATE3);

                // When MAINNEWSTATESHOW is "Y", cboState's checks come from the Tag of the
                // main-state toolbar item whose name matches the registry value, ignoring case.
                // Otherwise all three combos copy the MDI form's checks by index.
                if (StDf.MAINNEWSTATESHOW.Equals("Y")) {
                    string btnName = DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");
                    // An empty registry value skips the toolbar search, so cboState is left with
                    // nothing checked.
                    if (!btnName.Equals("")) {
                        for (int i = 0; i < _mdiForm.mainStateToolStripArray.Length; i++) {
                            if (btnName.ToLower().Equals(_mdiForm.mainStateToolStripArray[i].Name.ToString().ToLower())) {
                                string state_string = _mdiForm.mainStateToolStripArray[i].Tag.ToString();
                                // The Tag is split on commas. Each trimmed token checks the first
                                // cboState item whose trimmed text equals it, and tokens with no
                                // match are ignored. For example, a Tag "A, B" checks the items
                                // "A" and "B".
                                string []state_string_array = state_string.Split(new char[]{','});
                                for (int j = 0;j < state_string_array.Length;j++) {
                                    for (int k = 0;k < cboState.Items.Count;k++) {
                                        if (state_string_array[j].ToString().Trim().Equals(cboState.Items[k].ToString().Trim())) {
                                            cboState.SetItemChecked (k,true);
                                            break;
                                        }
                                    }
                                }
                                // Stops at the first toolbar item whose name matches.
                                break;
                            }
                        }
                    }
                    
                    // Copying by index assumes the MDI form's combo holds at least as many items
                    // in the same order. With fewer items, GetItemChecked throws an out-of-range
                    // exception.
                    for (int i = 0; i < cboState1.Items.Count; i++) { if (_mdiForm.cboState1.GetItemChecked(i)) cboState1.SetItemChecked(i, true); }
                    for (int i = 0; i < cboState3.Items.Count; i++) { if (_mdiForm.cboState3.GetItemChecked(i)) cboState3.SetItemChecked(i, true); }
                } else {
                    for (int i = 0; i < cboState.Items.Count; i++) { if (_mdiForm.cboState.GetItemChecked(i)) cboState.SetItemChecked(i, true); }
                    for (int i = 0; i < cboState1.Items.Count; i++) { if (_mdiForm.cboState1.GetItemChecked(i)) cboState1.SetItemChecked(i, true); }
                    for (int i = 0; i < cboState3.Items.Count; i++) { if (_mdiForm.cboState3.GetItemChecked(i)) cboState3.SetItemChecked(i, true); }
                }

                // Runs after the state combos have their checks set.
                ChangeDate();

                DvAttend.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                DvAttend.DefaultCellStyle.Font = new Font("굴림", 9);
                DvAttend.ReadOnly = false;
                // The grid is left editable, and a cell enters edit mode on a keystroke or F2.
                DvAttend.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                

                DvVisit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                // Wrapping together with all-cell row autosizing lets long visit text grow the row
                // height instead of being clipped.
                DvVisit.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                DvVisit.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

                FillRangeTreeInfo();

                ToolTip toolTip1 = new ToolTip();

                //툴팁 등록
                
                toolTip1.SetToolTip(dimodeGroupBoxVisit, "심방 내역");
                
                // txtP1 and txtP1ID start with the logged-in user's name and ID.
                txtP1.Text   = Constants.Login.USERNAME;
                txtP1ID.Text = Constants.Login.USERPID;

                GetReistryInformation ();

                _gridPosition.X     = DvAttend.Location.X;
                _gridPosition.Y     = DvAttend.Location.Y;
                _gridWidth          = DvAttend.Width;
                bntAttName.Text = StDf.ATTSCHOOLNAME;
                this.Text = "출결보기(" + StDf.ATTSCHOOLNAME + ")";
                dimodeGroupBoxVisit.Visible = Constants.Login.IS_VISIT;
                
                // Admins see New, Modify and Delete. Visit users get SetVisitVisible. Everyone
                // else has all three buttons hidden.
                if (Constants.Login.IS_ADMIN) {
                    btnNew.Visible      = true;
                    btnModify.Visible   = true;
                    btnDelete.Visible   = true;
                } else {
                    if (Constants.Login.IS_VISIT) {
                        SetVisitVisible();
                    } else {
                        btnNew.Visible      = false;
                        btnModify.Visible   = false;
                        btnDelete.Visible   = false;
                    }
                }
            } catch (Exception ex) {
                DisplayError(base.Name, ex.Message, ex);
            }
        }
        
        //==========================================================================================
        // 메소드 정의
        // =========================================================================================
        // 출결의 DataGridView 스타일
        private void ApplyStyleAttend() {
            // Layout is suspended, every column is hidden, and then the listed columns are shown
            // one at a time with increasing DisplayIndex values.
            DvAttend.SuspendLayout();

            DvAttend.ColumnsInvisibleAll();

            // displayIndex is incremented for each depth column even when it stays hidden, so the
            // columns after them keep fixed positions. For example, with no depth box checked, M5
            // still gets DisplayIndex 8 (ID 0, NAME 1, NAMEDISTINCT 2, RELATIVE 3, GNAME through
            // GNAME3 4–7).
            int displayIndex = 0;

            DvAttend.Columns["ID"].HeaderText           = "교번";
            DvAttend.Columns["ID"].Visible              = true;
            DvAttend.Columns["ID"].DisplayIndex         = displayIndex;
            DvAttend.Columns["ID"].Width                = 40;
            displayIndex++;
            DvAttend.Columns["NAME"].HeaderText         = "이름";
            DvAttend.Columns["NAME"].Visible            = true;
            DvAttend.Columns["NAME"].DisplayIndex       = displayIndex;
            DvAttend.Columns["NAME"].Width              = 50;
            // A frozen column also freezes every column displayed to its left, so ID and NAME stay
            // in view during horizontal scrolling.
            DvAttend.Columns["Name"].Frozen             = true;
            displayIndex++;
            DvAttend.Columns["NAMEDISTINCT"].HeaderText         = " ";
            DvAttend.Columns["NAMEDISTINCT"].Visible            = true;
            DvAttend.Columns["NAMEDISTINCT"].DisplayIndex       = displayIndex;
            DvAttend.Columns["NAMEDISTINCT"].Width              = 20;
            displayIndex++;
            DvAttend.Columns["RELATIVE"].HeaderText     = "관계";
            DvAttend.Columns["RELATIVE"].Visible        = true;
            DvAttend.Columns["RELATIVE"].DisplayIndex   = displayIndex;
            DvAttend.Columns["RELATIVE"].Width          = 45;
            displayIndex++;
            // Each depth check box only toggles Visible. The header, width and index are set the
            // same way in both branches.
            if (chkDepth1.Checked) {
                DvAttend.Columns["GNAME"].HeaderText      = "1단계명칭";
                DvAttend.Columns["GNAME"].Visible         = true;
                DvAttend.Columns["GNAME"].DisplayIndex    = displayIndex;
                DvAttend.Columns["GNAME"].Width           = 45;
                displayIndex++;
            } else {
                DvAttend.Columns["GNAME"].HeaderText      = "1단계명칭";
                DvAttend.Columns["GNAME"].Visible         = false;
                DvAttend.Columns["GNAME"].DisplayIndex    = displayIndex;
                DvAttend.Columns["GNAME"].Width           = 45;
                displayIndex++;
            }

            if (chkDepth2.Checked) {
                DvAttend.Columns["GNAME1"].HeaderText     = "2단계명칭";
                DvAttend.Columns["GNAME1"].Visible        = true;
                DvAttend.Columns["GNAME1"].DisplayIndex   = displayIndex;
                DvAttend.Columns["GNAME1"].Width          = 45;
                displayIndex++;
            } else {
                DvAttend.Columns["GNAME1"].HeaderText      = "2단계명칭";
                DvAttend.Columns["GNAME1"].Visible         = false;
                DvAttend.Columns["GNAME1"].DisplayIndex    = displayIndex;
                DvAttend.Columns["GNAME1"].Width           = 45;
                displayIndex++;
            }

            if (chkDepth3.Checked) {
                DvAttend.Columns["GNAME2"].HeaderText     = "3단계명칭";
                DvAttend.Columns["GNAME2"].Visible        = true;
                DvAttend.Columns["GNAME2"].DisplayIndex   = displayIndex;
                DvAttend.Columns["GNAME2"].Width          = 45;
                displayIndex++;
            } else {
                DvAttend.Columns["GNAME2"].HeaderText      = "3단계명칭";
                DvAttend.Columns["GNAME2"].Visible         = false;
                DvAttend.Columns["GNAME2"].DisplayIndex    = displayIndex;
                DvAttend.Columns["GNAME2"].Width           = 45;
                displayIndex++;
            }

            if (chkDepth4.Checked) {
                DvAttend.Columns["GNAME3"].HeaderText     = "4단계명칭";
                DvAttend.Columns["GNAME3"].Visible        = true;
                DvAttend.Columns["GNAME3"].DisplayIndex   = displayIndex;
                DvAttend.Columns["GNAME3"].Width          = 45;
                displayIndex++;
            } else {
                DvAttend.Columns["GNAME3"].HeaderText      = "4단계명칭";
                DvAttend.Columns["GNAME3"].Visible         = false;
                DvAttend.Columns["GNAME3"].DisplayIndex    = displayIndex;
                DvAttend.Columns["GNAME3"].Width           = 45;
                displayIndex++;
            }
            
            // Five narrow, centered columns headed -5 to -1, followed by C1 headed "금주".
            // FillStatistic reads M1 and C1 from these.
            DvAttend.Columns["M5"].HeaderText      = "-5";
            DvAttend.Columns["M5"].Visible         = true;
            DvAttend.Columns["M5"].DisplayIndex    = displayIndex;
            DvAttend.Columns["M5"].Width           = 20;
            DvAttend.Columns["M5"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            displayIndex++;
            DvAttend.Columns["M4"].HeaderText      = "-4";
            DvAttend.Columns["M4"].Visible         = true;
            DvAttend.Columns["M4"].DisplayIndex    = displayIndex;
            DvAttend.Columns["M4"].Width           = 20;
            DvAttend.Columns["M4"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            displayIndex++;
            DvAttend.Columns["M3"].HeaderText      = "-3";
            DvAttend.Columns["M3"].Visible         = true;
            DvAttend.Columns["M3"].DisplayIndex    = displayIndex;
            DvAttend.Columns["M3"].Width           = 20;
            DvAttend.Columns["M3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            displayIndex++;
            DvAttend.Columns["M2"].HeaderText      = "-2";
            DvAttend.Columns["M2"].Visible         = true;
            DvAttend.Columns["M2"].DisplayIndex    = displayIndex;
            DvAttend.Columns["M2"].Width           = 20;
            DvAttend.Columns["M2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            displayIndex++;
            DvAttend.Columns["M1"].HeaderText      = "-1";
            DvAttend.Columns["M1"].Visible         = true;
            DvAttend.Columns["M1"].DisplayIndex    = displayIndex;
            DvAttend.Columns["M1"].Width           = 20;
            DvAttend.Columns["M1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            displayIndex++;
            DvAttend.Columns["C1"].HeaderText      = "금주";
            DvAttend.Columns["C1"].Visible         = true;
            DvAttend.Columns["C1"].DisplayIndex    = displayIndex;
            DvAttend.Columns["C1"].Width           = 20;
            DvAttend.Columns["C1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            displayIndex++;
            DvAttend.Columns["R1"].HeaderText      = "결석사유";
            DvAttend.Columns["R1"].Visible         = true;
            DvAttend.Columns["R1"].DisplayIndex    = displayIndex;
            DvAttend.Columns["R1"].Width           = 150;
            // R1 is explicitly writable. Load has already turned off ReadOnly for the whole grid.
            DvAttend.Columns["R1"].ReadOnly        = false;
            displayIndex++;

            DvAttend.Columns["HANDPHONE"].HeaderText   = "핸드폰";
            DvAttend.Columns["HANDPHONE"].Visible      = true;
            DvAttend.Columns["HANDPHONE"].DisplayIndex = displayIndex;
            DvAttend.Columns["HANDPHONE"].Width        = 90;
            displayIndex++;
            DvAttend.Columns["TEL"].HeaderText      = "집전화";
            DvAttend.Columns["TEL"].Visible         = true;
            DvAttend.Columns["TEL"].DisplayIndex    = displayIndex;
            DvAttend.Columns["TEL"].Width           = 90;
            displayIndex++;
            // Sorting is turned off only after every column has been configured.
            DvAttend.SortDisable ();
            DvAttend.ResumeLayout();
        }
        
        // 심방의 DataGridView 스타일
        private void ApplyStyleVisit() {
            DvVisit.SuspendLayout();
            // Labels and sizes are applied to columns in order. Columns named in ColumnsInvisible
            // are hidden afterwards.
            DvVisit.ColumnsLabelText(new string[] { "1", "1", "1", "1", "날짜", "내역" });
            DvVisit.ColumnsSize(new int[] { 10, 10, 10, 10, 80, 200 });
            DvVisit.ColumnsInvisible(new string[] { "P1", "P1id", "P2", "P2ID", "follow", "U" });
            DvVisit.ResumeLayout();
            // Sorting is disabled after ResumeLayout here, whereas the attendance grid disables it
            // before resuming.
            DvVisit.SortDisable();
        }

        // 인사현황 DataGridView 스타일
        private void ApplyStylePersonAtt() {
            // Reads the column count of _dataSetPersonAtt.Tables[0], so that dataset must be
            // loaded first.
            dimodeDataGridViewPersonAtt.SuspendLayout();
            dimodeDataGridViewPersonAtt.ColumnsLabelText(new string[] { "아이디", "이름" });
            
            // The first two widths are 80 and every remaining column gets 50, so the list matches
            // the column count. For example, 7 columns give 80, 80, 50, 50, 50, 50, 50.
            ArrayList _array = new ArrayList();
            _array.AddRange(new int[] { 80, 80 });
            for (int i = 0; i < _dataSetPersonAtt.Tables[0].Columns.Count - 2; i++)
                _array.Add(50);

            // The ArrayList is converted to int[] because ColumnsSize takes an int array.
            dimodeDataGridViewPersonAtt.ColumnsSize((int[])_array.ToArray(typeof(int)));
            // Columns from index 2 onward are centered, while the ID and name columns keep their
            // default alignment.
            for (int i = 2; i < _dataSetPersonAtt.Tables[0].Columns.Count; i++) {
                dimodeDataGridViewPersonAtt.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            dimodeDataGridViewPersonAtt.ResumeLayout();
        }

        // 총원, 출석인원 통계
        private void FillStatistic() {
            // prevCnt counts the rows marked "O" in M1, and curCnt counts those marked "O" in C1.
            // Any other value, including an empty one, is not counted.
            int prevCnt = 0;
            int curCnt = 0;

            foreach (DataGridViewRow r in DvAttend.Rows) {
                // Value.ToString() needs a non-null cell value. DBNull converts to an empty string
                // and is simply not counted.
                if (r.Cells["M1"].Value.ToString().Equals("O")) prevCnt += 1;
                if (r.Cells["C1"].Value.ToString().Equals("O")) curCnt += 1;
            }

            
            // The totals are right-aligned in 4 characters, and the percentage uses F format,
            // which normally shows two decimals. For example, 20 rows with 15 marks shows 15 and
            // 75.00. With no rows, the double division 0/0 gives NaN, which is displayed rather
            // than thrown.
            lbPrevStatistic.Text = string.Format("재적 : {0,4:D}/ 출석 : {1,4:D} 명 ({2,3:F})%",
                                      DvAttend.Rows.Count,
                                      prevCnt,
                                      ((double)prevCnt / (double)DvAttend.Rows.Count) * 100);
            // Same format as the previous-week line, but counting C1 instead of M1.
            lbCurStatistic.Text = string.Format("재적 : {0,4:D}/ 출석 : {1,4:D} 명 ({2,3:F})%",
                                      DvAttend.Rows.Count,
                                      curCnt,
                                      ((double)curCnt / (double)DvAttend.Rows.Count) * 100);
        }
    }
}
#pragma warning restore
