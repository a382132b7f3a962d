/*
 * Runs the activity entry screen: picking a year fills the first group list and loads that year's
 * rows from table G into the grid, and each pick in group lists 1 to 5 fills the next list and
 * narrows the grid to the chosen group's code. FillComboBox sets the year last, so its change
 * handler does the first load. _lastQry keeps the last grid query so the rows can be reloaded with
 * a new sort. FillPanelInfo copies the current grid row back into the entry fields. SetAddWd
 * inserts a login account row for the member being entered.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.활동
{
    /// <summary>
    /// 교회활동 입력: the form's constructor, the group lists by year and the grid of the year's
    /// activity rows (G). The entry, change, delete and copy handlers are in the other pieces.
    /// </summary>
    public partial class 활동입력 : DimodeBaseSDI
    {
        /// <summary>Set when a row was written, so closing refreshes the search result.</summary>
        private bool Dirty = false;

        /// <summary>The query that last filled the grid (logged by the Excel export).</summary>
        private string _lastQry = string.Empty;

        /// <summary>
        /// Replaced on each ShowRows call; the grid is bound to its first table.
        /// </summary>
        private DataSet DsHistoryGroup = null;

        public 활동입력()
        {
            InitializeComponent();

            GetPermCode();

            // The fifth group level is shown only when StDf.UseG5 is set.
            this.listCGName4.Visible = StDf.UseG5;
            this.lblLogin1.Visible = false;
            this.lblLogin2.Visible = false;
            this.lblLogin3.Visible = false;
            this.txtUserID.Visible = false;
            this.txtPassword.Visible = false;
            this.lblLogin3.Text = "";

            // This is the only place the close-day label and picker are made visible.
            if (StDf.FULLGOSPELYN.Equals("Y"))
            {
                this.lblCloseDay.Visible = true;
                this.timeCloseday.Visible = true;
            }
        }

        private void 활동입력_Load(object sender, EventArgs e)
        {
            try
            {
                // FillComboBox reads _mdiForm, so SetMdiform has to run first.
                SetMdiform();
                FillComboBox();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void FillComboBox()
        {
            DefineLists.FillJDList(ref comboJD);
            // Setting both the index and the text clears any default so no duty is preselected.
            comboJD.SelectedIndex = -1;
            comboJD.Text = string.Empty;
            DefineLists.FillJDList(ref comboGCopy_JD);

            DefineLists.FillGOrderListType1(ref cboOrder);
            // The last order entry is the default; an empty list gives -1, which leaves the order
            // clause empty.
            cboOrder.SelectedIndex = cboOrder.Items.Count - 1;

            // Selecting the year fills the group lists and the grid (cboYear_SelectedIndexChanged).
            DefineLists.FillYears(ref cboYear);
            // The main window's year is used when it has text, and the server year otherwise. A
            // non-numeric value makes Convert.ToInt32 throw, and the Load handler catches it.
            string year = (_mdiForm != null && _mdiForm.cboYear.Text.Length > 0) ? _mdiForm.cboYear.Text : DimodeDate.GetServerYear();
            // The list items are ints, so an int is assigned. A year that is not in the list
            // leaves the index at -1, and the next line then falls back to the last year.
            cboYear.SelectedItem = Convert.ToInt32(year);
            if (cboYear.SelectedIndex == -1 && cboYear.Items.Count > 0) cboYear.SelectedIndex = cboYear.Items.Count - 1;
        }

        private void FillListBox()
        {
            DefineLists.FillGroup1Type2(ref listCGName, cboYear.Text, "", "", "", "", "", "", 1);
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Every level and the code are cleared, so the reload that follows covers the
                // whole year.
                listCGName.Items.Clear();
                listCGName1.Items.Clear();
                listCGName2.Items.Clear();
                listCGName3.Items.Clear();
                listCGName4.Items.Clear();
                txtCode.Text = string.Empty;

                // The last argument of FillGroup1Type2 is the level being filled: 1 here, and 2 to
                // 5 in the handlers below.
                FillListBox();
                FillHistoryGroupInfo();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void listCGName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtCode.Text = string.Empty;
                // A cleared selection leaves the code empty and skips the grid reload.
                if (listCGName.SelectedItem == null) return;
                // Each deeper level overwrites txtCode, so the grid is filtered by the deepest
                // group chosen.
                txtCode.Text = listCGName.SelectedItemKey;

                listCGName1.Items.Clear();
                listCGName2.Items.Clear();
                listCGName3.Items.Clear();
                listCGName4.Items.Clear();
                // The level-2 list is limited to children of the level-1 name.
                DefineLists.FillGroup1Type2(ref listCGName1, cboYear.Text, "", "", listCGName.Text, "", "", "", 2);
                FillHistoryGroupInfo();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void listCGName1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (listCGName.SelectedItem == null || listCGName1.SelectedItem == null) return;
                txtCode.Text = listCGName1.SelectedItemKey;

                listCGName2.Items.Clear();
                listCGName3.Items.Clear();
                listCGName4.Items.Clear();
                DefineLists.FillGroup1Type2(ref listCGName2, cboYear.Text, "", "", listCGName.Text, listCGName1.Text, "", "", 3);
                FillHistoryGroupInfo();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void listCGName2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the direct parent and this list are checked before the list below is
                // rebuilt.
                if (listCGName1.SelectedItem == null || listCGName2.SelectedItem == null) return;
                txtCode.Text = listCGName2.SelectedItemKey;

                listCGName3.Items.Clear();
                listCGName4.Items.Clear();
                DefineLists.FillGroup1Type2(ref listCGName3, cboYear.Text, "", "", listCGName.Text, listCGName1.Text, listCGName2.Text, "", 4);
                FillHistoryGroupInfo();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void listCGName3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (listCGName2.SelectedItem == null || listCGName3.SelectedItem == null) return;
                txtCode.Text = listCGName3.SelectedItemKey;

                listCGName4.Items.Clear();
                DefineLists.FillGroup1Type2(ref listCGName4, cboYear.Text, "", "", listCGName.Text, listCGName1.Text, listCGName2.Text, listCGName3.Text, 5);
                FillHistoryGroupInfo();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void listCGName4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (listCGName3.SelectedItem == null || listCGName4.SelectedItem == null) return;
                txtCode.Text = listCGName4.SelectedItemKey;
                FillHistoryGroupInfo();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// The year's activity rows; with a group chosen, only that group's rows.
        /// </summary>
        private void FillHistoryGroupInfo()
        {
            ArrayList aWhatFields = new ArrayList();
            // FillPanelInfo reads these fifteen columns by name, so any name dropped here breaks
            // it.
            foreach (string f in new[] { "ID", "NAME", "GID", "CGNAME1", "CGNAME2", "CGNAME3", "CGNAME4", "CGNAME5",
                "SRVNAME", "MOVEDDAY", "closeday", "YEAR", "AUTH_FLAG", "U", "PRGGBN" })
                aWhatFields.Add(f);

            ArrayList aWhereFields = new ArrayList();
            aWhereFields.Add(new DictionaryEntry("YEAR", cboYear.Text));
            // An empty or blank code filters by year alone.
            if (!txtCode.Text.Trim().Equals("")) aWhereFields.Add(new DictionaryEntry("GID", txtCode.Text.Trim()));

            ArrayList aOrderFields = new ArrayList();
            // The combo itself goes into the order list. With nothing chosen, the list stays
            // empty.
            if (cboOrder.SelectedIndex > -1) aOrderFields.Add(cboOrder);

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(SQLStringBuilder.GetSelect(aWhatFields));
            // ACTIONGBN shows 'O' when auth_flag is '1'. A null auth_flag counts as empty.
            sb.AppendLine(", CASE WHEN isnull(auth_flag, '') = '1' THEN 'O' ELSE '' END AS 'ACTIONGBN' ");
            sb.AppendLine(" FROM " + TblNm.G);
            sb.AppendLine(SQLStringBuilder.GetWhere(aWhereFields, SQLStringBuilder.AndOr.AND));
            sb.AppendLine(SQLStringBuilder.GetOrder(aOrderFields));

            _lastQry = sb.ToString();
            ShowRows(_lastQry);
        }

        /// <summary>Runs the last query again (with the current order) after a row was written.</summary>
        private void FillHistoryGroupInfo_Prev()
        {
            if (_lastQry.Length == 0)
            {
                FillHistoryGroupInfo();
                return;
            }
            string sql = _lastQry;
            // The text is cut at the first "ORDER BY" and the current order is appended. The year
            // and group filter stay as they were when the query was built, even if the lists have
            // changed since.
            int iOrderIndex = sql.IndexOf("ORDER BY");
            if (iOrderIndex >= 0) sql = sql.Remove(iOrderIndex);

            ArrayList aOrderFields = new ArrayList();
            if (cboOrder.SelectedIndex > -1) aOrderFields.Add(cboOrder);
            ShowRows(sql + Environment.NewLine + SQLStringBuilder.GetOrder(aOrderFields));
        }

        private void ShowRows(string sql)
        {
            DsHistoryGroup = DataAccess.GetDataSet(sql);
            // With no table returned, the grid and the count keep their earlier values.
            if (DsHistoryGroup.Tables.Count == 0) return;

            DvHistoryGroup.DataSource = DsHistoryGroup.Tables[0];
            ApplyStyleDvG();
            // The count comes from the grid rows after binding.
            toolStripStatusTotal.Text = DvHistoryGroup.Rows.Count.ToString() + "건을 검색하였습니다.";
        }

        /// <summary>Shows the chosen grid row in the entry fields.</summary>
        private void FillPanelInfo()
        {
            // A current row is required here; the method has no null check.
            DataGridViewCellCollection cells = DvHistoryGroup.CurrentRow.Cells;
            // The lists are set in order 1 to 5 because each one's change handler rebuilds the
            // list below it. txtCode is set afterwards so the row's GID replaces the keys those
            // handlers wrote.
            listCGName.SelectedItem = cells["CGNAME1"].Value.ToString();
            listCGName1.SelectedItem = cells["CGNAME2"].Value.ToString();
            listCGName2.SelectedItem = cells["CGNAME3"].Value.ToString();
            listCGName3.SelectedItem = cells["CGNAME4"].Value.ToString();
            listCGName4.SelectedItem = cells["CGNAME5"].Value.ToString();
            txtCode.Text = cells["GID"].Value.ToString();
            txtName.Text = cells["NAME"].Value.ToString();
            txtID.Text = cells["ID"].Value.ToString();
            comboJD.Text = cells["SRVNAME"].Value.ToString();
            timeMovedDay.timeDateValue = cells["MOVEDDAY"].Value.ToString();
            timeCloseday.timeDateValue = cells["closeday"].Value.ToString();
            // Only "1" checks the auth box and only "2" checks the range box; any other value,
            // including an empty one, leaves it unchecked.
            chkAuth_Flag.Checked = cells["AUTH_FLAG"].Value.ToString().Equals("1");
            chkSrange.Checked = cells["PRGGBN"].Value.ToString().Equals("2");
        }

        /// <summary>Creates the login account (WD) of the member being entered.</summary>
        private void SetAddWd()
        {
            try
            {
                // The raw password goes only into the @PWD and @WDENC parameters; WD gets the
                // value from ExtUtil.SetEncript.
                string strSqlPassword = txtPassword.Text;

                ArrayList aWdFields = new ArrayList();
                aWdFields.Add(new DictionaryEntry("UserID", txtUserID.Text));
                aWdFields.Add(new DictionaryEntry("USER", txtUserID.Text));
                aWdFields.Add(new DictionaryEntry("UserName", txtName.Text));
                aWdFields.Add(new DictionaryEntry("PASTORNAME", txtName.Text));
                aWdFields.Add(new DictionaryEntry("UserPID", txtID.Text));
                aWdFields.Add(new DictionaryEntry("PASTORID", txtID.Text));
                // The new account starts with a permission code of twenty zeros.
                aWdFields.Add(new DictionaryEntry("V_PERMCODE", "00000000000000000000"));
                aWdFields.Add(new DictionaryEntry("WD", ExtUtil.SetEncript(txtPassword.Text)));
                // These two values are SQL text that names @PWD and @WDENC, so the server hashes
                // the parameter values. WDENC hashes the trimmed password, while PWD uses it
                // untrimmed.
                aWdFields.Add(new DictionaryEntry("PWD", "PWDENCRYPT(@PWD)"));
                aWdFields.Add(new DictionaryEntry("WDENC", "HASHBYTES('SHA1', CAST(@WDENC as varchar(512))) "));
                string sqlstr = SQLStringBuilder.GetInsertClause(TblNm.WD, aWdFields);

                // The last two arguments label the action and record the member's ID and name with
                // the write.
                DataAccess.Execute(sqlstr, new SqlParameter[] { new SqlParameter("@PWD", strSqlPassword), new SqlParameter("@WDENC", strSqlPassword.Trim()) }, Name, "등록", new ArrayList { new DictionaryEntry(txtID.Text, txtName.Text) });
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
    }
}
