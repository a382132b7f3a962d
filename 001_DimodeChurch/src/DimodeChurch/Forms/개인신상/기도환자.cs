/*
 * A form that lists, adds, changes and deletes one member's prayer and special-care entries in the
 * CELLPRAY table. On load it takes the member's name and number from the parent MDI form's current
 * row, fills the defaults, and sets which buttons show from the login's permissions. It loads the
 * list only when searching is allowed. Clicking a grid row copies that row into the edit fields.
 * New, modify and delete each build SQL with SQLStringBuilder, run it through DataAccess.Execute,
 * and reload the grid from the stored where and order strings, so the last filter is kept.
 * _mdiForm must be set before the form loads, because Load, FillTitle and FormClosed all read it.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.보기;
using DimodeChurch.Forms.공통;
using TblNm = IxveNix.Win.Constants.TblNm;

namespace DimodeChurch.Forms.개인신상 {
    /// <summary>
    /// DisplayError, InformationMessage, ConfirmMessage, GetPermCode, _permcode and
    /// dimodeGroupBoxFill1 are used here but not declared in this class, so they come from
    /// DimodeBaseSDI or its ancestors.
    /// </summary>
    public class 기도환자 : DimodeBaseSDI {
        #region 컨트롤
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        /// <summary>
        /// The designer makes this a DropDownList, so the category can only be one of the items
        /// that FillComboBox loads.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboPrayPart;
        private IxveNix.Win.Controls.DimodeTextBox txtTotal;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
        /// <summary>
        /// The designer makes this grid read-only, with full-row, single selection, so CurrentRow
        /// is the one entry that modify, delete and FillPanelInfo act on.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryPray;
        private IxveNix.Win.Controls.DimodeTextBox txtPrintTitle;
        private IxveNix.Win.Controls.DimodeTextBox txtResult;
        private IxveNix.Win.Controls.DimodeRichTextBox memoPrayingTitle;
        /// <summary>
        /// Its start and end values bound the search. Its start value is also written as MeetingDay
        /// when an entry is saved.
        /// </summary>
        private IxveNix.Win.Controls.DimodeMonthPicker monthMeetingDay;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeEndDayEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeEndDayStart;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        /// <summary>
        /// Read-only. It is filled from the parent row in Load or by the name lookup in
        /// txtNAME_Leave, and is sent as the ID in every query and save.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtID;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        /// <summary>
        /// Read-only. It holds the recorder's number, filled from the login in Load, from a grid
        /// row, or by the lookup in txtPASTOR_Leave.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtPastorid;
        private IxveNix.Win.Controls.DimodeTextBox txtPastor;
        /// <summary>
        /// The designer sets this one as Checked, so an entry saved without touching the radios
        /// gets an empty group tag.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoBasic;
        private System.Windows.Forms.RadioButton rdoGu;
        private System.Windows.Forms.RadioButton rdoYouth;
        private System.Windows.Forms.RadioButton rdoSTCA;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnClear;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnModify;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        #endregion

        /// <summary>
        /// This is null until the caller assigns it. If it is still null, Load fails into its catch
        /// block and the name, ID and title are never filled.
        /// </summary>
        public MDIForm _mdiForm = null;

        /// <summary>
        /// Holds the WHERE text built by the last first-load or search. It stays empty until one of
        /// them runs, and FillHistoryPrayInfoReFill checks that to decide whether to replay it.
        /// </summary>
        private string _whereCondition = string.Empty;
        /// <summary>
        /// Holds the ORDER BY text built next to _whereCondition. The two strings are always set
        /// together.
        /// </summary>
        private string _orderCondition = string.Empty;

        private System.ComponentModel.IContainer components = null;

        #region 생성자관련
        /// <summary>
        /// 생성자
        /// </summary>
        public 기도환자() {
            // InitializeComponent creates the controls and hooks the Load and FormClosed handlers.
            // The permission result is applied to the buttons later, in Load, by SetPermcode.
            try {
                InitializeComponent();

                GetPermCode();
            }
            finally { }
        }
        #endregion

        /// <summary>
        /// The try has no catch, so a failure here goes up to the catch block in Load.
        /// </summary>
        private void FillComboBox() {
            try {
                DefineLists.FillPrayPartList(ref comboPrayPart);
            }
            finally { }
        }

        /// <summary>
        /// The order matters. The category list is filled before any grid row can set
        /// comboPrayPart.Text, and the buttons are set before the list is loaded.
        /// </summary>
        private void 기도환자_Load(object sender, EventArgs e) {
            try {
                FillComboBox();

                //부모 폼에서 이름을 넘겨받아 채움
                txtName.Text = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();
                txtID.Text = _mdiForm.CurrentCellsNew["ID"].Value.ToString();

                // The year comes from the local clock, but the dates below come from the server
                // through GetServerYearMonthDay10.
                monthMeetingDay.comboYearSelectedItem = DateTime.Now.Year;
                monthMeetingDay.comboMonthSelectedItem = "전체";

                // Both the search's lower bound and a new entry's MeetingDay start from today's
                // server date.
                monthMeetingDay.timeStartValue = DimodeDate.GetServerYearMonthDay10();
                timeEndDayStart.Value = DimodeDate.GetServerYearMonthDay10();
                timeEndDayEnd.Value = DimodeDate.GetServerYearMonthDay10();

                // The logged-in user becomes the default recorder for new entries.
                txtPastor.Text = Constants.Login.USERNAME;
                txtPastorid.Text = Constants.Login.USERPID;

                // The group radios appear only when SHOWVGUBUN is "Y". Their Checked state is
                // still read on save whether they are shown or not.
                if (IxveNix.Win.Constants.StDf.SHOWVGUBUN.Equals("Y")) {
                    rdoBasic.Visible = true;
                    rdoGu.Visible = true;
                    rdoSTCA.Visible = true;
                    rdoYouth.Visible = true;
                }
                else {
                    rdoBasic.Visible = false;
                    rdoGu.Visible = false;
                    rdoSTCA.Visible = false;
                    rdoYouth.Visible = false;
                }

                SetPermcode();

                // SetPermcode must run first. The list is loaded only when the search button ends
                // up visible. Otherwise the grid stays empty and the stored where/order strings
                // stay empty.
                if (btnSearch.Visible) {
                    FillHistoryPrayInfoinit();
                }

                FillTitle();
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// If the parent row has no NAME cell, the exception is shown and the caption keeps its
        /// designer text.
        /// </summary>
        private void FillTitle() {
            try {
                // The window caption carries the member's name taken from the parent form's
                // current row.
                this.Text = "기도제목/환자관리/특별관리" + " (" + _mdiForm.CurrentCellsNew["NAME"].Value.ToString() + ")";
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        //처음으로 초기화
        private void FillHistoryPrayInfoinit() {
            try {

                // The first five names are the visible columns. Their order decides which header
                // and width each one gets below.
                ArrayList arrCol = new ArrayList();
                arrCol.AddRange(new object[] { "MeetingDay", "PrayingTitle", "Pastor"/*기록자명*/, "Result", "EndDay", "PastorID", "U", "PrayPart", "writecheck" });

                ArrayList arrParm = new ArrayList();

                // An empty member number is sent as 0 rather than left out, so the query still
                // filters on ID.
                if (txtID.Text.Equals(""))
                    arrParm.Add(new DictionaryEntry("ID"/*교인번호*/, 0));
                else
                    arrParm.Add(new DictionaryEntry("ID"/*교인번호*/, Convert.ToDecimal(txtID.Text)));


                arrParm.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                ArrayList arrParmorder = new ArrayList();
                arrParmorder.Add(new DictionaryEntry("MeetingDay", "DESC"));

                // The where and order strings are built from the same lists as the query, so a
                // later refill repeats exactly this filter.
                _whereCondition = SQLStringBuilder.GetWhere(arrParm, SQLStringBuilder.AndOr.And);
                _orderCondition = SQLStringBuilder.GetOrder(arrParmorder);

                // GetSelectClause builds the full statement from the column, table, condition and
                // order lists.
                string LstrSql = SQLStringBuilder.GetSelectClause(arrCol, TblNm.CELLPRAY, arrParm, SQLStringBuilder.AndOr.And, arrParmorder);

                // If this throws, the grid keeps its previous contents and the stored strings
                // already hold the new filter.
                DataSet LobjDs = DataAccess.GetDataSet(LstrSql);

                // When no table comes back, the previous grid contents and total are left as they
                // were.
                if (LobjDs.Tables.Count == 0) {
                    return;
                }

                DvHistoryPray.DataSource = LobjDs.Tables[0];
                // Labels and widths apply in arrCol order to the first five columns. Keep both
                // arrays in step with arrCol.
                DvHistoryPray.ColumnsLabelText(new string[] { "기록일", "내용", "기록자", "결과", "마감일" });
                DvHistoryPray.ColumnsSize(new int[] { 100, 300, 100, 100, 100 });
                // These columns stay in the bound table because FillPanelInfo, modify and delete
                // read them by name. U is the row key used as the update and delete condition.
                DvHistoryPray.ColumnsInvisible(new string[] { "PastorID", "U", "PrayPart", "writecheck" });

                // AllowUserToAddRows is false, so the row count equals the number of fetched
                // entries.
                txtTotal.Text = DvHistoryPray.Rows.Count.ToString();
            }
            finally { }
        }

        //조회
        private void FillHistoryPrayInfo() {
            try {

                ArrayList arrCol = new ArrayList();
                arrCol.AddRange(new object[] { "MeetingDay", "PrayingTitle", "Pastor"/*기록자명*/, "Result", "EndDay", "PastorID", "U", "PrayPart", "writecheck" });

                ArrayList arrParm = new ArrayList();

                if (txtID.Text.Equals(""))
                    arrParm.Add(new DictionaryEntry("ID"/*교인번호*/, 0));
                else
                    arrParm.Add(new DictionaryEntry("ID"/*교인번호*/, Convert.ToDecimal(txtID.Text)));


                arrParm.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                // Unlike the first load, the search limits MeetingDay to the picker's start and
                // end values.
                arrParm.Add(new DictionaryEntry("MeetingDay", new DictionaryEntry(monthMeetingDay.timeStartValue, monthMeetingDay.timeEndValue)));

                ArrayList arrParmorder = new ArrayList();
                arrParmorder.Add(new DictionaryEntry("MeetingDay", "DESC"));


                // Storing them here means that after a search, a later insert, modify or delete
                // reloads the list within the same date range.
                _whereCondition = SQLStringBuilder.GetWhere(arrParm, SQLStringBuilder.AndOr.And);
                _orderCondition = SQLStringBuilder.GetOrder(arrParmorder);

                string LstrSql = SQLStringBuilder.GetSelectClause(arrCol, TblNm.CELLPRAY, arrParm, SQLStringBuilder.AndOr.And, arrParmorder);

                DataSet LobjDs = DataAccess.GetDataSet(LstrSql);

                if (LobjDs.Tables.Count == 0) {
                    return;
                }

                DvHistoryPray.DataSource = LobjDs.Tables[0];
                DvHistoryPray.ColumnsLabelText(new string[] { "기록일", "내용", "기록자", "결과", "마감일" });
                DvHistoryPray.ColumnsSize(new int[] { 100, 300, 100, 100, 100 });
                DvHistoryPray.ColumnsInvisible(new string[] { "PastorID", "U", "PrayPart", "writecheck" });

                txtTotal.Text = DvHistoryPray.Rows.Count.ToString();
            }
            finally { }
        }

        //조회
        private void FillHistoryPrayInfoReFill() {
            try {

                ArrayList arrCol = new ArrayList();
                arrCol.AddRange(new object[] { "MeetingDay", "PrayingTitle", "Pastor"/*기록자명*/, "Result", "EndDay", "PastorID", "U", "PrayPart", "writecheck" });

                // Without a stored condition from a prior load or search, the list is filled as the
                // first load fills it (this member's rows), not from an empty condition.
                if (_whereCondition.Length == 0) {
                    FillHistoryPrayInfoinit();
                    return;
                }

                // Only FROM is added here, so the stored strings are appended as they are and must
                // each form a complete clause.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(SQLStringBuilder.GetSelect(arrCol));
                sb.AppendLine(" FROM " + TblNm.CELLPRAY);
                sb.AppendLine(_whereCondition);
                sb.AppendLine(_orderCondition);

                DataSet LobjDs = DataAccess.GetDataSet(sb.ToString());

                if (LobjDs.Tables.Count == 0) {
                    return;
                }

                DvHistoryPray.DataSource = LobjDs.Tables[0];
                DvHistoryPray.ColumnsLabelText(new string[] { "기록일", "내용", "기록자", "결과", "마감일" });
                DvHistoryPray.ColumnsSize(new int[] { 100, 300, 100, 100, 100 });
                DvHistoryPray.ColumnsInvisible(new string[] { "PastorID", "U", "PrayPart", "writecheck" });

                txtTotal.Text = DvHistoryPray.Rows.Count.ToString();
            }
            finally { }
        }

        #region 이벤트 메소드들
        /// <summary>
        /// Errors from the query are caught here and shown, so a failed search leaves the form
        /// open.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e) {
            try {
                FillHistoryPrayInfo();
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Inserts one entry built from the edit fields. The checks run in this order, and the
        /// first one that fails stops the save.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e) {
            try {
                // An empty member name aborts without a message. The other required fields each
                // show a prompt.
                if (txtName.Text.Length == 0) {
                    return;
                }

                if (txtPastor.Text.Length == 0) {
                    InformationMessage("기록자 이름을 써주세요.");
                    return;
                }

                if (memoPrayingTitle.Text.Length == 0) {
                    InformationMessage("기도제목을 써주세요.");
                    return;
                }

                if (comboPrayPart.SelectedIndex == -1) {
                    InformationMessage("구분을 선택해주세요.");
                    return;
                }




                // IDs are converted with Convert.ToInt32 here but with Convert.ToDecimal in the
                // queries. Text that is not a number throws, and the catch below shows it.
                ArrayList arrParm = new ArrayList();

                if (txtID.Text.Equals(""))
                    arrParm.Add(new DictionaryEntry("ID"/*교인번호*/, 0));
                else
                    arrParm.Add(new DictionaryEntry("ID"/*교인번호*/, Convert.ToInt32(txtID.Text)));

                arrParm.Add(new DictionaryEntry("NAME", txtName.Text));
                arrParm.Add(new DictionaryEntry("Pastor", txtPastor.Text));

                // An empty recorder number is saved as 0, the same as an empty member ID.
                if (txtPastorid.Text.Equals(""))
                    arrParm.Add(new DictionaryEntry("PASTORID", 0));
                else
                    arrParm.Add(new DictionaryEntry("PASTORID", Convert.ToInt32(txtPastorid.Text)));

                // The new entry's MeetingDay is the month picker's start value, the same value the
                // search uses as its lower bound.
                arrParm.Add(new DictionaryEntry("MeetingDay", monthMeetingDay.timeStartValue));
                // The category is saved as the combo's display text, not its index. FillPanelInfo
                // puts it back by setting Text.
                arrParm.Add(new DictionaryEntry("PrayPart", comboPrayPart.Text));
                // Only timeEndDayStart is saved as EndDay.
                arrParm.Add(new DictionaryEntry("EndDay", timeEndDayStart.Value));

                arrParm.Add(new DictionaryEntry("PrayingTitle", memoPrayingTitle.Text));
                arrParm.Add(new DictionaryEntry("Result", txtResult.Text));
                // New rows get DELETE_FLAG "S", the value every list query filters on.
                arrParm.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                // The group tag is saved as text. When the radios are hidden by SHOWVGUBUN,
                // rdoBasic stays checked from the designer and the tag is an empty string.
                if (rdoGu.Checked) {
                    arrParm.Add(new DictionaryEntry("writecheck", "구역"));
                }
                else if (rdoYouth.Checked) {
                    arrParm.Add(new DictionaryEntry("writecheck", "청년"));
                }
                else if (rdoSTCA.Checked) {
                    arrParm.Add(new DictionaryEntry("writecheck", "교회학교"));
                }
                else {
                    arrParm.Add(new DictionaryEntry("writecheck", string.Empty));
                }


                // The table name and the list of column and value pairs go to GetInsertClause,
                // which returns the INSERT statement.
                string LstrSql = SQLStringBuilder.GetInsertClause(TblNm.CELLPRAY, arrParm);

                // The sender is cast to DimodeFlatButton so its caption can be passed to Execute.
                // This handler must only be wired to that button type.
                int LintRet = DataAccess.Execute(LstrSql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);

                // A zero result is turned into an exception so the catch block shows it through
                // DisplayError and the list is not refreshed.
                if (LintRet == 0) {
                    throw (new Exception("DB처리시 문제가 발생하였습니다."));
                }

                // The new entry appears only if it matches the stored filter. After a date search,
                // it appears only when its MeetingDay falls inside that range.
                FillHistoryPrayInfoReFill();
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Updates the selected grid row from the edit fields. The confirmation comes before the
        /// field checks, so a user can confirm and then still get a prompt for a missing field.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e) {
            try {

                if (DvHistoryPray.CurrentRow == null) {
                    InformationMessage("선택해주세요.");
                    return;
                }

                DialogResult dg = ConfirmMessage("정말 수정하시겠습니까?");

                if (dg != DialogResult.OK)
                    return;

                if (txtName.Text.Length == 0) {
                    return;
                }

                if (txtPastor.Text.Length == 0) {
                    InformationMessage("기록자 이름을 써주세요.");
                    return;
                }

                if (memoPrayingTitle.Text.Length == 0) {
                    InformationMessage("기도제목을 써주세요.");
                    return;
                }

                if (comboPrayPart.SelectedIndex == -1) {
                    InformationMessage("구분을 선택해주세요.");
                    return;
                }


                // The same fields as an insert, except DELETE_FLAG, so a modify never changes that
                // flag.
                ArrayList arrUpVal = new ArrayList();

                if (txtID.Text.Equals(""))
                    arrUpVal.Add(new DictionaryEntry("ID"/*교인번호*/, 0));
                else
                    arrUpVal.Add(new DictionaryEntry("ID"/*교인번호*/, Convert.ToInt32(txtID.Text)));

                arrUpVal.Add(new DictionaryEntry("NAME", txtName.Text));
                arrUpVal.Add(new DictionaryEntry("Pastor", txtPastor.Text));

                if (txtPastorid.Text.Equals(""))
                    arrUpVal.Add(new DictionaryEntry("PASTORID", 0));
                else
                    arrUpVal.Add(new DictionaryEntry("PASTORID", Convert.ToInt32(txtPastorid.Text)));

                arrUpVal.Add(new DictionaryEntry("MeetingDay", monthMeetingDay.timeStartValue));
                arrUpVal.Add(new DictionaryEntry("PrayPart", comboPrayPart.Text));
                arrUpVal.Add(new DictionaryEntry("EndDay", timeEndDayStart.Value));
                arrUpVal.Add(new DictionaryEntry("PrayingTitle", memoPrayingTitle.Text));
                arrUpVal.Add(new DictionaryEntry("Result", txtResult.Text));

                if (rdoGu.Checked)
                    arrUpVal.Add(new DictionaryEntry("writecheck", "구역"));
                else if (rdoYouth.Checked)
                    arrUpVal.Add(new DictionaryEntry("writecheck", "청년"));
                else if (rdoSTCA.Checked)
                    arrUpVal.Add(new DictionaryEntry("writecheck", "교회학교"));
                else
                    arrUpVal.Add(new DictionaryEntry("writecheck", string.Empty));


                ArrayList arrUpCond = new ArrayList();
                // The update targets only the row whose hidden U value matches the selected grid
                // row.
                arrUpCond.Add(new DictionaryEntry("U", DvHistoryPray.CurrentRow.Cells["U"].Value.ToString()));

                // The values are the SET part and the U condition is the WHERE part of the UPDATE.
                string LstrSql = SQLStringBuilder.GetUpdateClause(TblNm.CELLPRAY, arrUpVal, arrUpCond);

                int LintRet = DataAccess.Execute(LstrSql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);

                if (LintRet == 0) {
                    throw (new Exception("DB처리시 문제가 발생하였습니다."));
                }

                // The position is saved before the refill so the same row index can be reselected
                // after reloading.
                int nowindex = DvHistoryPray.CurrentRow.Index;

                FillHistoryPrayInfoReFill();

                // Cells[0] is the MeetingDay column. Setting CurrentCell in code does not raise
                // CellClick, so the edit panel keeps the values just saved.
                DvHistoryPray.CurrentCell = DvHistoryPray.Rows[nowindex].Cells[0];
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Removes the selected row by its U key after confirmation, then reloads and selects a
        /// neighbouring row.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e) {
            try {

                if (DvHistoryPray.CurrentRow == null) {
                    InformationMessage("선택해주세요.");
                    return;
                }

                DialogResult dg = ConfirmMessage("정말 삭제하시겠습니까?");

                if (dg != DialogResult.OK)
                    return;

                ArrayList arrCond = new ArrayList();
                // Only the hidden U value identifies the row, so no other field has to match for
                // the delete.
                arrCond.Add(new DictionaryEntry("U", DvHistoryPray.CurrentRow.Cells["U"].Value.ToString()));

                // GetDeleteClause builds the statement from the table and the U condition.
                string LstrSql = SQLStringBuilder.GetDeleteClause(TblNm.CELLPRAY, arrCond);

                int LintRet = DataAccess.Execute(LstrSql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);

                if (LintRet == 0) {
                    throw (new Exception("DB처리시 문제가 발생하였습니다."));
                }

                // The index is taken before the refill replaces the data source, since CurrentRow
                // changes afterwards.
                int nowindex = DvHistoryPray.CurrentRow.Index;

                FillHistoryPrayInfoReFill();

                //한줄 삭제하면 위에꺼로 올라가게 만든다.
                if (nowindex == 0)
                    nowindex++;


                //0개면 이전거를 선택하지 않는다.
                if (DvHistoryPray.Rows.Count != 0)
                    DvHistoryPray.CurrentCell = DvHistoryPray.Rows[nowindex - 1].Cells[0];


            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// txtPrintTitle is hidden by the designer, but it is still cleared here.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e) {
            try {
                // Only the content fields and category are cleared. The recorder, member, dates
                // and group tag are kept for the next entry.
                memoPrayingTitle.Text = string.Empty;
                txtResult.Text = string.Empty;
                txtPrintTitle.Text = string.Empty;
                comboPrayPart.SelectedIndex = -1;
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Copies the current grid row into the edit fields by column name, so the hidden columns
        /// must stay in the bound table. The member name and ID are not touched. Callers check
        /// CurrentRow for null first.
        /// </summary>
        private void FillPanelInfo() {
            try {
                txtPastor.Text = DvHistoryPray.CurrentRow.Cells["Pastor"].Value.ToString();
                txtPastorid.Text = DvHistoryPray.CurrentRow.Cells["PastorID"].Value.ToString();

                // Loading a row moves the month picker start value to that row's MeetingDay. A
                // following search then starts from that date.
                monthMeetingDay.timeStartValue = DvHistoryPray.CurrentRow.Cells["MeetingDay"].Value.ToString();

                comboPrayPart.Text = DvHistoryPray.CurrentRow.Cells["PrayPart"].Value.ToString();

                // A row's EndDay goes back into timeEndDayStart, the same picker a save writes as
                // EndDay.
                timeEndDayStart.Value = DvHistoryPray.CurrentRow.Cells["EndDay"].Value.ToString();

                memoPrayingTitle.Text = DvHistoryPray.CurrentRow.Cells["PrayingTitle"].Value.ToString();
                txtResult.Text = DvHistoryPray.CurrentRow.Cells["Result"].Value.ToString();

                // Maps the stored tag back to a radio button. Any other value, including an empty
                // one, selects rdoBasic, which mirrors how saving writes an empty tag.
                if (DvHistoryPray.CurrentRow.Cells["writecheck"].Value.ToString() == "교회학교")
                {
                    rdoSTCA.Checked = true;
                }
                else if (DvHistoryPray.CurrentRow.Cells["writecheck"].Value.ToString() == "청년")
                {
                    rdoYouth.Checked = true;
                }
                else if (DvHistoryPray.CurrentRow.Cells["writecheck"].Value.ToString() == "구역")
                {
                    rdoGu.Checked = true;
                }
                else
                {
                    rdoBasic.Checked = true;
                }

            }
            finally { }
        }

        /// <summary>
        /// A header click also raises CellClick. The panel is then loaded from whichever row is
        /// current, and with no rows it returns early.
        /// </summary>
        private void DvHistoryPray_CellClick(object sender, DataGridViewCellEventArgs e) {
            try {
                if (DvHistoryPray.CurrentRow == null) {
                    return;
                }

                FillPanelInfo();
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }


        private void btnPrint_Click(object sender, EventArgs e) {
            InformationMessage("개발해야 합니다.");
        }

        /// <summary>
        /// Closing raises FormClosed, which refreshes the parent form's panes.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) {
            try {
                this.Close();
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        /// <summary>
        /// 각 버튼별 권한체크한다.
        /// </summary>
        private void SetPermcode() {
            try {

                // All four buttons start hidden, so each one is shown only by an admin login or by
                // its own permission flag.
                btnSearch.Visible = false;
                btnNew.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;

                if (Constants.Login.IS_ADMIN) {
                    btnSearch.Visible = true;
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                    return;
                }

                // Non-admin rights come from one character per button in _permcode: positions 55
                // to 58 are search, modify, new and delete, and "1" shows the button. A string of
                // 127 characters or fewer leaves all four hidden.
                if (_permcode.Length > 127) {
                    // For example, if characters 55 to 58 are "1", "0", "1", "0", search and new
                    // are shown while modify and delete stay hidden.
                    if (_permcode.Substring(55, 1).Equals("1")) btnSearch.Visible = true;//조회
                    if (_permcode.Substring(56, 1).Equals("1")) btnModify.Visible = true;//수정
                    if (_permcode.Substring(57, 1).Equals("1")) btnNew.Visible = true;//입력
                    if (_permcode.Substring(58, 1).Equals("1")) btnDelete.Visible = true;//삭제
                }
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// The entry in _htDockingFormsNew is cast to 검색결과. If it is missing or of another type,
        /// the exception is shown through DisplayError.
        /// </summary>
        private void 기도환자_FormClosed(object sender, FormClosedEventArgs e) {
            try {
                // On close, the parent's search result and personal info panes are shown again and
                // the result grid is refreshed, so it reflects changes made here.
                _mdiForm.ShowResForm("검색결과");
                _mdiForm.ShowPersonForm("개인신상");
                _mdiForm.ShowPersonForm("개인신상2");
                ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        #region Control Event Methods
        /// <summary>
        /// The caret goes to the end each time focus enters the box, whether by mouse or by
        /// keyboard.
        /// </summary>
        private void memoPrayingTitle_Enter(object sender, EventArgs e) {
            try {
                // Entering the box puts the caret at the end with nothing selected, so typing
                // appends instead of replacing the text.
                memoPrayingTitle.Select(memoPrayingTitle.Text.Length, 0);
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Runs on every change, including those made in code by Load, FillPanelInfo and the
        /// lookup. Only an empty name clears the number.
        /// </summary>
        private void txtPASTOR_TextChanged(object sender, EventArgs e) {
            try {
                // Clearing the recorder name also clears the recorder number for the same reason.
                if (txtPastor.Text.Equals(""))
                    txtPastorid.Text = "";
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtNAME_TextChanged(object sender, EventArgs e) {
            try {
                // Clearing the name also clears the member number, so a number never stays paired
                // with a removed name.
                if (txtName.Text.Equals(""))
                    txtID.Text = "";
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// An empty name clears the ID. Otherwise FindPidByNameLike returns the matched number as
        /// Key and the name as Value.
        /// </summary>
        private void txtNAME_Leave(object sender, EventArgs e) {
            try {
                if (txtName.Text.Length == 0) {
                    txtID.Text = string.Empty;
                }
                else {
                    동명이인선택 wManager = new DimodeChurch.Forms.공통.동명이인선택();
                    // Looks up the member number by the typed name. A null key or value leaves the
                    // text as typed and the number field as it was.
                    DictionaryEntry row = wManager.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, "");
                    if (row.Key == null || row.Value == null)
                        return;

                    // The ID is set before the name. Setting the name raises TextChanged, and
                    // because that name is not empty the ID just set is kept.
                    txtID.Text = row.Key.ToString();
                    txtName.Text = row.Value.ToString();
                }
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// The same lookup as for the member name, but it fills the recorder number and name.
        /// </summary>
        private void txtPASTOR_Leave(object sender, EventArgs e) {
            try {
                if (txtPastor.Text.Length == 0) {
                    txtPastorid.Text = string.Empty;
                }
                else {
                    동명이인선택 wManager = new DimodeChurch.Forms.공통.동명이인선택();
                    DictionaryEntry row = wManager.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtPastor.Text, "");
                    if (row.Key == null || row.Value == null)
                        return;

                    txtPastorid.Text = row.Key.ToString();
                    txtPastor.Text = row.Value.ToString();
                }
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Both Constants flags must be true, or moving the mouse away does nothing.
        /// </summary>
        private void txtPastor_MouseLeave(object sender, EventArgs e) {
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent) {
                // Same rule as txtName_MouseLeave: the Tab is sent only when a recorder name
                // exists without a number.
                if (!txtPastorid.Text.Trim().Equals(""))
                    return;

                if (txtPastor.Text.Trim().Equals(""))
                    return;

                SendKeys.Send("{TAB}");
            }
        }

        private void txtName_MouseLeave(object sender, EventArgs e) {
            // When both Win8Point1 flags are set and a name has been typed but no number resolved,
            // a Tab is sent. The resulting Leave event runs the name lookup.
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent) {
                if (!txtID.Text.Trim().Equals(""))
                    return;

                if (txtName.Text.Trim().Equals(""))
                    return;

                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// 엑셀뷰어
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e) {
            try {
                // An empty grid is not exported.
                if (DvHistoryPray.Rows.Count == 0)
                    return;

                DimodeExcel excel = new DimodeExcel();
                excel.ShowExcel(DvHistoryPray);
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region 디자이너 코드
        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The dates and the year and month set here are replaced in Load, and the
        /// radios start hidden until Load checks SHOWVGUBUN.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(기도환자));
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPastorid = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPastor = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeEndDayEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeEndDayStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.monthMeetingDay = new IxveNix.Win.Controls.DimodeMonthPicker();
            this.txtPrintTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtResult = new IxveNix.Win.Controls.DimodeTextBox();
            this.memoPrayingTitle = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.comboPrayPart = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvHistoryPray = new IxveNix.Win.Controls.DimodeDataGridView();
            this.rdoBasic = new System.Windows.Forms.RadioButton();
            this.rdoGu = new System.Windows.Forms.RadioButton();
            this.rdoYouth = new System.Windows.Forms.RadioButton();
            this.rdoSTCA = new System.Windows.Forms.RadioButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryPray)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoBasic);
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoGu);
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoYouth);
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoSTCA);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvHistoryPray);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotal);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(770, 641);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnExcel);
            this.dimodeGroupBox1.Controls.Add(this.btnSearch);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.txtPastorid);
            this.dimodeGroupBox1.Controls.Add(this.txtPastor);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.txtID);
            this.dimodeGroupBox1.Controls.Add(this.txtName);
            this.dimodeGroupBox1.Controls.Add(this.timeEndDayEnd);
            this.dimodeGroupBox1.Controls.Add(this.timeEndDayStart);
            this.dimodeGroupBox1.Controls.Add(this.monthMeetingDay);
            this.dimodeGroupBox1.Controls.Add(this.txtPrintTitle);
            this.dimodeGroupBox1.Controls.Add(this.txtResult);
            this.dimodeGroupBox1.Controls.Add(this.memoPrayingTitle);
            this.dimodeGroupBox1.Controls.Add(this.comboPrayPart);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(16, 16);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(652, 256);
            this.dimodeGroupBox1.TabIndex = 22;
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Image = global::DimodeChurch.Properties.Resources.엑셀;
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel.Location = new System.Drawing.Point(508, 43);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnExcel.Size = new System.Drawing.Size(75, 31);
            this.btnExcel.TabIndex = 283;
            this.btnExcel.TabStop = false;
            this.btnExcel.Text = "엑셀";
            this.btnExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(508, 8);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 31);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(294, 15);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel3.TabIndex = 79;
            this.dimodeLabel3.Text = "기록자";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // txtPastorid
            // 
            this.txtPastorid.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPastorid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPastorid.Enabled = false;
            this.txtPastorid.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPastorid.Location = new System.Drawing.Point(346, 10);
            this.txtPastorid.Name = "txtPastorid";
            this.txtPastorid.ReadOnly = true;
            this.txtPastorid.Size = new System.Drawing.Size(56, 21);
            this.txtPastorid.TabIndex = 2;
            this.txtPastorid.TabStop = false;
            this.txtPastorid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // txtPastor
            // 
            this.txtPastor.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtPastor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPastor.Enabled = false;
            this.txtPastor.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPastor.Location = new System.Drawing.Point(404, 10);
            this.txtPastor.MaxLength = 20;
            this.txtPastor.Name = "txtPastor";
            this.txtPastor.Size = new System.Drawing.Size(87, 21);
            this.txtPastor.TabIndex = 1;
            this.txtPastor.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtPastor.TextChanged += new System.EventHandler(this.txtPASTOR_TextChanged);
            this.txtPastor.Leave += new System.EventHandler(this.txtPASTOR_Leave);
            this.txtPastor.MouseLeave += new System.EventHandler(this.txtPastor_MouseLeave);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(305, 39);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 76;
            this.dimodeLabel2.Text = "이름";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.Enabled = false;
            this.txtID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtID.Location = new System.Drawing.Point(346, 34);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(56, 21);
            this.txtID.TabIndex = 4;
            this.txtID.TabStop = false;
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Enabled = false;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(404, 34);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(87, 21);
            this.txtName.TabIndex = 3;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtName.TextChanged += new System.EventHandler(this.txtNAME_TextChanged);
            this.txtName.Leave += new System.EventHandler(this.txtNAME_Leave);
            this.txtName.MouseLeave += new System.EventHandler(this.txtName_MouseLeave);
            // 
            // timeEndDayEnd
            // 
            this.timeEndDayEnd.CalendarMonthBackground = System.Drawing.Color.White;
            this.timeEndDayEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeEndDayEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeEndDayEnd.Location = new System.Drawing.Point(346, 60);
            this.timeEndDayEnd.Name = "timeEndDayEnd";
            this.timeEndDayEnd.Size = new System.Drawing.Size(100, 21);
            this.timeEndDayEnd.TabIndex = 7;
            this.timeEndDayEnd.Value = "2007-12-08";
            // 
            // timeEndDayStart
            // 
            this.timeEndDayStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeEndDayStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeEndDayStart.Location = new System.Drawing.Point(220, 60);
            this.timeEndDayStart.Name = "timeEndDayStart";
            this.timeEndDayStart.Size = new System.Drawing.Size(100, 21);
            this.timeEndDayStart.TabIndex = 6;
            this.timeEndDayStart.Value = "2007-12-08";
            // 
            // monthMeetingDay
            // 
            this.monthMeetingDay.comboMonthSelectedItem = 2;
            this.monthMeetingDay.comboYearSelectedItem = 2019;
            this.monthMeetingDay.Location = new System.Drawing.Point(0, 7);
            this.monthMeetingDay.MonthLabelText = "단기";
            this.monthMeetingDay.Name = "monthMeetingDay";
            this.monthMeetingDay.RangeLabelText = "   기록일";
            this.monthMeetingDay.Size = new System.Drawing.Size(280, 47);
            this.monthMeetingDay.TabIndex = 0;
            this.monthMeetingDay.timeEndValue = "2019-02-28";
            this.monthMeetingDay.timeStartValue = "2019-02-01";
            this.monthMeetingDay.YearLabelText = "해당년도";
            // 
            // txtPrintTitle
            // 
            this.txtPrintTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrintTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrintTitle.Location = new System.Drawing.Point(412, 225);
            this.txtPrintTitle.Name = "txtPrintTitle";
            this.txtPrintTitle.Size = new System.Drawing.Size(224, 21);
            this.txtPrintTitle.TabIndex = 10;
            this.txtPrintTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtPrintTitle.Visible = false;
            // 
            // txtResult
            // 
            this.txtResult.BackColor = System.Drawing.SystemColors.Window;
            this.txtResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtResult.Location = new System.Drawing.Point(60, 225);
            this.txtResult.Name = "txtResult";
            this.txtResult.Size = new System.Drawing.Size(260, 21);
            this.txtResult.TabIndex = 9;
            this.txtResult.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // memoPrayingTitle
            // 
            this.memoPrayingTitle.Location = new System.Drawing.Point(60, 86);
            this.memoPrayingTitle.Name = "memoPrayingTitle";
            this.memoPrayingTitle.Size = new System.Drawing.Size(576, 134);
            this.memoPrayingTitle.TabIndex = 8;
            this.memoPrayingTitle.Text = "";
            this.memoPrayingTitle.Enter += new System.EventHandler(this.memoPrayingTitle_Enter);
            // 
            // comboPrayPart
            // 
            this.comboPrayPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPrayPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPrayPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPrayPart.FormattingEnabled = true;
            this.comboPrayPart.Location = new System.Drawing.Point(60, 60);
            this.comboPrayPart.Name = "comboPrayPart";
            this.comboPrayPart.Size = new System.Drawing.Size(100, 20);
            this.comboPrayPart.TabIndex = 5;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Location = new System.Drawing.Point(355, 229);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel10.TabIndex = 8;
            this.dimodeLabel10.Text = "인쇄제목";
            this.dimodeLabel10.UseCustomBorder = false;
            this.dimodeLabel10.Visible = false;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(172, 64);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel8.TabIndex = 6;
            this.dimodeLabel8.Text = "마감일";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(28, 229);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel5.TabIndex = 5;
            this.dimodeLabel5.Text = "결과";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(28, 90);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel6.TabIndex = 4;
            this.dimodeLabel6.Text = "내용";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(326, 64);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel1.TabIndex = 2;
            this.dimodeLabel1.Text = "~";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(28, 64);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel4.TabIndex = 2;
            this.dimodeLabel4.Text = "구분";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Location = new System.Drawing.Point(604, 612);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(132, 21);
            this.txtTotal.TabIndex = 28;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel12.Location = new System.Drawing.Point(740, 616);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel12.TabIndex = 27;
            this.dimodeLabel12.Text = "건";
            this.dimodeLabel12.UseCustomBorder = false;
            // 
            // DvHistoryPray
            // 
            this.DvHistoryPray.AllowUserToAddRows = false;
            this.DvHistoryPray.AllowUserToDeleteRows = false;
            this.DvHistoryPray.AllowUserToResizeRows = false;
            this.DvHistoryPray.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryPray.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryPray.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvHistoryPray.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvHistoryPray.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryPray.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvHistoryPray.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvHistoryPray.Location = new System.Drawing.Point(4, 276);
            this.DvHistoryPray.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryPray.MultiSelect = false;
            this.DvHistoryPray.Name = "DvHistoryPray";
            this.DvHistoryPray.ReadOnly = true;
            this.DvHistoryPray.RowHeadersVisible = false;
            this.DvHistoryPray.RowTemplate.Height = 23;
            this.DvHistoryPray.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryPray.Size = new System.Drawing.Size(756, 332);
            this.DvHistoryPray.StandardTab = true;
            this.DvHistoryPray.TabIndex = 0;
            this.DvHistoryPray.TabStop = false;
            this.DvHistoryPray.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryPray_CellClick);
            // 
            // rdoBasic
            // 
            this.rdoBasic.AutoSize = true;
            this.rdoBasic.Checked = true;
            this.rdoBasic.Location = new System.Drawing.Point(674, 178);
            this.rdoBasic.Name = "rdoBasic";
            this.rdoBasic.Size = new System.Drawing.Size(47, 16);
            this.rdoBasic.TabIndex = 96;
            this.rdoBasic.TabStop = true;
            this.rdoBasic.Text = "기본";
            this.rdoBasic.UseVisualStyleBackColor = true;
            this.rdoBasic.Visible = false;
            // 
            // rdoGu
            // 
            this.rdoGu.AutoSize = true;
            this.rdoGu.Location = new System.Drawing.Point(674, 200);
            this.rdoGu.Name = "rdoGu";
            this.rdoGu.Size = new System.Drawing.Size(47, 16);
            this.rdoGu.TabIndex = 97;
            this.rdoGu.Text = "구역";
            this.rdoGu.UseVisualStyleBackColor = true;
            this.rdoGu.Visible = false;
            // 
            // rdoYouth
            // 
            this.rdoYouth.AutoSize = true;
            this.rdoYouth.Location = new System.Drawing.Point(674, 222);
            this.rdoYouth.Name = "rdoYouth";
            this.rdoYouth.Size = new System.Drawing.Size(47, 16);
            this.rdoYouth.TabIndex = 98;
            this.rdoYouth.Text = "청년";
            this.rdoYouth.UseVisualStyleBackColor = true;
            this.rdoYouth.Visible = false;
            // 
            // rdoSTCA
            // 
            this.rdoSTCA.AutoSize = true;
            this.rdoSTCA.Location = new System.Drawing.Point(674, 244);
            this.rdoSTCA.Name = "rdoSTCA";
            this.rdoSTCA.Size = new System.Drawing.Size(71, 16);
            this.rdoSTCA.TabIndex = 99;
            this.rdoSTCA.Text = "교회학교";
            this.rdoSTCA.UseVisualStyleBackColor = true;
            this.rdoSTCA.Visible = false;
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
            this.btnClose.Location = new System.Drawing.Point(672, 145);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 295;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClear.ForeColor = System.Drawing.Color.Transparent;
            this.btnClear.Location = new System.Drawing.Point(672, 113);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 26);
            this.btnClear.TabIndex = 294;
            this.btnClear.Text = "화면지움";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnDelete.Location = new System.Drawing.Point(672, 81);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 26);
            this.btnDelete.TabIndex = 293;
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
            this.btnModify.Location = new System.Drawing.Point(672, 49);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(85, 26);
            this.btnModify.TabIndex = 292;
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
            this.btnNew.Location = new System.Drawing.Point(672, 17);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 26);
            this.btnNew.TabIndex = 291;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // 기도환자
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(770, 641);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "기도환자";
            this.Text = "기도제목/환자관리/특별관리";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.기도환자_FormClosed);
            this.Load += new System.EventHandler(this.기도환자_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryPray)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
