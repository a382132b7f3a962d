/*
 * Keeps a table of dated records, each with a person, recorder, category, amount, content and
 * result. The search panel filters rows from TblNm.RELIEF_P into the DvHistoryPray grid, and the
 * entry panel inserts, updates or deletes rows in TblNm.RELIEF. Each search builds its SQL with
 * SQLStringBuilder and stores its WHERE and ORDER text in _whereCondition and _orderCondition.
 * After every insert, update or delete, FillHistoryPrayInfoReFill reruns that stored search, and
 * ShowReliefTable redraws the grid with a row count and money total. Clicking a row copies it into
 * the entry panel, and that row's hidden U value is the key for updates and deletes. Load needs an
 * MDIForm owner, because it reads the working year and the current-person row from it.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DimodeChurch.Forms.공통;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using StDf = IxveNix.Win.Constants.StDf;
using TblNm = IxveNix.Win.Constants.TblNm;

namespace DimodeChurch.Forms.구제장학
{
    public partial class 구제장학관리 : DimodeBaseSDI
    {
        /// <summary>
        /// Shared select list, so the search and the refill both return the same fifteen columns in
        /// the order ShowReliefTable expects. Its first twelve entries line up by position with the
        /// grid labels and widths, and the last three are hidden.
        /// </summary>
        private static readonly object[] ReliefColumns = new object[] { "ID", "NAME", "RANGE", "RANGE1", "RANGE2", "CVNAME", "MeetingDay", "MONEY", "PrayingTitle", "Pastor", "Result", "EndDay", "PastorID", "U", "PrayPart" };

        public 구제장학관리()
        {
            InitializeComponent();
            // Permission setup is keyed by the form's Name, which InitializeComponent has just
            // set, so this call has to follow it.
            SetPermissions(this.Name);
            GetPermCode();
        }

        /// <summary>
        /// Fills the category combos for entry and search, plus the first level of the three-level
        /// range cascade (level argument 1). The range lookup receives _mdiformYear, so that field
        /// must already be set.
        /// </summary>
        private void FillComboBox()
        {
            DefineLists.FillReliefPartList(ref comboPrayPart);
            DefineLists.FillReliefPartList(ref cboSearchPrayPart);
            DefineLists.FillGroup1Type2(ref cboRange, _mdiformYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, "", "", "", "", 1);
        }

        private void 기도환자_Load(object sender, EventArgs e)
        {
            try
            {
                // Both this call and the next line cast Owner to MDIForm. If the form is opened
                // without such an owner, the exception lands in the catch below and the rest of
                // the setup is skipped.
                SetMdiform();
                _mdiformYear = ((MDIForm)this.Owner).cboYear.Text;
                PTable.FillReliefOrderLIst(ref cboOrder1);
                PTable.FillReliefOrderLIst(ref cboOrder2);
                // Preselects fixed positions in the two order lists, which FillHistoryPrayInfo
                // later passes as its ORDER BY pair.
                cboOrder1.SelectedIndex = 5;
                cboOrder2.SelectedIndex = 1;
                // Runs after _mdiformYear is read, because FillComboBox passes that year to the
                // range lookup.
                FillComboBox();
                lblRangeName.Text = StDf.TRANGENAME;
                DefineLists.FillYears(ref cboYear);
                DefineLists.FillBungi(ref cboMonth);
                cboMonth.SelectedItem = "전체";
                timeMeetingDay.timeDateValue = DimodeDate.GetServerYearMonthDay10();
                // The recorder defaults to the logged-in user. The name is set before the ID, so
                // txtPASTOR_TextChanged, which clears the ID whenever the name is empty, runs
                // before the ID is written and cannot wipe it.
                txtPastor.Text = Constants.Login.USERNAME;
                txtPastorid.Text = Constants.Login.USERPID;
                FillTitle();
                toolStripStatusLabel1.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void SetMdiform()
        {
            _mdiForm = (MDIForm)this.Owner;
        }

        private void FillTitle()
        {
        }

        private void FillHistoryPrayInfoinit()
        {
            ArrayList columns = new ArrayList();
            columns.AddRange(new object[] { "MeetingDay", "PrayingTitle", "Pastor", "Result", "EndDay", "PastorID", "U", "PrayPart" });

            ArrayList where = new ArrayList();
            if (txtID.Text.Equals(""))
                where.Add(new DictionaryEntry("ID", 0));
            else
                where.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
            where.Add(new DictionaryEntry("DELETE_FLAG", "S"));

            ArrayList order = new ArrayList();
            order.Add(new DictionaryEntry("MeetingDay", "DESC"));

            _whereCondition = SQLStringBuilder.GetWhere(where, SQLStringBuilder.AndOr.And);
            _orderCondition = SQLStringBuilder.GetOrder(order);
            string query = SQLStringBuilder.GetSelectClause(columns, TblNm.RELIEF, where, SQLStringBuilder.AndOr.And, order);
            DataSet ds = DataAccess.GetDataSet(query);
            if (ds.Tables.Count == 0)
                return;

            DvHistoryPray.DataSource = ds.Tables[0];
            if (ds.Tables[0].Rows.Count > 0)
                toolStripStatusLabel1.Text = ds.Tables[0].Rows.Count.ToString() + "건을 검색하였습니다.";
            else
                toolStripStatusLabel1.Text = string.Empty;

            DvHistoryPray.ColumnsLabelText(new string[] { "기록일", "내용", "기록자", "결과", "마감일" });
            DvHistoryPray.ColumnsSize(new int[] { 100, 300, 100, 100, 100 });
            DvHistoryPray.ColumnsInvisible(new string[] { "PastorID", "U", "PrayPart" });
        }

        private void FillHistoryPrayInfo()
        {
            ArrayList columns = new ArrayList();
            columns.AddRange(ReliefColumns);

            // The member ID filter is added only when a search target has been resolved. The
            // range, category, delete-flag and date-range filters are always passed, whatever text
            // their controls hold.
            ArrayList where = new ArrayList();
            if (!txtTARGETID.Text.Trim().Equals(""))
                where.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtTARGETID.Text.Trim())));
            where.Add(new DictionaryEntry("RANGE", cboRange.Text));
            where.Add(new DictionaryEntry("RANGE1", cboRange1.Text));
            where.Add(new DictionaryEntry("RANGE2", cboRange2.Text));
            where.Add(new DictionaryEntry("PrayPart", cboSearchPrayPart.Text));
            where.Add(new DictionaryEntry("DELETE_FLAG", "S"));
            where.Add(new DictionaryEntry("MeetingDay", new DictionaryEntry(timeMeetingDayStart.Value, timeMeetingDayEnd.Value)));

            // The two order combo boxes themselves are passed to GetOrder, first key first, rather
            // than strings taken from them.
            ArrayList order = new ArrayList();
            order.Add(cboOrder1);
            order.Add(cboOrder2);

            // Both clauses are kept so FillHistoryPrayInfoReFill can repeat exactly this search
            // after a save or delete.
            _whereCondition = SQLStringBuilder.GetWhere(where, SQLStringBuilder.AndOr.And);
            _orderCondition = SQLStringBuilder.GetOrder(order);
            string query = SQLStringBuilder.GetSelectClause(columns, TblNm.RELIEF_P, where, SQLStringBuilder.AndOr.And, order);
            DataSet ds = DataAccess.GetDataSet(query);
            // Kept for btnExcel_Click, which logs it with each export. Only this method assigns
            // it, so after a refill it still holds the last explicit search.
            _lastQry = query;
            ShowReliefTable(ds.Tables[0]);
        }

        /// <summary>
        /// Rebuilds the stored search from the saved WHERE and ORDER text instead of reading the
        /// filter controls again. Changes made to the search panel since the last search therefore
        /// do not affect the refreshed list.
        /// </summary>
        private void FillHistoryPrayInfoReFill()
        {
            ArrayList columns = new ArrayList();
            columns.AddRange(ReliefColumns);

            StringBuilder query = new StringBuilder();
            query.AppendLine(SQLStringBuilder.GetSelect(columns));
            query.AppendLine(" FROM " + TblNm.RELIEF_P);
            query.AppendLine(_whereCondition);
            query.AppendLine(_orderCondition);
            DataSet ds = DataAccess.GetDataSet(query.ToString());
            ShowReliefTable(ds.Tables[0]);
        }

        private void ShowReliefTable(DataTable table)
        {
            DvHistoryPray.DataSource = table;
            if (table.Rows.Count > 0)
            {
                // Sums MONEY over the returned rows. For example, two rows of 150000 and 2500 give
                // a total of 152500, formatted as "152,500" in the status text "2건 152,500원을
                // 검색하였습니다.".
                decimal total = Convert.ToDecimal(table.Compute("Sum(MONEY)", ""));
                string totalText = string.Format("{0:#,##0}", total);
                toolStripStatusLabel1.Text = table.Rows.Count.ToString() + "건 " + totalText + "원을 검색하였습니다.";
            }
            else
            {
                // An empty result clears the status line instead of showing a zero count.
                toolStripStatusLabel1.Text = string.Empty;
            }

            DvHistoryPray.ColumnsLabelText(new string[] { "교번", "대상자", StDf.TRANGENAME, StDf.TRANGE1NAME, StDf.TRANGE2NAME, "직분", "기록일", "금액", "내용", "기록자", "결과", "마감일" });
            DvHistoryPray.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Affects display only; the table values stay unchanged. For example, 1234.5 shows as
            // "1,234.5".
            DvHistoryPray.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
            DvHistoryPray.ColumnsSize(new int[] { 65, 80, 100, 100, 100, 100, 100, 80, 300, 100, 100, 100 });
            // Hidden columns remain in the bound table, so FillPanelInfo and the update/delete key
            // can still read PastorID, PrayPart and U from the row cells.
            DvHistoryPray.ColumnsInvisible(new string[] { "PastorID", "U", "PrayPart" });
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                FillHistoryPrayInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so the user sees one message
        /// at a time. Money, result and the ID boxes are not required; an empty ID is saved as 0 by
        /// BuildReliefValues.
        /// </summary>
        private bool ValidateInput()
        {
            if (txtName.Text.Length == 0)
            {
                InformationMessage("대상자 이름을 써주세요.");
                return false;
            }
            if (txtPastor.Text.Length == 0)
            {
                InformationMessage("기록자 이름을 써주세요.");
                return false;
            }
            if (memoPrayingTitle.Text.Length == 0)
            {
                InformationMessage("내용을 써주세요.");
                return false;
            }
            if (comboPrayPart.SelectedIndex == -1)
            {
                InformationMessage("구분을 선택해주세요.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Collects the column/value pairs shared by insert and update. The caller adds the rest:
        /// DELETE_FLAG on insert, or the U key on update.
        /// </summary>
        private ArrayList BuildReliefValues()
        {
            ArrayList values = new ArrayList();
            // An empty ID box is written as 0 rather than left out. Any other text is converted to
            // decimal.
            if (txtID.Text.Equals(""))
                values.Add(new DictionaryEntry("ID", 0));
            else
                values.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
            values.Add(new DictionaryEntry("NAME", txtName.Text));
            values.Add(new DictionaryEntry("Pastor", txtPastor.Text));
            if (txtPastorid.Text.Equals(""))
                values.Add(new DictionaryEntry("PASTORID", 0));
            else
                values.Add(new DictionaryEntry("PASTORID", Convert.ToDecimal(txtPastorid.Text)));
            values.Add(new DictionaryEntry("MeetingDay", timeMeetingDay.timeDateValue));
            values.Add(new DictionaryEntry("PrayPart", comboPrayPart.Text));
            // Commas inserted by txtMoney_TextChanged are stripped before conversion; for example,
            // "12,000" is stored as 12000.
            values.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(Code.GetZero(txtMoney.Text.Replace(",", "")))));
            values.Add(new DictionaryEntry("PrayingTitle", memoPrayingTitle.Text));
            values.Add(new DictionaryEntry("Result", txtResult.Text));
            return values;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateInput())
                    return;

                ArrayList values = BuildReliefValues();
                // New rows get the same DELETE_FLAG value that both search methods filter on, so
                // the insert appears in the refreshed list.
                values.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                string query = SQLStringBuilder.GetInsertClause(TblNm.RELIEF, values);
                // The result is treated as a row count. Zero is turned into an exception so the
                // catch below reports it through DisplayError and the grid is not refreshed.
                int result = DataAccess.Execute(query, this.Name, ((DimodeButton)sender).Text, txtID.Text, txtName.Text);
                if (result == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");
                FillHistoryPrayInfoReFill();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryPray.CurrentRow == null)
                {
                    InformationMessage("선택해주세요.");
                    return;
                }
                // The confirmation comes before validation, so the user confirms first and only
                // then sees any missing-field message.
                DialogResult answer = ConfirmMessage("정말 수정하시겠습니까?");
                if (answer != DialogResult.OK)
                    return;
                if (!ValidateInput())
                    return;

                ArrayList values = BuildReliefValues();
                ArrayList keys = new ArrayList();
                // The hidden U value of the selected grid row picks the record to overwrite; all
                // other values come from the entry panel.
                keys.Add(new DictionaryEntry("U", DvHistoryPray.CurrentRow.Cells["U"].Value.ToString()));
                string query = SQLStringBuilder.GetUpdateClause(TblNm.RELIEF, values, keys);
                int result = DataAccess.Execute(query, this.Name, ((DimodeButton)sender).Text, txtID.Text, txtName.Text);
                if (result == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The key is read before the refill, because replacing the grid's data source
                // replaces its rows. ColumnContainsIndex's result is then used as the index of the
                // row with the same U, so the edited record stays selected.
                string key = DvHistoryPray.CurrentRow.Cells["U"].Value.ToString();
                FillHistoryPrayInfoReFill();
                DvHistoryPray.CurrentCell = DvHistoryPray.Rows[DvHistoryPray.ColumnContainsIndex("U", key)].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryPray.CurrentRow == null)
                {
                    InformationMessage("선택해주세요.");
                    return;
                }
                DialogResult answer = ConfirmMessage("정말 삭제하시겠습니까?");
                if (answer != DialogResult.OK)
                    return;

                ArrayList keys = new ArrayList();
                keys.Add(new DictionaryEntry("U", DvHistoryPray.CurrentRow.Cells["U"].Value.ToString()));
                string query = SQLStringBuilder.GetDeleteClause(TblNm.RELIEF, keys);
                int result = DataAccess.Execute(query, this.Name, ((DimodeButton)sender).Text, txtID.Text, txtName.Text);
                if (result == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The index is captured before the refill replaces the rows. Afterwards the row
                // above the deleted one is selected: deleting row 3 selects row 2, and deleting
                // row 0 bumps the index to 1, which selects row 0.
                int rowIndex = DvHistoryPray.CurrentRow.Index;
                FillHistoryPrayInfoReFill();
                if (rowIndex == 0)
                    rowIndex++;
                // Skipped when the refill returns no rows, leaving no current cell.
                if (DvHistoryPray.Rows.Count != 0)
                    DvHistoryPray.CurrentCell = DvHistoryPray.Rows[rowIndex - 1].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Both SelectedIndex and Text are reset for each filter combo. Setting cboRange
                // and cboRange1 to -1 fires their SelectedIndexChanged handlers, which return at
                // once on -1 and do not refill the lower levels.
                cboSearchPrayPart.SelectedIndex = -1;
                cboSearchPrayPart.Text = string.Empty;
                cboRange.SelectedIndex = -1;
                cboRange.Text = string.Empty;
                cboRange1.SelectedIndex = -1;
                cboRange1.Text = string.Empty;
                cboRange2.SelectedIndex = -1;
                cboRange2.Text = string.Empty;
                // The entry panel's category is also put back to its first item, so
                // ValidateInput's category check passes after a clear.
                comboPrayPart.SelectedIndex = 0;
                txtTARGETID.Text = string.Empty;
                txtTARGETNAME.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies the current grid row into the entry panel. Each name is set before its ID,
        /// because the name boxes' TextChanged handlers clear the ID when the name is empty; in
        /// this order, an empty name cannot erase the ID written after it.
        /// </summary>
        private void FillPanelInfo()
        {
            DataGridViewCellCollection cells = DvHistoryPray.CurrentRow.Cells;
            txtName.Text = cells["NAME"].Value.ToString();
            txtID.Text = cells["ID"].Value.ToString();
            txtPastor.Text = cells["Pastor"].Value.ToString();
            txtPastorid.Text = cells["PastorID"].Value.ToString();
            timeMeetingDay.timeDateValue = cells["MeetingDay"].Value.ToString();
            comboPrayPart.Text = cells["PrayPart"].Value.ToString();
            // MONEY passes through Code.GetZero and double, so the box receives plain digits. The
            // assignment raises txtMoney_TextChanged, which adds separators; for example, 12000
            // shows as "12,000".
            txtMoney.Text = Convert.ToDouble(Code.GetZero(cells["MONEY"].Value)).ToString();
            memoPrayingTitle.Text = cells["PrayingTitle"].Value.ToString();
            txtResult.Text = cells["Result"].Value.ToString();
        }

        private void DvHistoryPray_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicking a header or empty area can leave no current row; nothing is copied
                // then.
                if (DvHistoryPray.CurrentRow == null)
                    return;
                FillPanelInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            InformationMessage("개발해야 합니다.");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void SetPermcode()
        {
            try
            {
                btnSearch.Visible = false;
                btnNew.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;
                btnPrint.Visible = false;

                if (Constants.Login.IS_ADMIN)
                {
                    btnSearch.Visible = true;
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                    btnPrint.Visible = true;
                    return;
                }

                if (_permcode.Length > 127)
                {
                    if (_permcode.Substring(55, 1).Equals("1")) btnSearch.Visible = true;
                    if (_permcode.Substring(56, 1).Equals("1")) btnModify.Visible = true;
                    if (_permcode.Substring(57, 1).Equals("1")) btnNew.Visible = true;
                    if (_permcode.Substring(58, 1).Equals("1")) btnDelete.Visible = true;
                    if (_permcode.Substring(59, 1).Equals("1")) btnPrint.Visible = true;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void 기도환자_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void memoPrayingTitle_Enter(object sender, EventArgs e)
        {
            try
            {
                // Places the caret after the existing text when the box gains focus, so typing
                // continues at the end instead of replacing or splitting the content.
                memoPrayingTitle.Select(memoPrayingTitle.Text.Length, 0);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtPASTOR_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Erasing the recorder name also erases its ID, so no ID is left behind without a
                // name. txtNAME_TextChanged and txtTARGETNAME_TextChanged do the same for their
                // pairs.
                if (txtPastor.Text.Equals(""))
                    txtPastorid.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Equals(""))
                    txtID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Resolves a typed name through 동명이인선택.FindPidByNameLike, whose result carries the ID as
        /// Key and the name as Value. Both boxes are overwritten only when both parts are non-null;
        /// otherwise they keep their text. An empty name only clears the ID. The three Leave
        /// handlers use this for the entry, recorder and search-target pairs.
        /// </summary>
        private void LookupPerson(DimodeTextBox nameBox, DimodeTextBox idBox)
        {
            try
            {
                if (nameBox.Text.Length == 0)
                {
                    idBox.Text = string.Empty;
                    return;
                }

                동명이인선택 chooser = new 동명이인선택();
                DictionaryEntry found = chooser.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, nameBox.Text, "");
                if (found.Key == null || found.Value == null)
                    return;
                idBox.Text = found.Key.ToString();
                nameBox.Text = found.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtNAME_Leave(object sender, EventArgs e)
        {
            LookupPerson(txtName, txtID);
        }

        private void txtPASTOR_Leave(object sender, EventArgs e)
        {
            LookupPerson(txtPastor, txtPastorid);
        }

        /// <summary>
        /// Turns the year text and the period combo into the start and end of the search date
        /// range. Indexes 12 to 15 give the four quarters, 16 and 17 the two halves, and 18 the
        /// whole year.
        /// </summary>
        private void SetMeetingDayRange()
        {
            try
            {
                string year = cboYear.Text;
                string start;
                string end;
                switch (cboMonth.SelectedIndex)
                {
                    case 12: start = "-01-01"; end = "-03-31"; break;
                    case 13: start = "-04-01"; end = "-06-30"; break;
                    case 14: start = "-07-01"; end = "-09-30"; break;
                    case 15: start = "-10-01"; end = "-12-31"; break;
                    case 16: start = "-01-01"; end = "-06-30"; break;
                    case 17: start = "-07-01"; end = "-12-31"; break;
                    case 18: start = "-01-01"; end = "-12-31"; break;
                    default:
                        // Any other selection is read as a month number once "월" is removed, and
                        // the month is not zero-padded. For example, "2월" in year Y gives start
                        // Y-2-01 and end Y-2-28, or Y-2-29 when DateTime.DaysInMonth reports a
                        // leap February.
                        string month = cboMonth.Text.Replace("월", "");
                        timeMeetingDayStart.Value = year + "-" + month + "-01";
                        timeMeetingDayEnd.Value = year + "-" + month + "-" + DateTime.DaysInMonth(int.Parse(year), int.Parse(month)).ToString();
                        return;
                }
                timeMeetingDayStart.Value = year + start;
                timeMeetingDayEnd.Value = year + end;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetMeetingDayRange();
        }

        private void cboYear_Leave(object sender, EventArgs e)
        {
            // The range is recalculated when focus leaves the year box, not on each keystroke.
            SetMeetingDayRange();
        }

        private void txtTARGETNAME_Leave(object sender, EventArgs e)
        {
            LookupPerson(txtTARGETNAME, txtTARGETID);
        }

        private void txtTARGETNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtTARGETNAME.Text.Equals(""))
                    txtTARGETID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid exports nothing and writes no history.
                if (DvHistoryPray.Rows.Count == 0)
                    return;

                DimodeExcel excel = new DimodeExcel();
                excel.ShowExcel(DvHistoryPray);
                // Each export writes two history entries: the row count, then _lastQry, which
                // holds the SQL of the last explicit search.
                string history = "[엑셀출력진입][건수:" + DvHistoryPray.Rows.Count.ToString() + "]";
                excel.WriteHistory(history, this.Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
                excel.WriteHistory(_lastQry, this.Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void timeMeetingDay_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }

        private void cboRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The -1 guard stops the cascade when btnClear_Click or this handler deselects a
                // combo.
                if (cboRange.SelectedIndex == -1)
                    return;
                // A new first-level choice clears the second level and refills it with that
                // choice's children (level argument 2). The third level is refilled in turn when
                // cboRange1 changes.
                cboRange1.SelectedIndex = -1;
                DefineLists.FillGroup1Type2(ref cboRange1, _mdiformYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, cboRange.Text, "", "", "", 2);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void cboRange1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboRange1.SelectedIndex == -1)
                    return;
                cboRange2.SelectedIndex = -1;
                // The third level is looked up under both chosen parents, cboRange and cboRange1
                // (level argument 3).
                DefineLists.FillGroup1Type2(ref cboRange2, _mdiformYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, "", "", 3);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void timeEndDayStart_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }

        private void btnClear1_Click(object sender, EventArgs e)
        {
            try
            {
                // After the group box is cleared, the date is restored to the value set at load
                // and the category to its first item, so ValidateInput's category check passes on
                // a fresh entry.
                dimodeGroupBox1.ClearAllInfo();
                timeMeetingDay.timeDateValue = DimodeDate.GetServerYearMonthDay10();
                comboPrayPart.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Acts only when both IxveNix.Win.Constants flags, Win8Point1 and
        /// Win8Point1MouseLeaveEvent, are on. If the name box has text but its ID box is still
        /// empty, a Tab keystroke moves focus onward from the focused control; when that control is
        /// the name box, its Leave handler then runs LookupPerson.
        /// </summary>
        private static void TabAwayIfUnresolved(DimodeTextBox idBox, DimodeTextBox nameBox)
        {
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                if (!idBox.Text.Trim().Equals(""))
                    return;
                if (nameBox.Text.Trim().Equals(""))
                    return;
                SendKeys.Send("{TAB}");
            }
        }

        private void txtTARGETNAME_MouseLeave(object sender, EventArgs e)
        {
            TabAwayIfUnresolved(txtTARGETID, txtTARGETNAME);
        }

        private void txtName_MouseLeave(object sender, EventArgs e)
        {
            TabAwayIfUnresolved(txtID, txtName);
        }

        private void txtPastor_MouseLeave(object sender, EventArgs e)
        {
            TabAwayIfUnresolved(txtPastorid, txtPastor);
        }

        private void btnCurrentPersonLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentCellsNew is the row the owner MDIForm exposes. Nothing is copied when it
                // is null; otherwise the name is set before the ID, the same order used by
                // FillPanelInfo.
                if (_mdiForm.CurrentCellsNew == null)
                    return;
                txtName.Text = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();
                txtID.Text = _mdiForm.CurrentCellsNew["ID"].Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Text with no digit at all, such as "-" alone, is left exactly as typed.
                Regex digits = new Regex("[0-9]");
                if (!digits.IsMatch(txtMoney.Text))
                    return;

                if (txtMoney.Text.Trim() != "")
                {
                    string amount = txtMoney.Text.Replace(",", "");
                    // Before formatting, "." expands to "00" and "+" to "000". For example, "12+"
                    // becomes 12000 and shows as "12,000", and "5." becomes 500. Assigning Text
                    // here raises TextChanged again, but formatted text reformats to itself, so
                    // the nested pass changes nothing.
                    amount = amount.Replace(".", "00");
                    amount = amount.Replace("+", "000");
                    txtMoney.Text = string.Format("{0:#,##0}", Convert.ToDouble(amount));
                    // Reformatting replaces the text, so the caret is moved back to the end to let
                    // typing continue.
                    txtMoney.SelectionStart = txtMoney.TextLength;
                    txtMoney.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only digits, backspace (char 8), "-", "." and "+" get through; every other key
                // press is swallowed before it reaches the text.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '-' && e.KeyChar != '.' && e.KeyChar != '+')
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
