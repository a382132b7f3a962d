/*
 * Moves the selected people's records between the table currently chosen in the owner MDI form and
 * the one other table offered in the list. For each person, the row is copied into the destination
 * table, MOVEDDAY and UPDATEDATE are stamped on the copy, and the row is deleted from the source.
 * Load reads the owner's current table choice, lists the only other destination and fills the memo
 * title. The move button collects IDs and names, can widen them to whole families, checks rights
 * per person, and asks for extra confirmation when the destination is PDELETE. A typed reason is
 * then inserted into CELLSPECIAL for each person, and a finished run sets Dirty so closing the
 * dialog refreshes the search-result grid.
 */
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using IxveNix.DataAccess;
using IxveNix.Win;
using DimodeChurch.Forms;

namespace DimodeChurch.Forms.검색결과
{
    /// <summary>
    /// Derives from CaldalixBaseSDI, which supplies caldalixGroupBoxFill1 and the DisplayError,
    /// InformationMessage and ConfirmMessage helpers used throughout; none of them is declared in
    /// this class.
    /// </summary>
    public class DB이동 : CaldalixBaseSDI
    {
        private System.ComponentModel.IContainer components = null;
        private IxveNix.Win.Controls.CaldalixListBox listPTable;
        private IxveNix.Win.Controls.CaldalixCheckBox chkFamily;
        private IxveNix.Win.Controls.CaldalixGroupBox gbxMemo;
        private IxveNix.Win.Controls.CaldalixTextBox memoSpecial;
        private IxveNix.Win.Controls.CaldalixFlatButton btnClose;
        private IxveNix.Win.Controls.CaldalixFlatButton btnMove;
        /// <summary>
        /// Holds this.Owner cast to MDIForm. It stays null until SetMdiform runs, and FillComboBox
        /// throws while it is still null.
        /// </summary>
        private MDIForm _mdiForm = null;
        /// <summary>
        /// Key is TblNm.PTABLE and is used as the source table name in every INSERT…SELECT and
        /// DELETE. Value is the owner's GetPTableSelect result, which decides the offered
        /// destination and the memo wording.
        /// </summary>
        private IxveNix.Win.Structs.DictionaryEntryPair selectedPTable = null;
        /// <summary>
        /// Set only after the whole move loop finishes without an early return or exception;
        /// FormClosed refreshes the search results only when it is true.
        /// </summary>
        private bool Dirty = false;
        /// <summary>
        /// When true, the single person comes from the owner's CurrentCellsNew ID and NAME cells
        /// instead of the search-result form's selection.
        /// </summary>
        private bool isOnePersonOnly = false;

        private IxveNix.Win.Controls.CaldalixLabel lblYou;
        /// <summary>
        /// Created once here and replaced on each lblYou_Click; FormClosed closes it only when
        /// Dirty is set.
        /// </summary>
        private DimodeChurch.Forms.공통.유튜브동영상안내_삭제 _frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_삭제();

        public DB이동()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so this title built from PDELETENAME replaces the
            // fixed designer text.
            this.Text = "교인<->" + IxveNix.Win.Constants.StDf.PDELETENAME + " 이동";
        }

