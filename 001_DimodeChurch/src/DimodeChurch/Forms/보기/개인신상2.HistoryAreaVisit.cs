/*
 * A partial of the 개인신상2 form that loads one person's history records into two grids, a top
 * DvHistory and a bottom DvHistoryBottom, each with its own set of column headers. Each Fill
 * method takes the person key from txtPID.Text and passes it, by ref with the shared
 * _dataSetHistory field, to a static IxveNix.Win.DimodeUtils.History loader. It then binds
 * Tables[0] to one grid and sets header text, width and display order on columns found by name.
 * The top and bottom variants are near copies that differ only in the target grid, plus the extra
 * keys and branching in FillVisit. All of them write the same _dataSetHistory field, so each call
 * replaces what that field holds before the next grid is bound.
 */
namespace DimodeChurch.Forms.보기
{
	using System;
	using System.Windows.Forms;

	public partial class 개인신상2 : DimodeBaseSDI
	{
	    #region 변경일,교구
	    #region 변경일,교구

	    /// <summary>
	    /// Binds the area-change history for the person in txtPID to the top grid, showing six
	    /// columns in a fixed order from MOVEDDAY at position 0 to SRVNAME at position 5.
	    /// </summary>
	    private void FillArea()
	    {
	        // The finally block is empty and there is no catch, so an exception from the loader or
	        // a column lookup propagates to whoever called this method.
	        try
	        {
	            string PID = txtPID.Text;

	            // The loader gets the field by ref, so after this call _dataSetHistory may point
	            // to a different DataSet than before, and the lines below read the field only
	            // after it returns.
	            IxveNix.Win.DimodeUtils.History.FillArea(ref _dataSetHistory, PID );

	            // If the loader leaves the field null or with no tables, the method returns before
	            // SuspendLayout, and the grid keeps whatever it was showing before.
	            if (_dataSetHistory == null) return;
	            if (_dataSetHistory.Tables.Count == 0) return;

	            // Layout is suspended while the data source and the column settings change, so the
	            // grid lays out once at ResumeLayout instead of once per property set.
	            this.DvHistory.SuspendLayout();

	            // The named columns below only exist after this binding, because their names are
	            // the column names of Tables[0].
	            this.DvHistory.DataSource = _dataSetHistory.Tables[0];

	            //// 변경일, 교구2, 교구3, 교구4
	            this.DvHistory.Columns["MOVEDDAY"].HeaderText = IxveNix.Win.Constants.StDf.TRANGENAME + "변경일";
				// The MOVEDDAY header is TRANGENAME with a suffix appended, while CGNAME1 below
				// uses TRANGENAME alone, so the two headers differ only by that suffix.
				this.DvHistory.Columns["MOVEDDAY"].Width = 120;
				// The DisplayIndex values 0 to 5 set the visual order only, and columns of the
				// table that are not named here keep their own positions.
				this.DvHistory.Columns["MOVEDDAY"].DisplayIndex = 0;

				this.DvHistory.Columns["CGNAME1"].HeaderText = IxveNix.Win.Constants.StDf.TRANGENAME ;
				this.DvHistory.Columns["CGNAME1"].Width = 80;
				this.DvHistory.Columns["CGNAME1"].DisplayIndex = 1;

				this.DvHistory.Columns["CGNAME2"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE1NAME;
				this.DvHistory.Columns["CGNAME2"].Width = 80;
				this.DvHistory.Columns["CGNAME2"].DisplayIndex = 2;

				this.DvHistory.Columns["CGNAME3"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE2NAME;
				this.DvHistory.Columns["CGNAME3"].Width = 80;
				this.DvHistory.Columns["CGNAME3"].DisplayIndex = 3;

				this.DvHistory.Columns["CELLATT"].HeaderText = "참석";
				this.DvHistory.Columns["CELLATT"].Width = 60;
				this.DvHistory.Columns["CELLATT"].DisplayIndex = 4;

				this.DvHistory.Columns["SRVNAME"].HeaderText = "직책";
				this.DvHistory.Columns["SRVNAME"].Width = 100;
				this.DvHistory.Columns["SRVNAME"].DisplayIndex = 5;

	            this.DvHistory.ResumeLayout( );

                // SortDisable is called after ResumeLayout, once the columns for this data source
                // are in place.
                this.DvHistory.SortDisable();
	        }
	        finally
	        {
	        }
	    }


	    /// <summary>
	    /// Same as FillArea but bound to DvHistoryBottom. It calls the same loader into the same
	    /// _dataSetHistory field, so calling it after FillArea replaces the data set the field
	    /// holds.
	    /// </summary>
	    private void FillAreaBottom()
	    {
	        try
	        {
	            string PID = txtPID.Text;

	            // Same loader and same ref field as FillArea, with the same null and empty-table
	            // early returns that follow.
	            IxveNix.Win.DimodeUtils.History.FillArea(ref _dataSetHistory, PID );

	            if (_dataSetHistory == null) return;
	            if (_dataSetHistory.Tables.Count == 0) return;

	            this.DvHistoryBottom.SuspendLayout();

	            this.DvHistoryBottom.DataSource = _dataSetHistory.Tables[0];

	            //// 변경일, 교구2, 교구3, 교구4
	            this.DvHistoryBottom.Columns["MOVEDDAY"].HeaderText = IxveNix.Win.Constants.StDf.TRANGENAME + "변경일";
				this.DvHistoryBottom.Columns["MOVEDDAY"].Width = 120;
				this.DvHistoryBottom.Columns["MOVEDDAY"].DisplayIndex = 0;

				this.DvHistoryBottom.Columns["CGNAME1"].HeaderText = IxveNix.Win.Constants.StDf.TRANGENAME ;
				this.DvHistoryBottom.Columns["CGNAME1"].Width = 80;
				this.DvHistoryBottom.Columns["CGNAME1"].DisplayIndex = 1;

				this.DvHistoryBottom.Columns["CGNAME2"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE1NAME;
				this.DvHistoryBottom.Columns["CGNAME2"].Width = 80;
				this.DvHistoryBottom.Columns["CGNAME2"].DisplayIndex = 2;

				this.DvHistoryBottom.Columns["CGNAME3"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE2NAME;
				this.DvHistoryBottom.Columns["CGNAME3"].Width = 80;
				this.DvHistoryBottom.Columns["CGNAME3"].DisplayIndex = 3;

				this.DvHistoryBottom.Columns["CELLATT"].HeaderText = "참석";
				this.DvHistoryBottom.Columns["CELLATT"].Width = 60;
				this.DvHistoryBottom.Columns["CELLATT"].DisplayIndex = 4;

				this.DvHistoryBottom.Columns["SRVNAME"].HeaderText = "직책";
				this.DvHistoryBottom.Columns["SRVNAME"].Width = 100;
				this.DvHistoryBottom.Columns["SRVNAME"].DisplayIndex = 5;

	            this.DvHistoryBottom.ResumeLayout( );

                this.DvHistoryBottom.SortDisable();
	        }
	        finally
	        {
	        }
	    }

	    #endregion
	    #endregion

	    #region 명전
	    #region 명전

	    /// <summary>
	    /// Binds the 명전 records for the person to the top grid as four columns. The last of these
	    /// is CVMOTIVE, given 300 pixels, three times the width of the others.
	    /// </summary>
	    private void FillVictim()
	    {
	        try
	        {
	            string PID = txtPID.Text;

	            // The result is bound directly on the line after SuspendLayout, with no null or
	            // table-count check in between.
	            IxveNix.Win.DimodeUtils.History.FillVictim(ref _dataSetHistory, PID );

                this.DvHistory.SuspendLayout();
	
                this.DvHistory.DataSource = _dataSetHistory.Tables[0];

				this.DvHistory.Columns["CVNAME"].HeaderText = "직분";
				this.DvHistory.Columns["CVNAME"].Width = 100;
				this.DvHistory.Columns["CVNAME"].DisplayIndex = 0;

				this.DvHistory.Columns["CVNAME1"].HeaderText = "구분";
				this.DvHistory.Columns["CVNAME1"].Width = 100;
				this.DvHistory.Columns["CVNAME1"].DisplayIndex = 1;

				this.DvHistory.Columns["CVDAY"].HeaderText = "임직일";
				this.DvHistory.Columns["CVDAY"].Width = 100;
				this.DvHistory.Columns["CVDAY"].DisplayIndex = 2;

				this.DvHistory.Columns["CVMOTIVE"].HeaderText = "동기";
				this.DvHistory.Columns["CVMOTIVE"].Width = 300;
				this.DvHistory.Columns["CVMOTIVE"].DisplayIndex = 3;
	            
                this.DvHistory.ResumeLayout( );

                this.DvHistory.SortDisable();
            }
	        finally
	        {
	        }
	    }

	    /// <summary>
	    /// Mirror of FillVictim for DvHistoryBottom, using the same loader, column names, widths
	    /// and order.
	    /// </summary>
	    private void FillVictimBottom()
	    {
	        try
	        {
	            string PID = txtPID.Text;

	            IxveNix.Win.DimodeUtils.History.FillVictim(ref _dataSetHistory, PID );

                this.DvHistoryBottom.SuspendLayout();
	
                this.DvHistoryBottom.DataSource = _dataSetHistory.Tables[0];

				this.DvHistoryBottom.Columns["CVNAME"].HeaderText = "직분";
				this.DvHistoryBottom.Columns["CVNAME"].Width = 100;
				this.DvHistoryBottom.Columns["CVNAME"].DisplayIndex = 0;

				this.DvHistoryBottom.Columns["CVNAME1"].HeaderText = "구분";
				this.DvHistoryBottom.Columns["CVNAME1"].Width = 100;
				this.DvHistoryBottom.Columns["CVNAME1"].DisplayIndex = 1;

				this.DvHistoryBottom.Columns["CVDAY"].HeaderText = "임직일";
				this.DvHistoryBottom.Columns["CVDAY"].Width = 100;
				this.DvHistoryBottom.Columns["CVDAY"].DisplayIndex = 2;

				this.DvHistoryBottom.Columns["CVMOTIVE"].HeaderText = "동기";
				this.DvHistoryBottom.Columns["CVMOTIVE"].Width = 300;
				this.DvHistoryBottom.Columns["CVMOTIVE"].DisplayIndex = 3;
	            
                this.DvHistoryBottom.ResumeLayout( );

                this.DvHistoryBottom.SortDisable();
            }
	        finally
	        {
	        }
	    }
	    #endregion
	    #endregion

	    #region 심방
	    #region 심방

	    /// <summary>
	    /// Loads visit records into the top grid. Which loader runs depends on two things: whether
	    /// the user is a prime pastor or admin, which sets the boolean passed as true or false, and
	    /// on C_ENV. The columns are laid out in order with a running idx counter.
	    /// </summary>
	    private void FillVisit()
	    {
	        try
	        {
	            string visitKey = txtHID.Text;
	            string PID = txtPID.Text;
	            // An empty txtHID becomes "-1" so the loader receives a key string rather than an
	            // empty one. Only the FillVisitNew2 calls below pass it.
	            if (visitKey.Equals("")) visitKey = "-1";
	            // An empty PID likewise becomes "-1". FillVisitBottom uses "-998877" for the same
	            // case.
	            if (PID.Equals("")) PID = "-1";

				// Users who are either prime pastor or admin get true as the sixth argument. All
				// other users get false, and every other argument is the same in both branches.
				if(Constants.Login.IS_PRIMEPASTOR || Constants.Login.IS_ADMIN)
				{
					// Only the "dratatra" environment calls FillVisitNew2, which also takes
					// visitKey. Elsewhere visitKey is built but not sent. The setting is trimmed
					// and lower-cased first, so " DrataTra " also matches.
					if(IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("dratatra"))
						IxveNix.Win.DimodeUtils.History.FillVisitNew2(ref _dataSetHistory, Constants.EVNKEY, visitKey, PID, Constants.Login.USERPID, true , Constants.Login.V_PERMCODE,
							cboVisitGubun.SelectedIndex.ToString(), Constants.Login.m_RangeLevel, Constants.Login.m_RangeStrLevel1, Constants.Login.m_RangeStrLevel2, Constants.Login.m_RangeStrLevel3);
					else
						IxveNix.Win.DimodeUtils.History.FillVisitNew(ref _dataSetHistory, Constants.EVNKEY, PID, Constants.Login.USERPID, true , Constants.Login.V_PERMCODE,
							cboVisitGubun.SelectedIndex.ToString(), Constants.Login.m_RangeLevel, Constants.Login.m_RangeStrLevel1, Constants.Login.m_RangeStrLevel2, Constants.Login.m_RangeStrLevel3);

				}
				else
				{
					// Non-privileged branch: the same environment test and the same two loaders as
					// above, differing only in the false flag.
					if(IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("dratatra"))
						IxveNix.Win.DimodeUtils.History.FillVisitNew2(ref _dataSetHistory, Constants.EVNKEY, visitKey, PID, Constants.Login.USERPID, false , Constants.Login.V_PERMCODE,
							cboVisitGubun.SelectedIndex.ToString(), Constants.Login.m_RangeLevel, Constants.Login.m_RangeStrLevel1, Constants.Login.m_RangeStrLevel2, Constants.Login.m_RangeStrLevel3);
					else
						IxveNix.Win.DimodeUtils.History.FillVisitNew(ref _dataSetHistory, Constants.EVNKEY, PID, Constants.Login.USERPID, false , Constants.Login.V_PERMCODE,
							cboVisitGubun.SelectedIndex.ToString(), Constants.Login.m_RangeLevel, Constants.Login.m_RangeStrLevel1, Constants.Login.m_RangeStrLevel2, Constants.Login.m_RangeStrLevel3);
				}
				
				// The empty checks come after both loader branches, so they cover whichever of
				// FillVisitNew or FillVisitNew2 ran.
				if(_dataSetHistory == null) return;
	            if(_dataSetHistory.Tables.Count == 0) return;

	            this.DvHistory.SuspendLayout();

                this.DvHistory.DataSource = _dataSetHistory.Tables[0];
				
				// 심방일
				int idx = 0;
				// Column U is hidden and gets no DisplayIndex, so it takes no visible position in
				// the order that idx builds.
				this.DvHistory.Columns["U"].Visible = false;
				this.DvHistory.Columns["DAY"].HeaderText = "심방일";
                this.DvHistory.Columns["DAY"].Width = 70;
				// idx starts at 0 and goes up once per column. DAY is 0, NAME 1, P1 2, P2 3, P5 4,
				// P3 5, P4 6, SEC 7, SEC1 8, VGUBUN 9 and CONT 10.
				this.DvHistory.Columns["DAY"].DisplayIndex = idx;
				idx++;

				// 대상자
				this.DvHistory.Columns["NAME"].HeaderText = "대상자";
                this.DvHistory.Columns["NAME"].Width = 55;
				this.DvHistory.Columns["NAME"].DisplayIndex = idx;
				idx++;

				// 대상가족
				this.DvHistory.Columns["P1"].HeaderText = IxveNix.Win.Constants.StDf.TVISIT1NAME;
				this.DvHistory.Columns["P1"].Width = 55;
				this.DvHistory.Columns["P1"].DisplayIndex = idx;
				idx++;

				// 심방자
				this.DvHistory.Columns["P2"].HeaderText = IxveNix.Win.Constants.StDf.TVISIT2NAME;
				this.DvHistory.Columns["P2"].Width = 55;
				this.DvHistory.Columns["P2"].DisplayIndex = idx;
				idx++;

				// 동행자 
				this.DvHistory.Columns["P5"].HeaderText = IxveNix.Win.Constants.StDf.TVISIT3NAME;
				// P5 takes position 4, ahead of P3 and P4, so the display order does not follow
				// the numeric suffixes.
				this.DvHistory.Columns["P5"].Width = 65;
				this.DvHistory.Columns["P5"].DisplayIndex = idx;
				idx++;

				// 성경말씀
				this.DvHistory.Columns["P3"].HeaderText = "성경말씀";
				this.DvHistory.Columns["P3"].Width = 75;
				this.DvHistory.Columns["P3"].DisplayIndex = idx;
				idx++;

				// 찬송가
				this.DvHistory.Columns["P4"].HeaderText = "찬송가";
				this.DvHistory.Columns["P4"].Width = 65;
				this.DvHistory.Columns["P4"].DisplayIndex = idx;
				idx++;

				// 심방구분
				this.DvHistory.Columns["SEC"].HeaderText = "심방구분1";
				this.DvHistory.Columns["SEC"].Width = 75;
				this.DvHistory.Columns["SEC"].DisplayIndex = idx;
				idx++;

				// 심방구분
				this.DvHistory.Columns["SEC1"].HeaderText = "심방구분2";
				this.DvHistory.Columns["SEC1"].Width = 75;
				this.DvHistory.Columns["SEC1"].DisplayIndex = idx;
				idx++;

				// SHOWVGUBUN must equal "Y" exactly, case included. Any other value, such as "y",
				// takes the hidden branch.
				if(IxveNix.Win.Constants.StDf.SHOWVGUBUN.Equals("Y"))
				{
					// 프로그램
					this.DvHistory.Columns["VGUBUN"].HeaderText = "프로그램";
					this.DvHistory.Columns["VGUBUN"].Width = 70;
					this.DvHistory.Columns["VGUBUN"].DisplayIndex = idx;
					this.DvHistory.Columns["VGUBUN"].Visible = true;
					idx++;
				}
				else
				{
					// 프로그램
					this.DvHistory.Columns["VGUBUN"].HeaderText = "프로그램";
					this.DvHistory.Columns["VGUBUN"].Width = 70;
					this.DvHistory.Columns["VGUBUN"].DisplayIndex = idx;
					// Both branches give VGUBUN index 9 and then increment idx, so CONT lands at
					// 10 whether or not VGUBUN is shown. Only Visible differs between the
					// branches.
					this.DvHistory.Columns["VGUBUN"].Visible = false;
					idx++;
				}

				// 심방내역
				if(IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
				{
					// In the "landerel" environment, matched after trimming and lower-casing
					// C_ENV, CONT is 400 wide. In every other environment it is 380 wide.
					this.DvHistory.Columns["CONT"].HeaderText = "심방내역";
                    this.DvHistory.Columns["CONT"].Width = 400;
					this.DvHistory.Columns["CONT"].DisplayIndex = idx;
					idx++;

					// Only in "landerel" does IS_DANGHOI hide the CONT column. The else branch
					// below never sets CONT.Visible.
					if(Constants.Login.IS_DANGHOI)
						this.DvHistory.Columns["CONT"].Visible = false;
					else
						this.DvHistory.Columns["CONT"].Visible = true;
				}
				else
				{
					// Outside "landerel", CONT gets position 10 and width 380, and its Visible
					// flag is left as it is.
					this.DvHistory.Columns["CONT"].HeaderText = "심방내역";
                    this.DvHistory.Columns["CONT"].Width = 380;
					this.DvHistory.Columns["CONT"].DisplayIndex = idx;
					idx++;
				}
                this.DvHistory.ResumeLayout( );

                this.DvHistory.SortDisable();
	        }
            finally
            {
            }
	    }

        /// <summary>
        /// Bottom-grid version of FillVisit. It always calls FillVisitNew, never FillVisitNew2, and
        /// sends no txtHID key, whatever C_ENV is. The column layout that follows is the same as in
        /// FillVisit.
        /// </summary>
        private void FillVisitBottom()
        {
            try
            {
                string PID = txtPID.Text;
                // An empty PID becomes "-998877" here, not the "-1" that FillVisit uses, so the
                // two grids pass different values to the loader when no person is selected.
                if (PID.Equals("")) PID = "-998877";

                // The same privilege test as FillVisit decides the true or false flag.
                // cboVisitGubun.SelectedIndex is sent as text, so no selection is sent as "-1".
                if(Constants.Login.IS_PRIMEPASTOR || Constants.Login.IS_ADMIN)
                {
                    IxveNix.Win.DimodeUtils.History.FillVisitNew(ref _dataSetHistory, Constants.EVNKEY, PID, Constants.Login.USERPID, true , Constants.Login.V_PERMCODE,
                        cboVisitGubun.SelectedIndex.ToString(), Constants.Login.m_RangeLevel, Constants.Login.m_RangeStrLevel1, Constants.Login.m_RangeStrLevel2, Constants.Login.m_RangeStrLevel3);
                }
                else
                {
                    IxveNix.Win.DimodeUtils.History.FillVisitNew(ref _dataSetHistory, Constants.EVNKEY, PID, Constants.Login.USERPID, false , Constants.Login.V_PERMCODE,
                        cboVisitGubun.SelectedIndex.ToString(), Constants.Login.m_RangeLevel, Constants.Login.m_RangeStrLevel1, Constants.Login.m_RangeStrLevel2, Constants.Login.m_RangeStrLevel3);
                }

                // These checks run after the loader, as in FillVisit. On return DvHistoryBottom
                // keeps its earlier data source.
                if (_dataSetHistory == null) return;
                if (_dataSetHistory.Tables.Count == 0) return;

                this.DvHistoryBottom.SuspendLayout();

                this.DvHistoryBottom.DataSource = _dataSetHistory.Tables[0];

                // 심방일
                int idx = 0;
                // Same layout as the top grid: U is hidden, and idx gives DAY through CONT the
                // positions 0 to 10, with P5 at 4.
                this.DvHistoryBottom.Columns["U"].Visible = false;
                this.DvHistoryBottom.Columns["DAY"].HeaderText = "심방일";
                this.DvHistoryBottom.Columns["DAY"].Width = 70;
                this.DvHistoryBottom.Columns["DAY"].DisplayIndex = idx;
                idx++;

                // 대상자
                this.DvHistoryBottom.Columns["NAME"].HeaderText = "대상자";
                this.DvHistoryBottom.Columns["NAME"].Width = 55;
                this.DvHistoryBottom.Columns["NAME"].DisplayIndex = idx;
                idx++;

                // 대상가족
                this.DvHistoryBottom.Columns["P1"].HeaderText = IxveNix.Win.Constants.StDf.TVISIT1NAME;
                this.DvHistoryBottom.Columns["P1"].Width = 55;
                this.DvHistoryBottom.Columns["P1"].DisplayIndex = idx;
                idx++;

                // 심방자
                this.DvHistoryBottom.Columns["P2"].HeaderText = IxveNix.Win.Constants.StDf.TVISIT2NAME;
                this.DvHistoryBottom.Columns["P2"].Width = 55;
                this.DvHistoryBottom.Columns["P2"].DisplayIndex = idx;
                idx++;

                // 동행자 
                this.DvHistoryBottom.Columns["P5"].HeaderText = IxveNix.Win.Constants.StDf.TVISIT3NAME;
                this.DvHistoryBottom.Columns["P5"].Width = 65;
                this.DvHistoryBottom.Columns["P5"].DisplayIndex = idx;
                idx++;

                // 성경말씀
                this.DvHistoryBottom.Columns["P3"].HeaderText = "성경말씀";
                this.DvHistoryBottom.Columns["P3"].Width = 75;
                this.DvHistoryBottom.Columns["P3"].DisplayIndex = idx;
                idx++;

                // 찬송가
                this.DvHistoryBottom.Columns["P4"].HeaderText = "찬송가";
                this.DvHistoryBottom.Columns["P4"].Width = 65;
                this.DvHistoryBottom.Columns["P4"].DisplayIndex = idx;
                idx++;

                // 심방구분
                this.DvHistoryBottom.Columns["SEC"].HeaderText = "심방구분1";
                this.DvHistoryBottom.Columns["SEC"].Width = 75;
                this.DvHistoryBottom.Columns["SEC"].DisplayIndex = idx;
                idx++;

                // 심방구분
                this.DvHistoryBottom.Columns["SEC1"].HeaderText = "심방구분2";
                this.DvHistoryBottom.Columns["SEC1"].Width = 75;
                this.DvHistoryBottom.Columns["SEC1"].DisplayIndex = idx;
                idx++;

                // The SHOWVGUBUN test and its exact-"Y" match work as in FillVisit. VGUBUN keeps
                // index 9 either way.
                if(IxveNix.Win.Constants.StDf.SHOWVGUBUN.Equals("Y"))
				{
					// 프로그램
					this.DvHistoryBottom.Columns["VGUBUN"].HeaderText = "프로그램";
					this.DvHistoryBottom.Columns["VGUBUN"].Width = 70;
					this.DvHistoryBottom.Columns["VGUBUN"].DisplayIndex = idx;
					DvHistoryBottom.Columns["VGUBUN"].Visible = true;
					idx++;
				}
				else
				{
					// 프로그램
					this.DvHistoryBottom.Columns["VGUBUN"].HeaderText = "프로그램";
					this.DvHistoryBottom.Columns["VGUBUN"].Width = 70;
					this.DvHistoryBottom.Columns["VGUBUN"].DisplayIndex = idx;
					DvHistoryBottom.Columns["VGUBUN"].Visible = false;
					idx++;
				}

                // 심방내역
                if(IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
				{
					// The "landerel" branch gives CONT width 400 and hides it for IS_DANGHOI
					// users. The other branch gives width 380 and leaves Visible untouched.
					this.DvHistoryBottom.Columns["CONT"].HeaderText = "심방내역";
                    this.DvHistoryBottom.Columns["CONT"].Width = 400;
					this.DvHistoryBottom.Columns["CONT"].DisplayIndex = idx;
					idx++;

					if(Constants.Login.IS_DANGHOI)
						this.DvHistoryBottom.Columns["CONT"].Visible = false;
					else
						this.DvHistoryBottom.Columns["CONT"].Visible = true;
				}
				else
				{
					this.DvHistoryBottom.Columns["CONT"].HeaderText = "심방내역";
                    this.DvHistoryBottom.Columns["CONT"].Width = 380;
					this.DvHistoryBottom.Columns["CONT"].DisplayIndex = idx;
					idx++;
				}
                this.DvHistoryBottom.ResumeLayout();

                this.DvHistoryBottom.SortDisable();
            }
            finally
            {
            }
        }


        #endregion
        #endregion

	    #region 관계
	    #region 관계
	    /// <summary>
	    /// Binds the person's relation records to the top grid. NAME is at 0, AGE at 1 and is only
	    /// 35 wide, and RELATIVE, STATE, GRADE and CVNAME take positions 2 to 5.
	    /// </summary>
	    private void FillRelation()
	    {
	        try
	        {
	            string PID = txtPID.Text;

	            // As in FillVictim, Tables[0] is bound right after this call with no null or empty
	            // check.
	            IxveNix.Win.DimodeUtils.History.FillRelation(ref _dataSetHistory, PID );

                this.DvHistory.SuspendLayout();
	
                this.DvHistory.DataSource = _dataSetHistory.Tables[0];

				this.DvHistory.Columns["NAME"].HeaderText = "이름";
				this.DvHistory.Columns["NAME"].Width = 60;
				this.DvHistory.Columns["NAME"].DisplayIndex = 0;

				this.DvHistory.Columns["AGE"].HeaderText = "나이";
				this.DvHistory.Columns["AGE"].Width = 35;
				this.DvHistory.Columns["AGE"].DisplayIndex = 1;

				this.DvHistory.Columns["RELATIVE"].HeaderText = "관계";
				this.DvHistory.Columns["RELATIVE"].Width = 100;
				this.DvHistory.Columns["RELATIVE"].DisplayIndex = 2;

				this.DvHistory.Columns["STATE"].HeaderText = "교인구분";
				this.DvHistory.Columns["STATE"].Width = 100;
				this.DvHistory.Columns["STATE"].DisplayIndex = 3;

				this.DvHistory.Columns["GRADE"].HeaderText = "신분";
				this.DvHistory.Columns["GRADE"].Width = 100;
				this.DvHistory.Columns["GRADE"].DisplayIndex = 4;

				this.DvHistory.Columns["CVNAME"].HeaderText = "직분";
				this.DvHistory.Columns["CVNAME"].Width = 100;
				this.DvHistory.Columns["CVNAME"].DisplayIndex = 5;
	            
                this.DvHistory.ResumeLayout( );

                this.DvHistory.SortDisable();
            }
	        finally
	        {
	        }
	    }

	    /// <summary>
	    /// Bottom-grid copy of FillRelation, using the same loader, the shared _dataSetHistory
	    /// field and an identical column layout.
	    /// </summary>
	    private void FillRelationBottom()
	    {
	        try
	        {
	            string PID = txtPID.Text;

	            IxveNix.Win.DimodeUtils.History.FillRelation(ref _dataSetHistory, PID );

                this.DvHistoryBottom.SuspendLayout();
	
                this.DvHistoryBottom.DataSource = _dataSetHistory.Tables[0];

				this.DvHistoryBottom.Columns["NAME"].HeaderText = "이름";
				this.DvHistoryBottom.Columns["NAME"].Width = 60;
				this.DvHistoryBottom.Columns["NAME"].DisplayIndex = 0;

				this.DvHistoryBottom.Columns["AGE"].HeaderText = "나이";
				this.DvHistoryBottom.Columns["AGE"].Width = 35;
				this.DvHistoryBottom.Columns["AGE"].DisplayIndex = 1;

				this.DvHistoryBottom.Columns["RELATIVE"].HeaderText = "관계";
				this.DvHistoryBottom.Columns["RELATIVE"].Width = 100;
				this.DvHistoryBottom.Columns["RELATIVE"].DisplayIndex = 2;

				this.DvHistoryBottom.Columns["STATE"].HeaderText = "교인구분";
				this.DvHistoryBottom.Columns["STATE"].Width = 100;
				this.DvHistoryBottom.Columns["STATE"].DisplayIndex = 3;

				this.DvHistoryBottom.Columns["GRADE"].HeaderText = "신분";
				this.DvHistoryBottom.Columns["GRADE"].Width = 100;
				this.DvHistoryBottom.Columns["GRADE"].DisplayIndex = 4;

				this.DvHistoryBottom.Columns["CVNAME"].HeaderText = "직분";
				this.DvHistoryBottom.Columns["CVNAME"].Width = 100;
				this.DvHistoryBottom.Columns["CVNAME"].DisplayIndex = 5;
	            
                this.DvHistoryBottom.ResumeLayout( );

                // Every Fill method in this partial ends with SortDisable after ResumeLayout, on
                // the grid it just bound.
                this.DvHistoryBottom.SortDisable();
            }
	        finally
	        {
	        }
	    }
	    #endregion
	    #endregion
	}
}
