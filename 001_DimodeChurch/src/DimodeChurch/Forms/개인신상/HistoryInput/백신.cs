/*
 * Edits one member's vaccination history in a modal dialog and keeps that member's main record in
 * step with it. A caller passes grid cells to ShowDialog. Load then reads the member ID and name
 * from the open personal-info form, loads that member's VACCINATION rows, styles the grid, fills
 * the combo boxes and applies permissions. New, Modify and Delete each run one statement against
 * VACCINATION, then reload and restyle the grid, reselect a row and set Dirty. Each then copies
 * the newest row, row 0, into PTABLE through MakeAdjustPTableQuery. Closing the dialog refreshes
 * the search results only when Dirty is set.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    /// <summary>
    /// Several members used below are not declared in this class and come from the base form or the
    /// static import of Constants: DisplayError, InformationMessage, ConfirmMessage, GetPermCode,
    /// _permcode and dimodeGroupBoxFill1.
    /// </summary>
    public class 백신 : DimodeBaseSDI
    {
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeComboBox cboVaccineNumber;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeComboBox cboVaccineName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryVaccine;
        private IxveNix.Win.Controls.DimodeTimePicker timeVaccine;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnModify;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;

        /// <summary>
        /// Load reads _htDockingFormsNew from this when the registry names 개인신상2 or 개인신상3, and
        /// FormClosed reads it when Dirty is set. The caller has to assign it before showing the
        /// form.
        /// </summary>
        public MDIForm _mdiForm = null;
        /// <summary>
        /// Replaced on every reload. The grid binds to its first table.
        /// </summary>
        private System.Data.DataSet DsHistoryVaccine = null;
        /// <summary>
        /// Set by ShowDialog(cells). This class only checks it for null and never reads the cells
        /// themselves.
        /// </summary>
        private DataGridViewCellCollection CurrentCells = null;
        /// <summary>
        /// Set to true after each insert, update or delete that affects at least one row. Nothing
        /// here resets it.
        /// </summary>
        private Boolean Dirty = false;

        /// <summary>
        /// Kept as text. It is used as-is in the SELECT filter and in each DataAccess.Execute call,
        /// converted to int for the insert, and converted to decimal for the PTABLE update.
        /// </summary>
        private string _pid = string.Empty;
        private string _pName = string.Empty;

        /// <summary>
        /// Disposed in Dispose along with the base form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public 백신()
        {
            InitializeComponent();
            
            // This runs before Load. SetPermcode, called at the end of Load, reads _permcode.
            GetPermCode();
            // The vaccination date defaults to the server's current date.
            timeVaccine.timeDateValue = DimodeDate.GetServerYearMonthDay10();
        }

        /// <summary>
        /// Both lists come from level-1 define items. The combos are DropDownList, so the user can
        /// only pick listed values.
        /// </summary>
        private void FillComboBox()
        {
            // ref lets the helper act on the field itself rather than on a copy of the reference.
            DefineLists.FillDefineItemLv1List(ref cboVaccineName, IxveNix.Win.Constants.TblNm.VACCINE);
            DefineLists.FillDefineItemLv1List(ref cboVaccineNumber, IxveNix.Win.Constants.TblNm.VACCINECHA);
        }

        /// <summary>
        /// Wired to cboVaccineName.SelectedIndexChanged. It has no body, so choosing a type
        /// triggers nothing else.
        /// </summary>
        private void cboVaccine_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads every vaccination row for the current member. Rows are sorted by VaccineDate
        /// descending, then U descending, so row 0 is always the latest entry. When two entries
        /// share a date, the one with the higher U comes first. MakeAdjustPTableQuery depends on
        /// this order.
        /// </summary>
        private void FillHistoryVaccineInfo()
        {
            try
            {
                ArrayList SelectColumnInfo = new ArrayList();
                SelectColumnInfo.Add("VaccineName");
                SelectColumnInfo.Add("VaccineNumber");
                SelectColumnInfo.Add("VaccineDate");
                SelectColumnInfo.Add("Registrant");
                SelectColumnInfo.Add("RegDate");
                // U is fetched but left hidden by ApplyStyle. It identifies the row for modify and
                // delete.
                SelectColumnInfo.Add("U");

                ArrayList OrderByColumns = new ArrayList();
                OrderByColumns.Add(new DictionaryEntry("VaccineDate", "DESC"));
                OrderByColumns.Add(new DictionaryEntry("U", "DESC"));

                ArrayList WhereColumns = new ArrayList();
                WhereColumns.Add(new DictionaryEntry("ID", this._pid));

                // The ORDER BY pairs are applied in list order, VaccineDate before U. The WHERE
                // list holds only ID, so the AND operator has nothing to join.
                string strQuery = SQLStringBuilder.GetSelectClause(SelectColumnInfo, TblNm.VACCINATION, WhereColumns, SQLStringBuilder.AndOr.OP_AND, OrderByColumns);
                
                // If the query fails, the exception passes through the empty finally block to the
                // caller's catch.
                this.DsHistoryVaccine = DataAccess.GetDataSet(strQuery);
                // Rebinding replaces the grid's columns. Every caller runs ApplyStyle right after
                // this to restore headers, order and widths.
                this.DvHistoryVaccine.DataSource = DsHistoryVaccine.Tables[0];
            }
            finally
            {

            }
        }

        //스타일 설정
        private void ApplyStyle()
        {
            try
            {
                // After each column, index is incremented, giving display order 0 to 4 for name,
                // dose, date, registrant and time. The widths 120 + 70 + 85 + 80 + 165 add up to
                // 520, the grid's designed width.
                int index = 0;
                // Hides all columns first, so only the five listed below are shown. U and any
                // other fetched columns stay hidden.
                DvHistoryVaccine.ColumnsInvisibleAll();
                this.DvHistoryVaccine.Columns["VaccineName"].HeaderText = "백신종류";
                this.DvHistoryVaccine.Columns["VaccineName"].Visible = true;
                this.DvHistoryVaccine.Columns["VaccineName"].DisplayIndex = index;
                this.DvHistoryVaccine.Columns["VaccineName"].Width = 120;
                index++;
                this.DvHistoryVaccine.Columns["VaccineNumber"].HeaderText = "접종차수";
                this.DvHistoryVaccine.Columns["VaccineNumber"].Visible = true;
                this.DvHistoryVaccine.Columns["VaccineNumber"].DisplayIndex = index;
                this.DvHistoryVaccine.Columns["VaccineNumber"].Width = 70;
                index++;
                this.DvHistoryVaccine.Columns["VaccineDate"].HeaderText = "접종일";
                this.DvHistoryVaccine.Columns["VaccineDate"].Visible = true;
                this.DvHistoryVaccine.Columns["VaccineDate"].DisplayIndex = index;
                this.DvHistoryVaccine.Columns["VaccineDate"].Width = 85;
                index++;
                this.DvHistoryVaccine.Columns["Registrant"].HeaderText = "입력자";
                this.DvHistoryVaccine.Columns["Registrant"].Visible = true;
                this.DvHistoryVaccine.Columns["Registrant"].DisplayIndex = index;
                this.DvHistoryVaccine.Columns["Registrant"].Width = 80;
                index++;
                this.DvHistoryVaccine.Columns["RegDate"].HeaderText = "입력시간";
                this.DvHistoryVaccine.Columns["RegDate"].Visible = true;
                this.DvHistoryVaccine.Columns["RegDate"].DisplayIndex = index;
                this.DvHistoryVaccine.Columns["RegDate"].Width = 165;
                index++;

                // MakeAdjustPTableQuery reads Rows[0] as the newest entry, so the grid's row order
                // has to stay the query order.
                DvHistoryVaccine.SortDisable();
                DvHistoryVaccine.ColumnHeadersHeight = 33;
            }
            catch (Exception ex)
            {
                // A column name missing from the result throws on its lookup above. The error is
                // shown here, and the remaining column settings are skipped.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Decides which personal-info form supplies the member ID and name. An empty registry
        /// value is treated as 개인신상2. Any other value leaves _pid and _pName empty.
        /// </summary>
        private void 백신_Load(object sender, EventArgs e)
        {
            try
            {
                // CurrentCells is null when the form was opened through the plain ShowDialog or
                // Show rather than ShowDialog(cells). In that case Close is requested.
                if (this.CurrentCells == null) Close();

                _pid = "";
                _pName = "";
                // The registry value under MDIFORM/PERSMFRM names the personal-info form that
                // supplies the member.
                string activeFormNameNNS = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                if (activeFormNameNNS.Equals(""))
                {
                    activeFormNameNNS = "개인신상2";
                }

                if (activeFormNameNNS.Equals("개인신상2"))
                {
                    // If no form is stored under this key, the cast yields null and Getid throws a
                    // NullReferenceException. That exception is shown by the catch below.
                    DimodeChurch.Forms.보기.개인신상2 form1 = (DimodeChurch.Forms.보기.개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                    _pid = form1.Getid();
                    _pName = form1.GetName();
                }
                else if (activeFormNameNNS.Equals("개인신상3"))
                {
                    DimodeChurch.Forms.보기.개인신상3 form2 = (DimodeChurch.Forms.보기.개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                    _pid = form2.Getid();
                    _pName = form2.GetName();
                }

                // The grid must be filled before ApplyStyle, because ApplyStyle looks up the bound
                // columns by name. Permissions are applied last, after the buttons exist in their
                // final state.
                FillHistoryVaccineInfo();
                ApplyStyle();
                // The combo lists are filled after the grid, so a failure in the grid load or
                // styling leaves them empty.
                FillComboBox();

                SetPermcode();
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
        /// A null cell collection returns Cancel without ever showing the form. Otherwise the cells
        /// are stored for the Load check.
        /// </summary>
        public DialogResult ShowDialog(DataGridViewCellCollection Cells)
        {
            try
            {
                if (Cells == null)
                    return DialogResult.Cancel;
                this.CurrentCells = Cells;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

            // This overload sits beside the inherited parameterless ShowDialog, which it calls.
            // That call blocks until the dialog closes, and Load runs during it.
            return ShowDialog();
        }

        /// <summary>
        /// Copies the selected row into the input controls, so Modify edits what the user clicked.
        /// </summary>
        private void FillPanelInfo()
        {
            try
            {
                // A database null arrives as DBNull, and its ToString is empty, so such a field
                // clears the control's text.
                cboVaccineName.Text = DvHistoryVaccine.CurrentRow.Cells["VaccineName"].Value.ToString();
                cboVaccineNumber.Text = DvHistoryVaccine.CurrentRow.Cells["VaccineNumber"].Value.ToString();
                // The date is copied as the cell's text into the picker's string value.
                timeVaccine.timeDateValue = DvHistoryVaccine.CurrentRow.Cells["VaccineDate"].Value.ToString();
            }
            finally
            {

            }
        }

        private void DvHistoryVaccine_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // With no rows, CurrentRow is null and the inputs keep their current values.
                if (DvHistoryVaccine.CurrentRow == null) return;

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
        
        //개인신상의 행정부 테이블 쿼리 생성(최근 데이터로 갱신)
        private string MakeAdjustPTableQuery()
        {
            // Stays empty if building the query throws, and the empty string is then returned.
            string sqlstr = string.Empty;

            try
            {
                ArrayList arrUpdateColumns = new ArrayList();
                ArrayList arrWhereColumns = new ArrayList();

                // Row 0 holds the latest vaccination because of the query's sort. Its three values
                // become the member's current vaccine fields in PTABLE.
                if (DvHistoryVaccine.Rows.Count != 0)
                {
                    arrUpdateColumns.Add(new DictionaryEntry("VaccineName", DvHistoryVaccine.Rows[0].Cells["VaccineName"].Value.ToString()));
                    arrUpdateColumns.Add(new DictionaryEntry("VaccineNumber", DvHistoryVaccine.Rows[0].Cells["VaccineNumber"].Value.ToString()));
                    arrUpdateColumns.Add(new DictionaryEntry("VaccineDate", DvHistoryVaccine.Rows[0].Cells["VaccineDate"].Value.ToString()));
                }
                else
                {
                    // After the last entry is deleted, the grid is empty and the three PTABLE
                    // fields are set to empty strings.
                    arrUpdateColumns.Add(new DictionaryEntry("VaccineName", ""));
                    arrUpdateColumns.Add(new DictionaryEntry("VaccineNumber", ""));
                    arrUpdateColumns.Add(new DictionaryEntry("VaccineDate", ""));
                }

                // UPDATEDATE is stamped on every call, including the empty case.
                arrUpdateColumns.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                // Convert.ToDecimal throws if _pid is not numeric. The exception is caught below.
                arrWhereColumns.Add(new DictionaryEntry("ID", Convert.ToDecimal(this._pid)));
                // The WHERE list has only ID, so the statement targets that member's PTABLE row.
                sqlstr = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, arrUpdateColumns, arrWhereColumns);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

            // Callers pass this result to DataAccess.Execute right away.
            return sqlstr;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Vaccine type is required. Dose number is not checked and may be saved empty.
                if (cboVaccineName.SelectedIndex == -1 || cboVaccineName.Text.Equals(""))
                {
                    InformationMessage("백신종류를 선택해주세요.");
                    return;
                }

                // The picker's value is compared as text. An empty value means no date was chosen.
                if (timeVaccine.timeDateValue.ToString().Equals(""))
                {
                    InformationMessage("접종일을 선택해주세요.");
                    return;
                }

                ArrayList arrInsertColumns = new ArrayList();

                // Convert.ToInt32 throws a FormatException for a non-numeric or empty _pid. The
                // catch shows it, and nothing is inserted.
                arrInsertColumns.Add(new DictionaryEntry("ID", Convert.ToInt32(this._pid)));
                arrInsertColumns.Add(new DictionaryEntry("NAME", _pName));
                arrInsertColumns.Add(new DictionaryEntry("VaccineName", cboVaccineName.Text));
                arrInsertColumns.Add(new DictionaryEntry("VaccineNumber", cboVaccineNumber.Text));
                // The date is stored exactly as the picker's text.
                arrInsertColumns.Add(new DictionaryEntry("VaccineDate", timeVaccine.timeDateValue));
                arrInsertColumns.Add(new DictionaryEntry("Registrant", Constants.Login.USERNAME));
                // RegDate records when this row was written. Modify overwrites it later.
                arrInsertColumns.Add(new DictionaryEntry("RegDate", DimodeDate.GetCurrentDateTimeType1()));

                // The column list order sets the INSERT column order. No U value is supplied here.
                string strQuery = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.VACCINATION, arrInsertColumns);

                // Besides the SQL, Execute receives the form name, the clicked button's caption,
                // and the member's ID and name.
                int result = DataAccess.Execute(strQuery, this.Name, ((DimodeFlatButton)sender).Text, this._pid, this._pName);

                // Zero affected rows counts as failure. The throw skips the refresh, the Dirty
                // flag and the main-record update.
                if (result == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
                FillHistoryVaccineInfo();
                ApplyStyle();
                // The row reported by RowIndexOfMax for column U becomes current. Cells[0] is
                // VaccineName, a visible column, so CurrentCell can be set on it. WinForms throws
                // when CurrentCell is set to a hidden cell.
                int newRow = DvHistoryVaccine.RowIndexOfMax("U");
                DvHistoryVaccine.CurrentCell = DvHistoryVaccine.Rows[newRow].Cells[0];

                // Marks that data changed, so closing the form refreshes the search results.
                Dirty = true;

                // 개인신상의 행정부 테이블에 최근 데이터로 갱신
                strQuery = MakeAdjustPTableQuery();
                // This second statement writes row 0, the newest entry after the reload, into
                // PTABLE.
                result = DataAccess.Execute(strQuery, this.Name, ((DimodeFlatButton)sender).Text, this._pid, this._pName);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryVaccine.CurrentRow == null)
                {
                    InformationMessage("수정할 데이터를 선택해주세요.");
                    return;
                }

                if (cboVaccineName.SelectedIndex == -1 || cboVaccineName.Text.Equals(""))
                {
                    InformationMessage("백신종류를 선택해주세요.");
                    return;
                }

                if (timeVaccine.timeDateValue.ToString().Equals(""))
                {
                    InformationMessage("접종일을 선택해주세요.");
                    return;
                }

                // Modify needs a selected row and the same inputs as New, plus confirmation.
                DialogResult rValue = ConfirmMessage("정말 수정하시겠습니까?");
                // Any result other than OK, such as Cancel, leaves the database unchanged.
                if (rValue != DialogResult.OK) return;

                ArrayList arrUpdateColumns = new ArrayList();
                ArrayList arrWhereColumns = new ArrayList();

                arrUpdateColumns.Add(new DictionaryEntry("VaccineName", cboVaccineName.Text));
                arrUpdateColumns.Add(new DictionaryEntry("VaccineNumber", cboVaccineNumber.Text));
                // The date is taken from the picker, which FillPanelInfo loaded from the clicked
                // row unless the user changed it.
                arrUpdateColumns.Add(new DictionaryEntry("VaccineDate", timeVaccine.timeDateValue));
                // Registrant and RegDate are overwritten with the current user and time. The grid
                // therefore shows the last editor, not the first.
                arrUpdateColumns.Add(new DictionaryEntry("Registrant", Constants.Login.USERNAME));
                arrUpdateColumns.Add(new DictionaryEntry("RegDate", DimodeDate.GetCurrentDateTimeType1()));

                // Only U is used to locate the row, so one record is updated.
                arrWhereColumns.Add(new DictionaryEntry("U", DvHistoryVaccine.CurrentRow.Cells["U"].Value.ToString()));

                // The builder receives the SET pairs and the WHERE pairs as separate lists.
                string strQuery = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.VACCINATION, arrUpdateColumns, arrWhereColumns);
                int result = DataAccess.Execute(strQuery, this.Name, ((DimodeFlatButton)sender).Text, this._pid, this._pName);

                // A zero count also covers a U value that no longer matches any row.
                if (result == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
                // The index is taken before reloading. If the edited date changes the sort order,
                // the same index may now hold a different record.
                int position = DvHistoryVaccine.CurrentRow.Index;
                FillHistoryVaccineInfo();
                ApplyStyle();
                // Cells[1] is VaccineNumber, the second selected column. It is visible after
                // ApplyStyle, so it can be made current.
                DvHistoryVaccine.CurrentCell = DvHistoryVaccine.Rows[position].Cells[1];

                Dirty = true;

                // 개인신상의 행정부 테이블에 최근 데이터로 갱신
                strQuery = MakeAdjustPTableQuery();
                // Row 0 is read after the reload, so a changed date that makes this entry the
                // newest one is copied into PTABLE.
                result = DataAccess.Execute(strQuery, this.Name, ((DimodeFlatButton)sender).Text, this._pid, this._pName);
            }
            catch (Exception ex )
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryVaccine.CurrentRow == null)
                {
                    InformationMessage("삭제할 열을 선택해주세요");
                    return;
                }

                // The confirmation comes before the query is built, so a refusal skips all
                // database work.
                DialogResult rValue = ConfirmMessage("정말 삭제하시겠습니까?");
                if (rValue != DialogResult.OK) return;

                ArrayList arrWhereColumns = new ArrayList();

                // The key is taken from the selected row before the grid is reloaded.
                arrWhereColumns.Add(new DictionaryEntry("U", DvHistoryVaccine.CurrentRow.Cells["U"].Value.ToString()));

                string strQuery = SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.VACCINATION, arrWhereColumns);
                int result = DataAccess.Execute(strQuery, this.Name, ((DimodeFlatButton)sender).Text, this._pid, this._pName);
                // The throw happens before the reload, so the grid still shows the row that failed
                // to delete.
                if (result == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
                // Picks the row to select after deletion. Index 0 stays at 0; any other index
                // moves up one. For example, deleting row 3 selects row 2. The row count check
                // avoids indexing an empty grid after the last entry is deleted.
                int position = DvHistoryVaccine.CurrentRow.Index;
                this.FillHistoryVaccineInfo();
                this.ApplyStyle();
                if (position == 0) position++;
                if (DvHistoryVaccine.Rows.Count != 0)
                    DvHistoryVaccine.CurrentCell = DvHistoryVaccine.Rows[position - 1].Cells[1];

                Dirty = true;

                // 개인신상의 행정부 테이블에 최근 데이터로 갱신
                strQuery = MakeAdjustPTableQuery();
                // If the grid is now empty, MakeAdjustPTableQuery clears the member's vaccine
                // fields in PTABLE.
                result = DataAccess.Execute(strQuery, this.Name, ((DimodeFlatButton)sender).Text, this._pid, this._pName);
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
        /// Refreshes the search views only when an insert, update or delete succeeded. When
        /// MAINNEWSTATESHOW is "Y", the counts are rebuilt from the MDI form's last queries.
        /// Otherwise the personal-info form is shown again.
        /// </summary>
        private void 백신_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // A dialog closed without a successful write leaves the other views untouched.
                if (Dirty == true)
                {
                    // Both branches show 검색결과 before reading it from _htDockingFormsNew, and both
                    // call RefreshDataGridView on it. Only the Y branch recounts, and only the
                    // other branch shows 개인신상.
                    if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                    {
                        // The last first query and count query kept by the MDI form are reused, so
                        // the counts reflect the same search the user last ran.
                        this._mdiForm.ShowResForm("검색결과");
                        ((DimodeChurch.Forms.보기.검색결과)(this._mdiForm._htDockingFormsNew["검색결과"])).FillMainStateCountNewNew(this._mdiForm._lastQryFirst, this._mdiForm._lastQryMainCount);
                        ((DimodeChurch.Forms.보기.검색결과)(this._mdiForm._htDockingFormsNew["검색결과"])).RefreshDataGridView();
                    }
                    else
                    {
                        this._mdiForm.ShowResForm("검색결과");
                        this._mdiForm.ShowPersonForm("개인신상");
                        ((DimodeChurch.Forms.보기.검색결과)(this._mdiForm._htDockingFormsNew["검색결과"])).RefreshDataGridView();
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // btnClose also has DialogResult set to Cancel in the designer, so the modal
                // dialog closes with Cancel. Either way, FormClosed runs next.
                Close();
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
        /// Starts with all edit buttons hidden. An admin sees all three. Any other user gets each
        /// button only when the matching permission character is "1".
        /// </summary>
        private void SetPermcode()
        {
            try
            {
                // The buttons are reset on every call, so running it again cannot leave a button
                // visible from an earlier state.
                btnNew.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;

                // For an admin, the early return skips the permission string entirely.
                if (Constants.Login.IS_ADMIN)
                {
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                    return;
                }

                // Positions 190, 191 and 192 control Modify, New and Delete. The length must be at
                // least 193 for Substring(192, 1). A shorter string leaves all three buttons
                // hidden.
                if (_permcode.Length >= 193)
                {
                    if (_permcode.Substring(190, 1).Equals("1")) btnModify.Visible = true;
                    if (_permcode.Substring(191, 1).Equals("1")) btnNew.Visible = true;
                    if (_permcode.Substring(192, 1).Equals("1")) btnDelete.Visible = true;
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

        private void timeVaccine_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                // Moves focus to the next control once a date is picked.
                SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                // An error raised by SendKeys is shown, and the date change itself stands.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }

        /// <summary>
        /// Releases the designer container, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // On a finalizer call, disposing is false and components is left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the event handlers used above: Load, FormClosed, the grid's CellClick, the date
        /// picker's change event, the vaccine-type combo and the four buttons. The grid is
        /// ReadOnly, FullRowSelect and single-select, so CurrentRow is the one row Modify and
        /// Delete act on. Both combos are DropDownList. dimodeGroupBoxFill1 is not created here;
        /// only its children and size are set.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(백신));
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.timeVaccine = new IxveNix.Win.Controls.DimodeTimePicker();
            this.DvHistoryVaccine = new IxveNix.Win.Controls.DimodeDataGridView();
            this.cboVaccineNumber = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboVaccineName = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryVaccine)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(655, 281);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.timeVaccine);
            this.dimodeGroupBox1.Controls.Add(this.DvHistoryVaccine);
            this.dimodeGroupBox1.Controls.Add(this.cboVaccineNumber);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox1.Controls.Add(this.cboVaccineName);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(11, 7);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(544, 273);
            this.dimodeGroupBox1.TabIndex = 237;
            // 
            // timeVaccine
            // 
            this.timeVaccine.BackColor = System.Drawing.Color.Transparent;
            this.timeVaccine.Location = new System.Drawing.Point(232, 27);
            this.timeVaccine.Name = "timeVaccine";
            this.timeVaccine.Size = new System.Drawing.Size(69, 22);
            this.timeVaccine.TabIndex = 3;
            this.timeVaccine.timeDateValue = "";
            this.timeVaccine.userEventHandler_DateChanged += new System.EventHandler(this.timeVaccine_userEventHandler_DateChanged);
            // 
            // DvHistoryVaccine
            // 
            this.DvHistoryVaccine.AllowUserToAddRows = false;
            this.DvHistoryVaccine.AllowUserToDeleteRows = false;
            this.DvHistoryVaccine.AllowUserToResizeRows = false;
            this.DvHistoryVaccine.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryVaccine.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryVaccine.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvHistoryVaccine.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvHistoryVaccine.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryVaccine.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvHistoryVaccine.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvHistoryVaccine.Location = new System.Drawing.Point(11, 55);
            this.DvHistoryVaccine.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryVaccine.MultiSelect = false;
            this.DvHistoryVaccine.Name = "DvHistoryVaccine";
            this.DvHistoryVaccine.ReadOnly = true;
            this.DvHistoryVaccine.RowHeadersVisible = false;
            this.DvHistoryVaccine.RowTemplate.Height = 23;
            this.DvHistoryVaccine.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryVaccine.Size = new System.Drawing.Size(520, 207);
            this.DvHistoryVaccine.StandardTab = true;
            this.DvHistoryVaccine.TabIndex = 6;
            this.DvHistoryVaccine.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryVaccine_CellClick);
            // 
            // cboVaccineNumber
            // 
            this.cboVaccineNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVaccineNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVaccineNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVaccineNumber.FormattingEnabled = true;
            this.cboVaccineNumber.Location = new System.Drawing.Point(122, 28);
            this.cboVaccineNumber.Name = "cboVaccineNumber";
            this.cboVaccineNumber.Size = new System.Drawing.Size(104, 20);
            this.cboVaccineNumber.TabIndex = 1;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(122, 13);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel5.TabIndex = 246;
            this.dimodeLabel5.Text = "접종차수";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // cboVaccineName
            // 
            this.cboVaccineName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVaccineName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVaccineName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVaccineName.FormattingEnabled = true;
            this.cboVaccineName.Location = new System.Drawing.Point(12, 28);
            this.cboVaccineName.Name = "cboVaccineName";
            this.cboVaccineName.Size = new System.Drawing.Size(104, 20);
            this.cboVaccineName.TabIndex = 0;
            this.cboVaccineName.SelectedIndexChanged += new System.EventHandler(this.cboVaccine_SelectedIndexChanged);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(12, 13);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 239;
            this.dimodeLabel2.Text = "백신종류";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(230, 13);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel1.TabIndex = 240;
            this.dimodeLabel1.Text = "접종일";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.BCancel;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(561, 103);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.MsgNone;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 242;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.BDelete;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnDelete.Location = new System.Drawing.Point(561, 71);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.MsgNone;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 26);
            this.btnDelete.TabIndex = 241;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.BUpdate;
            this.btnModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModify.ForeColor = System.Drawing.Color.Transparent;
            this.btnModify.Location = new System.Drawing.Point(561, 39);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.MsgNone;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(85, 26);
            this.btnModify.TabIndex = 240;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.BSave;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(561, 7);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.MsgNone;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 26);
            this.btnNew.TabIndex = 239;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // 백신
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(655, 281);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "백신";
            this.Text = "백신접종여부 수정";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.백신_FormClosed);
            this.Load += new System.EventHandler(this.백신_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryVaccine)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
