/*
 * Edits one member's grade history and keeps the member's main record in step with it. The grid
 * lists the BAPT rows for the ID in _mdiForm.CurrentCellsNew, newest first, and clicking a row
 * copies it into the input panel. The new, modify and delete handlers each follow the same steps:
 * write to BAPT, reload the grid, select a row, set Dirty, then copy grid row 0 into the main
 * record through MakeAdjustPTableQuery. Load restores the church-info checkbox from the registry,
 * then fills the grid, combo, tooltips and title, and applies permissions. Closing renumbers
 * BAPTORD across the table, saves the checkbox state and, when Dirty, refreshes the docked search
 * results.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using System.Data.SqlClient;
using System.Text;
using DimodeChurch.Forms.보기;
using IxveNix.Win;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    /// <summary>
    /// 신급 이력 관리.
    /// </summary>
    public class 신급 : DimodeBaseSDI
    {
        private DimodeCheckBox dimodeCheckBox1;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeCheckBox chkInformation;
        private DimodeLabel lblBAPTCHURCH;
        private DimodeLabel lblBAPTIST;
        private DimodeLabel lblBAPTDAY;
        private DimodeTextBox txtBAPTCHURCH;
        private DimodeTextBox txtBAPTIST;
        private DimodeComboBox comboBAPTNAME;
        private DimodeLabel dimodeLabel2;
        private DimodeDataGridView DvHistoryBapt;
        private DimodeTimePicker timeBAPTDAY;
        private DimodeStatusStrip dimodeStatusStrip1;
        private ToolStripStatusLabel lbStatus;
        private DimodeCheckBox chkNoDate;
        private DimodeButton btnSetP;
        private DimodeFlatButton btnContinue;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnDelete;
        private DimodeFlatButton btnModify;
        private DimodeFlatButton btnNew;
        /// <summary>
        /// Must be assigned by the caller before the form is shown, because every query and the
        /// title read the member's ID and NAME from its CurrentCellsNew.
        /// </summary>
        public MDIForm _mdiForm = null;
        /// <summary>
        /// Replaced by each FillHistoryBaptInfo call; its first table is the grid's data source, so
        /// grid rows and this set always come from the same query.
        /// </summary>
        private DataSet DsHistoryBapt = null;
        DataGridViewCellCollection CurrentCells = null;
        private string _baptName = String.Empty;
        /// <summary>
        /// Starts false for each form instance and is never set back to false here, so one
        /// successful write is enough for the refresh when the form closes.
        /// </summary>
        private bool Dirty = false;
        /// <summary>
        /// 필수적인 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Initialize 정의
        public 신급()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();

            // Runs before Load, where SetPermcode reads _permcode to decide which buttons to show.
            GetPermCode();

            // Clears the date before Load, which then sets it according to the environment value.
            timeBAPTDAY.timeDateValue = String.Empty;
        }

        /// <summary>
        /// ComboBox 데이터 바인딩
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // Puts a blank item at index 0, ahead of the grade list.
                this.comboBAPTNAME.Items.Add("");
                // The blank item is a real list entry, so choosing it gives SelectedIndex 0 rather
                // than -1, and btnNew_Click accepts it with an empty BAPTNAME.
                DefineLists.FillGradeList(ref comboBAPTNAME);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Form Title fill
        /// </summary>
        private void FillTitle()
        {
            try
            {
                // Called on load and again after btnContinue moves to another member, so the
                // caption always names whoever CurrentCellsNew holds; a missing NAME cell is
                // reported through DisplayError instead of stopping the caller.
                this.Text = "신급 수정 (" + _mdiForm.CurrentCellsNew["NAME"].Value.ToString() + ")";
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
        /// Runs a SELECT of six columns from TblNm.BAPT for the current member and rebinds the grid
        /// to the result. It has no catch, so a query failure propagates to the handler that called
        /// it, and that handler's remaining steps are skipped.
        /// </summary>
        private void FillHistoryBaptInfo()
        {
            try
            {
                ArrayList arrSelect = new ArrayList();
                arrSelect.Add("BAPTNAME");
                arrSelect.Add("BAPTDAY");
                arrSelect.Add("BAPTIST");
                arrSelect.Add("BAPTCHURCH");
                arrSelect.Add("UPDATEDATE");
                arrSelect.Add("U");
                ArrayList arrOrd = new ArrayList();
                // Row 0 must be the newest entry, because MakeAdjustPTableQuery copies row 0 to
                // the main record. When two entries share a BAPTDAY, the higher U comes first.
                arrOrd.Add(new DictionaryEntry("BAPTDAY", "DESC"));
                arrOrd.Add(new DictionaryEntry("U", "DESC"));
                ArrayList arrWhere = new ArrayList();
                // The member is read from the main window each time, so after RecordFwd the same
                // call loads the next member's history.
                arrWhere.Add(new DictionaryEntry("ID", _mdiForm.CurrentCellsNew["ID"].Value.ToString()));
                // Only rows flagged S are listed, and btnNew writes new rows with S so they appear
                // here.
                arrWhere.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                // AND joins the two WHERE conditions, so a row must match both the ID and the S
                // flag to be listed.
                string sQry = SQLStringBuilder.GetSelectClause(arrSelect, TblNm.BAPT, arrWhere, SQLStringBuilder.AndOr.AND, arrOrd);
                DsHistoryBapt = DataAccess.GetDataSet(sQry);
                // Binding the fresh table discards the previous rows and any selection in them.
                this.DvHistoryBapt.DataSource = DsHistoryBapt.Tables[0];
                // Labels and widths are positional and must keep the same order as arrSelect,
                // which has six columns.
                this.DvHistoryBapt.ColumnsLabelText(new string[] { "신급구분", "집례일", "집례자","집례교회" , "작업시간", "일련번호" });
                this.DvHistoryBapt.ColumnsSize(new int[] { 100, 100, 100, 100, 140, 100 });
                // U stays in the data source but is hidden, because modify and delete locate the
                // row by U alone.
                this.DvHistoryBapt.ColumnsInvisible(new string[] { "U"});
                // Keeps the grid in the query's order even if a header is clicked, which
                // MakeAdjustPTableQuery depends on when it reads Rows[0] as the newest entry.
                this.DvHistoryBapt.SortDisable();
                // Leaves no row selected after each reload; the callers that need a selection set
                // CurrentCell again afterwards.
                this.DvHistoryBapt.CurrentCell = null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 교인구분_Load(object sender, EventArgs e)
        {
            // _mdiForm and its CurrentCellsNew must be set before the form loads.
            // FillHistoryBaptInfo has no catch of its own, so a failure there skips every later
            // step, including SetPermcode.
            try
            {
                // Must run before the history and panel are filled. Setting Checked to true raises
                // CheckStateChanged, which fills the officiant and church boxes from the church
                // settings.
                GetReistryInformation();
                this.FillHistoryBaptInfo();
                this.FillComboBox();
                this.FillToolTip();
                this.FillTitle();

                // Comes after the fills and reads the _permcode that the constructor loaded
                // through GetPermCode.
                SetPermcode();

                // For this environment value the date starts empty; otherwise it starts at the
                // server's date.
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    timeBAPTDAY.timeDateValue = "";
                }
                else
                {
                    timeBAPTDAY.timeDateValue = DimodeDate.GetServerYearMonthDay10();
                }
                // A second ToolTip, separate from the one FillToolTip creates for chkInformation.
                ToolTip toolTip1 = new ToolTip();
                toolTip1.SetToolTip(this.chkNoDate, "날짜를 지웁니다.");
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
        /// ShowDialog
        /// </summary>
        /// <param name="Cells"></param>
        public DialogResult ShowDialog(DataGridViewCellCollection Cells)
        {
            try
            {
                // A null row collection returns Cancel without showing the form.
                if (Cells == null)
                    return DialogResult.Cancel;
                // Only stored here; the queries in this form read the member from _mdiForm, not
                // from these cells.
                CurrentCells = Cells;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
            // The modal show is where Load runs, so _mdiForm has to be set before this call.
            return this.ShowDialog();
        }

        /// <summary>
        /// ToolTip
        /// </summary>
        private void FillToolTip()
        {
            try
            {
                ToolTip toolTip1 = new ToolTip();
                toolTip1.SetToolTip(this.chkInformation, "선택 시 집례자, 집례교회 정보를 현재 설정된 교회 정보로 대체합니다.");
            }
            finally
            {
            }
        }

        /// <summary>
        /// FillPanelInfo
        /// </summary>
        private void FillPanelInfo()
        {
            // Requires a current row; DvHistoryBapt_CellClick is the only caller and it checks for
            // one first.
            try
            {
                // Copies the clicked row into the input panel, overwriting whatever the officiant
                // and church boxes held.
                comboBAPTNAME.Text = DvHistoryBapt.CurrentRow.Cells["BAPTNAME"].Value.ToString();
                // The stored date string goes to the picker unchanged, so it has to be in a form
                // the picker accepts.
                timeBAPTDAY.timeDateValue = DvHistoryBapt.CurrentRow.Cells["BAPTDAY"].Value.ToString();
                txtBAPTIST.Text = DvHistoryBapt.CurrentRow.Cells["BAPTIST"].Value.ToString();
                txtBAPTCHURCH.Text = DvHistoryBapt.CurrentRow.Cells["BAPTCHURCH"].Value.ToString();
            }
            finally
            {
            }
        }

        /// <summary>
        /// 최신 세례, 학습입교 정보 P테이블에 반영
        /// </summary>
        private string MakeAdjustPTableQuery()
        {
            // Stays empty when an exception is caught, and the empty string is then returned to
            // the caller in place of a query.
            string sQry = string.Empty;
            try
            {
                ArrayList arrUpdate = new ArrayList();
                ArrayList arrWhere = new ArrayList();
                // An empty grid, for example after deleting a member's only entry, clears all four
                // grade fields in the main record instead of leaving the old values.
                if (this.DvHistoryBapt.Rows.Count != 0)
                {
                    // Row 0 is the first row in the grid's date-descending order. If the grid
                    // holds a newer and an older entry, the newer entry's grade, date, officiant
                    // and church all go to the main record.
                    arrUpdate.Add(new DictionaryEntry("GRADE", this.DvHistoryBapt.Rows[0].Cells["BAPTNAME"].Value.ToString()));
                    arrUpdate.Add(new DictionaryEntry("BAPTDAY", this.DvHistoryBapt.Rows[0].Cells["BAPTDAY"].Value.ToString()));
                    arrUpdate.Add(new DictionaryEntry("BAPTCHURCH", this.DvHistoryBapt.Rows[0].Cells["BAPTCHURCH"].Value.ToString()));
                    arrUpdate.Add(new DictionaryEntry("BAPTIST", this.DvHistoryBapt.Rows[0].Cells["BAPTIST"].Value.ToString()));
                }
                else
                {
                    arrUpdate.Add(new DictionaryEntry("GRADE", ""));
                    arrUpdate.Add(new DictionaryEntry("BAPTDAY", ""));
                    arrUpdate.Add(new DictionaryEntry("BAPTCHURCH", ""));
                    arrUpdate.Add(new DictionaryEntry("BAPTIST", ""));
                }
                // The main record's UPDATEDATE is stamped on every sync, including when the grade
                // fields are cleared.
                arrUpdate.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                // ID must parse as an Int32, or Convert throws and no query is built.
                arrWhere.Add(new DictionaryEntry("ID", Convert.ToInt32(_mdiForm.CurrentCellsNew["ID"].Value.ToString())));
                // The update targets the main table by the member's ID alone.
                sQry = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, arrUpdate, arrWhere);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
            return sQry;
        }

        /// <summary>
        /// Fires for any cell click, including on a header, and reloads the panel from whichever
        /// row is current. It returns only when no row is current, as after a reload clears
        /// CurrentCell.
        /// </summary>
        private void DvHistoryBapt_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DvHistoryBapt.CurrentRow == null)
                    return;
                FillPanelInfo();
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
        /// Inserts the panel's values as a new history row for the current member, reloads and
        /// selects that row, then syncs the main record.
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Only "nothing selected" is rejected here.
                if (comboBAPTNAME.SelectedIndex == -1)
                {
                    InformationMessage("등록 구분을 선택해주세요.");
                    return;
                }
                ArrayList arrInsert = new ArrayList();
                // ID must parse as an Int32. Otherwise Convert throws before any insert is
                // attempted.
                arrInsert.Add(new DictionaryEntry("ID", Convert.ToInt32(_mdiForm.CurrentCellsNew["ID"].Value.ToString())));
                arrInsert.Add(new DictionaryEntry("NAME", _mdiForm.CurrentCellsNew["NAME"].Value.ToString()));
                // The grade is stored as its displayed text, not as a list index.
                arrInsert.Add(new DictionaryEntry("BAPTNAME", comboBAPTNAME.Text));
                // This is empty when chkNoDate is checked or when the environment started the date
                // empty, and the empty value is inserted as it stands.
                arrInsert.Add(new DictionaryEntry("BAPTDAY", timeBAPTDAY.timeDateValue));
                arrInsert.Add(new DictionaryEntry("BAPTIST", txtBAPTIST.Text));
                arrInsert.Add(new DictionaryEntry("BAPTCHURCH", txtBAPTCHURCH.Text));
                arrInsert.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                arrInsert.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                string sQry = SQLStringBuilder.GetInsertClause(TblNm.BAPT, arrInsert);
                int rlt = DataAccess.Execute(sQry, this.Name, ((DimodeFlatButton)sender).Text, _mdiForm.CurrentCellsNew["ID"].Value.ToString(), _mdiForm.CurrentCellsNew["NAME"].Value.ToString());
                // Zero affected rows is treated as a failure, so the grid is not reloaded and
                // Dirty stays unchanged.
                if (rlt == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");
                this.FillHistoryBaptInfo();
                // Locates the row with the largest U rather than using a fixed index, because the
                // reload sorts by date and the new entry can land anywhere in the list.
                int newRow = DvHistoryBapt.RowIndexOfMax("U");
                DvHistoryBapt.CurrentCell = DvHistoryBapt.Rows[newRow].Cells[0];

                // Set before the main-record sync runs, so even if that second write fails,
                // closing still refreshes the search results.
                Dirty = true;

                //최신 세례, 학습입교 정보 P테이블에 반영
                sQry = MakeAdjustPTableQuery();
                rlt = DataAccess.Execute(sQry, this.Name, ((DimodeFlatButton)sender).Text, _mdiForm.CurrentCellsNew["ID"].Value.ToString(), _mdiForm.CurrentCellsNew["NAME"].Value.ToString());
                // Zero affected rows, for example when there is no main record for this ID, is
                // turned into an exception and shown by the catch below.
                if (rlt == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");


                // Reached only when both writes affected at least one row, so the status line
                // reports success only in that case.
                lbStatus.Text = "자료 처리가 완료되었습니다.";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnModify_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (DvHistoryBapt.CurrentRow == null)
                {
                    InformationMessage("수정할 데이터를 선택해주세요.");
                    return;
                }
                // Any answer other than OK returns before anything is written.
                DialogResult rst = ConfirmMessage("정말 수정하시겠습니까?");
                if (rst != DialogResult.OK)
                    return;

                ArrayList arrUpdate = new ArrayList();
                // The new values come from the input panel, not from the grid. The intended order
                // is to click a row, which copies it into the panel, edit the panel, and then
                // press modify.
                arrUpdate.Add(new DictionaryEntry("BAPTNAME", comboBAPTNAME.Text));
                arrUpdate.Add(new DictionaryEntry("BAPTDAY", timeBAPTDAY.timeDateValue));
                arrUpdate.Add(new DictionaryEntry("BAPTIST", txtBAPTIST.Text));
                arrUpdate.Add(new DictionaryEntry("BAPTCHURCH", txtBAPTCHURCH.Text));
                arrUpdate.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                //WHERE절
                ArrayList arrWhere = new ArrayList();
                // Only U identifies the row, so the update touches exactly the entry whose U is in
                // the selected row.
                arrWhere.Add(new DictionaryEntry("U", DvHistoryBapt.CurrentRow.Cells["U"].Value.ToString()));
                // The UPDATE has no ID condition, so the U value alone decides which row changes.
                string sQry = SQLStringBuilder.GetUpdateClause(TblNm.BAPT, arrUpdate, arrWhere);
                int rlt = DataAccess.Execute(sQry, this.Name, ((DimodeFlatButton)sender).Text, _mdiForm.CurrentCellsNew["ID"].Value.ToString(), _mdiForm.CurrentCellsNew["NAME"].Value.ToString());
                if (rlt == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");
                // Save the entry's U before reloading, because the reload sets CurrentCell to null
                // and re-sorts by date: the modified entry is selected again wherever it now is.
                string modifiedU = DvHistoryBapt.CurrentRow.Cells["U"].Value.ToString();
                this.FillHistoryBaptInfo();
                // ColumnContainsIndex finds the reloaded row whose U matches the saved value.
                // Cells[1] is the date column, so that row becomes current again.
                DvHistoryBapt.CurrentCell = DvHistoryBapt.Rows[DvHistoryBapt.ColumnContainsIndex("U", modifiedU)].Cells[1];

                Dirty = true;

                //최신 세례, 학습입교 정보 P테이블에 반영
                sQry = MakeAdjustPTableQuery();
                rlt = DataAccess.Execute(sQry, this.Name, ((DimodeFlatButton)sender).Text, _mdiForm.CurrentCellsNew["ID"].Value.ToString(), _mdiForm.CurrentCellsNew["NAME"].Value.ToString());
                if (rlt == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");


                lbStatus.Text = "자료 처리가 완료되었습니다.";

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
        /// Removes the selected entry with a DELETE statement rather than by changing its
        /// DELETE_FLAG, then reloads, reselects a nearby row and syncs the main record.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (DvHistoryBapt.CurrentRow == null)
                {
                    InformationMessage("삭제할 열을 선택해주세요");
                    return;
                }

                DialogResult rst = ConfirmMessage("정말 삭제하시겠습니까?");

                if (rst != DialogResult.OK)
                    return;
                ArrayList arrWhere = new ArrayList();
                arrWhere.Add(new DictionaryEntry("U", DvHistoryBapt.CurrentRow.Cells["U"].Value.ToString()));
                string sQry = SQLStringBuilder.GetDeleteClause(TblNm.BAPT, arrWhere);
                int rlt = DataAccess.Execute(sQry, this.Name, ((DimodeFlatButton)sender).Text, _mdiForm.CurrentCellsNew["ID"].Value.ToString(), _mdiForm.CurrentCellsNew["NAME"].Value.ToString());
                if (rlt == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");
                // Read after the DELETE has run but before the reload, while the grid still shows
                // the old rows, so it is the deleted row's old position.
                int index = DvHistoryBapt.CurrentRow.Index;
                this.FillHistoryBaptInfo();
                // The index was taken before the reload. Selecting index - 1 lands on the row
                // above the deleted one; deleting row 0 bumps index to 1, so row 0 is selected
                // again. For example, deleting row 3 of 5 selects row 2, and deleting the only row
                // leaves an empty grid, which the Rows.Count check skips.
                if (index == 0)
                {
                    index++;
                }
                if (DvHistoryBapt.Rows.Count != 0)
                    DvHistoryBapt.CurrentCell = DvHistoryBapt.Rows[index - 1].Cells[1];

                // As in the other handlers, Dirty is set before the main-record sync runs.
                Dirty = true;

                //최신 세례, 학습입교 정보 P테이블에 반영
                sQry = MakeAdjustPTableQuery();
                rlt = DataAccess.Execute(sQry, this.Name, ((DimodeFlatButton)sender).Text, _mdiForm.CurrentCellsNew["ID"].Value.ToString(), _mdiForm.CurrentCellsNew["NAME"].Value.ToString());
                if (rlt == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");


                lbStatus.Text = "자료 처리가 완료되었습니다.";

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
        /// Runs after 신급_FormClosing, so the BAPTORD renumbering has already finished before the
        /// search results are refreshed here.
        /// </summary>
        private void 신급_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The checkbox state is saved on every close and read back by
                // GetReistryInformation the next time the form loads.
                SetReistryInformation();

                // Dirty is set only after a history write succeeds. It makes closing refresh the
                // docked 검색결과 form so its grid shows the new grade.
                if (Dirty)
                {
                    // With MAINNEWSTATESHOW set to Y, the state counts are also recomputed from
                    // the last queries that _mdiForm holds, and then the grid is refreshed.
                    if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                    {
                        // ShowResForm comes before the lookup, and the cast expects the 검색결과 entry
                        // in _htDockingFormsNew to be a 보기.검색결과.
                        _mdiForm.ShowResForm("검색결과");
                        ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew
                            (_mdiForm._lastQryFirst, _mdiForm._lastQryMainCount);
                        ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }

                    else
                    {
                        _mdiForm.ShowResForm("검색결과");
                        ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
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
        private void btnContinue_Click(object sender, System.EventArgs e)
        {
            try
            {

                // Moves the search results to the next record, then reloads the history and title
                // for whichever member CurrentCellsNew now holds. The input boxes keep their
                // previous values.
                _mdiForm.ShowResForm("검색결과");
                ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RecordFwd();

                // Dirty is left as it is, so a change made for an earlier member still triggers
                // the refresh when the form closes.
                FillHistoryBaptInfo();
                FillTitle();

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
        /// Close raises FormClosing and then FormClosed, so BAPTORD renumbering and the registry
        /// save happen here as they do on any other close.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Close();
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
        /// 레지스트리에 등록된 정보를 읽어온다
        /// </summary>
        private void GetReistryInformation()
        {
            // The profile value is read once for the TRUE test and again for the FALSE test; only
            // those exact uppercase strings count.
            try
            {

                // Any value other than TRUE or FALSE, including a missing entry, falls back to
                // checked.
                if (DimodeRegistry.GetRigistryProfile("BAPTINPUT", "GETINFORMATION").Equals("TRUE"))
                    this.chkInformation.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("BAPTINPUT", "GETINFORMATION").Equals("FALSE"))
                    this.chkInformation.Checked = false;
                else
                    this.chkInformation.Checked = true;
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
        /// 레지스트리에 정보 insert
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                // Writes TRUE or FALSE, the two values GetReistryInformation recognises.
                if (this.chkInformation.Checked)
                    DimodeRegistry.SetRegistryProfile("BAPTINPUT", "GETINFORMATION", "TRUE");
                else
                    DimodeRegistry.SetRegistryProfile("BAPTINPUT", "GETINFORMATION", "FALSE");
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
        /// Wired to CheckStateChanged. Checking fills the officiant and church boxes from
        /// Church.MAINP and Church.CHNAME.
        /// </summary>
        private void chkInformation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Unchecking clears both boxes, so anything typed into them is lost.
                if (chkInformation.Checked)
                {
                    txtBAPTCHURCH.Text = Church.CHNAME;
                    txtBAPTIST.Text = Church.MAINP;
                }
                else
                {
                    txtBAPTCHURCH.Text = "";
                    txtBAPTIST.Text = "";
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
        /// 권한 관리
        /// </summary>
        private void SetPermcode()
        {
            // Hides all three edit buttons first, so whatever the designer set, visibility depends
            // only on the checks below.
            try
            {
                //기본적으로 모든 버튼 숨김
                btnNew.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;
                // An admin gets all three buttons no matter what _permcode holds.
                if (Login.IS_ADMIN)
                {
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                }
                else
                {
                    // A non-admin gets buttons only when the code is longer than 127 characters; a
                    // shorter code leaves all three hidden. Characters 41, 42 and 43 (zero-based)
                    // grant modify, new and delete in that order.
                    if (_permcode.Length > 127)
                    {
                        // For example, a 128-character code with 1 at index 41 and 0 at indexes 42
                        // and 43 shows only the modify button.
                        if (_permcode.Substring(41, 1).Equals("1"))      //수정
                            btnModify.Visible = true;
                        if (_permcode.Substring(42, 1).Equals("1"))      //추가
                            btnNew.Visible = true;
                        if (_permcode.Substring(43, 1).Equals("1"))   //삭제
                            btnDelete.Visible = true;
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

        #endregion

        /// <summary>
        /// Raised by the date picker when the user changes the date.
        /// </summary>
        private void timeBAPTDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                // Moves focus to the next control in tab order once a date is picked.
                SendKeys.Send("{TAB}");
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
        /// Checking clears the date, so a new entry or a modification is saved with an empty
        /// BAPTDAY.
        /// </summary>
        private void chkNoDate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Unchecking restores the server's date, not the date that was there before.
                if (this.chkNoDate.Checked)
                {
                    timeBAPTDAY.timeDateValue = string.Empty;
                }
                else
                {
                    timeBAPTDAY.timeDateValue = DimodeDate.GetServerYearMonthDay10();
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
        /// order 재설정
        /// </summary>
        private void SetUpdateBapt()
        {
            // Sets each history row's BAPTORD to the ORD of the GRADE row whose NAME equals its
            // BAPTNAME. The row count returned by Execute is not checked, and an exception is
            // shown without stopping the close.
            try
            {
                StringBuilder sbQry = new StringBuilder();
                sbQry.AppendLine("UPDATE A");
                // ISNULL maps a matched grade with no ORD to 9999.
                sbQry.AppendLine("SET A.BAPTORD = ISNULL(B.ORD,9999)");
                sbQry.AppendLine("FROM " + TblNm.BAPT + " A ");
                sbQry.AppendLine(" JOIN " + TblNm.GRADE + " B ON A.BAPTNAME = B.NAME ");

                DataAccess.Execute(sbQry.ToString(), this.Name, "ORD재설정");

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void 신급_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whether or not anything changed, and before FormClosed. The
            // statement has no WHERE clause, so it renumbers BAPTORD for every row in the table.
            // The inner JOIN leaves rows whose BAPTNAME has no GRADE match untouched, and a
            // matched grade with a null ORD gets 9999.
            SetUpdateBapt();
        }
        #region Dispose
        /// <summary>
        /// 사용되고 있는 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases only the designer components container and then defers to the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows Form 디자이너에서 생성한 코드
        /// <summary>
        /// 디자이너 지원에 필요한 메소드입니다. 
        /// 이 메소드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(신급));
            this.dimodeCheckBox1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkNoDate = new IxveNix.Win.Controls.DimodeCheckBox();
            this.timeBAPTDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.DvHistoryBapt = new IxveNix.Win.Controls.DimodeDataGridView();
            this.chkInformation = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lblBAPTCHURCH = new IxveNix.Win.Controls.DimodeLabel();
            this.lblBAPTIST = new IxveNix.Win.Controls.DimodeLabel();
            this.lblBAPTDAY = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBAPTCHURCH = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtBAPTIST = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboBAPTNAME = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnSetP = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnContinue = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryBapt)).BeginInit();
            this.dimodeStatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetP);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnContinue);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(765, 266);
            // 
            // dimodeCheckBox1
            // 
            this.dimodeCheckBox1.AutoSize = true;
            this.dimodeCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeCheckBox1.CheckedByStar = "";
            this.dimodeCheckBox1.CheckedByYN = "N";
            this.dimodeCheckBox1.Location = new System.Drawing.Point(149, 0);
            this.dimodeCheckBox1.Name = "dimodeCheckBox1";
            this.dimodeCheckBox1.Size = new System.Drawing.Size(130, 16);
            this.dimodeCheckBox1.TabIndex = 1;
            this.dimodeCheckBox1.Text = "dimodeCheckBox1";
            this.dimodeCheckBox1.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.chkNoDate);
            this.dimodeGroupBox1.Controls.Add(this.timeBAPTDAY);
            this.dimodeGroupBox1.Controls.Add(this.DvHistoryBapt);
            this.dimodeGroupBox1.Controls.Add(this.chkInformation);
            this.dimodeGroupBox1.Controls.Add(this.lblBAPTCHURCH);
            this.dimodeGroupBox1.Controls.Add(this.lblBAPTIST);
            this.dimodeGroupBox1.Controls.Add(this.lblBAPTDAY);
            this.dimodeGroupBox1.Controls.Add(this.txtBAPTCHURCH);
            this.dimodeGroupBox1.Controls.Add(this.txtBAPTIST);
            this.dimodeGroupBox1.Controls.Add(this.comboBAPTNAME);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(11, 12);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(651, 233);
            this.dimodeGroupBox1.TabIndex = 236;
            // 
            // chkNoDate
            // 
            this.chkNoDate.AutoSize = true;
            this.chkNoDate.BackColor = System.Drawing.Color.Transparent;
            this.chkNoDate.CheckedByStar = "";
            this.chkNoDate.CheckedByYN = "N";
            this.chkNoDate.Location = new System.Drawing.Point(133, 23);
            this.chkNoDate.Name = "chkNoDate";
            this.chkNoDate.Size = new System.Drawing.Size(15, 14);
            this.chkNoDate.TabIndex = 252;
            this.chkNoDate.TabStop = false;
            this.chkNoDate.UseVisualStyleBackColor = true;
            this.chkNoDate.CheckedChanged += new System.EventHandler(this.chkNoDate_CheckedChanged);
            // 
            // timeBAPTDAY
            // 
            this.timeBAPTDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeBAPTDAY.Location = new System.Drawing.Point(154, 20);
            this.timeBAPTDAY.Name = "timeBAPTDAY";
            this.timeBAPTDAY.Size = new System.Drawing.Size(67, 21);
            this.timeBAPTDAY.TabIndex = 1;
            this.timeBAPTDAY.timeDateValue = "";
            this.timeBAPTDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeBAPTDAY_userEventHandler_DateChanged);
            // 
            // DvHistoryBapt
            // 
            this.DvHistoryBapt.AllowUserToAddRows = false;
            this.DvHistoryBapt.AllowUserToDeleteRows = false;
            this.DvHistoryBapt.AllowUserToResizeRows = false;
            this.DvHistoryBapt.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryBapt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryBapt.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvHistoryBapt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvHistoryBapt.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryBapt.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvHistoryBapt.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvHistoryBapt.Location = new System.Drawing.Point(14, 50);
            this.DvHistoryBapt.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryBapt.MultiSelect = false;
            this.DvHistoryBapt.Name = "DvHistoryBapt";
            this.DvHistoryBapt.ReadOnly = true;
            this.DvHistoryBapt.RowHeadersVisible = false;
            this.DvHistoryBapt.RowTemplate.Height = 23;
            this.DvHistoryBapt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryBapt.Size = new System.Drawing.Size(615, 167);
            this.DvHistoryBapt.StandardTab = true;
            this.DvHistoryBapt.TabIndex = 4;
            this.DvHistoryBapt.TabStop = false;
            this.DvHistoryBapt.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryBapt_CellClick);
            // 
            // chkInformation
            // 
            this.chkInformation.AutoSize = true;
            this.chkInformation.BackColor = System.Drawing.Color.Transparent;
            this.chkInformation.CheckedByStar = "";
            this.chkInformation.CheckedByYN = "N";
            this.chkInformation.Location = new System.Drawing.Point(225, 23);
            this.chkInformation.Name = "chkInformation";
            this.chkInformation.Size = new System.Drawing.Size(15, 14);
            this.chkInformation.TabIndex = 244;
            this.chkInformation.UseVisualStyleBackColor = true;
            this.chkInformation.CheckStateChanged += new System.EventHandler(this.chkInformation_CheckedChanged);
            // 
            // lblBAPTCHURCH
            // 
            this.lblBAPTCHURCH.BackColor = System.Drawing.Color.Transparent;
            this.lblBAPTCHURCH.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblBAPTCHURCH.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblBAPTCHURCH.Location = new System.Drawing.Point(350, 5);
            this.lblBAPTCHURCH.Name = "lblBAPTCHURCH";
            this.lblBAPTCHURCH.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBAPTCHURCH.Size = new System.Drawing.Size(99, 12);
            this.lblBAPTCHURCH.TabIndex = 243;
            this.lblBAPTCHURCH.Text = "집례교회";
            this.lblBAPTCHURCH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBAPTCHURCH.UseCustomBorder = false;
            // 
            // lblBAPTIST
            // 
            this.lblBAPTIST.BackColor = System.Drawing.Color.Transparent;
            this.lblBAPTIST.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblBAPTIST.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblBAPTIST.Location = new System.Drawing.Point(243, 5);
            this.lblBAPTIST.Name = "lblBAPTIST";
            this.lblBAPTIST.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBAPTIST.Size = new System.Drawing.Size(99, 12);
            this.lblBAPTIST.TabIndex = 242;
            this.lblBAPTIST.Text = "집례자";
            this.lblBAPTIST.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBAPTIST.UseCustomBorder = false;
            // 
            // lblBAPTDAY
            // 
            this.lblBAPTDAY.BackColor = System.Drawing.Color.Transparent;
            this.lblBAPTDAY.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblBAPTDAY.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblBAPTDAY.Location = new System.Drawing.Point(152, 5);
            this.lblBAPTDAY.Name = "lblBAPTDAY";
            this.lblBAPTDAY.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBAPTDAY.Size = new System.Drawing.Size(64, 12);
            this.lblBAPTDAY.TabIndex = 241;
            this.lblBAPTDAY.Text = "집례일";
            this.lblBAPTDAY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBAPTDAY.UseCustomBorder = false;
            // 
            // txtBAPTCHURCH
            // 
            this.txtBAPTCHURCH.BackColor = System.Drawing.SystemColors.Window;
            this.txtBAPTCHURCH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBAPTCHURCH.Location = new System.Drawing.Point(349, 20);
            this.txtBAPTCHURCH.Name = "txtBAPTCHURCH";
            this.txtBAPTCHURCH.Size = new System.Drawing.Size(100, 21);
            this.txtBAPTCHURCH.TabIndex = 3;
            this.txtBAPTCHURCH.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // txtBAPTIST
            // 
            this.txtBAPTIST.BackColor = System.Drawing.SystemColors.Window;
            this.txtBAPTIST.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBAPTIST.Location = new System.Drawing.Point(243, 20);
            this.txtBAPTIST.Name = "txtBAPTIST";
            this.txtBAPTIST.Size = new System.Drawing.Size(100, 21);
            this.txtBAPTIST.TabIndex = 2;
            this.txtBAPTIST.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // comboBAPTNAME
            // 
            this.comboBAPTNAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBAPTNAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBAPTNAME.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBAPTNAME.FormattingEnabled = true;
            this.comboBAPTNAME.Location = new System.Drawing.Point(15, 20);
            this.comboBAPTNAME.Name = "comboBAPTNAME";
            this.comboBAPTNAME.Size = new System.Drawing.Size(104, 20);
            this.comboBAPTNAME.TabIndex = 0;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(40, 5);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 236;
            this.dimodeLabel2.Text = "신급";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // btnSetP
            // 
            this.btnSetP.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnSetP.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetP.Location = new System.Drawing.Point(823, 207);
            this.btnSetP.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NullMessage;
            this.btnSetP.Name = "btnSetP";
            this.btnSetP.Size = new System.Drawing.Size(462, 23);
            this.btnSetP.TabIndex = 253;
            this.btnSetP.Text = "개인신상에 반영";
            this.btnSetP.Visible = false;
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 244);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(765, 22);
            this.dimodeStatusStrip1.TabIndex = 149;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(668, 140);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NullMessage;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 253;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnDelete.Location = new System.Drawing.Point(668, 108);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NullMessage;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 26);
            this.btnDelete.TabIndex = 252;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModify.ForeColor = System.Drawing.Color.Transparent;
            this.btnModify.Location = new System.Drawing.Point(668, 76);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NullMessage;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(85, 26);
            this.btnModify.TabIndex = 251;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(668, 44);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NullMessage;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 26);
            this.btnNew.TabIndex = 250;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnContinue.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnContinue.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinue.Font = new System.Drawing.Font("돋움", 9F);
            this.btnContinue.ForeColor = System.Drawing.Color.Transparent;
            this.btnContinue.Location = new System.Drawing.Point(668, 13);
            this.btnContinue.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NullMessage;
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(85, 26);
            this.btnContinue.TabIndex = 254;
            this.btnContinue.Text = "계속";
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // 신급
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(765, 266);
            this.Controls.Add(this.dimodeStatusStrip1);
            this.Controls.Add(this.dimodeCheckBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "신급";
            this.Text = "신급 수정()";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.신급_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.신급_FormClosed);
            this.Load += new System.EventHandler(this.교인구분_Load);
            this.Controls.SetChildIndex(this.dimodeCheckBox1, 0);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeStatusStrip1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryBapt)).EndInit();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
