/*
 * Edits one member's saint grade history. It loads the person chosen in a docked personal-info
 * form and lists that person's P_STATE_HIS rows in a grid, newest first. The user can register,
 * modify or delete a change. Each write first inserts or backs up the history row, then pushes the
 * new individual and household grades into the person table and onto members sharing the same HID.
 * A grid click decodes the stored two-digit change code back into the edit panel, and after a
 * delete the newest remaining row rebuilds the person's grades. Dirty, set by modify and delete,
 * makes closing the form refresh the docked search results.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using DimodeUtils = IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 성도등급 : DimodeChurch.Forms.DimodeBaseSDI
    {
        /// <summary>
        /// Owner form that must be set before the form loads. Load reads the selected cells and the
        /// docked forms table from it, and FormClosed reuses it to refresh the search results form.
        /// </summary>
        public MDIForm _mdiForm = null;
        #region 생성자 및 Load

        /// <summary>
        /// Result of the last history query. Its first table is the grid's data source, and it is
        /// replaced on every refill.
        /// </summary>
        System.Data.DataSet DsHistoryState = null;

        /// <summary>
        /// Set after a modify or delete. FormClosed checks it to decide whether the search results
        /// need refreshing.
        /// </summary>
        bool Dirty = false;
        /// <summary>
        /// Cells handed in through ShowDialog(Cells), kept exactly as passed.
        /// </summary>
        private DataGridViewCellCollection CurrentCells = null;

        public 성도등급()
        {
            // Designer setup must run first, because the lines below touch the controls it
            // creates.
            InitializeComponent();

            // The current-grade, household-grade, relation and HID boxes show values read from the
            // person table. They are locked so grades are normally changed only through the combo
            // boxes.
            txtZunState.ReadOnly = true;
            txtZunState1.ReadOnly = true;
            txtRelative.ReadOnly = true;
            txtHid.ReadOnly = true;

            // The user id superuser may edit the current grades and relation by hand. txtHid stays
            // locked for every user.
            if (Constants.Login.USERID == "superuser")
            {
                txtZunState.ReadOnly = false;
                txtZunState1.ReadOnly = false;
                txtRelative.ReadOnly = false;
            }
        }

        /// <summary>
        /// Loads the choices for the new individual grade, household grade and current-state combo
        /// boxes. cboState and cboState1 get the same list, so decoded grades from history rows can
        /// be matched in either.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                IxveNix.Win.DimodeUtils.DefineLists.FillStateList(ref cboState);
                IxveNix.Win.DimodeUtils.DefineLists.FillStateList(ref cboState1);
                IxveNix.Win.DimodeUtils.DefineLists.FillState3List(ref cboState3);
            }
            finally
            { }
        }

        /// <summary>
        /// Identity of the person being edited, filled by Load. _hid comes from the owner's
        /// selected cells, _pid and _pName from the docked personal-info form, and _range and
        /// _relative from the person table query. Every history write and person-table update keys
        /// on these values.
        /// </summary>
        private string _hid = string.Empty;
        private string _pid = string.Empty;
        private string _pName = string.Empty;
        private string _range = string.Empty;
        private string _relative = string.Empty;

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal: O'Neil becomes
        /// O''Neil. Null becomes an empty string, which turns a filter into WHERE ID = ''.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null) return string.Empty;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Order matters here. The person ids must be read before FillHistoryStateInfo filters by
        /// _pid, and the grid must be bound before ApplyStyle looks up its columns by name.
        /// Exceptions go to DisplayError and are not rethrown, so a failure leaves the form open
        /// with partly filled fields.
        /// </summary>
        private void 성도등급_Load(object sender, EventArgs e)
        {
            try
            {
                if (this._mdiForm.CurrentCellsNew == null) this.Close();

                // Cleared so that an unmatched form setting leaves empty ids instead of values
                // from an earlier load.
                _pid = "";
                _pName = "";
                _hid = "";

                // A registry setting names the active personal-info form. An empty value falls
                // back to 개인신상2, and any name other than the two handled below leaves the ids
                // empty.
                string Form = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();

                if (Form.Equals("")) { Form = "개인신상2"; }

                if (Form.Equals("개인신상2"))
                {

                    DimodeChurch.Forms.보기.개인신상2 frmPersonalHistory = (DimodeChurch.Forms.보기.개인신상2)this._mdiForm._htDockingFormsNew["개인신상2"];
                    _pid = frmPersonalHistory.Getid();
                    _pName = frmPersonalHistory.GetName();
                    // HID comes from the owner's selected cells, not from the personal-info form,
                    // so it reflects the row picked in the owner's grid.
                    _hid = this._mdiForm.CurrentCellsNew["HID"].Value.ToString();
                }
                else if (Form.Equals("개인신상3"))
                {
                    DimodeChurch.Forms.보기.개인신상3 frmPersonalHistory = (DimodeChurch.Forms.보기.개인신상3)this._mdiForm._htDockingFormsNew["개인신상3"];
                    _pid = frmPersonalHistory.Getid();
                    _pName = frmPersonalHistory.GetName();
                    _hid = this._mdiForm.CurrentCellsNew["HID"].Value.ToString();
                }

                // For the the3rd2 environment (compared trimmed and lower-cased), the second help
                // text box is shown in place of the first.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("the3rd2"))
                {
                    dimodeRichTextBox1.Visible = false;
                    dimodeRichTextBox2.Visible = true;
                    dimodeRichTextBox2.Location = new System.Drawing.Point(dimodeRichTextBox1.Top, dimodeRichTextBox1.Left);
                }

                //State Info
                this.FillHistoryStateInfo();

                ApplyStyle();

                FillComboBox();

                SetPermcode();

                // A new entry defaults to today's date on the server.
                timeSTATEDAY.timeDateValue = DimodeDate.GetServerYearMonthDay10();

                System.Text.StringBuilder sbQuery = new System.Text.StringBuilder();

                // FULLGOSPELSTATISTICS chooses which column supplies _range: "1" reads RANGE and
                // "2" reads RANGE1. Both are aliased to RANGE, so the reading code below stays the
                // same. The ISNULL defaults avoid DBNull values, and a missing HID becomes 0.
                if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    sbQuery.AppendLine("SELECT ID, ISNULL(STATE, '') STATE, ISNULL(STATE1, '') STATE1, ISNULL(HID, 0) HID , ISNULL(RELATIVE, '') RELATIVE  , ISNULL(RANGE, '') RANGE ");
                    sbQuery.AppendLine("FROM " + IxveNix.Win.Constants.TblNm.P);
                    sbQuery.AppendLine("WHERE ID = '" + SqlText(_pid) + "'");

                }

                if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    sbQuery.AppendLine("SELECT ID, ISNULL(STATE, '') STATE, ISNULL(STATE1, '') STATE1, ISNULL(HID, 0) HID , ISNULL(RELATIVE, '') RELATIVE  , ISNULL(RANGE1, '') RANGE ");
                    sbQuery.AppendLine("FROM " + IxveNix.Win.Constants.TblNm.P);
                    sbQuery.AppendLine("WHERE ID = '" + SqlText(_pid) + "'");

                }
              
                System.Data.DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());

                // With no matching person row, the read-only boxes, _range and _relative keep
                // their earlier values.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtZunState.Text = ds.Tables[0].Rows[0]["STATE"].ToString();
                    txtZunState1.Text = ds.Tables[0].Rows[0]["STATE1"].ToString();
                    txtHid.Text = ds.Tables[0].Rows[0]["HID"].ToString();
                    txtRelative.Text = ds.Tables[0].Rows[0]["RELATIVE"].ToString();
                    // _range is later written as both the before and after small-parish number of
                    // each history row. _relative goes into the relative column.
                    _range = ds.Tables[0].Rows[0]["RANGE"].ToString();
                    _relative = ds.Tables[0].Rows[0]["RELATIVE"].ToString();
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Hides the three edit buttons, then reveals them by role. An admin sees all three, while
        /// other users can at most get the register button.
        /// </summary>
        private void SetPermcode()
        {
            try
            {
                btnNew.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;

                //관리자일 경우 무조건 보여준다..
                if (Constants.Login.IS_ADMIN == true)
                {
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                    return;
                }

                // The inherited permission string is read only when it is longer than 127
                // characters. A "1" at zero-based index 31 shows the register button. Modify and
                // delete stay hidden for non-admins whatever the string holds.
                if (_permcode.Length > 127)
                {
                    if (_permcode.Substring(31, 1).Equals("1")) btnNew.Visible = true;

                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        #endregion

        #region HistoryState

        /// <summary>
        /// 이력-성도변동사항
        /// </summary>
        private void FillHistoryStateInfo()
        {
            try
            {
                // Fourteen columns are fetched. stateerror, memo and U stay hidden after
                // ApplyStyle, but FillPanelInfo and the modify and delete handlers read them from
                // the grid rows.
                System.Collections.ArrayList columns = new System.Collections.ArrayList();

                columns.Add("성도변동구분");
                columns.Add("세대변동구분");
                columns.Add("변동후소교구번호");
                columns.Add("성도변동일");
                columns.Add("hid");
                columns.Add("변경자이름");
                columns.Add("변경시간");
                columns.Add("ZUNSAINT");
                columns.Add("HUSAINT");
                columns.Add("ZUNFAM");
                columns.Add("HUFAM");
                columns.Add("stateerror");
                columns.Add("memo");
                columns.Add("U");

                // Sorts by newest change date first, then by the higher U among rows with the same
                // date, so row 0 is the latest entry. MakeAdjustPTableQuery and the delete handler
                // rely on row 0 being the latest.
                System.Collections.ArrayList orders = new System.Collections.ArrayList();
                orders.Add(new System.Collections.DictionaryEntry("성도변동일", "DESC"));
                orders.Add(new System.Collections.DictionaryEntry("U", "DESC"));

                System.Collections.ArrayList wheres = new System.Collections.ArrayList();
                // Filters on the person id alone, so every history row of this person is listed.
                wheres.Add(new System.Collections.DictionaryEntry("변동성도번호", this._pid));

                string sql = DimodeUtils.SQLStringBuilder.GetSelectClause(columns, TblNm.P_STATE_HIS, wheres, DimodeUtils.SQLStringBuilder.AndOr.And, orders);

                this.DsHistoryState = DataAccess.GetDataSet(sql);

                // With no result tables, the grid keeps its earlier data source.
                if (DsHistoryState.Tables.Count == 0) return;

                this.DvHistoryState.DataSource = DsHistoryState.Tables[0];
                // Header sorting is turned off, so a click on a column header cannot reorder rows
                // and break the newest-first order at row 0.
                this.DvHistoryState.SortDisable();

                // Leaves no row selected. CurrentRow is then null, so modify and delete ask for a
                // selection until a row is clicked.
                this.DvHistoryState.CurrentCell = null;
            }
            finally
            { }
        }

        /// <summary>
        /// Hides every column, then shows eleven in a fixed order. The counter i gives display
        /// positions 0 to 10 in the order below, whatever order the query returned. Each name must
        /// match a bound column, or the lookup throws and DisplayError reports it.
        /// </summary>
        private void ApplyStyle()
        {
            try
            {
                DvHistoryState.ColumnsInvisibleAll();

                // Forty pixels leaves room for headers split into two lines with
                // Environment.NewLine, such as 성도변동 over 구분.
                DvHistoryState.ColumnHeadersHeight = 40;

                int i = 0;

                DvHistoryState.Columns["성도변동구분"].HeaderText = "성도변동" + Environment.NewLine + "구분";
                DvHistoryState.Columns["성도변동구분"].Visible = true;
                DvHistoryState.Columns["성도변동구분"].DisplayIndex = i;
                DvHistoryState.Columns["성도변동구분"].Width = 70;
                i += 1;

                DvHistoryState.Columns["세대변동구분"].HeaderText = "세대변동" + Environment.NewLine + "구분";
                DvHistoryState.Columns["세대변동구분"].Visible = true;
                DvHistoryState.Columns["세대변동구분"].DisplayIndex = i;
                DvHistoryState.Columns["세대변동구분"].Width = 70;

                i += 1;

                DvHistoryState.Columns["변동후소교구번호"].HeaderText = "소교구" + Environment.NewLine + "번호";
                DvHistoryState.Columns["변동후소교구번호"].Visible = true;
                DvHistoryState.Columns["변동후소교구번호"].DisplayIndex = i;
                DvHistoryState.Columns["변동후소교구번호"].Width = 70;

                i += 1;

                DvHistoryState.Columns["성도변동일"].HeaderText = "성도변동일";
                DvHistoryState.Columns["성도변동일"].Visible = true;
                DvHistoryState.Columns["성도변동일"].DisplayIndex = i;
                DvHistoryState.Columns["성도변동일"].Width = 85;

                i += 1;

                DvHistoryState.Columns["hid"].HeaderText = "세대주번호";
                DvHistoryState.Columns["hid"].Visible = true;
                DvHistoryState.Columns["hid"].DisplayIndex = i;
                DvHistoryState.Columns["hid"].Width = 85;

                i += 1;

                DvHistoryState.Columns["변경자이름"].HeaderText = "변경자이름";
                DvHistoryState.Columns["변경자이름"].Visible = true;
                DvHistoryState.Columns["변경자이름"].DisplayIndex = i;
                DvHistoryState.Columns["변경자이름"].Width = 85;

                i += 1;

                DvHistoryState.Columns["변경시간"].HeaderText = "변경시간";
                DvHistoryState.Columns["변경시간"].Visible = true;
                DvHistoryState.Columns["변경시간"].DisplayIndex = i;
                DvHistoryState.Columns["변경시간"].Width = 70;

                i += 1;

                DvHistoryState.Columns["ZUNSAINT"].HeaderText = "이전성도" + Environment.NewLine + "등급";
                DvHistoryState.Columns["ZUNSAINT"].Visible = true;
                DvHistoryState.Columns["ZUNSAINT"].DisplayIndex = i;
                DvHistoryState.Columns["ZUNSAINT"].Width = 70;

                i += 1;

                DvHistoryState.Columns["HUSAINT"].HeaderText = "변경성도" + Environment.NewLine + "등급";
                DvHistoryState.Columns["HUSAINT"].Visible = true;
                DvHistoryState.Columns["HUSAINT"].DisplayIndex = i;
                DvHistoryState.Columns["HUSAINT"].Width = 70;

                i += 1;

                DvHistoryState.Columns["ZUNFAM"].HeaderText = "이전세대" + Environment.NewLine + "등급";
                DvHistoryState.Columns["ZUNFAM"].Visible = true;
                DvHistoryState.Columns["ZUNFAM"].DisplayIndex = i;
                DvHistoryState.Columns["ZUNFAM"].Width = 70;

                i += 1;

                DvHistoryState.Columns["HUFAM"].HeaderText = "변경세대" + Environment.NewLine + "등급";
                DvHistoryState.Columns["HUFAM"].Visible = true;
                DvHistoryState.Columns["HUFAM"].DisplayIndex = i;
                DvHistoryState.Columns["HUFAM"].Width = 70;

                i += 1;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        #endregion


        #region Method

        /// <summary>
        /// Overload taking the caller's cells. Null returns Cancel without showing the form;
        /// anything else is stored and the form is shown modally. An exception while storing is
        /// reported and the dialog still opens.
        /// </summary>
        public DialogResult ShowDialog(DataGridViewCellCollection Cells)
        {
            try
            {
                if (Cells == null) return System.Windows.Forms.DialogResult.Cancel;
                this.CurrentCells = Cells;
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }

            return this.ShowDialog();
        }


        #endregion


        #region Event

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing raises FormClosed, which refreshes the search results only when Dirty is
                // set.
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Registers a new history row from the panel, then applies its grades to the person and
        /// household. The steps run as separate statements, so a failure part-way leaves the
        /// earlier writes in place and only reports the error.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // A new grade is required. cboState is a drop-down list, so SelectedIndex -1 means
                // nothing was picked.
                if (cboState.SelectedIndex == -1)
                {
                    InformationMessage("추가할 성도등급을 선택해주세요.");
                    return;
                }

                // ftnHasRight2Chg returns true for admins. Otherwise it returns false when the
                // person's stored STATE is 교인 or no person row exists, and the message below is
                // shown.
                if (ftnHasRight2Chg())
                { }
                else
                {
                    InformationMessage("교인을 미등록자로 변경할 수 없습니다."); return;
                }

                // The chosen grades are read once and reused in the person-table and household
                // updates below.
                string thisState = cboState.Text;
                string thisState1 = cboState1.Text;

                // A change serial number taken from the new-family registration form and stored as
                // 변동일련번호.
                string changeid = DimodeChurch.Forms.교적.새가족등록.GetNextFg_Change_id();

                //이력-성도변동
                System.Collections.ArrayList columns = new System.Collections.ArrayList();
                columns.Add(new System.Collections.DictionaryEntry("변동성도번호", _pid));
                columns.Add(new System.Collections.DictionaryEntry("변동성도이름", _pName));
                columns.Add(new System.Collections.DictionaryEntry("변동전소교구번호", _range));
                // The before and after small-parish numbers are both _range, so a grade change
                // records no parish move.
                columns.Add(new System.Collections.DictionaryEntry("변동후소교구번호", _range));
                columns.Add(new System.Collections.DictionaryEntry("성도변동일", timeSTATEDAY.timeDateValue));

                // Each change code joins a before-grade digit and an after-grade digit. For
                // example, current grade B becoming A gives individual code "65". The household
                // code compares the current and new household grades the same way.
                columns.Add(new System.Collections.DictionaryEntry("성도변동구분", fg_GetState_New(txtZunState.Text, cboState.Text, txtZunState1.Text)));
                columns.Add(new System.Collections.DictionaryEntry("세대변동구분", fg_GetState_New(txtZunState1.Text, cboState1.Text, "")));

                columns.Add(new System.Collections.DictionaryEntry("변동일련번호", changeid));

                columns.Add(new System.Collections.DictionaryEntry("hid", _hid));
                columns.Add(new System.Collections.DictionaryEntry("relative", _relative));
                // A server time of 14:32:05 becomes 143205 and is cut to 1432, keeping hours and
                // minutes.
                string time = DimodeUtils.DimodeDate.GetServerHHMMSS().Replace(":", "");
                columns.Add(new System.Collections.DictionaryEntry("변경시간", time.Substring(0, 4)));
                columns.Add(new System.Collections.DictionaryEntry("변경자이름", Constants.Login.USERNAME));
                // Single quotes are removed from the memo rather than doubled, so O'Neil is stored
                // as ONeil.
                columns.Add(new System.Collections.DictionaryEntry("memo", this.memoStateMemo.Text.Replace("'", "")));

                // stateerror stores the 이전오류기재 checkbox as 1 or 0. FillPanelInfo turns "1" back
                // into a checked box.
                if (chkError.Checked)
                {
                    columns.Add(new System.Collections.DictionaryEntry("stateerror", 1));
                }
                else
                {
                    columns.Add(new System.Collections.DictionaryEntry("stateerror", 0));

                }

                // The before and after grades are also stored as plain text, which FillPanelInfo
                // copies straight back into the panel.
                columns.Add(new System.Collections.DictionaryEntry("zunsaint", txtZunState.Text));
                columns.Add(new System.Collections.DictionaryEntry("husaint", cboState.Text));
                columns.Add(new System.Collections.DictionaryEntry("zunfam", txtZunState1.Text));
                columns.Add(new System.Collections.DictionaryEntry("hufam", cboState1.Text));

                string sql = DimodeUtils.SQLStringBuilder.GetInsertClause(TblNm.P_STATE_HIS, columns);

                // Execute receives the form name, button caption and person, so the write can be
                // logged against them.
                int result = DataAccess.Execute(sql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, _pid, this._pName);

                // state3 is written only when a current state is chosen; with an empty cboState3,
                // the person's state3 is left as it was. An empty _pid skips the person update in
                // either branch.
                if (!cboState3.Text.Equals(""))
                {
                    if (!_pid.Equals(""))
                    {
                        sql = "update p set state = '" + SqlText(thisState) + "',state1 = '" + SqlText(thisState1) + "',state3 = '" + SqlText(cboState3.Text) + "', UPDATEDATE = '" + DimodeUtils.DimodeDate.GetCurrentDateTimeType1() + "' from " + TblNm.P + " where  [id] = '" + SqlText(_pid) + "'";
                        result = DataAccess.Execute(sql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, _pid, this._pName);
                    }
                }
                else
                {

                    if (!_pid.Equals(""))
                    {
                        sql = "update p set state = '" + SqlText(thisState) + "',state1 = '" + SqlText(thisState1) + "', UPDATEDATE = '" + DimodeUtils.DimodeDate.GetCurrentDateTimeType1() + "'  from " + TblNm.P + " where  [id] = '" + SqlText(_pid) + "'";

                        result = DataAccess.Execute(sql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, _pid, this._pName);
                    }
                }
                // Copies the new household grade to other members of the same household: rows
                // whose HID matches this person's, excluding the person and any ID not above zero.
                System.Text.StringBuilder sbQuery2 = new System.Text.StringBuilder();

                sbQuery2.AppendLine(" UPDATE p ");
                sbQuery2.AppendLine(" SET state1 = '" + SqlText(thisState1) + "' where ID > 0 and [id] <> '" + SqlText(_pid) + "'");
                sbQuery2.AppendLine(" AND HID in (select HID from " + TblNm.P + " where ID = '" + SqlText(_pid) + "' ) ");

                result = DataAccess.Execute(sbQuery2.ToString(), this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, _pid, this._pName);

                // With the partner option set to Y, the family-wide settings are reapplied for
                // this household.
                if (IxveNix.Win.Constants.StDf.PERSONPARTNEROPT.Equals("Y")) { SetUpdateFamily(); }

                // Refill, then restyle, because rebinding the grid resets the column layout. Dirty
                // is not set here, so closing after only registering does not refresh the search
                // results.
                this.FillHistoryStateInfo();

                ApplyStyle();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Rewrites the selected history row with the panel's values. It first copies the old row
        /// into P_STATE_HIS_MODIFY, then applies the grades to the household and the person.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow stays null until a row is clicked, because FillHistoryStateInfo
                // clears the current cell.
                if (this.DvHistoryState.CurrentRow == null)
                {
                    InformationMessage("수정할 데이터를 선택해주세요.");
                    return;
                }

                if (cboState.SelectedIndex == -1)
                {
                    InformationMessage("추가할 성도등급을 선택해주세요.");
                    return;
                }

                if (ftnHasRight2Chg())
                { }
                else
                {
                    InformationMessage("교인을 미등록자로 변경할 수 없습니다."); return;
                }

                string thisState = cboState.Text;
                string thisState1 = cboState1.Text;

                // A fresh change serial number replaces the row's old one in the update.
                string changeid = DimodeChurch.Forms.교적.새가족등록.GetNextFg_Change_id();

                //이력-성도변동
                System.Collections.ArrayList columns = new System.Collections.ArrayList();
                columns.Add(new System.Collections.DictionaryEntry("변동성도번호", _pid));
                columns.Add(new System.Collections.DictionaryEntry("변동성도이름", _pName));
                columns.Add(new System.Collections.DictionaryEntry("변동전소교구번호", _range));
                columns.Add(new System.Collections.DictionaryEntry("변동후소교구번호", _range));
                columns.Add(new System.Collections.DictionaryEntry("성도변동일", timeSTATEDAY.timeDateValue));

                columns.Add(new System.Collections.DictionaryEntry("성도변동구분", fg_GetState_New(txtZunState.Text, cboState.Text, txtZunState1.Text)));
                columns.Add(new System.Collections.DictionaryEntry("세대변동구분", fg_GetState_New(txtZunState1.Text, cboState1.Text, "")));
                columns.Add(new System.Collections.DictionaryEntry("변동일련번호", changeid));

                columns.Add(new System.Collections.DictionaryEntry("hid", _hid));
                columns.Add(new System.Collections.DictionaryEntry("relative", _relative));

                string time = DimodeUtils.DimodeDate.GetServerHHMMSS().Replace(":", "");
                columns.Add(new System.Collections.DictionaryEntry("변경시간", time.Substring(0, 4)));
                columns.Add(new System.Collections.DictionaryEntry("변경자이름", Constants.Login.USERNAME));
                columns.Add(new System.Collections.DictionaryEntry("memo", this.memoStateMemo.Text.Replace("'", "")));

                if (chkError.Checked)
                {
                    columns.Add(new System.Collections.DictionaryEntry("stateerror", 1));
                }
                else
                {
                    columns.Add(new System.Collections.DictionaryEntry("stateerror", 0));
                }

                columns.Add(new System.Collections.DictionaryEntry("zunsaint", txtZunState.Text));
                columns.Add(new System.Collections.DictionaryEntry("husaint", cboState.Text));
                columns.Add(new System.Collections.DictionaryEntry("zunfam", txtZunState1.Text));
                columns.Add(new System.Collections.DictionaryEntry("hufam", cboState1.Text));

                System.Collections.ArrayList wheres = new System.Collections.ArrayList();
                // The hidden U column identifies the row to back up and update.
                wheres.Add(new System.Collections.DictionaryEntry("U", this.DvHistoryState.CurrentRow.Cells["U"].Value.ToString()));

                // 수정
                System.Text.StringBuilder sbQuery1 = new System.Text.StringBuilder();

                // IDENTITY_INSERT lets the backup keep the original U value, so the copy can be
                // matched to the live row. It is switched off again in the same batch. INSERTTIME
                // and MODIFY_NAME record when and by whom.
                sbQuery1.AppendLine(" SET IDENTITY_INSERT P_STATE_HIS_MODIFY ON");
                sbQuery1.AppendLine(" INSERT INTO P_STATE_HIS_MODIFY ([U], [교회코드], [변동전대교구번호], [변동전소교구번호], [변동후대교구번호], [변동후소교구번호], [성도변동일], [세대변동구분], [성도변동구분], [변동일련번호], [변동성도번호], ");
                sbQuery1.AppendLine(" [변동성도이름], [HID], [RELATIVE], [생년월일], [변경자ID], [변경시간], [변경자이름], [소속구분], [교회소속], [변동상세구분], [교회팀], [MEMO], [ZUNSAINT], [HUSAINT], [ZUNFAM], [HUFAM], ");
                sbQuery1.AppendLine(" [STATEERROR], [INSERTTIME], [MODIFY_NAME] )");
                sbQuery1.AppendLine(" SELECT [U], [교회코드], [변동전대교구번호], [변동전소교구번호], [변동후대교구번호], [변동후소교구번호], [성도변동일], [세대변동구분], [성도변동구분], [변동일련번호], [변동성도번호], ");
                sbQuery1.AppendLine(" [변동성도이름], [HID], [RELATIVE], [생년월일], [변경자ID], [변경시간], [변경자이름], [소속구분], [교회소속], [변동상세구분], [교회팀], [MEMO], [ZUNSAINT], [HUSAINT], [ZUNFAM], [HUFAM], ");
                sbQuery1.AppendLine(" [STATEERROR], getdate(), '" + SqlText(Constants.Login.USERNAME) + "'");
                sbQuery1.AppendLine(" FROM P_STATE_HIS WHERE U = '" + SqlText(this.DvHistoryState.CurrentRow.Cells["U"].Value.ToString()) + "'");
                sbQuery1.AppendLine(" SET IDENTITY_INSERT P_STATE_HIS_MODIFY OFF");

                // The backup is logged under the button caption plus _백업.
                int result = DataAccess.Execute(sbQuery1.ToString(), this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text + "_백업", _pid, this._pName);

                string sql = DimodeUtils.SQLStringBuilder.GetUpdateClause(TblNm.P_STATE_HIS, columns, wheres);

                result = DataAccess.Execute(sql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, _pid, this._pName);

                sbQuery1 = new System.Text.StringBuilder();

                // Unlike register, this sets state1 for every household member including the
                // person, and stamps UPDATEDATE.
                sbQuery1.AppendLine(" UPDATE " + TblNm.P);
                sbQuery1.AppendLine(" SET state1 = '" + SqlText(thisState1) + "', UPDATEDATE = '" + DimodeUtils.DimodeDate.GetCurrentDateTimeType1() + "' where HID in (select HID from " + TblNm.P + " where ID = '" + SqlText(_pid) + "' ) ");

                result = DataAccess.Execute(sbQuery1.ToString(), this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text + "_가족적용", _pid, this._pName);

                sbQuery1 = new System.Text.StringBuilder();

                // state3 is overwritten with cboState3, so an empty selection clears it.
                sbQuery1.AppendLine(" UPDATE " + TblNm.P);
                sbQuery1.AppendLine(" SET state = '" + SqlText(cboState.Text) + "', state3 = '" + SqlText(cboState3.Text) + "', UPDATEDATE = '" + DimodeUtils.DimodeDate.GetCurrentDateTimeType1() + "' where ID = '" + SqlText(_pid) + "'");

                result = DataAccess.Execute(sbQuery1.ToString(), this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text + "_개인적용", _pid, this._pName);

                Dirty = true;

                if (IxveNix.Win.Constants.StDf.PERSONPARTNEROPT.Equals("Y")) { SetUpdateFamily(); }

                // U is captured before the refill so the same row can be reselected afterwards;
                // ColumnContainsIndex returns its new row index.
                string u = this.DvHistoryState.CurrentRow.Cells["U"].Value.ToString();

                this.FillHistoryStateInfo();

                ApplyStyle();

                this.DvHistoryState.CurrentCell = this.DvHistoryState.Rows[DvHistoryState.ColumnContainsIndex("U", u)].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void dimodeGroupBoxFill1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes the selected history row after confirmation, keeping a copy in
        /// P_STATE_HIS_DELETE. It then rebuilds the person's grades from the newest remaining row.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvHistoryState.CurrentRow == null)
                {
                    InformationMessage("삭제할 열을 선택해주세요");
                    return;
                }

                // Only an OK answer continues; any other result leaves everything unchanged.
                DialogResult result = ConfirmMessage("정말 삭제하시겠습니까?");
                if (result != (System.Windows.Forms.DialogResult.OK)) return;


                System.Collections.ArrayList columns1 = new System.Collections.ArrayList();

                columns1.Add(new System.Collections.DictionaryEntry(this._pid, this._pName));

                //이력-성도변동
                System.Collections.ArrayList wheres = new System.Collections.ArrayList();
                wheres.Add(new System.Collections.DictionaryEntry("U", this.DvHistoryState.CurrentRow.Cells["U"].Value.ToString()));

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // Same backup pattern as modify, but into the delete table and with DELETE_NAME.
                sb.AppendLine(" SET IDENTITY_INSERT P_STATE_HIS_DELETE ON");
                sb.AppendLine(" INSERT INTO P_STATE_HIS_DELETE ([U], [교회코드], [변동전대교구번호], [변동전소교구번호], [변동후대교구번호], [변동후소교구번호], [성도변동일], [세대변동구분], [성도변동구분], [변동일련번호], [변동성도번호], ");
                sb.AppendLine(" [변동성도이름], [HID], [RELATIVE], [생년월일], [변경자ID], [변경시간], [변경자이름], [소속구분], [교회소속], [변동상세구분], [교회팀], [MEMO], [ZUNSAINT], [HUSAINT], [ZUNFAM], [HUFAM], ");
                sb.AppendLine(" [STATEERROR], [INSERTTIME], [DELETE_NAME] )");
                sb.AppendLine(" SELECT [U], [교회코드], [변동전대교구번호], [변동전소교구번호], [변동후대교구번호], [변동후소교구번호], [성도변동일], [세대변동구분], [성도변동구분], [변동일련번호], [변동성도번호], ");
                sb.AppendLine(" [변동성도이름], [HID], [RELATIVE], [생년월일], [변경자ID], [변경시간], [변경자이름], [소속구분], [교회소속], [변동상세구분], [교회팀], [MEMO], [ZUNSAINT], [HUSAINT], [ZUNFAM], [HUFAM], ");
                sb.AppendLine(" [STATEERROR], getdate(), '" + SqlText(Constants.Login.USERNAME) + "'");
                sb.AppendLine(" FROM P_STATE_HIS WHERE U = '" + SqlText(this.DvHistoryState.CurrentRow.Cells["U"].Value.ToString()) + "'");
                sb.AppendLine(" SET IDENTITY_INSERT P_STATE_HIS_DELETE OFF");

                int resultDel = DataAccess.Execute(sb.ToString(), this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text + "_백업", _pid, this._pName);

                string sql = DimodeUtils.SQLStringBuilder.GetDeleteClause(TblNm.P_STATE_HIS, wheres, DimodeUtils.SQLStringBuilder.AndOr.And);

                int resultPartner = DataAccess.Execute(sql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, _pid, this._pName);

                Dirty = true;

                // The index is taken before the refill, while the grid still shows the deleted
                // row.
                int rowi = this.DvHistoryState.CurrentRow.Index;
                this.FillHistoryStateInfo();

                ApplyStyle();

                // Selects the row above the deleted one: deleting index 3 selects index 2.
                // Deleting index 0 turns rowi into 1, which selects index 0, the new newest row.
                if (rowi == 0) rowi = rowi + 1;

                if (this.DvHistoryState.Rows.Count != 0) this.DvHistoryState.CurrentCell = this.DvHistoryState.Rows[rowi - 1].Cells[1];

                Dirty = true;

                // With rows left, the person's grades take the newest row's values; with none
                // left, they are cleared.
                sql = MakeAdjustPTableQuery();

                resultPartner = DataAccess.Execute(sql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, _pid, this._pName);

                // The household grade is recomputed from the newest remaining row's new grade, or
                // from an empty grade when no rows remain. It is then applied to every member
                // sharing the HID.
                string state1 = DimodeUtils.PTable.GetState1Best(this.DvHistoryState.Rows.Count != 0 ? this.DvHistoryState.Rows[0].Cells["husaint"].Value.ToString() : "", _hid, _pid);

                sb = new System.Text.StringBuilder();

                sb.AppendLine(" UPDATE " + TblNm.P);
                sb.AppendLine(" SET state1 = '" + SqlText(state1) + "', UPDATEDATE = '" + DimodeUtils.DimodeDate.GetCurrentDateTimeType1() + "' WHERE HID in (select HID from " + TblNm.P + " where ID = '" + SqlText(_pid) + "' )");

                resultPartner = DataAccess.Execute(sb.ToString(), this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text + "_가족적용", _pid, this._pName);

                if (IxveNix.Win.Constants.StDf.PERSONPARTNEROPT.Equals("Y")) { SetUpdateFamily(); }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void memoStateMemo_Enter(object sender, EventArgs e)
        {
            try
            {
                // Puts the caret at the end of the memo on entry, so typing appends to the
                // existing text.
                this.memoStateMemo.Select(this.memoStateMemo.Text.Length, 0);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void timeSTATEDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                // Moves focus to the next control after a date is picked, by sending a Tab key.
                SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void DvHistoryState_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click fills the panel only when the grid has a current row.
                if (this.DvHistoryState.CurrentRow == null) return;

                FillPanelInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Loads the clicked history row into the edit panel, so its values can be edited and saved
        /// back with the modify button.
        /// </summary>
        private void FillPanelInfo()
        {
            try
            {
                this.memoStateMemo.Text
                    = this.DvHistoryState.CurrentRow.Cells["memo"].Value.ToString();

                string zunStateNew = "";
                string thisStateNew = "";

                // The stored change code is decoded, for example "65" into before B and after A.
                // Only the after grade is used here.
                fg_GetStateGrade_New(this.DvHistoryState.CurrentRow.Cells["성도변동구분"].Value.ToString(), out zunStateNew, out thisStateNew);

                cboState.Text = thisStateNew;

                // The handler is detached and called once directly, so the household grade is
                // recomputed from the decoded grade; it is then reattached for user changes.
                cboState.SelectedIndexChanged -= cboState_SelectedIndexChanged;
                cboState_SelectedIndexChanged(null, null);
                cboState.SelectedIndexChanged += cboState_SelectedIndexChanged;

                string stateerror = DvHistoryState.CurrentRow.Cells["stateerror"].Value.ToString();
                chkError.Checked = stateerror.Equals("1");

                this.timeSTATEDAY.timeDateValue
                    = this.DvHistoryState.CurrentRow.Cells["성도변동일"].Value.ToString();

                // The stored text columns then overwrite the decoded values, so the panel ends up
                // showing what the row recorded. Setting SelectedItem with the handler attached
                // can run it again before cboState1 is reassigned from hufam.
                txtZunState.Text = DvHistoryState.CurrentRow.Cells["zunsaint"].Value.ToString();
                cboState.SelectedItem = DvHistoryState.CurrentRow.Cells["husaint"].Value.ToString();

                txtZunState1.Text = DvHistoryState.CurrentRow.Cells["zunfam"].Value.ToString();
                cboState1.Text = DvHistoryState.CurrentRow.Cells["hufam"].Value.ToString();
            }
            finally
            { }
        }

        /// <summary>
        /// Builds an UPDATE of this person's PTABLE row from grid row 0, the newest history row
        /// after the sort in FillHistoryStateInfo. STATE3 is always cleared, and UPDATEDATE is
        /// stamped only in the no-rows case. On an exception, the error is reported and an empty
        /// string is returned.
        /// </summary>
        private string MakeAdjustPTableQuery()
        {
            string query = string.Empty;

            try
            {
                System.Collections.ArrayList columns = new System.Collections.ArrayList();

                System.Collections.ArrayList wheres = new System.Collections.ArrayList();

                if (this.DvHistoryState.Rows.Count != 0)
                {
                    columns.Add(new System.Collections.DictionaryEntry("STATE", this.DvHistoryState.Rows[0].Cells["husaint"].Value.ToString()));
                    columns.Add(new System.Collections.DictionaryEntry("STATE1", this.DvHistoryState.Rows[0].Cells["hufam"].Value.ToString()));
                    columns.Add(new System.Collections.DictionaryEntry("STATE3", ""));
                    columns.Add(new System.Collections.DictionaryEntry("STATEDAY", this.DvHistoryState.Rows[0].Cells["성도변동일"].Value.ToString()));
                }
                else
                {
                    columns.Add(new System.Collections.DictionaryEntry("STATE", ""));
                    columns.Add(new System.Collections.DictionaryEntry("STATE1", ""));
                    columns.Add(new System.Collections.DictionaryEntry("STATE3", ""));
                    columns.Add(new System.Collections.DictionaryEntry("STATEDAY", ""));
                    columns.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
                }

                wheres.Add(new System.Collections.DictionaryEntry("ID", _pid));

                query = DimodeUtils.SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, columns, wheres);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }

            return query;
        }




        #endregion

        private void cboState_Click(object sender, EventArgs e)
        {

        }

        private void cboState_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Proposes a household grade for the chosen individual grade through
                // GetState1Best, using this household and person.
                string state1 = DimodeUtils.PTable.GetState1Best(cboState.Text, _hid, _pid);

                cboState1.Text = state1;

                // A household grade of "3" also sets the current state to 소천.
                if (state1.Equals("3"))
                {
                    cboState3.Text = "소천";
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Encodes a before and after grade into a two-character change code, one digit each. For
        /// example, before C and after A gives "3"+"5" = "35". Any unlisted value maps to 9, so an
        /// empty grade gives 9. 타교전입 maps to 4 only as the before grade and to 9 as the after
        /// grade.
        /// </summary>
        private string fg_GetState_New(string zunState, string thisState, string zunState1)
        {
            string result = "";
            try
            {
                string zunStateNew = "";

                string thisStateNew = "";

                if (zunState.Equals("A")) { zunStateNew = "5"; }
                else if (zunState.Equals("B")) { zunStateNew = "6"; }
                else if (zunState.Equals("C")) { zunStateNew = "3"; }
                else if (zunState.Equals("R")) { zunStateNew = "7"; }
                else if (zunState.Equals("S")) { zunStateNew = "8"; }
                else if (zunState.Equals("가입력")) { zunStateNew = "1"; }
                else if (zunState.Equals("가족전도")) { zunStateNew = "0"; }
                else if (zunState.Equals("타교전입")) { zunStateNew = "4"; }
                else { zunStateNew = "9"; }

                if (thisState.Equals("A")) { thisStateNew = "5"; }
                else if (thisState.Equals("B")) { thisStateNew = "6"; }
                else if (thisState.Equals("C")) { thisStateNew = "3"; }
                else if (thisState.Equals("R")) { thisStateNew = "7"; }
                else if (thisState.Equals("S")) { thisStateNew = "8"; }
                else if (thisState.Equals("가입력")) { thisStateNew = "1"; }
                else if (thisState.Equals("가족전도")) { thisStateNew = "0"; }
                else { thisStateNew = "9"; }

                string sungVal = zunStateNew.ToString() + thisStateNew.ToString();

                result = sungVal;
            }
            finally
            { }

            return result;
        }

        /// <summary>
        /// Decodes a change code from fg_GetState_New into before and after grades, mirroring the
        /// encoding: "65" gives B then A, and 9 on either side gives an empty grade. The single
        /// characters "4" and "5" decode to 전입 and 전출 on both sides. Codes not listed, such as "33"
        /// or "05", leave both outputs empty.
        /// </summary>
        public static void fg_GetStateGrade_New(string tGrade, out string zunStateNew, out string thisStateNew)
        {
            string thiszunstate = "";
            string txtState = "";
            switch (tGrade)
            {
                case "55": thiszunstate = "A"; txtState = "A";
                    break;
                case "65": thiszunstate = "B"; txtState = "A";
                    break;
                case "35": thiszunstate = "C"; txtState = "A";
                    break;
                case "75": thiszunstate = "R"; txtState = "A";
                    break;
                case "85": thiszunstate = "S"; txtState = "A";
                    break;
                case "95": thiszunstate = ""; txtState = "A";
                    break;

                case "56": thiszunstate = "A"; txtState = "B";
                    break;
                case "66": thiszunstate = "B"; txtState = "B";
                    break;
                case "36": thiszunstate = "C"; txtState = "B";
                    break;
                case "76": thiszunstate = "R"; txtState = "B";
                    break;
                case "86": thiszunstate = "S"; txtState = "B";
                    break;
                case "96": thiszunstate = ""; txtState = "B";
                    break;

                case "53": thiszunstate = "A"; txtState = "C";
                    break;
                case "63": thiszunstate = "B"; txtState = "C";
                    break;
                case "73": thiszunstate = "R"; txtState = "C";
                    break;
                case "83": thiszunstate = "S"; txtState = "C";
                    break;
                case "93": thiszunstate = ""; txtState = "C";
                    break;

                case "57": thiszunstate = "A"; txtState = "R";
                    break;
                case "67": thiszunstate = "B"; txtState = "R";
                    break;
                case "37": thiszunstate = "C"; txtState = "R";
                    break;
                case "77": thiszunstate = "R"; txtState = "R";
                    break;
                case "87": thiszunstate = "S"; txtState = "R";
                    break;
                case "97": thiszunstate = ""; txtState = "R";
                    break;

                case "58": thiszunstate = "A"; txtState = "S";
                    break;
                case "68": thiszunstate = "B"; txtState = "S";
                    break;
                case "38": thiszunstate = "C"; txtState = "S";
                    break;
                case "78": thiszunstate = "R"; txtState = "S";
                    break;
                case "88": thiszunstate = "S"; txtState = "S";
                    break;
                case "98": thiszunstate = ""; txtState = "S";
                    break;

                case "59": thiszunstate = "A"; txtState = "";
                    break;
                case "69": thiszunstate = "B"; txtState = "";
                    break;
                case "79": thiszunstate = "R"; txtState = "";
                    break;
                case "89": thiszunstate = "S"; txtState = "";
                    break;
                case "99": thiszunstate = ""; txtState = "";
                    break;

                case "15": thiszunstate = "가입력"; txtState = "A";
                    break;
                case "16": thiszunstate = "가입력"; txtState = "B";
                    break;
                case "13": thiszunstate = "가입력"; txtState = "C";
                    break;
                case "17": thiszunstate = "가입력"; txtState = "R";
                    break;
                case "18": thiszunstate = "가입력"; txtState = "S";
                    break;
                case "19": thiszunstate = "가입력"; txtState = "";
                    break;

                case "51": thiszunstate = "A"; txtState = "가입력";
                    break;
                case "61": thiszunstate = "B"; txtState = "가입력";
                    break;
                case "31": thiszunstate = "C"; txtState = "가입력";
                    break;
                case "71": thiszunstate = "R"; txtState = "가입력";
                    break;
                case "81": thiszunstate = "S"; txtState = "가입력";
                    break;
                case "91": thiszunstate = ""; txtState = "가입력";
                    break;

                case "4": thiszunstate = "전입"; txtState = "전입";
                    break;
                case "5": thiszunstate = "전출"; txtState = "전출";
                    break;
            }
            zunStateNew = thiszunstate;
            thisStateNew = txtState;
        }

        private bool ftnHasRight2Chg()
        {
            //권한이 있는 경우에는 통과

            bool result = false;

            try
            {
                // Admins may always change a grade, without a database read.
                if (DimodeChurch.Constants.Login.IS_ADMIN)
                {
                    result = true;
                    return result;
                }

                System.Text.StringBuilder sbQuery1 = new System.Text.StringBuilder();

                sbQuery1.AppendLine("SELECT ID, ISNULL(STATE, '') STATE ");
                sbQuery1.AppendLine("FROM " + IxveNix.Win.Constants.TblNm.P);
                sbQuery1.AppendLine("WHERE ID = '" + SqlText(_pid) + "'");

                System.Data.DataSet ds = IxveNix.Win.DataAccess.GetDataSet(sbQuery1.ToString());

                // With no person row, the result stays false and the change is refused.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    string col0 = ds.Tables[0].Rows[0]["STATE"].ToString();

                    if (col0.Equals("교인") || this.cboState.Equals("미등록자"))
                    {
                        result = false;
                    }
                    else
                    {
                        result = true;
                    }
                }
                else
                {

                }
            }
            finally
            {

            }


            return result;

        }

        private void 성도등급_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Only modify and delete set Dirty, so a form used only for viewing or registering
                // closes without touching the search results.
                if (Dirty)
                {
                    // With MAINNEWSTATESHOW set to Y, the counts are also recomputed with the
                    // owner form's last stored queries before the grid refresh.
                    if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                    {
                        this._mdiForm.ShowResForm("검색결과");
                        ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(this._mdiForm._lastQryFirst, this._mdiForm._lastQryMainCount);
                        ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }
                    else
                    {
                        this._mdiForm.ShowResForm("검색결과");
                        ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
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

        private void btnLogView_Click(object sender, EventArgs e)
        {
            // Opens the modify and delete log form without blocking this one. The designer hides
            // this button by default.
            DimodeChurch.Forms.교세월보.성도등급수정삭제내역 frmLog = new DimodeChurch.Forms.교세월보.성도등급수정삭제내역();
            frmLog.Show();
        }

        private void SetUpdateFamily()
        {
            try
            {
                // Skips when there is no household: an empty HID, or 0, which the load query
                // substitutes for a missing HID.
                if (_hid.Equals("") || _hid.Equals("0")) return;

                DimodeChurch.Forms.설정.가족전체적용.SetRan1Type2(_hid, this.Name);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
    }
}
