/*
 * Edits one person's membership-status history in STATEH and keeps that person's current status in
 * PTABLE in line with the history. Load reads the person's ids from the open personal-info docking
 * form, then fills the grid and the combos; clicking a grid row copies that row into the editing
 * panel. Register, modify and delete write STATEH either for one person or, when the family
 * checkbox is ticked, for each id returned by GetFamilyPIDsNAMEs, and then rebuild each affected
 * PTABLE row with MakeAdjustPTableType1. _pid, _pName and _hid are shared by every handler and are
 * set in Load, so Load must run before any button does its work.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System.Text;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 교인구분 : DimodeBaseSDI
    {
        /// <summary>
        /// Set to true only when a register, modify or delete handler gets past its reload of the
        /// grid. FormClosed reads it to decide whether the search-result form needs a refresh, so
        /// an exception before that point leaves it false.
        /// </summary>
        private bool Dirty = false;
        private DataGridViewCellCollection CurrentCells = null;
        /// <summary>
        /// Text of the HID cell in the main form's current row. SetUpdateFamily treats "" and "0"
        /// as no value, and the death-state core update runs only when this equals _pid.
        /// </summary>
        private string _hid = string.Empty;
        /// <summary>
        /// Id of the person being edited, taken from the personal-info form. It is the STATEH
        /// filter and the PTABLE key, and it passes through Convert.ToDecimal or Convert.ToInt32
        /// when queries are built, so it has to be numeric text.
        /// </summary>
        private string _pid = string.Empty;
        /// <summary>
        /// Person's name, shown in the title and passed with the id to DataAccess.Execute and
        /// ExecuteMultiple for each personal-path query.
        /// </summary>
        private string _pName = string.Empty;

        /// <summary>
        /// Builds the controls, calls the base form's GetPermCode, and sets the date picker to the
        /// server date so that a new entry starts from that day unless the user changes it.
        /// </summary>
        public 교인구분()
        {
            InitializeComponent();
            GetPermCode();

            this.timeSTATEDAY.timeDateValue = DimodeDate.GetServerYearMonthDay10();
        }

        /// <summary>
        /// Fills only the first and third status lists. cboState1 depends on the cboState choice
        /// and is filled later by comboState_SelectedIndexChanged. Load calls this after the grid
        /// has been filled.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                IxveNix.Win.DimodeUtils.DefineLists.FillStateList(ref this.cboState);
                IxveNix.Win.DimodeUtils.DefineLists.FillState3List(ref this.cboState3);
            }
            finally { }
        }


        /// <summary>
        /// Cascades the first-level status choice into the second-level list. The guard on -1 skips
        /// the extra call that fires when the selection is cleared.
        /// </summary>
        private void comboState_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // 콤보에서 자료를 지워도, 해당 이벤트가 2번 호출된다. 아래의 if문에 zero가 들어가지 않는다.
                if (cboState.SelectedIndex == -1) return;

                // 상위 교인 상태 콤보를 변경할 경우, 아래의 상태 콤보를 clear한다.
                cboState1.SelectedIndex = -1;
                // Both child combos are cleared before the refill so that a value chosen under the
                // previous parent cannot stay selected under the new one.
                cboState3.SelectedIndex = -1;
                // A parent with empty text leaves the second-level list empty, and no refill is
                // attempted.
                if (cboState.Text.Length == 0) { cboState1.Items.Clear(); return; }

                //● 아래의 상태 콤보를 변경한다.
                DefineLists.FillState1List(ref this.cboState1, cboState.Text);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// 교인구분 정보를 조회한다.
        /// </summary>
        private void FillHistoryStateInfo()
        {
            // Selects eight STATEH columns for _pid, sorted by STATEDAY descending and then by U
            // descending, and binds the first table to the grid. DsHistoryState is replaced on
            // every call.
            try
            {
                ArrayList arAddList = new ArrayList();
                arAddList.Add("STATE");
                arAddList.Add("STATE1");
                arAddList.Add("STATEDAY");
                arAddList.Add("STATE3");
                arAddList.Add("STATEMEMO");
                arAddList.Add("OLD_STATE");
                arAddList.Add("OLD_STATE1");
                arAddList.Add("U");

                // This sort order matches the one in MakeAdjustPTableType1, so grid row 0 is
                // always the same entry that PTABLE is rebuilt from.
                ArrayList EtcList = new ArrayList();
                EtcList.Add(new DictionaryEntry("STATEDAY", "DESC"));
                EtcList.Add(new DictionaryEntry("U", "DESC"));

                ArrayList sqllist = new ArrayList();
                sqllist.Add(new DictionaryEntry("ID", _pid));

                string strSQL = SQLStringBuilder.GetSelectClause(arAddList, TblNm.STATEH, sqllist, SQLStringBuilder.AndOr.And, EtcList);
                DsHistoryState = DataAccess.GetDataSet(strSQL);

                // When the query returns no table, the grid keeps whatever DataSource it had
                // before.
                if (DsHistoryState.Tables.Count == 0) return;
                DvHistoryState.DataSource = DsHistoryState.Tables[0];
                // Header texts are given in the same order as the selected columns. The U column
                // is hidden on the next lines, but it stays in the row cells because modify and
                // delete read it.
                DvHistoryState.ColumnsLabelText(new string[] { "등록구분", "교인구분", "변경일", "현재상태", "메모", "이전등록구분", "이전교인구분" });
                DvHistoryState.ColumnsSize(new Int32[] { 100, 100, 100, 140, 100, 100 });
                DvHistoryState.ColumnsInvisible(new string[] { "U" });
                DvHistoryState.SortDisable();
                // No row is selected after a reload. Callers that need a selection, such as the
                // button handlers, set CurrentCell themselves right after this call.
                DvHistoryState.CurrentCell = null;
            }
            finally { }
        }

        /// <summary>
        /// Resolves which person is being edited, then fills the grid, the combos, the title and
        /// the button visibility, in that order. FillTitle depends on _pName, which is set here.
        /// </summary>
        private void 교인구분_Load(object sender, EventArgs e)
        {
            try
            {
                // Without a current row on the main form there is no person to edit, so the form
                // is closed.
                if (_mdiForm.CurrentCellsNew == null) this.Close();

                // The ids are reset on every load so that values left from an earlier load cannot
                // carry over.
                _pid = string.Empty;
                _pName = string.Empty;
                _hid = string.Empty;

                string pers_mnu = string.Empty;
                // A registry profile value chooses which personal-info form holds the person. An
                // empty value falls back to 개인신상2, and any value other than the two handled below
                // leaves all three ids empty.
                pers_mnu = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                if (pers_mnu.Equals("")) pers_mnu = "개인신상2";

                if (pers_mnu.Equals("개인신상2"))
                {
                    // The form is looked up in the main form's docking Hashtable. A missing entry
                    // gives null, the Getid call then throws, and the catch block reports the
                    // error.
                    DimodeChurch.Forms.보기.개인신상2 frm = (DimodeChurch.Forms.보기.개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                    _pid = frm.Getid();
                    _pName = frm.GetName();
                    _hid = _mdiForm.CurrentCellsNew["HID"].Value.ToString();
                }
                else if (pers_mnu.Equals("개인신상3"))
                {
                    DimodeChurch.Forms.보기.개인신상3 frm = (DimodeChurch.Forms.보기.개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                    _pid = frm.Getid();
                    _pName = frm.GetName();
                    _hid = _mdiForm.CurrentCellsNew["HID"].Value.ToString();
                }

                // The grid is loaded before the combos. Nothing is selected in the grid, so the
                // panel stays at its defaults until a row is clicked.
                FillHistoryStateInfo();
                FillComboBox();
                FillTitle();
                SetPermcode();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
                return;
            }
            finally { }
        }

        /// <summary>
        /// When Cells is null the form is not shown and Cancel is returned. Otherwise the cells are
        /// stored and the form opens modally through the base ShowDialog.
        /// </summary>
        public DialogResult ShowDialog(DataGridViewCellCollection Cells)
        {
            try
            {
                if (Cells == null) return DialogResult.Cancel;
                CurrentCells = Cells;
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }
            return this.ShowDialog();
        }

        /// <summary>
        /// Copies the selected history row into the editing panel so it can be modified or used as
        /// the basis for a new entry.
        /// </summary>
        private void FillPanelInfo()
        {
            try
            {
                //● 상위 구분 정보
                cboState.SelectedItem = DvHistoryState.CurrentRow.Cells["STATE"].Value.ToString();
                // This must come after cboState is set, because that assignment raises
                // comboState_SelectedIndexChanged. The handler clears cboState1 and cboState3 and
                // refills the cboState1 list, and only then can the STATE1 value be found in it.
                cboState1.SelectedItem = DvHistoryState.CurrentRow.Cells["STATE1"].Value.ToString();
                timeSTATEDAY.timeDateValue = DvHistoryState.CurrentRow.Cells["STATEDAY"].Value.ToString();
                cboState3.SelectedItem = DvHistoryState.CurrentRow.Cells["STATE3"].Value.ToString();
                memoStateMemo.Text = DvHistoryState.CurrentRow.Cells["STATEMEMO"].Value.ToString();

            }
            finally { }
        }

        /// <summary>
        /// Puts the person's name in the title. For example, a name X gives "교인구분 수정 (X)".
        /// </summary>
        private void FillTitle()
        {
            try
            {
                this.Text = "교인구분 수정" + " (" + _pName + ")";
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }
        }

        /// <summary>
        /// Clicking a row loads it into the panel. The check returns early when the grid has no
        /// current row, for example when it is empty.
        /// </summary>
        private void DvHistoryState_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DvHistoryState.CurrentRow == null) return;

                FillPanelInfo();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
                return;
            }
            finally { }
        }

        /// <summary>
        /// PTABLE 조정 쿼리를 생성한다.
        /// </summary>
        private void MakeAdjustPTableQuery()
        {
            // Builds PTABLE updates from grid row 0, which is the latest entry under the grid's
            // sort, either for _pid or for each family id. When the grid is empty the status
            // columns are blanked instead. All the updates go to the database in one
            // ExecuteMultiple call.
            try
            {
                ArrayList arUpdate = new ArrayList();
                ArrayList arWhere = new ArrayList();
                ArrayList alQuery = new ArrayList();
                ArrayList alQueryPid = new ArrayList();
                string strSQL = string.Empty;

                // A non-empty grid copies STATE, STATE1 and STATE3 from its top row. An empty grid
                // takes the else branch, which writes empty strings.
                if (DvHistoryState.Rows.Count != 0)
                {
                    if (this.chkFamilyModify.Checked)
                    {
                        // Each entry has a family member's id as its key and that member's name as
                        // its value. The same pairs are collected in alQueryPid and passed along
                        // with the queries.
                        ArrayList alFamilyPIDs = PTable.GetFamilyPIDsNAMEs(_pid);
                        foreach (DictionaryEntry de in alFamilyPIDs)
                        {
                            arWhere.Clear();
                            arUpdate.Clear();
                            arUpdate.Add(new DictionaryEntry("STATE", DvHistoryState.Rows[0].Cells["STATE"].Value.ToString()));
                            arUpdate.Add(new DictionaryEntry("STATE1", DvHistoryState.Rows[0].Cells["STATE1"].Value.ToString()));
                            arUpdate.Add(new DictionaryEntry("STATE3", DvHistoryState.Rows[0].Cells["STATE3"].Value.ToString()));
                            arUpdate.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                            arWhere.Add(new DictionaryEntry("ID", de.Key.ToString()));

                            alQueryPid.Add(new DictionaryEntry(de.Key.ToString(), de.Value.ToString()));
                            strSQL = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, arUpdate, arWhere);
                            alQuery.Add(strSQL);
                        }
                    }
                    else
                    {
                        arWhere.Clear();
                        arUpdate.Clear();
                        arUpdate.Add(new DictionaryEntry("STATE", DvHistoryState.Rows[0].Cells["STATE"].Value.ToString()));
                        arUpdate.Add(new DictionaryEntry("STATE1", DvHistoryState.Rows[0].Cells["STATE1"].Value.ToString()));
                        arUpdate.Add(new DictionaryEntry("STATE3", DvHistoryState.Rows[0].Cells["STATE3"].Value.ToString()));
                        arUpdate.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                        arWhere.Add(new DictionaryEntry("ID", _pid));

                        alQueryPid.Add(new DictionaryEntry(_pid, _pName));
                        strSQL = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, arUpdate, arWhere);
                        alQuery.Add(strSQL);
                    }
                }
                else
                {
                    if (this.chkFamilyModify.Checked)
                    {
                        ArrayList alFamilyPIDs = PTable.GetFamilyPIDsNAMEs(_pid);
                        foreach (DictionaryEntry de in alFamilyPIDs)
                        {
                            arWhere.Clear();
                            arUpdate.Clear();
                            arUpdate.Add(new DictionaryEntry("STATE", ""));
                            arUpdate.Add(new DictionaryEntry("STATE1", ""));
                            arUpdate.Add(new DictionaryEntry("STATE3", ""));
                            arUpdate.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                            alQueryPid.Add(new DictionaryEntry(de.Key.ToString(), de.Value.ToString()));
                            strSQL = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, arUpdate, arWhere);
                            alQuery.Add(strSQL);
                        }
                    }
                    else
                    {
                        arWhere.Clear();
                        arUpdate.Clear();
                        arUpdate.Add(new DictionaryEntry("STATE", ""));
                        arUpdate.Add(new DictionaryEntry("STATE1", ""));
                        arUpdate.Add(new DictionaryEntry("STATE3", ""));
                        arUpdate.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                        alQueryPid.Add(new DictionaryEntry(_pid, _pName));
                        arWhere.Add(new DictionaryEntry("ID", _pid));

                        strSQL = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, arUpdate, arWhere);
                        alQuery.Add(strSQL);
                    }
                }

                // The returned count is kept in ret, and nothing else in this method reads it.
                int ret = DataAccess.ExecuteMultiple(alQuery, this.Name, "추가", alQueryPid);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }
        }

        /// <summary>
        /// Inserts a new STATEH entry from the panel values, then rebuilds PTABLE from the latest
        /// history, reloads the grid and runs the optional follow-ups. A first-level status must be
        /// chosen, and the second- and third-level values may be empty text.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList arAdd = new ArrayList();
                ArrayList arWhere = new ArrayList();
                StringBuilder sb = new StringBuilder();
                string strSQL = string.Empty;
                int ret = 0;
                bool ystatus = false;

                if (cboState.SelectedIndex == -1)
                {
                    InformationMessage("교인 구분을 선택해주세요.");
                    return;
                }

                // In family mode, WriteHistory is called once before the loop with 가족단위진입.
                // Personal mode makes the same call with 개인단위진입.
                if (this.chkFamilyModify.Checked)
                {
                    string date = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                    string datetime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                    arWhere = new ArrayList();
                    arWhere.Add(new DictionaryEntry("-1", "없음"));

                    DataAccess.WriteHistory("가족단위진입", this.Name, (((DimodeFlatButton)sender).Text), Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arWhere, date, datetime);

                    arWhere.Clear();

                    // Each member's PTABLE row supplies the ID, the NAME and the current STATE and
                    // STATE1, and those current values become old_STATE and old_STATE1. A member
                    // with no PTABLE row gets no entry.
                    ArrayList alFamilyPIDs = PTable.GetFamilyPIDsNAMEs(_pid);
                    foreach (DictionaryEntry de in alFamilyPIDs)
                    {
                        sb = new StringBuilder();
                        sb.AppendLine(" SELECT * ");
                        sb.AppendLine(" FROM " + TblNm.PTABLE);
                        sb.AppendLine(" WHERE ID = " + Convert.ToDecimal(de.Key.ToString()));
                        DataSet ds = DataAccess.GetDataSet(sb.ToString());

                        if (ds.Tables[0].Rows.Count != 0)
                        {
                            arAdd.Clear();
                            arAdd.Add(new DictionaryEntry("ID", Convert.ToDecimal(ds.Tables[0].Rows[0]["ID"].ToString())));
                            arAdd.Add(new DictionaryEntry("NAME", ds.Tables[0].Rows[0]["NAME"].ToString()));
                            arAdd.Add(new DictionaryEntry("STATE", cboState.Text));
                            arAdd.Add(new DictionaryEntry("STATE1", cboState1.Text));
                            arAdd.Add(new DictionaryEntry("STATE3", cboState3.Text));
                            arAdd.Add(new DictionaryEntry("STATEDAY", this.timeSTATEDAY.timeDateValue));
                            // Single quotes are stripped from the memo because it is placed into
                            // the SQL text that GetInsertClause builds.
                            arAdd.Add(new DictionaryEntry("STATEMEMO", this.memoStateMemo.Text.Replace("'", "")));
                            arAdd.Add(new DictionaryEntry("old_STATE", ds.Tables[0].Rows[0]["STATE"].ToString()));
                            arAdd.Add(new DictionaryEntry("old_STATE1", ds.Tables[0].Rows[0]["STATE1"].ToString()));

                            strSQL = SQLStringBuilder.GetInsertClause(TblNm.STATEH, arAdd);
                            ret = DataAccess.Execute(strSQL, this.Name, (((DimodeFlatButton)sender).Text), ds.Tables[0].Rows[0]["ID"].ToString(), ds.Tables[0].Rows[0]["NAME"].ToString());
                        }
                    }
                }
                else
                {
                    string date = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                    string datetime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                    arWhere = new ArrayList();
                    arWhere.Add(new DictionaryEntry("-1", "없음"));

                    DataAccess.WriteHistory("개인단위진입", this.Name, (((DimodeFlatButton)sender).Text), Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arWhere, date, datetime);

                    arWhere.Clear();

                    arAdd.Add(new DictionaryEntry("ID", _pid));
                    arAdd.Add(new DictionaryEntry("NAME", _pName));
                    arAdd.Add(new DictionaryEntry("STATE", cboState.Text));
                    arAdd.Add(new DictionaryEntry("STATE1", cboState1.Text));
                    arAdd.Add(new DictionaryEntry("STATE3", cboState3.Text));
                    arAdd.Add(new DictionaryEntry("STATEDAY", this.timeSTATEDAY.timeDateValue));
                    arAdd.Add(new DictionaryEntry("STATEMEMO", this.memoStateMemo.Text.Replace("'", "")));
                    // Personal mode takes the old values from the main form's current row, while
                    // family mode reads them from PTABLE.
                    arAdd.Add(new DictionaryEntry("old_STATE", _mdiForm.CurrentCellsNew["STATE"].Value.ToString()));
                    arAdd.Add(new DictionaryEntry("old_STATE1", _mdiForm.CurrentCellsNew["STATE1"].Value.ToString()));

                    // Only the personal path can set ystatus, so a family-mode register never
                    // reaches the core update further down.
                    if (StDf.C_ENV.Trim().ToLower().Equals("elleto"))
                    {
                        // Under the "elleto" environment, choosing a death state here marks the
                        // entry for the core update that runs after PTABLE is adjusted.
                        if (this.cboState.Text.Equals("별세") || this.cboState.Text.Equals("별세") || this.cboState.Text.Equals("소천") || this.cboState.Text.Equals("소천") || this.cboState.Text.Equals("사망") || this.cboState.Text.Equals("사망"))
                        {
                            ystatus = true;
                        }
                    }

                    strSQL = SQLStringBuilder.GetInsertClause(TblNm.STATEH, arAdd);
                    ret = DataAccess.Execute(strSQL, this.Name, (((DimodeFlatButton)sender).Text), _pid, _pName);
                }

                // The grid is reloaded so that it shows the new entry before that entry is
                // selected.
                FillHistoryStateInfo();
                // The entry just added carries the highest U, so that row is selected wherever its
                // STATEDAY places it.
                int newIndex = DvHistoryState.RowIndexOfMax("U");
                DvHistoryState.CurrentCell = DvHistoryState.Rows[newIndex].Cells[0];
                Dirty = true;

                // 메인 조정
                arWhere.Clear();
                // The main adjustment runs as one Execute call per member here. The modify and
                // delete handlers batch the same work into a single ExecuteMultiple call.
                if (this.chkFamilyModify.Checked)
                {
                    ArrayList alFamilyPIDs = PTable.GetFamilyPIDsNAMEs(_pid);
                    foreach (DictionaryEntry de in alFamilyPIDs)
                    {
                        strSQL = MakeAdjustPTableType1(de.Key.ToString());
                        ret = DataAccess.Execute(strSQL, this.Name, (((DimodeFlatButton)sender).Text), de.Key.ToString(), de.Value.ToString());

                    }
                }
                else
                {
                    strSQL = MakeAdjustPTableType1(_pid);
                    ret = DataAccess.Execute(strSQL, this.Name, (((DimodeFlatButton)sender).Text), _pid, _pName);
                }

                //교인구분 환경 시작
                if (StDf.C_ENV.Trim().ToLower().Equals("elleto"))
                {
                    // The core update runs only when this environment check passed, a death state
                    // was chosen, and the person is the one whose id equals _hid.
                    if (ystatus)
                    {
                        if (_pid == _hid)
                        {
                            IxveNix.Win.DimodeUtils.PTable.SetMannaUpdateCore(Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, _pid, _hid, IxveNix.Win.DimodeUtils.PTable.GetCoreById(_pid));
                        }
                    }
                }
                //교인구분 환경 끝

                if (StDf.PERSONPARTNEROPT.Equals("Y"))
                {
                    SetUpdateFamily();
                }

                // This message is set only when every step above finishes without an exception.
                lbStatus.Text = "자료 처리가 완료되었습니다.";
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
                return;
            }
            finally { }
        }

        /// <summary>
        /// Replaces the selected history entry with the panel values and then rebuilds PTABLE.
        /// Family mode deletes and re-inserts per member, while personal mode updates the one row
        /// that matches the selected entry's U value. Both paths ask for confirmation first.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList alQueryPid = new ArrayList();
                ArrayList alQuery = new ArrayList();
                ArrayList alAdjustQuery = new ArrayList();
                ArrayList arUpdate = new ArrayList();
                ArrayList arInsert = new ArrayList();
                ArrayList arWhere = new ArrayList();
                StringBuilder sb = new StringBuilder();
                string strSQL = string.Empty;
                bool ystatus = false;
                int ret = 0;

                if (DvHistoryState.CurrentRow == null)
                {
                    InformationMessage("수정할 데이터를 선택해주세요.");
                    return;
                }

                DialogResult dr = ConfirmMessage("정말 수정하시겠습니까?");

                if (dr != DialogResult.OK) return;

                string date = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string datetime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                // Family mode finds each member's copy of the selected entry by ID, STATE, STATE1
                // and STATEDAY, because the rows do not share a U value across members.
                if (this.chkFamilyModify.Checked)
                {
                    alQueryPid = new ArrayList();
                    alQueryPid.Add(new DictionaryEntry("-1", "없음"));

                    IxveNix.Win.DataAccess.WriteHistory("가족단위진입", this.Name, (((DimodeFlatButton)sender).Text), Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alQueryPid, date, datetime);

                    alQueryPid.Clear();

                    ArrayList alFamilyPIDs = IxveNix.Win.DimodeUtils.PTable.GetFamilyPIDsNAMEs(_pid);
                    ArrayList arOldList = new ArrayList();
                    arOldList.Add("OLD_STATE");
                    arOldList.Add("OLD_STATE1");
                    ArrayList arOldOrder = new ArrayList();
                    arOldOrder.Add(new DictionaryEntry("U", "DESC"));
                    Hashtable htOld = new Hashtable();
                    foreach (DictionaryEntry de in alFamilyPIDs)
                    {
                        arWhere.Clear();
                        alQueryPid.Add(new DictionaryEntry(de.Key.ToString(), de.Value.ToString()));

                        arWhere.Add(new DictionaryEntry("ID", Convert.ToDecimal(de.Key.ToString())));
                        arWhere.Add(new DictionaryEntry("STATE", DvHistoryState.CurrentRow.Cells["STATE"].Value.ToString()));
                        arWhere.Add(new DictionaryEntry("STATE1", DvHistoryState.CurrentRow.Cells["STATE1"].Value.ToString()));
                        arWhere.Add(new DictionaryEntry("STATEDAY", DvHistoryState.CurrentRow.Cells["STATEDAY"].Value.ToString()));
                        // The old values are read before the delete runs, since the delete removes
                        // the rows that hold them. When several rows match, the U-descending order
                        // means the one with the highest U is kept.
                        DataSet dsOld = DataAccess.GetDataSet(SQLStringBuilder.GetSelectClause(arOldList, TblNm.STATEH, arWhere, SQLStringBuilder.AndOr.And, arOldOrder));
                        if (dsOld.Tables.Count != 0 && dsOld.Tables[0].Rows.Count != 0) htOld[de.Key.ToString()] = dsOld.Tables[0].Rows[0];
                        strSQL = SQLStringBuilder.GetDeleteClause(TblNm.STATEH, arWhere, SQLStringBuilder.AndOr.And);
                        alQuery.Add(strSQL);
                    }
                    // All the family deletes run together in one ExecuteMultiple call, before any
                    // insert is made.
                    ret = DataAccess.ExecuteMultiple(alQuery, this.Name, (((DimodeFlatButton)sender).Text), alQueryPid);


                    alQuery.Clear();
                    alQueryPid.Clear();
                    foreach (DictionaryEntry de in alFamilyPIDs)
                    {
                        sb = new StringBuilder();
                        sb.AppendLine(" SELECT * ");
                        sb.AppendLine(" FROM " + TblNm.PTABLE);
                        sb.AppendLine(" WHERE ID = " + Convert.ToDecimal(de.Key.ToString()));
                        DataSet ds = DataAccess.GetDataSet(sb.ToString());

                        if (ds.Tables[0].Rows.Count != 0)
                        {
                            alQueryPid.Add(new DictionaryEntry(ds.Tables[0].Rows[0]["ID"].ToString(), ds.Tables[0].Rows[0]["NAME"].ToString()));

                            arInsert.Clear();
                            arInsert.Add(new DictionaryEntry("ID", Convert.ToInt32(ds.Tables[0].Rows[0]["ID"].ToString())));
                            DataRow oldRow = (DataRow)htOld[de.Key.ToString()];
                            arInsert.Add(new DictionaryEntry("NAME", ds.Tables[0].Rows[0]["NAME"].ToString()));
                            // When a member had a matching entry, its OLD_STATE carries over to
                            // the new row. Otherwise the member's current PTABLE STATE is used.
                            // For example, a member with no matching row gets the PTABLE value as
                            // old_STATE.
                            arInsert.Add(new DictionaryEntry("old_STATE", oldRow != null ? oldRow["OLD_STATE"].ToString() : ds.Tables[0].Rows[0]["STATE"].ToString()));
                            arInsert.Add(new DictionaryEntry("old_STATE1", oldRow != null ? oldRow["OLD_STATE1"].ToString() : ds.Tables[0].Rows[0]["STATE1"].ToString()));
                            arInsert.Add(new DictionaryEntry("STATE", cboState.Text));
                            arInsert.Add(new DictionaryEntry("STATE1", cboState1.Text));
                            arInsert.Add(new DictionaryEntry("STATE3", cboState3.Text));
                            arInsert.Add(new DictionaryEntry("STATEDAY", this.timeSTATEDAY.timeDateValue));
                            arInsert.Add(new DictionaryEntry("STATEMEMO", this.memoStateMemo.Text.Replace("'", "")));
                            arInsert.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                            strSQL = SQLStringBuilder.GetInsertClause(TblNm.STATEH, arInsert);
                            ret = DataAccess.Execute(strSQL, this.Name, (((DimodeFlatButton)sender).Text), ds.Tables[0].Rows[0]["ID"].ToString(), ds.Tables[0].Rows[0]["NAME"].ToString());
                        }
                    }
                }
                else
                {
                    // The personal path asks for the dates again, replacing the values computed
                    // above before WriteHistory uses them.
                    date = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                    datetime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                    alQueryPid = new ArrayList();
                    alQueryPid.Add(new DictionaryEntry("-1", "없음"));

                    IxveNix.Win.DataAccess.WriteHistory("개인단위진입", this.Name, (((DimodeFlatButton)sender).Text), Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alQueryPid, date, datetime);

                    alQueryPid.Clear();

                    alQueryPid.Add(new DictionaryEntry(_pid, _pName));
                    arUpdate.Add(new DictionaryEntry("STATE", cboState.Text));
                    arUpdate.Add(new DictionaryEntry("STATE1", cboState1.Text));
                    arUpdate.Add(new DictionaryEntry("STATE3", cboState3.Text));
                    arUpdate.Add(new DictionaryEntry("STATEDAY", this.timeSTATEDAY.timeDateValue));
                    arUpdate.Add(new DictionaryEntry("STATEMEMO", this.memoStateMemo.Text.Replace("'", "")));
                    arUpdate.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                    // As in the register handler, only the personal path can set ystatus.
                    if (StDf.C_ENV.Trim().ToLower().Equals("elleto"))
                    {
                        if (this.cboState.Text.Equals("별세") || this.cboState.Text.Equals("별세") || this.cboState.Text.Equals("소천") || this.cboState.Text.Equals("소천") || this.cboState.Text.Equals("사망") || this.cboState.Text.Equals("사망"))
                        {
                            ystatus = true;
                        }
                    }

                    // The update is keyed on the selected row's U value alone, so it changes
                    // exactly the rows that have that U.
                    arWhere.Add(new DictionaryEntry("U", DvHistoryState.CurrentRow.Cells["U"].Value.ToString()));

                    strSQL = SQLStringBuilder.GetUpdateClause(TblNm.STATEH, arUpdate, arWhere, SQLStringBuilder.AndOr.And);
                    alQuery.Add(strSQL);
                    ret = DataAccess.ExecuteMultiple(alQuery, this.Name, (((DimodeFlatButton)sender).Text), alQueryPid);

                    alQuery.Clear();
                    // The personal path rebuilds PTABLE here, and the common block below rebuilds
                    // it again for the same id.
                    strSQL = MakeAdjustPTableType1(_pid);
                    alAdjustQuery.Add(strSQL);
                    ret = DataAccess.ExecuteMultiple(alAdjustQuery, this.Name, (((DimodeFlatButton)sender).Text), alQueryPid);
                }

                alQueryPid.Clear();
                alQuery.Clear();

                // 메인 조정
                if (this.chkFamilyModify.Checked)
                {
                    ArrayList alFamilyPIDs = PTable.GetFamilyPIDsNAMEs(_pid);
                    foreach (DictionaryEntry de in alFamilyPIDs)
                    {
                        alQueryPid.Add(new DictionaryEntry(de.Key.ToString(), de.Value.ToString()));

                        strSQL = MakeAdjustPTableType1(de.Key.ToString());
                        alQuery.Add(strSQL);
                    }
                }
                else
                {
                    alQueryPid.Add(new DictionaryEntry(_pid, _pName));

                    strSQL = MakeAdjustPTableType1(_pid);
                    alQuery.Add(strSQL);
                }
                ret = DataAccess.ExecuteMultiple(alQuery, this.Name, (((DimodeFlatButton)sender).Text), alQueryPid);

                // The grid still holds the rows from before the change, so this is the index the
                // user had selected. After the reload, the row at that index is selected, even
                // when a new STATEDAY has moved the edited entry to another position.
                int rowIndex = DvHistoryState.CurrentRow.Index;

                FillHistoryStateInfo();
                DvHistoryState.CurrentCell = DvHistoryState.Rows[rowIndex].Cells[1];
                Dirty = true;

                //교인구분 환경 시작
                if (StDf.C_ENV.Trim().ToLower().Equals("elleto"))
                {
                    if (ystatus)
                    {
                        if (_pid == _hid)
                        {
                            IxveNix.Win.DimodeUtils.PTable.SetMannaUpdateCore(Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, _pid, _hid, IxveNix.Win.DimodeUtils.PTable.GetCoreById(_pid));

                        }
                    }
                }
                //교인구분 환경 끝

                if (StDf.PERSONPARTNEROPT.Equals("Y"))
                {
                    SetUpdateFamily();
                }

                lbStatus.Text = "자료 처리가 완료되었습니다.";
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
                return;
            }
            finally { }
        }


        /// <summary>
        /// Deletes the selected history entry, either for the person alone or for each family
        /// member, then rebuilds PTABLE from whatever history is left and reloads the grid.
        /// Confirmation is required.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList arWhere = new ArrayList();
                ArrayList arPid = new ArrayList();
                ArrayList alQuery = new ArrayList();
                int ret = 0;
                StringBuilder sb = new StringBuilder();
                string strSQL = string.Empty;

                if (DvHistoryState.CurrentRow == null)
                {
                    InformationMessage("삭제할 열을 선택해주세요");
                    return;
                }

                DialogResult dr = ConfirmMessage("정말 삭제하시겠습니까?");

                if (dr != DialogResult.OK) return;

                string date = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string datetime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                if (this.chkFamilyModify.Checked)
                {
                    arPid = new ArrayList();
                    arPid.Add(new DictionaryEntry("-1", "없음"));

                    IxveNix.Win.DataAccess.WriteHistory("가족단위진입", this.Name, (((DimodeFlatButton)sender).Text), Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arPid, date, datetime);

                    arPid.Clear();

                    ArrayList alFamilyPIDs = PTable.GetFamilyPIDsNAMEs(_pid);
                    foreach (DictionaryEntry de in alFamilyPIDs)
                    {
                        arWhere.Clear();
                        arPid.Add(new DictionaryEntry(de.Key.ToString(), de.Value.ToString()));

                        // Family mode matches on ID, STATE, STATE1 and STATEDAY, so every member
                        // row with those values is removed, including duplicates that share the
                        // same date.
                        arWhere.Add(new DictionaryEntry("ID", Convert.ToInt32(de.Key.ToString())));
                        arWhere.Add(new DictionaryEntry("STATE", DvHistoryState.CurrentRow.Cells["STATE"].Value.ToString()));
                        arWhere.Add(new DictionaryEntry("STATE1", DvHistoryState.CurrentRow.Cells["STATE1"].Value.ToString()));
                        arWhere.Add(new DictionaryEntry("STATEDAY", DvHistoryState.CurrentRow.Cells["STATEDAY"].Value.ToString()));

                        strSQL = SQLStringBuilder.GetDeleteClause(TblNm.STATEH, arWhere, SQLStringBuilder.AndOr.And);
                        alQuery.Add(strSQL);
                    }
                    ret = DataAccess.ExecuteMultiple(alQuery, this.Name, (((DimodeFlatButton)sender).Text), arPid);
                }
                else
                {
                    arPid = new ArrayList();
                    arPid.Add(new DictionaryEntry("-1", "없음"));

                    IxveNix.Win.DataAccess.WriteHistory("개인단위진입", this.Name, (((DimodeFlatButton)sender).Text), Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arPid, date, datetime);

                    arWhere.Clear();
                    alQuery.Clear();
                    arPid.Clear();

                    arPid.Add(new DictionaryEntry(_pid, _pName));
                    // Personal mode deletes by the selected row's U value alone.
                    arWhere.Add(new DictionaryEntry("U", DvHistoryState.CurrentRow.Cells["U"].Value.ToString()));

                    strSQL = SQLStringBuilder.GetDeleteClause(TblNm.STATEH, arWhere, SQLStringBuilder.AndOr.And);
                    alQuery.Add(strSQL);
                    ret = DataAccess.ExecuteMultiple(alQuery, this.Name, (((DimodeFlatButton)sender).Text), arPid);
                }

                arWhere.Clear();
                alQuery.Clear();
                arPid.Clear();

                // PTABLE is rebuilt after the delete. A member with no history left gets blank
                // status columns from MakeAdjustPTableType1.
                if (this.chkFamilyModify.Checked)
                {
                    ArrayList alFamilyPIDs = PTable.GetFamilyPIDsNAMEs(_pid);
                    foreach (DictionaryEntry de in alFamilyPIDs)
                    {
                        arPid.Add(new DictionaryEntry(de.Key.ToString(), de.Value.ToString()));

                        strSQL = MakeAdjustPTableType1(de.Key.ToString());
                        alQuery.Add(strSQL);
                    }
                }
                else
                {
                    arPid.Add(new DictionaryEntry(_pid, _pName));

                    strSQL = MakeAdjustPTableType1(_pid);
                    alQuery.Add(strSQL);
                }
                ret = DataAccess.ExecuteMultiple(alQuery, this.Name, (((DimodeFlatButton)sender).Text), arPid);

                int rowIndex = DvHistoryState.CurrentRow.Index;

                FillHistoryStateInfo();

                // The row above the deleted one is selected next. For example, deleting row 3
                // selects the new row 2, and deleting row 0 turns 0 into 1 and selects row 0.
                if (rowIndex == 0)
                    rowIndex = rowIndex + 1;

                // When no rows are left, nothing is selected.
                if (DvHistoryState.Rows.Count != 0)
                    DvHistoryState.CurrentCell = DvHistoryState.Rows[rowIndex - 1].Cells[1];

                Dirty = true;

                if (StDf.PERSONPARTNEROPT.Equals("Y"))
                {
                    SetUpdateFamily();
                }

                lbStatus.Text = "자료 처리가 완료되었습니다.";
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
                return;
            }
            finally { }
        }

        /// <summary>
        /// Runs only when something was written. It shows and refreshes the search-result form and,
        /// under one environment setting, updates partner data for the household.
        /// </summary>
        private void 교인구분_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (Dirty)
                {
                    // When MAINNEWSTATESHOW is "Y", the status counts are also recomputed from the
                    // main form's last query before the grid is refreshed.
                    if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                    {
                        _mdiForm.ShowResForm("검색결과");
                        ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQryFirst, _mdiForm._lastQryMainCount);
                        ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }
                    else
                    {
                        _mdiForm.ShowResForm("검색결과");
                        ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }

                    // This check compares C_ENV without Trim or ToLower, so only that exact
                    // spelling matches, unlike the "elleto" checks.
                    if (StDf.C_ENV.Equals("zalvalin"))
                    {
                        if (StDf.AUTOPARTNERYN.Equals("Y"))
                        {
                            // The ids are read again from the personal-info form in the same way
                            // as in Load.
                            string pers_mnu = string.Empty;
                            pers_mnu = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                            if (pers_mnu.Equals("")) pers_mnu = "개인신상2";



                            if (pers_mnu.Equals("개인신상2"))
                            {
                                DimodeChurch.Forms.보기.개인신상2 frm = (DimodeChurch.Forms.보기.개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                                _pid = frm.Getid();
                                _pName = frm.GetName();
                                _hid = _mdiForm.CurrentCellsNew["HID"].Value.ToString();
                            }
                            else if (pers_mnu.Equals("개인신상3"))
                            {
                                DimodeChurch.Forms.보기.개인신상3 frm = (DimodeChurch.Forms.보기.개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                                _pid = frm.Getid();
                                _pName = frm.GetName();
                                _hid = _mdiForm.CurrentCellsNew["HID"].Value.ToString();
                            }

                            // An empty or non-numeric _hid makes Convert.ToInt32 throw. The catch
                            // block then reports the error, and no partner update is made.
                            int hid = Convert.ToInt32(_hid);

                            if (hid > 0)
                            {
                                IxveNix.Win.DimodeUtils.PTable.SetPartnerByHid(_hid, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME);
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
                return;
            }
            finally { }
        }

        /// <summary>
        /// Closing this way raises FormClosed, which carries out the refresh work whenever Dirty is
        /// set.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
                return;
            }
            finally { }
        }

        /// <summary>
        /// Only shows a notice when the box is ticked, and unticking it is silent. Each button
        /// handler reads Checked when it is clicked, so the mode applies to the next action taken.
        /// </summary>
        private void chkFamilyModify_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.chkFamilyModify.Checked)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(" 가족 단위로 교인구분 정보가 변경됩니다.");

                    InformationMessage(sb.ToString());
                }
            }
            finally { }
        }

        /// <summary>
        /// All three edit buttons start hidden. An admin sees all of them; any other user needs a
        /// _permcode longer than 127 characters, where a "1" at zero-based positions 30, 31 and 32
        /// shows modify, register and delete respectively.
        /// </summary>
        private void SetPermcode()
        {
            try
            {
                this.btnNew.Visible = false;
                this.btnModify.Visible = false;
                this.btnDelete.Visible = false;

                if (Constants.Login.IS_ADMIN)
                {
                    this.btnNew.Visible = true;
                    this.btnModify.Visible = true;
                    this.btnDelete.Visible = true;
                    return;
                }

                if (_permcode.Length > 127)
                {
                    // For example, a code with "1" only at position 31 shows just the register
                    // button.
                    if (_permcode.Substring(30, 1).Equals("1")) this.btnModify.Visible = true;
                    if (_permcode.Substring(31, 1).Equals("1")) this.btnNew.Visible = true;
                    if (_permcode.Substring(32, 1).Equals("1")) this.btnDelete.Visible = true;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
                return;
            }
            finally { }
        }

        /// <summary>
        /// Moves the caret to the end of the memo without selecting anything. For example, a
        /// 12-character memo gets Select(12, 0), which places the caret after the last character.
        /// </summary>
        private void memoStateMemo_Enter(object sender, EventArgs e)
        {
            try
            {
                this.memoStateMemo.Select(this.memoStateMemo.Text.Length, 0);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
                return;
            }
            finally { }
        }

        /// <summary>
        /// PTable을 조정하는 쿼리 생성
        /// </summary>
        /// <param name="tagetId"></param>
        /// <returns></returns>
        private string MakeAdjustPTableType1(string tagetId)
        {
            // Returns an UPDATE for the PTABLE row of tagetId, built from that person's latest
            // STATEH entry. The result is an empty string when an exception is caught.
            string strSql = string.Empty;

            try
            {
                ArrayList arUpdate = new ArrayList();
                ArrayList arWhere = new ArrayList();
                StringBuilder sb = new StringBuilder();

                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + TblNm.STATEH);
                sb.AppendLine(" WHERE ID = " + Convert.ToDecimal(tagetId));
                // The latest entry is the one with the newest STATEDAY, and U decides between
                // entries on the same day. For example, an entry dated d2 beats one dated d1 when
                // d2 is later, whatever their U values; when both share a date, the higher U wins.
                sb.AppendLine(" ORDER BY STATEDAY DESC, U DESC  ");
                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables.Count != 0)
                {
                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        arUpdate.Add(new DictionaryEntry("STATE", ds.Tables[0].Rows[0]["STATE"].ToString()));
                        arUpdate.Add(new DictionaryEntry("STATE1", ds.Tables[0].Rows[0]["STATE1"].ToString()));
                        arUpdate.Add(new DictionaryEntry("STATE3", ds.Tables[0].Rows[0]["STATE3"].ToString()));
                        arUpdate.Add(new DictionaryEntry("STATEDAY", ds.Tables[0].Rows[0]["STATEDAY"].ToString()));
                        arUpdate.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        // Any of the three death states copies that entry's STATEDAY into SLEEP
                        // and sets CHKSMS to 1. Every other state clears SLEEP and sets CHKSMS to
                        // 0.
                        if (ds.Tables[0].Rows[0]["STATE"].ToString() == "별세" || ds.Tables[0].Rows[0]["STATE"].ToString() == "소천" || ds.Tables[0].Rows[0]["STATE"].ToString() == "사망")
                        {
                            arUpdate.Add(new DictionaryEntry("SLEEP", ds.Tables[0].Rows[0]["STATEDAY"].ToString()));
                            arUpdate.Add(new DictionaryEntry("CHKSMS", 1));
                        }
                        else
                        {
                            arUpdate.Add(new DictionaryEntry("SLEEP", ""));
                            arUpdate.Add(new DictionaryEntry("CHKSMS", 0));
                        }
                    }
                    else
                    {
                        // With no history left, the status and date columns are blanked. CHKSMS is
                        // not part of this update, so it keeps its stored value.
                        arUpdate.Add(new DictionaryEntry("STATE", ""));
                        arUpdate.Add(new DictionaryEntry("STATE1", ""));
                        arUpdate.Add(new DictionaryEntry("STATE3", ""));
                        arUpdate.Add(new DictionaryEntry("STATEDAY", ""));
                        arUpdate.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                        arUpdate.Add(new DictionaryEntry("SLEEP", ""));
                    }
                }

                // tagetId goes through Convert.ToInt32. Non-numeric text throws inside the try
                // block, and the method then returns an empty string.
                arWhere.Add(new DictionaryEntry("ID", Convert.ToInt32(tagetId)));

                strSql = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, arUpdate, arWhere);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }

            return strSql;
        }

        /// <summary>
        /// Passes the household id to 가족전체적용.SetRan1Type2, and skips the call when _hid is empty or
        /// "0".
        /// </summary>
        private void SetUpdateFamily()
        {
            try
            {
                if (_hid.Equals("") || _hid.Equals("0")) return;
                DimodeChurch.Forms.설정.가족전체적용.SetRan1Type2(_hid, this.Name);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }
        }

        private void timeSTATEDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                // After a date is picked, a Tab key press is sent so that focus moves on to the
                // next control in tab order.
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
                return;
            }
            finally { }
        }
    }
}
