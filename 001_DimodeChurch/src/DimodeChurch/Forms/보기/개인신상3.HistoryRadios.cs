/*
 * Lets a user record and browse one person's history. Most history buttons first make sure the
 * 검색결과 docked form exists on _mdiForm. They stop if it lists no people; otherwise they save the
 * shown PID and open a modal entry dialog that is given _CurrentCells. Each radio's CheckedChanged
 * handler loads its grid only when that radio becomes checked, and stores a number for the choice
 * in the shared _iRadioType field. FillHistory walks the control tree to reload the grids for a
 * newly shown person. Double-clicking the Sunday-attendance grid flips one mark, writes it to the
 * ATT table and reloads the grid; some queries and dialogs depend on StDf.C_ENV.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Permissions;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using DimodeChurch.Forms.개인신상;

using DimodeChurch.Forms.교적;
using DimodeChurch.Forms.검색;
using FastReport;
using FastReport.Utils;
using System.Data.OleDb;
using System.Data.SqlClient;
using DimodeChurch.Forms.보기;
using IxveNix.DataAccess;
using DimodeChurch.Forms.개인신상.HistoryInput;

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상3 : DimodeBaseSDI_NoGBFill
    {
        #region [Clicked Events]

		// 신급
		private void btnHistoryBapt_Click(object sender, EventArgs e)
		{
			try
			{
                // If the 검색결과 docked form is not open yet, it is opened and its grid refreshed
                // before it is cast and asked for its person count. The same guard begins every
                // history button except the family-picture one.
                if (!_mdiForm.IsExistForm("검색결과")) // 검색결과 폼이 없으면 새로 오픈 (2015-07-06)
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

				// With zero searched people the handler returns without opening a dialog, since
				// each dialog below is handed _CurrentCells.
				if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
					return;
				
				// In the "landerel" environment a different dialog records this history; both
				// branches save the PID first.
				if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
				{
					_strLastSelectedPid = txtPID.Text;

					// The dialog gets the MDI form and this form as owner before the ShowDialog
					// call that passes _CurrentCells; the handler returns right after that call.
					개인신상.HistoryInput.새문안신급 frm = new 개인신상.HistoryInput.새문안신급();
					frm._mdiForm = this._mdiForm;
					frm.Owner = this;
					frm.ShowDialog(_CurrentCells);
					return;
				}
				else
				{
					_strLastSelectedPid = txtPID.Text;

					// Every other environment uses the 신급 dialog, set up in the same order.
					개인신상.HistoryInput.신급 frm = new 개인신상.HistoryInput.신급();
					frm._mdiForm = this._mdiForm;
					frm.Owner = this;
					frm.ShowDialog(_CurrentCells);
					return;
	
				}
			}
			catch (Exception ex)
			{
				// Errors from the lookup, the cast or the dialog are caught here and shown through
				// DisplayError with this form's name; the empty finally block does nothing.
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{ 
			}
		}

		// 직분
		private void btnCVName_Click(object sender, EventArgs e)
		{
			try
			{
                if (!_mdiForm.IsExistForm("검색결과")) // 검색결과 폼이 없으면 새로 오픈 (2015-07-06)
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                // Same zero-count guard as the 신급 button: the 직분 dialog opens only when the search
                // result lists at least one person.
                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
					return;
				
				// The shown PID is kept in _strLastSelectedPid before the modal dialog opens, as
				// in every history button except 태신자 and 가족사진.
				_strLastSelectedPid = txtPID.Text;

				개인신상.HistoryInput.직분 frm = new 개인신상.HistoryInput.직분();
				frm._mdiForm = this._mdiForm;
				frm.Owner = this;
				frm.ShowDialog(_CurrentCells);
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{ 
			}
		}

		// 인도자
		private void btnLeader_Click(object sender, EventArgs e)
		{
			try
			{
                if (!_mdiForm.IsExistForm("검색결과")) // 검색결과 폼이 없으면 새로 오픈 (2015-07-06)
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
					return;
				
				_strLastSelectedPid = txtPID.Text;

				// The 인도자 dialog follows the same sequence: MDI form, owner, then ShowDialog with
				// _CurrentCells.
				개인신상.HistoryInput.인도자 frm = new 개인신상.HistoryInput.인도자();
				frm._mdiForm = this._mdiForm;
				frm.Owner = this;
				frm.ShowDialog(_CurrentCells);
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{ 
			}
		}

		// 주일학교
		private void btnSchool_Click(object sender, EventArgs e)
		{
			try
			{
                if (!_mdiForm.IsExistForm("검색결과")) // 검색결과 폼이 없으면 새로 오픈 (2015-07-06)
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
					return;

				_strLastSelectedPid = txtPID.Text;

				// School history always uses the 주일학교 dialog, whatever the environment, while the
				// school grid switches its query for "landerel".
				개인신상.HistoryInput.주일학교 frm = new 개인신상.HistoryInput.주일학교();
				frm._mdiForm = this._mdiForm;
				frm.Owner = this;
				frm.ShowDialog(_CurrentCells);
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{ 
			}
		}

		// 청년회
		private void btnYouthCa_Click(object sender, EventArgs e)
		{
			try
			{
                if (!_mdiForm.IsExistForm("검색결과")) // 검색결과 폼이 없으면 새로 오픈 (2015-07-06)
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }
					
                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
					return;

				_strLastSelectedPid = txtPID.Text;

				// The 청년회 button opens the 청년부 dialog.
				개인신상.HistoryInput.청년부 frm = new 개인신상.HistoryInput.청년부();
				frm._mdiForm = this._mdiForm;
				frm.Owner = this;
				frm.ShowDialog(_CurrentCells);
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{ 
			}
		}

		// 태신자등록
		private void btnAddVip_Click(object sender, EventArgs e)
		{
			try
			{
                if (!_mdiForm.IsExistForm("검색결과")) // 검색결과 폼이 없으면 새로 오픈 (2015-07-06)
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
					return;
				
				// Unlike the other history buttons, this one leaves _strLastSelectedPid unchanged
				// and calls the plain ShowDialog. It does not pass _CurrentCells.
				개인신상.HistoryInput.태신자 frm = new 개인신상.HistoryInput.태신자();
				frm.Owner = this;
				frm._mdiForm = this._mdiForm;
				// Instead, the ID and NAME cells of the current row are turned into strings when
				// the button is clicked and stored on the dialog.
				frm._id = _CurrentCells["ID"].Value.ToString();
                frm._name = _CurrentCells["NAME"].Value.ToString();
				frm.ShowDialog();
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{ 
			}
		}

		// 가족사진
		private void btnFamilyPicture_Click(object sender, EventArgs e)
		{
			try
			{
				// This button skips the search-result check. Its dialog is owned by the MDI form
				// rather than this form, and gets hid from txtHID.
				가족사진개인 frm = new 가족사진개인();
                frm.Owner = this._mdiForm;
                frm._mdiForm = this._mdiForm;
				frm.hid = txtHID.Text;

				// _famType on the shared MDI form becomes "1", "2" or "3" according to which of
				// rdoCurrent, rdoRid or rdoRid1 is checked. With none checked, the previous value
				// stays.
				if (rdoCurrent.Checked)
				{
					_mdiForm._famType = "1";
				}
				else if (rdoRid.Checked)
				{
					_mdiForm._famType = "2";
				}
				else if (rdoRid1.Checked)
				{
					_mdiForm._famType = "3";
				}
				
				frm.ShowDialog();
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

		#region [RadioChanged Events]

        /// <summary>
        /// Reloads the history grids by walking the control tree. The five container types are
        /// matched by exact GetType, so subclasses of them are not entered, and each radio is
        /// matched by Name. Most radios load their grid whether or not they are checked; the four
        /// attendance radios and radioCashCount load only when checked. Each recursive call has its
        /// own try, so a failure inside one container is shown and the outer level keeps walking.
        /// </summary>
        private void FillHistory(Control.ControlCollection ctrls)
        {
            try
            {
                #region
                // An empty PID stops the walk at once, at every level, so nothing loads before a
                // person is shown.
                if (txtPID.Text.Equals("")) { return;}

                // After this loop, each call, nested ones included, reloads the area grid when
                // radioArea is checked. The area grid is therefore filled once per container level
                // visited.
                foreach (Control ctrl in ctrls)
                {
                    if (ctrl.GetType() == typeof(DimodePanel))
                        FillHistory(ctrl.Controls);
                    else if (ctrl.GetType() == typeof(Panel))
                        FillHistory(ctrl.Controls);
                    else if (ctrl.GetType() == typeof(TableLayoutPanel))
                        FillHistory(ctrl.Controls);
                    else if (ctrl.GetType() == typeof(DimodeTableLayoutPanel))
                        FillHistory(ctrl.Controls);
					else if (ctrl.GetType() == typeof(SplitContainer))
						FillHistory(ctrl.Controls);
                    else if (ctrl.Name == radioArea.Name)
                        FillArea();
                    else if (ctrl.Name == radioVictim.Name)
                        FillVictim();
                    else if (ctrl.Name == radioVisit.Name)
                        FillVisitNew();
                    else if (ctrl.Name == radioRelation.Name)
                        FillRelation();
                    else if (ctrl.Name == radioDivision.Name)
                        FillDivision();
                    else if (ctrl.Name == radioPray.Name)
                        FillPray();
                    else if (ctrl.Name == radioEdu.Name)
                    {
                        // Education uses the alritia query only when C_ENV equals "alritia"
                        // exactly, with no trimming or case change.
                        if (StDf.C_ENV.Equals("alritia"))
                            FillEduAlriTia();
                        else
                            FillEdu();

                    }
                    else if (ctrl.Name == radioGift.Name)
                        FillGift();
                    else if (ctrl.Name == radioAttend.Name)
                    {
                        // Attendance grids are queried only for the checked attendance radio, so
                        // passing an unchecked one loads nothing.
                        if (radioAttend.Checked)
                            FillAttend();
                    }
                    else if (ctrl.Name == radioAttend2.Name)
                    {
                        if (radioAttend2.Checked)
                            FillAttend2();
                    }
                    else if (ctrl.Name == radioAttendSTCA.Name)
                    {
                        if (radioAttendSTCA.Checked)
                            FillAttendSTCA();
                    }
                    else if (ctrl.Name == radioAllAttend.Name)
                    {
                        if (radioAllAttend.Checked)
                            FillAttendAll();
                    }
                    else if (ctrl.Name == radioSchool.Name)
                    {
                        // The school tab uses a different query in the "landerel" environment,
                        // matching radioSchool_CheckedChanged.
                        if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                            FillSmaSchool();
                        else
                            FillSchool();
                    }
                    else if (ctrl.Name == radioMemo.Name)
                        FillMemo();
                    else if (ctrl.Name == radioETC.Name)
                        FillETC();
                    else if (ctrl.Name == radioCare.Name)
                        FillCare();
                    else if (ctrl.Name == radioWriteHistory.Name)
                        FillWriteHistory();
                    else if (ctrl.Name == radioAddr.Name)
                        FillAddr();
                    else if (ctrl.Name == radioState.Name)
                        FillState();
                    else if (ctrl.Name == radioCashCount.Name)
                    {
                        if(radioCashCount.Checked)
                        {
                            FillCashCount();
                        }
                    }
                }

                // 기본화면은 연동(구역-현재)
                if (radioArea.Checked) FillArea();

                #endregion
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
        /// CheckedChanged fires both for the radio being checked and for the one being unchecked.
        /// The Checked guard makes only the newly chosen tab load, and _iRadioType records it as 1.
        /// </summary>
        private void radioArea_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioArea.Checked)
                {
                    FillArea();
                    _iRadioType = 1;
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

        private void radioVictim_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioVictim.Checked)
                {
                    FillVictim();
                    _iRadioType = 2;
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

        private void radioVisit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioVisit.Checked)
                {
                    FillVisitNew();
                    _iRadioType = 3;
				}

				// btnVEdit visibility follows the login flags on every change of this radio,
				// checked or unchecked. Only users with IS_ADMIN or IS_VISIT see the edit button.
				if (Constants.Login.IS_ADMIN || Constants.Login.IS_VISIT)
				{
					btnVEdit.Visible = true;
				}
				else
				{
					btnVEdit.Visible = false;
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

        private void radioRelation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioRelation.Checked)
                {
                    FillRelation();
                    _iRadioType = 4;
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

        private void radioDivision_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // chkYear is enabled only while the division radio is checked, and is disabled as
                // soon as another radio takes over.
                chkYear.Enabled = radioDivision.Checked;
                if (radioDivision.Checked)
                {
                    FillDivision();
                    _iRadioType = 5;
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

        private void radioPray_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioPray.Checked)
                {
                    FillPray();
                    _iRadioType = 6;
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

        private void radioEdu_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioEdu.Checked)
                {
                    // Here the environment name is compared as it is, without Trim or ToLower,
                    // unlike the "landerel" checks.
                    if (StDf.C_ENV.Equals("alritia"))
                        FillEduAlriTia();
                    else
                        FillEdu();

                    _iRadioType = 7;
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

        private void radioGift_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioGift.Checked)
                {
                    FillGift();
                    _iRadioType = 8;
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

        private void radioAttend_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // cboATTYear is made visible on every change of radioAttend, which undoes the
                // hiding done by radioAllAttend.
                cboATTYear.Visible = true;

                // chkAttYear follows this radio's state. While chkAttYear is checked, double-click
                // edits on the grid are ignored.
                chkAttYear.Enabled = radioAttend.Checked;
                if (radioAttend.Checked)
                {
                    // The context menu is built only when the grid has none. Both items route to
                    // AttendCaption and differ only by Name and text.
                    if (DvAtt.ContextMenuStrip == null)
                    {
                        ContextMenuStrip cm = new ContextMenuStrip() { Name = "ContextMenuStrip_ATT", Size = new System.Drawing.Size(159, 70), Text = "심방 보기 메뉴" };
                        cm.Items.Add(new ToolStripMenuItem("주(날짜)로 보기", null, new EventHandler(AttendCaption)) { Name = "DayMenuitem" });
                        cm.Items.Add(new ToolStripMenuItem("주(숫자)로 보기", null, new EventHandler(AttendCaption)) { Name = "NumberMenuItem" });

                        DvAtt.ContextMenuStrip = cm;
                    }

					// The double-click edit handler is attached while this radio is checked and
					// detached in the else branch when it is unchecked.
					DvAtt.CellDoubleClick += new DataGridViewCellEventHandler(DvAtt_CellDoubleClick);
					FillAttend();
                    _iRadioType = 9;
                }
				else
				{
					// Unchecking removes the menu, so the next check builds a fresh one through
					// the null test above.
					DvAtt.ContextMenuStrip = null;
					DvAtt.CellDoubleClick -= new DataGridViewCellEventHandler(DvAtt_CellDoubleClick);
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
		/// Toggles one attendance mark for the clicked row, writes it to ATT and reloads the grid.
		/// It acts only when radioAttend is checked, chkAttYear is off and a PID is shown.
		/// </summary>
		private void DvAtt_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (!radioAttend.Checked)
					return;

				if (chkAttYear.Checked)
					return;

				if (txtPID.Text.Trim().Equals(""))
					return;

				int colIndex = e.ColumnIndex;
				int rowIndex = e.RowIndex;

				// Row -1 is the header row, so header clicks change nothing.
				if (rowIndex == -1)
					return;


				string strWColNm = "W"; // W컬럼명
				string strXColNm = "X"; // X컬럼명
				string strWVal = string.Empty;
				string strDetailVal = string.Empty;

				// 변경가능한 컬럼명 체크(W로 시작하는 컬럼명과 REASON)
				string strColName = DvAtt.Columns[colIndex].Name;

				// The test is Contains, so any column whose name holds W or REASON passes; every
				// other column returns here.
				if (!strColName.Contains("W"))
				{
					if (!strColName.Contains("REASON"))
						return;
				}

				// 출석부 기능에서 사유 수정 추가(2015-09-25)
				if (strColName.Contains("REASON"))
				{
					// REASON is six characters long, so a column named REASON12 gives the suffix
					// 12 and targets W12 and X12.
					strWColNm = "W" + strColName.Substring(6);
					strXColNm = "X" + strColName.Substring(6);
					strWVal = DvAtt.Rows[rowIndex].Cells[strWColNm].Value.ToString();
				}
				else
				{
					// For W12, Substring(1) yields 12 and gives the same W12 and X12 pair.
					// Clicking the mark or its reason cell therefore toggles the same pair.
					strWColNm = "W" + strColName.Substring(1);
					strXColNm = "X" + strColName.Substring(1);
					strWVal = DvAtt.Rows[rowIndex].Cells[strWColNm].Value.ToString();
				}

				// A W cell holding any text, such as O, is cleared and its X becomes `; an empty
				// one becomes O and its X becomes 1. A DBNull cell turns into an empty string and
				// counts as unmarked.
				string strWUpdateVal = strWVal != string.Empty ? "" : "O";
				string strXUpdateVal = strWUpdateVal.Equals("") ? "`" : "1";

				// Both SET fragments end with a newline, so the statement reads SET W12 = 'O',
				// then a line with , X12 = '1', before the WHERE line.
				string strSet = string.Format("  {0} = '{1}'", strWColNm, strWUpdateVal) + Environment.NewLine;
				string strSetX = string.Format("  {0} = '{1}'", strXColNm, strXUpdateVal) + Environment.NewLine;

				string strUpder = string.Empty;

				// The column names and values are already inside this string, leaving only {0} and
				// {1} for the clicked row's ID and YEAR.
				string formatter = "UPDATE ATT" + Environment.NewLine +
							 "SET" + strSet + "," + strSetX +
							 "WHERE ID = {0} AND [YEAR]= {1}";

				string strID = DvAtt.Rows[rowIndex].Cells["ID"].Value.ToString();
				string strYEAR = DvAtt.Rows[rowIndex].Cells["YEAR"].Value.ToString();

				long lNumber;

				// ID and YEAR go into the SQL without quotes, so each must parse as a long;
				// otherwise the fixed negative number below is written instead.
				if (strID.Equals("") || !long.TryParse(strID, out lNumber))
				{
					strID = "-99887766";
				}

				if (strYEAR.Equals("") || !long.TryParse(strYEAR, out lNumber))
				{
					strYEAR = "-1234";
				}

				strUpder = string.Format(formatter, strID, strYEAR);

				// The statement runs through DataAccess.Execute together with 개인신상, 개인신상주일출결, and
				// the trimmed PID and name.
				int iRet = DataAccess.Execute(strUpder, "개인신상", "개인신상주일출결", txtPID.Text.Trim(), txtName.Text.Trim());

				// A return of 0 throws, so the reload is skipped and the message reaches the user
				// through the catch below.
				if (iRet == 0)
					throw new Exception("주일출결 업데이트에 문제가 발생했습니다. 스데반정보로 문의해주십시오.");

				// Reloading rebuilds the grid from the database, so the toggled cell shows the
				// stored value.
				FillAttend();

			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}
		

		private void radioAllAttend_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioAllAttend.Checked)
                {
                    cboATTYear.Visible = false;

                    // The chkAttYear handler is detached while Checked is reset, so clearing the
                    // box does not run chkAttYear_CheckedChanged. It is attached again after
                    // FillAttendAll.
                    chkAttYear.CheckedChanged -= new System.EventHandler(chkAttYear_CheckedChanged);
                    chkAttYear.Checked = false;
                    chkAttYear.Enabled = false;

                    FillAttendAll();
                    _iRadioType = 99;
                    chkAttYear.CheckedChanged += new System.EventHandler(chkAttYear_CheckedChanged);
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

        private void radioSchool_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioSchool.Checked)
                {
                    // Both branches record 10, so _iRadioType does not show which school query
                    // ran.
                    if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                        FillSmaSchool();
                        _iRadioType = 10;
                    }
                    else
                    {
                        FillSchool();
                        _iRadioType = 10;
                    }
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

        private void radioMemo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioMemo.Checked)
                {
                    FillMemo();
                    _iRadioType = 11;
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

        private void radioETC_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioETC.Checked)
                {
                    FillETC();
                    _iRadioType = 12;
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

        private void radioCare_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioCare.Checked)
                {
                    FillCare();
                    _iRadioType = 13;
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

        private void radioWriteHistory_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioWriteHistory.Checked)
                {
                    FillWriteHistory();
                    _iRadioType = 14;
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

        private void radioAddr_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioAddr.Checked)
                {
                    FillAddr();
                    _iRadioType = 15;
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

        private void radioState_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioState.Checked)
                {

                    FillState();
                    _iRadioType = 16;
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

        private void radioCashCount_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioCashCount.Checked)
                {
                    FillCashCount();
                    _iRadioType = 17;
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

        #endregion

        #region [Fill DataTable]

        /// <summary>
        /// Loads the area history for txtPID into _dataSetHistory through History.FillArea and
        /// binds its first table to DvRange. It then labels, sizes and orders six columns using the
        /// area names from StDf. There is no catch here, so errors pass to the calling handler,
        /// which shows them.
        /// </summary>
        private void FillArea()
        {
            try
            {
                string StrId = txtPID.Text;
                History.FillArea(ref _dataSetHistory, StrId);

                // Nothing is bound when the loader leaves the data set null or with no tables; the
                // grid then keeps its previous rows.
                if (_dataSetHistory == null) return;
                if (_dataSetHistory.Tables.Count == 0) return;

                // Layout is suspended while headers, widths and display order are set, and resumed
                // once afterwards.
                DvRange.SuspendLayout();

                DvRange.DataSource = _dataSetHistory.Tables[0];
                // Columns are reached by name, so the query must return MOVEDDAY, CGNAME1 to
                // CGNAME3, CELLATT and SRVNAME. The name indexer returns null for a missing
                // column, and setting a property on it throws.
                DvRange.Columns["MOVEDDAY"].HeaderText = StDf.TRANGENAME + "변경일";
                DvRange.Columns["MOVEDDAY"].Width = 120;
                DvRange.Columns["MOVEDDAY"].DisplayIndex = 0;

                DvRange.Columns["CGNAME1"].HeaderText = StDf.TRANGENAME;
                DvRange.Columns["CGNAME1"].Width = 80;
                DvRange.Columns["CGNAME1"].DisplayIndex = 1;

                DvRange.Columns["CGNAME2"].HeaderText = StDf.TRANGE1NAME;
                DvRange.Columns["CGNAME2"].Width = 80;
                DvRange.Columns["CGNAME2"].DisplayIndex = 2;

                DvRange.Columns["CGNAME3"].HeaderText = StDf.TRANGE2NAME;
                DvRange.Columns["CGNAME3"].Width = 80;
                DvRange.Columns["CGNAME3"].DisplayIndex = 3;

                DvRange.Columns["CELLATT"].HeaderText = "참석";
                DvRange.Columns["CELLATT"].Width = 60;
                DvRange.Columns["CELLATT"].DisplayIndex = 4;

                DvRange.Columns["SRVNAME"].HeaderText = "직책";
                DvRange.Columns["SRVNAME"].Width = 100;
                DvRange.Columns["SRVNAME"].DisplayIndex = 5;

                DvRange.ResumeLayout();

                DvRange.SortDisable();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Follows the FillArea pattern for the 직분 history in DvChis. Unlike FillArea it has no
        /// null or table-count check, so Tables[0] on an empty set throws to the calling handler's
        /// catch.
        /// </summary>
        private void FillVictim()
        {
            try
            {
                string StrId = txtPID.Text;
                History.FillVictim(ref _dataSetHistory, StrId);

                DvChis.SuspendLayout();

                // Four columns, CVNAME, CVNAME1, CVDAY and CVMOTIVE, are labelled and ordered 0 to
                // 3, with the motive column widest at 300.
                DvChis.DataSource = _dataSetHistory.Tables[0];

                DvChis.Columns["CVNAME"].HeaderText = "직분";
                DvChis.Columns["CVNAME"].Width = 100;
                DvChis.Columns["CVNAME"].DisplayIndex = 0;

                DvChis.Columns["CVNAME1"].HeaderText = "구분";
                DvChis.Columns["CVNAME1"].Width = 100;
                DvChis.Columns["CVNAME1"].DisplayIndex = 1;

                DvChis.Columns["CVDAY"].HeaderText = "임직일";
                DvChis.Columns["CVDAY"].Width = 100;
                DvChis.Columns["CVDAY"].DisplayIndex = 2;

                DvChis.Columns["CVMOTIVE"].HeaderText = "동기";
                DvChis.Columns["CVMOTIVE"].Width = 300;
                DvChis.Columns["CVMOTIVE"].DisplayIndex = 3;

                DvChis.ResumeLayout();

                DvChis.SortDisable();
            }
            finally
            {
            }
		}

		#endregion
    }
}
