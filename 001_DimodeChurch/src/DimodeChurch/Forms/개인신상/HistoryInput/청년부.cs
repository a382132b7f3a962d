/*
 * Edits one person's youth-group history rows, one row per year, for the person whose grid row the
 * caller hands to ShowDialog. Load queries that person's rows into DvYouth and fills the year
 * list, which starts a cascade of four dependent group combo boxes. Clicking a grid row copies its
 * values back into the combos. The New, Modify and Delete buttons each run one insert, update or
 * delete on TblNm.YOUTHCA and then reload the grid. After that, MakeAdjustPTableQuery copies the
 * newest remaining row into the person's TblNm.PTABLE record. The Dirty flag carries the fact that
 * something changed through to FormClosed, which then refreshes the MDI search-result view.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 청년부 : DimodeBaseSDI
    {
        /// <summary>
        /// Must be assigned before the form loads: FillComboBox reads its cboYear, and FormClosed
        /// and btnContinue_Click call into it.
        /// </summary>
        public MDIForm _mdiForm = null;           //부모 폼

        /// <summary>
        /// Holds the latest result of FillYouthInfo. Table 0 is the grid's data source, so every
        /// reload replaces what the grid shows.
        /// </summary>
        private DataSet DsYouth = null;            //청년부현황 조회를 위한 Dataset
        /// <summary>
        /// Set only after a successful insert, update or delete. Stays false if the user only
        /// browses, so closing then triggers no refresh of the search results.
        /// </summary>
        private Boolean Dirty = false;            //레코드에 수정사항 유무 판단을 위한 변수 
        /// <summary>
        /// The caller's row for the person being edited. Its "ID" cell keys every query here, and
        /// its "NAME" cell feeds the title and the inserted rows.
        /// </summary>
        private DataGridViewCellCollection CurrentCells = null; //DataGirdView의 Current Column을 받기 위해
        #region 폼 디자인된 부분

        public 청년부()
        {
            InitializeComponent();
            // Runs in the constructor, ahead of Load, where SetPermcode reads _permcode to decide
            // which buttons to show.
            GetPermCode();
        }

        #endregion

        #region 함수

        /// <summary>
        /// Fills the year list and the service-grade list. Selecting the year raises
        /// cboYear_SelectedIndexChanged, which fills the first group combo.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                DefineLists.FillYears(ref cboYear);
                // The MDI form's year text is converted to an int before being matched against the
                // list items, so a non-numeric text throws out of Load into its catch.
                cboYear.SelectedItem = Convert.ToInt32(_mdiForm.cboYear.Text);
                DefineLists.FillYouthcaServiceGradeD(ref comboServiceGrade);
            }
            finally
            {
            }
        }      

        /// <summary>
        /// 폼의 타이틀 설정
        /// </summary>
        private void FillTitle()
        {
            try
            {
                {
                    // Example: for a person whose NAME cell holds "A", the title becomes
                    // StDf.TYOUTHNAME followed by "수정 (A)".
                    this.Text = StDf.TYOUTHNAME + "수정 (" + CurrentCells["NAME"].Value.ToString() + ")";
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

        #region 이벤트

        /// <summary>
        /// The order matters: the grid columns exist only after FillYouthInfo binds data, so
        /// ApplyStyleDvG must follow it. FillTitle needs CurrentCells, which ShowDialog(Cells)
        /// stored before the form was shown.
        /// </summary>
        private void 청년부_Load(object sender, EventArgs e)
        {
            try
            {
                // Close is requested when no person row was supplied, but the lines below still
                // run in this call.
                if (CurrentCells == null) Close();

                Name = StDf.TYOUTHNAME + "수정";
                FillYouthInfo();
                ApplyStyleDvG();
                FillComboBox();
                FillTitle();
                // Runs last, so button visibility reflects permissions whatever the earlier steps
                // did.
                SetPermcode();
                lbStatus.Text = string.Empty;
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
        /// 개인 정보 폼이 현재 열을 받아와 함수로 사용 하기 위해
        /// </summary>
        /// <param name="Cells">선택된 교인의 현재 열</param>
        public DialogResult ShowDialog(DataGridViewCellCollection Cells)
        {
            try
            {
                // With no row supplied, the dialog is never shown and Cancel is returned.
                if (Cells == null) return DialogResult.Cancel;
                // Stored before ShowDialog so that the Load handler, which runs inside the dialog
                // call, can already read it.
                CurrentCells = Cells;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
            return ShowDialog();
        }

        /// <summary>
        /// 청년부 초기 입력시 년도에 청년부명 매칭
        /// </summary>
        private void comboYouth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A cleared selection (-1) ends here, so the resets done by the parent handlers do
                // not cascade further.
                if (cboYouth.SelectedIndex == -1) return;
                // txtYouthCode always holds the key of the deepest level picked so far, and btnNew
                // and btnModify save it as CODE.
                txtYouthCode.Text = cboYouth.SelectedItemKey;
                // Lower levels are cleared before being refilled, so a stale child from an earlier
                // branch cannot stay selected.
                cboYouth1.SelectedIndex = -1;
                cboYouth2.SelectedIndex = -1;
                comboYouth3.SelectedIndex = -1;
                // The last argument is the level being filled (2 here; the year handler fills 1,
                // the next handlers 3 and 4). The parent texts passed in filter that level's items
                // inside the StDf code range.
                DefineLists.FillGroup1Type2(ref cboYouth1, cboYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO, cboYouth.Text, "", "", "", 2);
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
        /// 청년부명에 청년회명 매칭
        /// </summary>
        private void comboYouth1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same pattern one level down: the key of the pick replaces txtYouthCode, and
                // levels 3 and 4 are reset.
                if (cboYouth1.SelectedIndex == -1) return;
                txtYouthCode.Text = cboYouth1.SelectedItemKey;
                cboYouth2.SelectedIndex = -1;
                comboYouth3.SelectedIndex = -1;
                // Fills level 3 using both selected ancestors' texts as filters.
                DefineLists.FillGroup1Type2(ref cboYouth2, cboYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO, cboYouth.Text, cboYouth1.Text, "", "", 3);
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
        /// 청년회명에 부서명 매칭
        /// </summary>
        private void comboYouth2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only comboYouth3 is below this level, so it is the only combo reset before level
                // 4 is refilled.
                if (cboYouth2.SelectedIndex == -1) return;
                txtYouthCode.Text = cboYouth2.SelectedItemKey;
                comboYouth3.SelectedIndex = -1;
                // Fills level 4, filtered by all three selected ancestors.
                DefineLists.FillGroup1Type2(ref comboYouth3, cboYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO, cboYouth.Text, cboYouth1.Text, cboYouth2.Text, "", 4);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void comboYouth3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The deepest level fills nothing further. It only updates the code shown.
                if (comboYouth3.SelectedIndex == -1) return;
                txtYouthCode.Text = comboYouth3.SelectedItemKey;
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
        /// 청년부 명 fill
        /// </summary>
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboYear.SelectedIndex == -1) return;
                // Refills the top group level for the newly chosen year, with all parent filters
                // empty.
                DefineLists.FillGroup1Type2(ref cboYouth, cboYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO, "", "", "", "", 1);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 청년부 정보 조회
        /// </summary>
        private void FillYouthInfo()
        {
            try
            {
                // The selected fields must match the column names that ApplyStyleDvG and
                // FillPanelInfo look up.
                ArrayList alFldLst = new ArrayList();
                alFldLst.Add("YEAR");
                alFldLst.Add("YOUTH");
                alFldLst.Add("YOUTH1");
                alFldLst.Add("YOUTH2");
                alFldLst.Add("YOUTH3");
                alFldLst.Add("ServiceGrade");
                alFldLst.Add("U");
                alFldLst.Add("auth_flag");

                // Newest year first, and within a year the highest U first. MakeAdjustPTableQuery
                // relies on this, because it treats row 0 as the current entry.
                ArrayList alOrderBy = new ArrayList();
                alOrderBy.Add(new DictionaryEntry("YEAR", "DESC"));
                alOrderBy.Add(new DictionaryEntry("U", "DESC"));

                ArrayList alWhereLst = new ArrayList();
                // Only the rows of the person in CurrentCells are read.
                alWhereLst.Add(new DictionaryEntry("ID", CurrentCells["ID"].Value.ToString()));

                System.Text.StringBuilder sbSelect = new System.Text.StringBuilder();
                sbSelect.AppendLine(SQLStringBuilder.GetSelect(alFldLst));
                // Adds the derived ACTIONGBN column: 'O' when auth_flag is '1', and an empty
                // string for any other value, including NULL.
                sbSelect.AppendLine(", CASE WHEN isnull(auth_flag, '') = '1' THEN 'O' ");
                sbSelect.AppendLine("WHEN isnull(auth_flag, '') <> '1' THEN '' ");
                sbSelect.AppendLine("ELSE ''  ");
                sbSelect.AppendLine("END AS 'ACTIONGBN' ");
                sbSelect.AppendLine(" FROM " + TblNm.YOUTHCA);
                sbSelect.AppendLine(SQLStringBuilder.GetWhere(alWhereLst, SQLStringBuilder.AndOr.And));
                sbSelect.AppendLine(SQLStringBuilder.GetOrder(alOrderBy));

                DsYouth = DataAccess.GetDataSet(sbSelect.ToString());
                DvYouth.DataSource = DsYouth.Tables[0];
                // Clearing the current cell leaves no row selected after each reload, so callers
                // that want a selection set it again afterwards.
                DvYouth.CurrentCell = null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// 청년부 정보 dgv 정보 설정
        /// </summary>
        private void ApplyStyleDvG()
        {
            try
            {
                // Must run after every reload, because rebinding the data source recreates the
                // columns with default headers.
                DvYouth.SuspendLayout();
                // col is the running display position. Each column below takes the next slot, from
                // 0 for YEAR through 8 for ACTIONGBN.
                Int32 col = 0;
                DvYouth.Columns["YEAR"].HeaderText = "년도";
                DvYouth.Columns["YEAR"].Visible = true;
                DvYouth.Columns["YEAR"].DisplayIndex = col;
                DvYouth.Columns["YEAR"].Width = 80;
                DvYouth.Columns["YEAR"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                col += 1;
                DvYouth.Columns["YOUTH"].HeaderText = StDf.TRANGEYOUTHNAME;
                DvYouth.Columns["YOUTH"].Visible = true;
                DvYouth.Columns["YOUTH"].DisplayIndex = col;
                DvYouth.Columns["YOUTH"].Width = 100;

                col += 1;
                DvYouth.Columns["YOUTH1"].HeaderText = StDf.TRANGEYOUTH1NAME;
                DvYouth.Columns["YOUTH1"].Visible = true;
                DvYouth.Columns["YOUTH1"].DisplayIndex = col;
                DvYouth.Columns["YOUTH1"].Width = 100;

                col += 1;
                DvYouth.Columns["YOUTH2"].HeaderText = StDf.TRANGEYOUTH2NAME;
                DvYouth.Columns["YOUTH2"].Visible = true;
                DvYouth.Columns["YOUTH2"].DisplayIndex = col;
                DvYouth.Columns["YOUTH2"].Width = 100;

                col += 1;
                DvYouth.Columns["YOUTH3"].HeaderText = StDf.TRANGEYOUTH3NAME;
                DvYouth.Columns["YOUTH3"].Visible = true;
                DvYouth.Columns["YOUTH3"].DisplayIndex = col;
                DvYouth.Columns["YOUTH3"].Width = 100;

                col += 1;
                DvYouth.Columns["ServiceGrade"].HeaderText = "직책";
                DvYouth.Columns["ServiceGrade"].Visible = true;
                DvYouth.Columns["ServiceGrade"].DisplayIndex = col;
                DvYouth.Columns["ServiceGrade"].Width = 100;

                col += 1;
                // U and AUTH_FLAG stay hidden but remain bound. Modify and Delete read U from the
                // current row as the row key, and FillPanelInfo reads AUTH_FLAG.
                DvYouth.Columns["U"].HeaderText = "U";
                DvYouth.Columns["U"].Visible = false;
                DvYouth.Columns["U"].DisplayIndex = col;
                DvYouth.Columns["U"].Width = 100;

                col += 1;
                DvYouth.Columns["AUTH_FLAG"].HeaderText = "AUTH_FLAG";
                DvYouth.Columns["AUTH_FLAG"].Visible = false;
                DvYouth.Columns["AUTH_FLAG"].DisplayIndex = col;
                DvYouth.Columns["AUTH_FLAG"].Width = 50;

                col += 1;
                // The header text is split over two lines. The header style wraps, and the
                // 33-pixel header height set below leaves room for both lines.
                DvYouth.Columns["ACTIONGBN"].HeaderText = "활동" + Environment.NewLine + "여부";
                DvYouth.Columns["ACTIONGBN"].Visible = true;
                DvYouth.Columns["ACTIONGBN"].DisplayIndex = col;
                DvYouth.Columns["ACTIONGBN"].Width = 55;
                DvYouth.Columns["ACTIONGBN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DvYouth.Columns["ACTIONGBN"].DefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;

                col += 1;

                DvYouth.ColumnHeadersHeight = 33;
                DvYouth.ResumeLayout();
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
        /// 선택한 내용 조회
        /// </summary>
        private void FillPanelInfo()
        {
            try
            {
                // The combos are set top-down on purpose. On a drop-down list, setting Text
                // selects the matching item, which raises that combo's handler and refills the
                // next level before its own value is assigned.
                cboYear.Text = DvYouth.CurrentRow.Cells["YEAR"].Value.ToString();
                cboYouth.Text = DvYouth.CurrentRow.Cells["YOUTH"].Value.ToString();
                cboYouth1.Text = DvYouth.CurrentRow.Cells["YOUTH1"].Value.ToString();
                cboYouth2.Text = DvYouth.CurrentRow.Cells["YOUTH2"].Value.ToString();
                comboYouth3.Text = DvYouth.CurrentRow.Cells["YOUTH3"].Value.ToString();
                // The service grade is matched by item, not by Text.
                comboServiceGrade.SelectedItem = DvYouth.CurrentRow.Cells["ServiceGrade"].Value.ToString();
                // Any AUTH_FLAG value other than "1" leaves the box unchecked, matching the 'O'
                // versus blank rule of the query.
                if (DvYouth.CurrentRow.Cells["AUTH_FLAG"].Value.ToString().Equals("1"))
                {
                    chkAuth_Flag.Checked = true;
                }
                else
                {
                    chkAuth_Flag.Checked = false;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Has no body. Selection changes load the edit panel only through DvYouth_CellClick.
        /// </summary>
        private void DvYouth_CurrentCellChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 청년회 등록
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                lbStatus.Text = "";

                // Only the top group level is required. Lower levels may still be unselected, and
                // their empty texts are saved as they are.
                if (cboYouth.SelectedIndex == -1)
                {
                    InformationMessage("선택된 내용이 없습니다.");
                    return;
                }

                ArrayList alList = new ArrayList();
                String sID = CurrentCells["ID"].Value.ToString();

                // ID and NAME come from the caller's person row, not from the edit panel, so a new
                // entry always belongs to the person being edited.
                alList.Add(new DictionaryEntry("ID", CurrentCells["ID"].Value.ToString()));
                alList.Add(new DictionaryEntry("NAME", CurrentCells["NAME"].Value.ToString()));
                alList.Add(new DictionaryEntry("YEAR", cboYear.Text));
                alList.Add(new DictionaryEntry("YOUTH", cboYouth.Text));
                alList.Add(new DictionaryEntry("YOUTH1", cboYouth1.Text));
                alList.Add(new DictionaryEntry("YOUTH2", cboYouth2.Text));
                alList.Add(new DictionaryEntry("YOUTH3", comboYouth3.Text));
                alList.Add(new DictionaryEntry("ServiceGrade", comboServiceGrade.Text));
                // CODE is the key of the deepest level the user picked, as tracked in
                // txtYouthCode.
                alList.Add(new DictionaryEntry("CODE", txtYouthCode.Text));

                // The checkbox is stored as "1" or "0", which the grid query turns back into 'O'
                // or blank.
                if (chkAuth_Flag.Checked)
                {
                    alList.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                }
                else
                {
                    alList.Add(new DictionaryEntry("AUTH_FLAG", "0"));
                }

                String sQry = SQLStringBuilder.GetInsertClause(TblNm.YOUTHCA, alList);
                Int32 iResult = DataAccess.Execute(sQry, Name, btnNew.Text, CurrentCells["ID"].Value.ToString(), CurrentCells["NAME"].Value.ToString());
                // Reload and restyle before anything else, so the new row is in the grid and row 0
                // reflects it when MakeAdjustPTableQuery runs.
                FillYouthInfo();
                ApplyStyleDvG();

                // Selects the entry just added, the one with the highest U, wherever YEAR DESC places it.
                int newRow = DvYouth.RowIndexOfMax("U");
                DvYouth.CurrentCell = DvYouth.Rows[newRow].Cells[0];

                // Set only once the insert and reload have succeeded; an exception above skips it.
                Dirty = true;

                // The person record is updated from the refreshed grid, after the insert, so it
                // follows the newest entry.
                sQry = MakeAdjustPTableQuery();
                iResult = DataAccess.Execute(sQry, Name, btnNew.Text, CurrentCells["ID"].Value.ToString(), CurrentCells["NAME"].Value.ToString());
                lbStatus.Text = "자료 처리가 완료되었습니다.";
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
        /// 청년회 수정
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                lbStatus.Text = "";
                if (DvYouth.CurrentRow == null)
                {
                    InformationMessage("수정할 데이터를 선택해주세요.");
                    return;
                }

                // Nothing is written unless the user confirms with OK.
                DialogResult Result = ConfirmMessage("정말 수정하시겠습니까?");
                if (Result != DialogResult.OK) return;

                String sID = CurrentCells["ID"].Value.ToString();

                ArrayList alList = new ArrayList();
                // ID and NAME are left out, so an update changes only the group fields, grade,
                // code and flag of the chosen entry.
                alList.Add(new DictionaryEntry("YEAR", cboYear.Text));
                alList.Add(new DictionaryEntry("YOUTH", cboYouth.Text));
                alList.Add(new DictionaryEntry("YOUTH1", cboYouth1.Text));
                alList.Add(new DictionaryEntry("YOUTH2", cboYouth2.Text));
                alList.Add(new DictionaryEntry("YOUTH3", comboYouth3.Text));
                alList.Add(new DictionaryEntry("ServiceGrade", comboServiceGrade.Text));
                alList.Add(new DictionaryEntry("CODE", txtYouthCode.Text));

                if (chkAuth_Flag.Checked)
                {
                    alList.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                }
                else
                {
                    alList.Add(new DictionaryEntry("AUTH_FLAG", "0"));
                }

                ArrayList alWhereLst = new ArrayList();
                // The entry is matched by its U value, read from the hidden column of the selected
                // grid row.
                alWhereLst.Add(new DictionaryEntry("U", DvYouth.CurrentRow.Cells["U"].Value.ToString()));

                String sQry = SQLStringBuilder.GetUpdateClause(TblNm.YOUTHCA, alList, alWhereLst);
                Int32 iResult = DataAccess.Execute(sQry, Name, btnModify.Text, CurrentCells["ID"].Value.ToString(), CurrentCells["NAME"].Value.ToString());

                // The position is saved before the reload, which clears the selection, and is used
                // to select the same position afterwards. Because of the YEAR DESC sort, a row
                // whose year changed may now sit at a different position.
                Int32 iCurIndex = DvYouth.CurrentRow.Index;
                FillYouthInfo();
                ApplyStyleDvG();

                // Re-selects by position in the reloaded grid.
                DvYouth.CurrentCell = DvYouth.Rows[iCurIndex].Cells[1];

                Dirty = true;

                sQry = MakeAdjustPTableQuery();
                iResult = DataAccess.Execute(sQry, Name, btnModify.Text, CurrentCells["ID"].Value.ToString(), CurrentCells["NAME"].Value.ToString());
                lbStatus.Text = "자료 처리가 완료되었습니다.";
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
        /// 청년회 삭제
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                lbStatus.Text = "";
                if (DvYouth.CurrentRow == null)
                {
                    InformationMessage("삭제할 열을 선택해주세요");
                    return;
                }

                DialogResult Result = ConfirmMessage("정말 삭제하시겠습니까?");
                if (Result != DialogResult.OK) return;

                String sID = CurrentCells["ID"].Value.ToString();

                ArrayList alList = new ArrayList();
                // Deletes exactly the entry whose U matches the selected row.
                alList.Add(new DictionaryEntry("U", DvYouth.CurrentRow.Cells["U"].Value.ToString()));

                String sQry = SQLStringBuilder.GetDeleteClause(TblNm.YOUTHCA, alList);
                Int32 iResult = DataAccess.Execute(sQry, Name, btnDelete.Text, CurrentCells["ID"].Value.ToString(), CurrentCells["NAME"].Value.ToString());

                // Example: deleting the row at index 3 selects index 2 after the reload. Deleting
                // index 0 bumps the value to 1, so index 0 is selected again.
                Int32 iCurIndex = DvYouth.CurrentRow.Index;
                FillYouthInfo();
                ApplyStyleDvG();
                // Keeps iCurIndex - 1 from going negative when the first row was removed.
                if (iCurIndex == 0) iCurIndex++;
                if (DvYouth.Rows.Count != 0) DvYouth.CurrentCell = DvYouth.Rows[iCurIndex - 1].Cells[1];

                Dirty = true;

                // Run after the reload. If the person has no entries left, the blank branch of
                // MakeAdjustPTableQuery clears the person's group fields.
                sQry = MakeAdjustPTableQuery();
                iResult = DataAccess.Execute(sQry, Name, btnDelete.Text, CurrentCells["ID"].Value.ToString(), CurrentCells["NAME"].Value.ToString());
                lbStatus.Text = "자료 처리가 완료되었습니다.";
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
        /// 폼이 닫힐때 검색 결과 DvG 내용 갱신
        /// </summary>
        private void 교인구분_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Nothing is refreshed unless a save succeeded while the form was open.
                if (Dirty)
                {
                    // Both branches show the result and person panes and refresh the result grid.
                    // Only the "Y" branch also recomputes the main counts from the MDI form's last
                    // stored queries.
                    if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                    {
                        _mdiForm.ShowResForm("검색결과");
                        _mdiForm.ShowPersonForm("개인신상");

                        ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQryFirst, _mdiForm._lastQryMainCount);
                        ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }
                    else
                    {
                        _mdiForm.ShowResForm("검색결과");
                        _mdiForm.ShowPersonForm("개인신상");

                        ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }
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
        /// 계속 버튼 클릭이벤트
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            try
            {
                // The result and person panes must be open before the docked search-result form is
                // fetched from _htDockingFormsNew.
                _mdiForm.ShowResForm("검색결과");
                _mdiForm.ShowPersonForm("개인신상");

                ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RecordFwd();
                // After the search results move forward, the MDI form's CurrentCellsNew becomes
                // the person edited here. Every later query and save uses this new ID.
                CurrentCells = _mdiForm.CurrentCellsNew;
                // The grid and title are reloaded for the new person. The edit panel still holds
                // whatever was last entered.
                FillYouthInfo();
                ApplyStyleDvG();
                FillTitle();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing raises 교인구분_FormClosed, which refreshes the search results if Dirty is
                // set.
                Close();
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

        #region 청년부 수정권한

        /// <summary>
        /// 버튼의 권한 부여
        /// </summary>
        private void SetPermcode()
        {
            try
            {
                // Every edit button starts hidden and is shown only when an administrator is
                // logged in or the matching permission flag is set.
                btnNew.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;

                // Administrators get all three buttons without any look at _permcode.
                if (Constants.Login.IS_ADMIN)
                {
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                    return;
                }

                // The flags are read only when _permcode is longer than 127 characters. A "1" at
                // position 92 shows Modify, at 93 New, and at 94 Delete; any other value leaves
                // that button hidden.
                if (_permcode.Length > 127)
                {
                    //청년회 수정
                    if (_permcode.Substring(92, 1).Equals("1")) btnModify.Visible = true;
                    if (_permcode.Substring(93, 1).Equals("1")) btnNew.Visible = true;
                    if (_permcode.Substring(94, 1).Equals("1")) btnDelete.Visible = true;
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

        private String MakeAdjustPTableQuery()
        {
            String sQry = String.Empty;

            try
            {
                ArrayList alList = new ArrayList();
                ArrayList alWhereList = new ArrayList();

                // Row 0 is the newest entry under the YEAR DESC, U DESC order of FillYouthInfo. So
                // this must run after the reload that follows a change.
                if (DvYouth.Rows.Count != 0)
                {
                    alList.Add(new DictionaryEntry("YOUTH", DvYouth.Rows[0].Cells["YOUTH"].Value.ToString()));
                    alList.Add(new DictionaryEntry("YOUTH1", DvYouth.Rows[0].Cells["YOUTH1"].Value.ToString()));
                    alList.Add(new DictionaryEntry("YOUTH2", DvYouth.Rows[0].Cells["YOUTH2"].Value.ToString()));
                    alList.Add(new DictionaryEntry("YOUTH3", DvYouth.Rows[0].Cells["YOUTH3"].Value.ToString()));
                    // The year of that newest entry is written to YOUTHSTATE.
                    alList.Add(new DictionaryEntry("YOUTHSTATE", DvYouth.Rows[0].Cells["YEAR"].Value.ToString()));
                }
                else
                {
                    // With no entries left, all five fields are blanked instead of keeping old
                    // values.
                    alList.Add(new DictionaryEntry("YOUTH", ""));
                    alList.Add(new DictionaryEntry("YOUTH1", ""));
                    alList.Add(new DictionaryEntry("YOUTH2", ""));
                    alList.Add(new DictionaryEntry("YOUTH3", ""));
                    alList.Add(new DictionaryEntry("YOUTHSTATE", ""));
                }

                // UPDATEDATE is set on both paths, so the person record is stamped even when its
                // group fields are cleared.
                alList.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                alWhereList.Add(new DictionaryEntry("ID", CurrentCells["ID"].Value.ToString()));

                // Only the PTABLE record whose ID matches the person being edited is updated.
                sQry = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, alList, alWhereList);

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }

            // If building the query throws, the error is shown and an empty string is returned to
            // the caller, which passes it to DataAccess.Execute.
            return sQry;
        }

        private void DvYouth_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicks that leave no current row, such as on an empty grid, are ignored before
                // the panel is filled.
                if (DvYouth.CurrentRow == null) return;
                FillPanelInfo();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

    }
}
