/*
 * Loads visit records and family relations for the person shown on this form into three grids:
 * DvHistory, DvVisit and DvRelation. Each fill method reads an ID from a text box and calls a
 * History method that writes into the shared _dataSetHistory field by ref. It then binds Tables[0]
 * to a grid and sets each named column's header, width, order and visibility inside a
 * SuspendLayout/ResumeLayout pair, ending with SortDisable. All three methods pass the same field,
 * so whatever one fill leaves there is what the next fill receives. Columns are found by name
 * string, so the returned table must supply every name these methods use.
 */
namespace DimodeChurch.Forms.보기 {
    using static IxveNix.Win.Constants;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using System;
    using System.Windows.Forms;

    public partial class 개인신상3 : DimodeBaseSDI_NoGBFill {

        /// <summary>
        /// Fills DvHistory with one row per visit and also sets the hidden columns of DvVisit. The
        /// site name in StDf.C_ENV picks which History call is made, and the login role picks the
        /// boolean flag passed to it. The try has only an empty finally, so exceptions from History
        /// or from a column lookup reach the caller unchanged.
        /// </summary>
        private void FillVisit() {
            try {
                string h = this.txtHID.Text;
                string s = this.txtPID.Text;
                // An empty box is sent as "-1" rather than as an empty string. h comes from txtHID
                // and is passed only on the "dratatra" branch; s comes from txtPID and is passed
                // on every branch.
                if (h.Equals("")) {
                    h = "-1";
                }
                if (s.Equals("")) {
                    s = "-1";
                }

                // The two outer branches differ only in the boolean argument: true for
                // IS_PRIMEPASTOR or IS_ADMIN, false for everyone else. All other arguments are the
                // same in both branches.
                if (Constants.Login.IS_PRIMEPASTOR || Constants.Login.IS_ADMIN) {
                    // The site name is trimmed and lowercased before the compare, so spacing or
                    // case in C_ENV does not change the branch. Only "dratatra" uses
                    // FillVisitNew2, which also takes h; every other site passes s alone.
                    if (StDf.C_ENV.Trim().ToLower().Equals("dratatra")) {
                        // The combo box index is sent as text, so with nothing selected
                        // SelectedIndex is -1 and the call receives "-1". Index 2 would be sent as
                        // "2".
                        History.FillVisitNew2(ref this._dataSetHistory, Constants.EVNKEY, h, s, Constants.Login.USERPID, true, Constants.Login.V_PERMCODE, this.cboVisitGubun.SelectedIndex.ToString(), Constants.Login.m_RangeLevel, Constants.Login.m_RangeStrLevel1, Constants.Login.m_RangeStrLevel2, Constants.Login.m_RangeStrLevel3);
                    } else {
                        History.FillVisitNew(ref this._dataSetHistory, Constants.EVNKEY, s, Constants.Login.USERPID, true, Constants.Login.V_PERMCODE, this.cboVisitGubun.SelectedIndex.ToString(), Constants.Login.m_RangeLevel, Constants.Login.m_RangeStrLevel1, Constants.Login.m_RangeStrLevel2, Constants.Login.m_RangeStrLevel3);
                    }
                } else {
                    if (StDf.C_ENV.Trim().ToLower().Equals("dratatra")) {
                        History.FillVisitNew2(ref this._dataSetHistory, Constants.EVNKEY, h, s, Constants.Login.USERPID, false, Constants.Login.V_PERMCODE, this.cboVisitGubun.SelectedIndex.ToString(), Constants.Login.m_RangeLevel, Constants.Login.m_RangeStrLevel1, Constants.Login.m_RangeStrLevel2, Constants.Login.m_RangeStrLevel3);
                    } else {
                        History.FillVisitNew(ref this._dataSetHistory, Constants.EVNKEY, s, Constants.Login.USERPID, false, Constants.Login.V_PERMCODE, this.cboVisitGubun.SelectedIndex.ToString(), Constants.Login.m_RangeLevel, Constants.Login.m_RangeStrLevel1, Constants.Login.m_RangeStrLevel2, Constants.Login.m_RangeStrLevel3);
                    }
                }
                // The grid is bound only when History left a DataSet with at least one table.
                // Otherwise DvHistory keeps its previous data source and none of the column
                // settings below run.
                if ((this._dataSetHistory != null) && (this._dataSetHistory.Tables.Count != 0)) {
                    // Layout is held while dozens of column properties change and is applied once
                    // by the ResumeLayout near the end of this block.
                    this.DvHistory.SuspendLayout();
                    // The named lookups that follow work on DvHistory's columns after this
                    // binding, so each name must exist in the table History returned.
                    this.DvHistory.DataSource = this._dataSetHistory.Tables[0];
                    // displayIndex is the running DisplayIndex. Each block takes the next slot, so the
                    // order of the blocks below is the left-to-right order on screen. For example,
                    // DAY is 0, NAME 1, P1 2, and so on.
                    int displayIndex = 0;
                    // U stays bound to the grid but is never shown, and it takes no display slot
                    // from the counter.
                    this.DvHistory.Columns["U"].Visible = false;
                    this.DvHistory.Columns["DAY"].HeaderText = "심방일";
                    this.DvHistory.Columns["DAY"].Width = 70;
                    this.DvHistory.Columns["DAY"].DisplayIndex = displayIndex;
                    displayIndex++;
                    this.DvHistory.Columns["NAME"].HeaderText = "대상자";
                    this.DvHistory.Columns["NAME"].Width = 55;
                    this.DvHistory.Columns["NAME"].DisplayIndex = displayIndex;
                    displayIndex++;
                    // The P1 and P2 headers come from the StDf.TVISIT1NAME and StDf.TVISIT2NAME
                    // settings, not from fixed text as the other columns do.
                    this.DvHistory.Columns["P1"].HeaderText = StDf.TVISIT1NAME;
                    this.DvHistory.Columns["P1"].Width = 55;
                    this.DvHistory.Columns["P1"].DisplayIndex = displayIndex;
                    displayIndex++;
                    this.DvHistory.Columns["P2"].HeaderText = StDf.TVISIT2NAME;
                    this.DvHistory.Columns["P2"].Width = 55;
                    this.DvHistory.Columns["P2"].DisplayIndex = displayIndex;
                    displayIndex++;
                    this.DvHistory.Columns["P3"].HeaderText = "성경말씀";
                    this.DvHistory.Columns["P3"].Width = 75;
                    this.DvHistory.Columns["P3"].DisplayIndex = displayIndex;
                    displayIndex++;
                    this.DvHistory.Columns["P4"].HeaderText = "찬송가";
                    this.DvHistory.Columns["P4"].Width = 65;
                    this.DvHistory.Columns["P4"].DisplayIndex = displayIndex;
                    displayIndex++;
                    this.DvHistory.Columns["SEC"].HeaderText = "심방구분1";
                    this.DvHistory.Columns["SEC"].Width = 75;
                    this.DvHistory.Columns["SEC"].DisplayIndex = displayIndex;
                    displayIndex++;
                    this.DvHistory.Columns["SEC1"].HeaderText = "심방구분2";
                    this.DvHistory.Columns["SEC1"].Width = 75;
                    this.DvHistory.Columns["SEC1"].DisplayIndex = displayIndex;
                    displayIndex++;
                    // The test is an exact, case-sensitive match on "Y". Both branches give VGUBUN
                    // the same header, width and slot, and both advance the counter; only Visible
                    // differs. As a result CONT lands in slot 9 whether or not VGUBUN is shown,
                    // because VGUBUN always holds slot 8.
                    if (StDf.SHOWVGUBUN.Equals("Y")) {
                        
                        this.DvHistory.Columns["VGUBUN"].HeaderText = "프로그램";
                        this.DvHistory.Columns["VGUBUN"].Width = 70;
                        this.DvHistory.Columns["VGUBUN"].DisplayIndex = displayIndex;
                        this.DvHistory.Columns["VGUBUN"].Visible = true;
                        displayIndex++;
                    }
                    else
                    {
                        this.DvHistory.Columns["VGUBUN"].HeaderText = "프로그램";
                        this.DvHistory.Columns["VGUBUN"].Width = 70;
                        this.DvHistory.Columns["VGUBUN"].DisplayIndex = displayIndex;
                        this.DvHistory.Columns["VGUBUN"].Visible = false;
                        displayIndex++;
                    }
                    // On "landerel" the content column is wider (400 instead of 380) and is hidden
                    // from IS_DANGHOI users. On other sites it is always visible.
                    if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                        this.DvHistory.Columns["CONT"].HeaderText = "심방내역";
                        this.DvHistory.Columns["CONT"].Width = 400;
                        this.DvHistory.Columns["CONT"].DisplayIndex = displayIndex;
                        displayIndex++;
                        // This visibility rule depends on the login role, so the same site can
                        // show or hide the content column for different users.
                        if (Constants.Login.IS_DANGHOI)
                            this.DvHistory.Columns["CONT"].Visible = false;
                        else
                            this.DvHistory.Columns["CONT"].Visible = true;
                    }
                    else
                    {
                        // This branch leaves Visible untouched, so CONT keeps whatever visibility
                        // the grid gave it on binding.
                        this.DvHistory.Columns["CONT"].HeaderText = "심방내역";
                        this.DvHistory.Columns["CONT"].Width = 380;
                        this.DvHistory.Columns["CONT"].DisplayIndex = displayIndex;
                        displayIndex++;
                    }
                    // These DvVisit columns continue the same displayIndex counter and are all set hidden.
                    this.DvVisit.Columns["P1"].HeaderText = StDf.TVISIT1NAME;
                    // DvVisit gets no data source in this method, so these names must already be
                    // among DvVisit's current columns; binding DvHistory does not create them. The
                    // counter is still 10 when this block starts, so P1 gets slot 10, P1ID 11, and
                    // so on up to ID at 21. The SuspendLayout and ResumeLayout calls here apply
                    // only to DvHistory, not to DvVisit.
                    this.DvVisit.Columns["P1"].Width = 30;
                    this.DvVisit.Columns["P1"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["P1"].Visible = false;
                    displayIndex++;
                    // Each ID column's header is the configured name with "ID" appended. If
                    // TVISIT1NAME were "X", for example, the header would be "XID".
                    this.DvVisit.Columns["P1ID"].HeaderText = StDf.TVISIT1NAME + "ID";
                    this.DvVisit.Columns["P1ID"].Width = 30;
                    this.DvVisit.Columns["P1ID"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["P1ID"].Visible = false;
                    displayIndex++;
                    this.DvVisit.Columns["P2"].HeaderText = StDf.TVISIT2NAME;
                    this.DvVisit.Columns["P2"].Width = 30;
                    this.DvVisit.Columns["P2"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["P2"].Visible = false;
                    displayIndex++;
                    this.DvVisit.Columns["P2ID"].HeaderText = StDf.TVISIT2NAME + "ID";
                    this.DvVisit.Columns["P2ID"].Width = 30;
                    this.DvVisit.Columns["P2ID"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["P2ID"].Visible = false;
                    displayIndex++;
                    // The P5 pair takes its header from the third setting, StDf.TVISIT3NAME, even
                    // though the field numbers skip from P2 to P5.
                    this.DvVisit.Columns["P5"].HeaderText = StDf.TVISIT3NAME;
                    this.DvVisit.Columns["P5"].Width = 30;
                    this.DvVisit.Columns["P5"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["P5"].Visible = false;
                    displayIndex++;
                    this.DvVisit.Columns["P5ID"].HeaderText = StDf.TVISIT3NAME + "ID";
                    this.DvVisit.Columns["P5ID"].Width = 30;
                    this.DvVisit.Columns["P5ID"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["P5ID"].Visible = false;
                    displayIndex++;
                    this.DvVisit.Columns["P3"].HeaderText = "성경말씀";
                    this.DvVisit.Columns["P3"].Width = 30;
                    this.DvVisit.Columns["P3"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["P3"].Visible = false;
                    displayIndex++;
                    this.DvVisit.Columns["P4"].HeaderText = "찬송";
                    this.DvVisit.Columns["P4"].Width = 30;
                    this.DvVisit.Columns["P4"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["P4"].Visible = false;
                    displayIndex++;
                    this.DvVisit.Columns["SEC"].HeaderText = "심방구분1";
                    this.DvVisit.Columns["SEC"].Width = 30;
                    this.DvVisit.Columns["SEC"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["SEC"].Visible = false;
                    displayIndex++;
                    this.DvVisit.Columns["SEC1"].HeaderText = "심방구분2";
                    this.DvVisit.Columns["SEC1"].Width = 30;
                    this.DvVisit.Columns["SEC1"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["SEC1"].Visible = false;
                    displayIndex++;
                    this.DvVisit.Columns["CONT"].HeaderText = "심방내역";
                    this.DvVisit.Columns["CONT"].Width = 30;
                    this.DvVisit.Columns["CONT"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["CONT"].Visible = false;
                    displayIndex++;
                    // ID is the last DvVisit column to advance the counter, leaving it at 22 for
                    // the three columns that follow.
                    this.DvVisit.Columns["ID"].HeaderText = "교번";
                    this.DvVisit.Columns["ID"].Width = 30;
                    this.DvVisit.Columns["ID"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["ID"].Visible = false;
                    displayIndex++;
                    this.DvVisit.Columns["Follow"].HeaderText = "Follow";
                    this.DvVisit.Columns["Follow"].Width = 30;
                    this.DvVisit.Columns["Follow"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["Follow"].Visible = false;
                    // Follow, VPlace and ILEVEL are given the DisplayIndex displayIndex holds after ID's
                    // increment.
                    this.DvVisit.Columns["VPlace"].HeaderText = "VPlace";
                    this.DvVisit.Columns["VPlace"].Width = 30;
                    this.DvVisit.Columns["VPlace"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["VPlace"].Visible = false;
                    // ILEVEL is also given slot 22, the same slot as Follow and VPlace.
                    this.DvVisit.Columns["ILEVEL"].HeaderText = "ILEVEL";
                    this.DvVisit.Columns["ILEVEL"].Width = 30;
                    this.DvVisit.Columns["ILEVEL"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["ILEVEL"].Visible = false;
                    // Layout resumes before SortDisable is called, so that call runs on
                    // DvHistory's finished column set.
                    this.DvHistory.ResumeLayout();
                    this.DvHistory.SortDisable();
                }
            } finally {
            }
        }

        /// <summary>
        /// Binds DvVisit to a result that shows three visible combined columns (AA, BB and CC), an
        /// optional VGUBUN column, and the separate fields bound but hidden. Only the person ID is
        /// sent, and FillVisitNew3 is used on every site. As in FillVisit, the role only changes
        /// the boolean argument, exceptions pass straight through, and nothing is bound if no table
        /// comes back.
        /// </summary>
        private void FillVisitNew() {
            try {
                string s = this.txtPID.Text;
                // The placeholder for an empty ID here is "-998877", not the "-1" that FillVisit
                // sends, so the two methods send different values for the same empty box.
                if (s.Equals("")) {
                    s = "-998877";
                }

                // The two calls are identical except for the true/false flag chosen by
                // IS_PRIMEPASTOR or IS_ADMIN.
                if (Constants.Login.IS_PRIMEPASTOR || Constants.Login.IS_ADMIN) {
                    History.FillVisitNew3(ref this._dataSetHistory, Constants.EVNKEY, s, Constants.Login.USERPID, true, Constants.Login.V_PERMCODE, this.cboVisitGubun.SelectedIndex.ToString(), Constants.Login.m_RangeLevel, Constants.Login.m_RangeStrLevel1, Constants.Login.m_RangeStrLevel2, Constants.Login.m_RangeStrLevel3);
                } else {
                    History.FillVisitNew3(ref this._dataSetHistory, Constants.EVNKEY, s, Constants.Login.USERPID, false, Constants.Login.V_PERMCODE, this.cboVisitGubun.SelectedIndex.ToString(), Constants.Login.m_RangeLevel, Constants.Login.m_RangeStrLevel1, Constants.Login.m_RangeStrLevel2, Constants.Login.m_RangeStrLevel3);
                }
                if ((this._dataSetHistory != null) && (this._dataSetHistory.Tables.Count != 0)) {
                    this.DvVisit.SuspendLayout();
                    this.DvVisit.DataSource = this._dataSetHistory.Tables[0];
                    // Wrapping together with AllCells row sizing lets each row grow to fit
                    // multi-line text in its cells instead of clipping it. The header height of 38
                    // leaves room for AA's two-line header.
                    this.DvVisit.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    this.DvVisit.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                    this.DvVisit.ColumnHeadersHeight = 38;
                    int displayIndex = 0;

                    // The header is two labels joined by Environment.NewLine, so it wraps onto two
                    // lines inside the 38-pixel header row.
                    this.DvVisit.Columns["AA"].HeaderText = "심방일" + Environment.NewLine + "대상자";
                    this.DvVisit.Columns["AA"].Width = 70;
                    this.DvVisit.Columns["AA"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["AA"].Visible = true;
                    // AA is centred, while BB below is left-aligned.
                    this.DvVisit.Columns["AA"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    displayIndex++;
                    this.DvVisit.Columns["BB"].HeaderText = "구분";
                    this.DvVisit.Columns["BB"].Width = 200;
                    this.DvVisit.Columns["BB"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["BB"].Visible = true;
                    this.DvVisit.Columns["BB"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    displayIndex++;
                    // On "landerel" CC is hidden for IS_DANGHOI users. On other sites it keeps the
                    // default visibility. The width is 440 in both branches.
                    if (StDf.C_ENV.Trim().ToLower().Equals("landerel")) {
                        // CC is given slot 2, after AA at 0 and BB at 1.
                        this.DvVisit.Columns["CC"].HeaderText = "심방내역";
                        this.DvVisit.Columns["CC"].Width = 440;
                        this.DvVisit.Columns["CC"].DisplayIndex = displayIndex;
                        displayIndex++;
                        if (Constants.Login.IS_DANGHOI)
                            this.DvVisit.Columns["CC"].Visible = false;
                        else
                            this.DvVisit.Columns["CC"].Visible = true;
                    }
                    else
                    {
                        // Unlike the "landerel" branch, this branch leaves CC's Visible as the
                        // grid set it when binding.
                        this.DvVisit.Columns["CC"].HeaderText = "심방내역";
                        this.DvVisit.Columns["CC"].Width = 440;
                        this.DvVisit.Columns["CC"].DisplayIndex = displayIndex;
                        displayIndex++;
                    }
                    
                    // As in FillVisit, only Visible depends on the exact "Y" match. VGUBUN always
                    // holds slot 3, so the hidden columns that follow start at 4 in either case.
                    if (StDf.SHOWVGUBUN.Equals("Y")) {
                        
                        this.DvVisit.Columns["VGUBUN"].HeaderText = "프로그램";
                        this.DvVisit.Columns["VGUBUN"].Width = 70;
                        this.DvVisit.Columns["VGUBUN"].DisplayIndex = displayIndex;
                        this.DvVisit.Columns["VGUBUN"].Visible = true;
                        displayIndex++;
                    }
                    else
                    {
                        this.DvVisit.Columns["VGUBUN"].HeaderText = "프로그램";
                        this.DvVisit.Columns["VGUBUN"].Width = 70;
                        this.DvVisit.Columns["VGUBUN"].DisplayIndex = displayIndex;
                        this.DvVisit.Columns["VGUBUN"].Visible = false;
                        displayIndex++;
                    }
                    // From here on every column stays bound but hidden. displayIndex still advances so
                    // they sit after the visible ones.
                    this.DvVisit.Columns["DAY"].HeaderText = "일자";
                    // DAY gets slot 4, U 5 and NAME 6, continuing through CONT at 13; the counter
                    // ends at 14.
                    this.DvVisit.Columns["DAY"].Width = 70;
                    this.DvVisit.Columns["DAY"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["DAY"].Visible = false;
                    displayIndex++;
                    this.DvVisit.Columns["U"].HeaderText = "일련번호";
                    this.DvVisit.Columns["U"].Width = 30;
                    this.DvVisit.Columns["U"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["U"].Visible = false;
                    displayIndex++;
                    this.DvVisit.Columns["NAME"].HeaderText = "대상자";
                    this.DvVisit.Columns["NAME"].Width = 30;
                    this.DvVisit.Columns["NAME"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["NAME"].Visible = false;
                    displayIndex++;
                    // These hidden P, SEC and CONT columns repeat the separate fields even though
                    // the visible combined columns AA, BB and CC come before them.
                    this.DvVisit.Columns["P1"].HeaderText = StDf.TVISIT1NAME;
                    this.DvVisit.Columns["P1"].Width = 30;
                    this.DvVisit.Columns["P1"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["P1"].Visible = false;
                    displayIndex++;
                    this.DvVisit.Columns["P2"].HeaderText = StDf.TVISIT1NAME;
                    this.DvVisit.Columns["P2"].Width = 30;
                    this.DvVisit.Columns["P2"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["P2"].Visible = false;
                    displayIndex++;
                    this.DvVisit.Columns["P3"].HeaderText = "성경말씀";
                    this.DvVisit.Columns["P3"].Width = 30;
                    this.DvVisit.Columns["P3"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["P3"].Visible = false;
                    displayIndex++;
                    this.DvVisit.Columns["P4"].HeaderText = "찬송";
                    this.DvVisit.Columns["P4"].Width = 30;
                    this.DvVisit.Columns["P4"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["P4"].Visible = false;
                    displayIndex++;
                    this.DvVisit.Columns["SEC"].HeaderText = "심방구분1";
                    this.DvVisit.Columns["SEC"].Width = 30;
                    this.DvVisit.Columns["SEC"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["SEC"].Visible = false;
                    displayIndex++;
                    this.DvVisit.Columns["SEC1"].HeaderText = "심방구분2";
                    this.DvVisit.Columns["SEC1"].Width = 30;
                    this.DvVisit.Columns["SEC1"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["SEC1"].Visible = false;
                    displayIndex++;
                    this.DvVisit.Columns["CONT"].HeaderText = "심방내역";
                    this.DvVisit.Columns["CONT"].Width = 30;
                    this.DvVisit.Columns["CONT"].DisplayIndex = displayIndex;
                    this.DvVisit.Columns["CONT"].Visible = false;
                    displayIndex++;
                    // Layout is applied once here, and SortDisable then runs on the finished
                    // DvVisit columns.
                    this.DvVisit.ResumeLayout();
                    this.DvVisit.SortDisable();
                }
            } finally {
            }
        }

        /// <summary>
        /// Fills DvRelation with the relatives of the person in txtPID. The ID is passed as typed,
        /// even when empty, and no placeholder is used. Unlike the visit fills, this method reads
        /// Tables[0] without checking first, so it relies on History.FillRelation leaving at least
        /// one table in _dataSetHistory.
        /// </summary>
        private void FillRelation()
        {
            try
            {
                string s = this.txtPID.Text;
                // The call is fully qualified, but it names the same History class that the visit
                // methods use through their using directive.
                IxveNix.Win.DimodeUtils.History.FillRelation(ref this._dataSetHistory, s);
                DvRelation.SuspendLayout();
                // This replaces what _dataSetHistory held from any earlier visit fill, because all
                // three methods pass the same field by ref.
                DvRelation.DataSource = this._dataSetHistory.Tables[0];
                DvRelation.Columns["NAME"].HeaderText = "이름";
                DvRelation.Columns["NAME"].Width = 60;
                // Display order here uses the fixed slots 0 to 5 rather than a running counter.
                // Adding a column in the middle therefore means renumbering the slots after it.
                DvRelation.Columns["NAME"].DisplayIndex = 0;
                DvRelation.Columns["AGE"].HeaderText = "나이";
                DvRelation.Columns["AGE"].Width = 35;
                DvRelation.Columns["AGE"].DisplayIndex = 1;
                DvRelation.Columns["RELATIVE"].HeaderText = "관계";
                DvRelation.Columns["RELATIVE"].Width = 100;
                DvRelation.Columns["RELATIVE"].DisplayIndex = 2;
                DvRelation.Columns["STATE"].HeaderText = "교인구분";
                DvRelation.Columns["STATE"].Width = 100;
                DvRelation.Columns["STATE"].DisplayIndex = 3;
                DvRelation.Columns["GRADE"].HeaderText = "신분";
                DvRelation.Columns["GRADE"].Width = 100;
                DvRelation.Columns["GRADE"].DisplayIndex = 4;
                DvRelation.Columns["CVNAME"].HeaderText = "직분";
                DvRelation.Columns["CVNAME"].Width = 100;
                DvRelation.Columns["CVNAME"].DisplayIndex = 5;
                // Layout is resumed before SortDisable, matching the order used by the other two
                // methods.
                DvRelation.ResumeLayout();
                DvRelation.SortDisable();
            }
            finally
            {
            }
        }
        
    }
}