        /// <summary>
        /// A null Owner leaves _mdiForm null, while an Owner of another type throws
        /// InvalidCastException. The empty finally does not catch anything, so errors reach
        /// ShowDialog(bool) or Load, which display them.
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                _mdiForm = (MDIForm)this.Owner;
            }
            finally { }
        }

        private void FillComboBox()
        {
            try
            {
                // Guards the GetPTableSelect call below; Load shows this message through
                // DisplayError and the list stays empty.
                if (this._mdiForm == null) throw new Exception("폼의 소유자가 없습니다.");
                // 테이블이 두개이므로 현재 선택되어 있는 것 이외의 것을 DB이동메뉴에 추가한다.
                selectedPTable = new IxveNix.Win.Structs.DictionaryEntryPair(IxveNix.Win.Constants.TblNm.PTABLE, _mdiForm.GetPTableSelect());
                // There are exactly two tables, so the list gets the one not currently selected.
                // If Value matches neither name, nothing is added.
                if (this.selectedPTable.Value.Equals("교인"))
                    this.listPTable.Items.AddRange(new object[] { IxveNix.Win.Constants.StDf.PDELETENAME });
                else if (this.selectedPTable.Value.Equals(IxveNix.Win.Constants.StDf.PDELETENAME))
                    this.listPTable.Items.AddRange(new object[] { "교인" });

                // The designer title holds a {0} placeholder that receives the destination name;
                // any Value other than "교인" yields "교인".
                if (this.selectedPTable.Value.Equals("교인"))
                    this.gbxMemo.GroupTitle = String.Format(gbxMemo.GroupTitle, IxveNix.Win.Constants.StDf.PDELETENAME);
                else
                    this.gbxMemo.GroupTitle = String.Format(gbxMemo.GroupTitle, "교인");
            }
            finally { }
        }

        /// <summary>
        /// Inserts one CELLSPECIAL row holding the typed reason for one moved person. An empty or
        /// whitespace-only memo skips the insert. Exceptions are shown and swallowed here, so a
        /// failed memo does not stop the caller's move loop.
        /// </summary>
        private void SaveSpecialMemo(string _pid, string _pname)
        {
            try
            {
                if (this.memoSpecial.Text.Trim().Length == 0)
                {
                    return;
                }

                ArrayList aryListCols = new ArrayList();

                // An empty ID is stored as 0. Otherwise it is parsed with Convert.ToDecimal, and
                // non-numeric text throws FormatException, which the catch below displays.
                if(_pid.Equals(""))
                    aryListCols.Add(new DictionaryEntry("ID", 0));
                else
                    aryListCols.Add(new DictionaryEntry("ID", Convert.ToDecimal(_pid)));

                // The same rule applies to the logged-in user's ID: empty becomes 0, otherwise it
                // is parsed as decimal.
                if (Constants.Login.USERPID.Equals(""))
                    aryListCols.Add(new DictionaryEntry("PASTORID", 0));
                else
                    aryListCols.Add(new DictionaryEntry("PASTORID", Convert.ToDecimal(Constants.Login.USERPID)));

                // {0} is filled with the destination name. Example: with "교인" as the source and
                // memo "moved away", Special becomes "<PDELETENAME> 이동 사유:", a newline, then
                // "moved away".
                string special = "{0} 이동 사유:" + Environment.NewLine + this.memoSpecial.Text;
                if (this.selectedPTable.Value.Equals("교인"))
                    special = string.Format(special, IxveNix.Win.Constants.StDf.PDELETENAME);
                else
                    special = string.Format(special, "교인");

                aryListCols.Add(new DictionaryEntry("NAME", _pname));
                aryListCols.Add(new DictionaryEntry("Pastor", Constants.Login.USERNAME));
                // The date comes from the server-side helper, unlike the offering check below,
                // which uses the client clock.
                aryListCols.Add(new DictionaryEntry("MeetingDay", IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10()));
                aryListCols.Add(new DictionaryEntry("Special", special));

                // GetInsertClause turns the column/value pairs, in the order added, into an INSERT
                // for CELLSPECIAL.
                string sqlSpecial = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.CELLSPECIAL, aryListCols);
                // Alongside the SQL, Execute receives the form name twice plus the person's ID and
                // name.
                int rowsAfffected = IxveNix.Win.DataAccess.Execute(
                                                                                    sqlSpecial,
                                                                                    this.Name,
                                                                                    this.Name,
                                                                                    _pid,
                                                                                    _pname);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// An overload, not an override, so callers must use it to set isOnePersonOnly. Owner must
        /// already be assigned for SetMdiform to find the MDI form, and Load calls SetMdiform again
        /// anyway.
        /// </summary>
        public DialogResult ShowDialog(bool isOnePersonOnly)
        {
            try
            {
                SetMdiform();
                this.isOnePersonOnly = isOnePersonOnly;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }

            // The dialog still opens even if the setup above failed; the error was only displayed.
            return ShowDialog();
        }

        /// <summary>
        /// The order matters: _mdiForm must be set before FillComboBox reads it. Index 0 preselects
        /// the only destination so the user can press the move button directly.
        /// </summary>
        private void DB이동_Load(object sender, EventArgs e)
        {
            try
            {
                SetMdiform();
                FillComboBox();
                this.listPTable.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Wired to btnMove. Each person is handled fully in turn, from the offering check and
        /// rights check through copy, stamp, delete and memo, so an early return or exception
        /// leaves earlier people already moved.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList aryListPIDsNAMEs = new ArrayList();
                ArrayList aryListHidsPIDsNAMEs = new ArrayList();                

                // MDI폼에서 검색결과창이 선택이 되었는지 확인한다.
                _mdiForm.ShowResForm("검색결과");

                if ( ! isOnePersonOnly ) 
                    aryListHidsPIDsNAMEs  = ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDsNAMEs();
                else
                {
                    // Builds the same shape GetSelectedPIDsNAMEs returns: Key is the ID string and
                    // Value is the name.
                    aryListHidsPIDsNAMEs.Add(new DictionaryEntry( this._mdiForm.CurrentCellsNew["ID"].Value.ToString() , this._mdiForm.CurrentCellsNew["NAME"].Value.ToString()));
                }
 
                // With nobody selected, the dialog closes without touching any table.
                if (aryListHidsPIDsNAMEs.Count == 0)
                {
                    this.InformationMessage("교인을 선택하시고 사용하세요.");
                    this.Close();
                    return;
                }
                // 옮겨갈 테이블이 지정이 되었는지 확인한다.
                if (this.listPTable.SelectedIndex == -1)
                {
                    // Normally unreachable after Load sets index 0, except when FillComboBox added
                    // nothing.
                    this.InformationMessage("옮기실 DB를 선택하세요.");
                    return;
                }

                // 가족들 선택된 PID모두 가져오기
                ArrayList aryAllPIDsNAMEs = new ArrayList();
                // Each selected ID is replaced by PTable.GetFamilyPIDsNAMEs's entries, and the
                // list is not de-duplicated. Two selected members of one family therefore bring
                // that family's entries twice.
                if (this.chkFamily.Checked)
                {
                    foreach (DictionaryEntry entryPN in aryListHidsPIDsNAMEs)
                    {
                        ArrayList aryFamilyPIDsNAMEs = PTable.GetFamilyPIDsNAMEs(entryPN.Key.ToString());
                        aryAllPIDsNAMEs.AddRange(aryFamilyPIDsNAMEs);
                    }
                }
                else
                    aryAllPIDsNAMEs = aryListHidsPIDsNAMEs;
  
                // 목적지(이동될) 테이블 이름
                string targetTable = string.Empty;
                // Maps the chosen display name to a physical table: "교인" goes to TblNm.P and
                // PDELETENAME goes to TblNm.PDELETE. Any other value leaves targetTable empty.
                if (listPTable.SelectedItemValue.Equals("교인"))
                    targetTable = IxveNix.Win.Constants.TblNm.P;
                else if (listPTable.SelectedItemValue.Equals(IxveNix.Win.Constants.StDf.PDELETENAME))
                    targetTable = IxveNix.Win.Constants.TblNm.PDELETE;

                // 목적지 테이블이 제적일 경우 한번 더 확인한다.
                if (listPTable.SelectedItemValue.Equals(IxveNix.Win.Constants.StDf.PDELETENAME))
                {
                    // string.Format with no arguments returns the text unchanged.
                    string confrim = string.Format("정말 선택한 사람들을 " + IxveNix.Win.Constants.StDf.PDELETENAME + " 처리 하시겠습니까?");
                    // Only OK continues; any other result returns before any row is moved and
                    // before Dirty is set.
                    DialogResult dialogResult = ConfirmMessage(confrim, "진행(&A)", "취소(&C)", false);
                    if (dialogResult == DialogResult.OK)
                    {

                        // 옮겨질 사람들 하나씩 이동
                        foreach (DictionaryEntry entry in aryAllPIDsNAMEs)
                        {
                            #region - 금(전)년도 헌금 입력 여부 확인
                            if (targetTable == IxveNix.Win.Constants.TblNm.PDELETE)
                            {
                                // The year comes from the client clock, and both this year and
                                // last year are checked.
                                int thisYear = DateTime.Now.Year;
                                string sqlCount = "SELECT {0} AS CNT";
                                string sumParts = string.Empty;
                                // Sums twenty COUNT subqueries, one per IODETAIL1D…IODETAIL20D.
                                // For ID 15 and year Y, part 3 is "(SELECT COUNT(*) CNT FROM
                                // IODETAIL3D WHERE YEAR IN (Y,Y-1) AND IOPERSID = 15)". The parts
                                // are joined by " + ", with no separator after the 20th, giving
                                // "SELECT (…1D…) + … + (…20D…) AS CNT".
                                for (int tableNo = 1; tableNo <= 20; tableNo++)
                                {
                                    string part = string.Format("(SELECT COUNT(*) CNT FROM {0} WHERE YEAR IN ({1},{2}) AND IOPERSID = {3})", string.Format("IODETAIL{0}D", tableNo), thisYear, thisYear - 1, Convert.ToDecimal(entry.Key.ToString()));
                                    sumParts = sumParts + part + Environment.NewLine;
                                    if (tableNo != 20)
                                        sumParts = sumParts + " + " + Environment.NewLine;
                                }
                                sqlCount = string.Format(sqlCount, sumParts);
                                DataTable dtCount = DataAccess.GetDataSet(sqlCount).Tables[0];
                                // Any nonzero total asks again, and cancelling skips this person
                                // via continue: nothing is moved and no memo is saved for them.
                                if (!IxveNix.Win.DimodeUtils.Code.GetZero(dtCount.Rows[0][0]).ToString().Equals("0"))
                                {
                                    string confirmOffering = string.Format("[{0}]{1} 님" + Environment.NewLine + "금(전)년도 헌금이 입력되어 있습니다." + Environment.NewLine + "그래도 이동하시겠습니까?", entry.Key.ToString(), entry.Value.ToString());
                                    if (ConfirmMessage(confirmOffering, "진행(&A)", "취소(&C)", false) != DialogResult.OK)
                                        continue;
                                }
                            }
                            #endregion

                            #region - 관리이동 / 주소는 체크하지 않음

                            // IS_ADMIN or IS_RANGE moves anyone. Other users pass only if UseRange
                            // accepts the owner's cboYear text and the six per-person values read
                            // through PTable.
                            if (Constants.Login.IS_ADMIN || Constants.Login.IS_RANGE)    //관리 이동
                            {
                                // 우선 해당 데이터를 INSERT 한후
                                string sqlInsert = "INSERT " + targetTable + " SELECT * FROM " + this.selectedPTable.Key + " WHERE ID = " + Convert.ToDecimal(entry.Key.ToString());
                                int rowsAfffected = DataAccess.Execute(sqlInsert, this.Name, "저장", entry.Key.ToString(), entry.Value.ToString());

                                // UPDATE 확인 및 UPDATE DATE 갱신
                                sqlInsert = " UPDATE " + targetTable
                                            + " SET MOVEDDAY = '" + IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10() + "', " +
                                            "     UPDATEDATE = '" + IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1() +
                                            "' WHERE ID = " + Convert.ToDecimal(entry.Key.ToString());
                                // Must follow the INSERT, because it stamps MOVEDDAY and
                                // UPDATEDATE on the freshly copied row in the target table.
                                rowsAfffected = DataAccess.Execute(sqlInsert, this.Name, "저장", entry.Key.ToString(), entry.Value.ToString());

                                // 그리고 삭제한다
                                string sqlDelete = "DELETE " + this.selectedPTable.Key + " WHERE ID = " + Convert.ToDecimal(entry.Key.ToString());
                                // The source row is deleted only after the copy and stamp, as
                                // separate Execute calls.
                                rowsAfffected = DataAccess.Execute(sqlDelete, this.Name, "저장", entry.Key.ToString(), entry.Value.ToString());
                            }
                            else if (Constants.Login.UseRange(_mdiForm.cboYear.Text, PTable.GetRange(entry.Key.ToString()), PTable.GetRange1(entry.Key.ToString()), PTable.GetRange2(entry.Key.ToString()), PTable.GetSrange(entry.Key.ToString()), PTable.GetSrange1(entry.Key.ToString()), PTable.GetSrange2(entry.Key.ToString())))
                            {
                                // 우선 해당 데이터를 INSERT 한후
                                string sqlInsert = "INSERT " + targetTable + " SELECT * FROM " + this.selectedPTable.Key + " WHERE ID = " + Convert.ToDecimal(entry.Key.ToString());
                                int rowsAfffected = DataAccess.Execute(sqlInsert, this.Name, "저장", entry.Key.ToString(), entry.Value.ToString());

                                // UPDATE 확인 및 UPDATE DATE 갱신
                                sqlInsert = " UPDATE " + targetTable
                                            + " SET MOVEDDAY = '" + IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10() + "', " +
                                            "     UPDATEDATE = '" + IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1() +
                                            "' WHERE ID = " + Convert.ToDecimal(entry.Key.ToString());

                                rowsAfffected = DataAccess.Execute(sqlInsert, this.Name, "저장", entry.Key.ToString(), entry.Value.ToString());

                                // 그리고 삭제한다
                                string sqlDelete = "DELETE " + this.selectedPTable.Key + " WHERE ID = " + Convert.ToDecimal(entry.Key.ToString());
                                rowsAfffected = DataAccess.Execute(sqlDelete, this.Name, "저장", entry.Key.ToString(), entry.Value.ToString());                                    
                            }
                            else
                            {
                                // Stops at the first person the user may not move. Earlier people
                                // stay moved, but SetVHidUpdate is not called and Dirty stays
                                // false, so closing does not refresh.
                                this.InformationMessage("권한이 없습니다.");
                                return;
                            }
                            #endregion

                            #region - 특별교육등록사항 저장
                            //특별교육등록사항 저장
                            this.SaveSpecialMemo(entry.Key.ToString(), entry.Value.ToString());
                            #endregion
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // The path for destinations other than PDELETENAME, with no overall
                    // confirmation prompt.
                    foreach (DictionaryEntry entry in aryAllPIDsNAMEs)
                    {
                        #region - 금(전)년도 헌금 입력 여부 확인
                        if (targetTable == IxveNix.Win.Constants.TblNm.PDELETE)
                        {
                            int thisYear = DateTime.Now.Year;
                            string sqlCount = "SELECT {0} AS CNT";
                            string sumParts = string.Empty;
                            for (int tableNo = 1; tableNo <= 20; tableNo++)
                            {
                                string part = string.Format("(SELECT COUNT(*) CNT FROM {0} WHERE YEAR IN ({1},{2}) AND IOPERSID = {3})", string.Format("IODETAIL{0}D", tableNo), thisYear, thisYear - 1, Convert.ToDecimal(entry.Key.ToString()));
                                sumParts = sumParts + part + Environment.NewLine;
                                if (tableNo != 20)
                                    sumParts = sumParts + " + " + Environment.NewLine;
                            }
                            sqlCount = string.Format(sqlCount, sumParts);
                            DataTable dtCount = DataAccess.GetDataSet(sqlCount).Tables[0];
                            if (!IxveNix.Win.DimodeUtils.Code.GetZero(dtCount.Rows[0][0]).ToString().Equals("0"))
                            {
                                string confirmOffering = string.Format("[{0}]{1} 님" + Environment.NewLine + "금(전)년도 헌금이 입력되어 있습니다." + Environment.NewLine + "그래도 이동하시겠습니까?", entry.Key.ToString(), entry.Value.ToString());
                                if (ConfirmMessage(confirmOffering, "진행(&A)", "취소(&C)", false) != DialogResult.OK)
                                    continue;
                            }
                        }
                        #endregion

                        #region - 관리자별 이동과 주소기준 이동

                        // The same copy, stamp and delete order as in the PDELETE branch.
                        if (Constants.Login.IS_ADMIN || Constants.Login.IS_RANGE)    //관리 이동
                        {
                            // 우선 해당 데이터를 INSERT 한후
                            string sqlInsert = "INSERT " + targetTable + " SELECT * FROM " + this.selectedPTable.Key + " WHERE ID = " + Convert.ToDecimal(entry.Key.ToString());
                            int rowsAfffected = DataAccess.Execute(sqlInsert, this.Name, "저장", entry.Key.ToString(), entry.Value.ToString());

                            // UPDATE 확인 및 UPDATE DATE 갱신
                            sqlInsert = " UPDATE " + targetTable
                                        + " SET MOVEDDAY = '" + IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10() + "', " +
                                        "     UPDATEDATE = '" + IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1() +
                                        "' WHERE ID = " + Convert.ToDecimal(entry.Key.ToString());
                            rowsAfffected = DataAccess.Execute(sqlInsert, this.Name, "저장", entry.Key.ToString(), entry.Value.ToString());

                            // 그리고 삭제한다
                            string sqlDelete = "DELETE " + this.selectedPTable.Key + " WHERE ID = " + Convert.ToDecimal(entry.Key.ToString());
                            rowsAfffected = DataAccess.Execute(sqlDelete, this.Name, "저장", entry.Key.ToString(), entry.Value.ToString());
                        }
                        else
                        {
                            // Unlike the PDELETE branch, a person UseRange rejects is passed over
                            // without a message and the loop continues; SaveSpecialMemo below
                            // still runs for them.
                            if (Constants.Login.UseRange(_mdiForm.cboYear.Text, PTable.GetRange(entry.Key.ToString()), PTable.GetRange1(entry.Key.ToString()), PTable.GetRange2(entry.Key.ToString()), PTable.GetSrange(entry.Key.ToString()), PTable.GetSrange1(entry.Key.ToString()), PTable.GetSrange2(entry.Key.ToString())))
                            {
                                // 우선 해당 데이터를 INSERT 한후
                                string sqlInsert = "INSERT " + targetTable + " SELECT * FROM " + this.selectedPTable.Key + " WHERE ID = " + Convert.ToDecimal(entry.Key.ToString());
                                int rowsAfffected = DataAccess.Execute(sqlInsert, this.Name, "저장", entry.Key.ToString(), entry.Value.ToString());

                                // UPDATE 확인 및 UPDATE DATE 갱신
                                sqlInsert = " UPDATE " + targetTable
                                            + " SET MOVEDDAY = '" + IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10() + "', " +
                                            "     UPDATEDATE = '" + IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1() +
                                            "' WHERE ID = " + Convert.ToDecimal(entry.Key.ToString());
                                rowsAfffected = DataAccess.Execute(sqlInsert, this.Name, "저장", entry.Key.ToString(), entry.Value.ToString());

                                // 그리고 삭제한다
                                string sqlDelete = "DELETE " + this.selectedPTable.Key + " WHERE ID = " + Convert.ToDecimal(entry.Key.ToString());
                                rowsAfffected = DataAccess.Execute(sqlDelete, this.Name, "저장", entry.Key.ToString(), entry.Value.ToString());
                            }
                        }

                        #endregion

                        //특별교육등록사항 저장
                        this.SaveSpecialMemo(entry.Key.ToString(), entry.Value.ToString());

                    }

                }
                // Reached only when every entry was processed or skipped by continue. Dirty is set
                // before Close so FormClosed sees it.
                DimodeChurch.Forms.설정.일괄코드적용.SetVHidUpdate();
                this.Dirty = true;
                this.InformationMessage("자료 처리가 완료되었습니다.");
                this.Close();
            }
            catch (Exception ex)
            {
                // Any exception, such as a failed cast, a non-numeric ID or a database error, ends
                // the loop at that point with earlier moves already done.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Does nothing unless a move run completed.
        /// </summary>
        private void DB이동_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.Dirty)
            {
                // When MAINNEWSTATESHOW is "Y", the grid is refreshed only if a first query was
                // stored: that query and the count query are rerun before RefreshDataGridView.
                // Otherwise only RefreshDataGridView runs.
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    if (!this._mdiForm._lastQryFirst.Equals(""))
                    {
                        // 폐쇄될 때 메인 폼의 결과창에 쿼리를 새로 날린다.
                        this._mdiForm.ShowResForm("검색결과");
                        ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(this._mdiForm._lastQryFirst, this._mdiForm._lastQryMainCount);
                        ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }
                }
                else
                {
                    // 폐쇄될 때 메인 폼의 결과창에 쿼리를 새로 날린다.
                    this._mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                // _frmYou is closed only in this Dirty case.
                if (_frmYou != null)
                {
                    _frmYou.Close();
                }
            }
        }

        /// <summary>
        /// The designer gives btnClose DialogResult Cancel, which already ends the modal dialog;
        /// Close covers use outside ShowDialog.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Replaces any open instance with a new one at (0,0) as an MDI child of Owner, which
        /// requires Owner to be an MDI container.
        /// </summary>
        private void lblYou_Click(object sender, EventArgs e)
        {
            if (_frmYou != null)
            {
                _frmYou.Close();
            }
            _frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_삭제();
            _frmYou.MdiParent = this.Owner;
            _frmYou.StartPosition = FormStartPosition.Manual;
            _frmYou.Location = new System.Drawing.Point(0, 0);
            _frmYou.Show();
            _frmYou.BringToFront();
        }

        /// <summary>
        /// Disposes designer components when disposing is true, then lets the base form dispose its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: btnMove is wired to btnModify_Click, and gbxMemo.GroupTitle keeps the
        /// {0} placeholder that FillComboBox fills.
        /// </summary>
        private void InitializeComponent()
        {
            this.listPTable = new IxveNix.Win.Controls.CaldalixListBox();
            this.chkFamily = new IxveNix.Win.Controls.CaldalixCheckBox();
            this.gbxMemo = new IxveNix.Win.Controls.CaldalixGroupBox();
            this.memoSpecial = new IxveNix.Win.Controls.CaldalixTextBox();
            this.btnClose = new IxveNix.Win.Controls.CaldalixFlatButton();
            this.btnMove = new IxveNix.Win.Controls.CaldalixFlatButton();
            this.lblYou = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixGroupBoxFill1.SuspendLayout();
            this.gbxMemo.SuspendLayout();
            this.SuspendLayout();
            // 
            // caldalixGroupBoxFill1
            // 
            this.caldalixGroupBoxFill1.Controls.Add(this.lblYou);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnClose);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnMove);
            this.caldalixGroupBoxFill1.Controls.Add(this.gbxMemo);
            this.caldalixGroupBoxFill1.Controls.Add(this.chkFamily);
            this.caldalixGroupBoxFill1.Controls.Add(this.listPTable);
            this.caldalixGroupBoxFill1.Padding = new System.Windows.Forms.Padding(0);
            this.caldalixGroupBoxFill1.Size = new System.Drawing.Size(350, 218);
            // 
            // listPTable
            // 
            this.listPTable.FormattingEnabled = true;
            this.listPTable.ItemHeight = 12;
            this.listPTable.Location = new System.Drawing.Point(18, 7);
            this.listPTable.Name = "listPTable";
            this.listPTable.Size = new System.Drawing.Size(101, 28);
            this.listPTable.TabIndex = 4;
            // 
            // chkFamily
            // 
            this.chkFamily.AutoSize = true;
            this.chkFamily.BackColor = System.Drawing.Color.Transparent;
            this.chkFamily.CheckedByStar = "";
            this.chkFamily.CheckedByYN = "N";
            this.chkFamily.Location = new System.Drawing.Point(18, 45);
            this.chkFamily.Name = "chkFamily";
            this.chkFamily.Size = new System.Drawing.Size(72, 16);
            this.chkFamily.TabIndex = 129;
            this.chkFamily.Text = "가족단위";
            this.chkFamily.UseVisualStyleBackColor = true;
            // 
            // gbxMemo
            // 
            this.gbxMemo.BackgroundColor = System.Drawing.Color.White;
            this.gbxMemo.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxMemo.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxMemo.BorderColor = System.Drawing.Color.Gray;
            this.gbxMemo.BorderThickness = 1F;
            this.gbxMemo.Controls.Add(this.memoSpecial);
            this.gbxMemo.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxMemo.GroupImage = null;
            this.gbxMemo.GroupTitle = "* {0} 이동 사유 (기입하시면 메모에 저장됩니다.)";
            this.gbxMemo.Location = new System.Drawing.Point(7, 73);
            this.gbxMemo.Name = "gbxMemo";
            this.gbxMemo.Padding = new System.Windows.Forms.Padding(20);
            this.gbxMemo.PaintGroupBox = false;
            this.gbxMemo.RoundCorners = 3;
            this.gbxMemo.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxMemo.ShadowControl = true;
            this.gbxMemo.ShadowThickness = 4;
            this.gbxMemo.Size = new System.Drawing.Size(341, 143);
            this.gbxMemo.TabIndex = 231;
            // 
            // memoSpecial
            // 
            this.memoSpecial.BackColor = System.Drawing.SystemColors.Window;
            this.memoSpecial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoSpecial.Location = new System.Drawing.Point(6, 27);
            this.memoSpecial.Multiline = true;
            this.memoSpecial.Name = "memoSpecial";
            this.memoSpecial.Size = new System.Drawing.Size(325, 107);
            this.memoSpecial.TabIndex = 0;
            this.memoSpecial.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.일반;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.CaldalixFlatButton.BtnType.닫았;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(270, 41);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.CaldalixFlatButton.MsgType.보편;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 26);
            this.btnClose.TabIndex = 247;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnMove
            // 
            this.btnMove.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnMove.ButtonType = IxveNix.Win.Controls.CaldalixFlatButton.BtnType.적용;
            this.btnMove.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnMove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMove.Font = new System.Drawing.Font("돋움", 9F);
            this.btnMove.ForeColor = System.Drawing.Color.Transparent;
            this.btnMove.Location = new System.Drawing.Point(192, 41);
            this.btnMove.MessageBoxType = IxveNix.Win.Controls.CaldalixFlatButton.MsgType.보편;
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(72, 26);
            this.btnMove.TabIndex = 246;
            this.btnMove.Text = "이동";
            this.btnMove.UseVisualStyleBackColor = false;
            this.btnMove.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // lblYou
            // 
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYou.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYou.Image = global::DimodeChurch.Properties.Resources.btn_youtube;
            this.lblYou.Location = new System.Drawing.Point(201, 0);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(147, 39);
            this.lblYou.TabIndex = 426;
            this.lblYou.UseCustomBorder = false;
            this.lblYou.Click += new System.EventHandler(this.lblYou_Click);
            // 
            // DB이동
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(350, 218);
            this.Name = "DB이동";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "교인<->제적 이동";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DB이동_FormClosed);
            this.Load += new System.EventHandler(this.DB이동_Load);
            this.caldalixGroupBoxFill1.ResumeLayout(false);
            this.caldalixGroupBoxFill1.PerformLayout();
            this.gbxMemo.ResumeLayout(false);
            this.gbxMemo.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
