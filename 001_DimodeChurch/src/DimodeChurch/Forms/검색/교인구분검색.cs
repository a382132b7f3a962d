/*
 * Searches the history of registration and member category changes for one month and lists each
 * change in a grid, joined to member rows for the name and group columns. Load takes the owning
 * MDI form, sets the month picker to the current month and fills the group, category and sort
 * combos. Picking a parent combo refills its child, and each sort choice narrows the next sort
 * combo. btnSearch builds a history query and a member query, left-joins them and binds the result
 * to the grid. btnSearchRes then takes the IDs from that grid, writes a history log entry and
 * fills the MDI form's shared results window from those IDs.
 */
namespace DimodeChurch.Forms.검색
{
    using CodeVendor.Controls;
    using DimodeChurch.Forms.공통;
    using DimodeChurch.Forms.보기;
    using IxveNix.Win;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.DimodeUtils;
    using IxveNix.Win.Structs;
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Search screen for members whose registration or member category changed in the month chosen
    /// on the month picker. Each history row is joined to the member table by ID to get the name
    /// and parish group.
    /// </summary>
    public class 교인구분검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Shows the grid's row count after each search that returns a table.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtTotal;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel13;
        /// <summary>
        /// Holds the rows of the last search. btnSearchRes reads the "ID" cell of every row here,
        /// so the bound result must keep an ID column.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryState;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder2;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder1;
        /// <summary>
        /// When checked, btnSearch adds an extra STATE condition against OLD_STATE. Load prefixes
        /// its caption with the first-level group name.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chkOnlyStateChange;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        /// <summary>
        /// Read-only and key-blocked, so its text comes only from txtNAME_Leave or is cleared by
        /// the name handlers. btnSearch turns non-empty text into an ID condition.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtID;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeLabel lblRangeName;
        /// <summary>
        /// Gives the year used to load both group combos and the start and end values that bound
        /// the change date in btnSearch.
        /// </summary>
        private IxveNix.Win.Controls.DimodeMonthPicker monthState2ConvDay;
        private IxveNix.Win.Controls.DimodeComboBox cboRange1;
        private IxveNix.Win.Controls.DimodeComboBox cboRange;
        private IxveNix.Win.Controls.DimodeComboBox cboState1;
        private IxveNix.Win.Controls.DimodeComboBox cboState;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        private IxveNix.Win.Controls.DimodeComboBox comboOldState1;
        private IxveNix.Win.Controls.DimodeComboBox comboOldState;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnClear;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchRes;
        /// <summary>
        /// Set in Load from the form's owner and used only by btnSearchRes to reach the results
        /// window and its _lastQry value.
        /// </summary>
        private MDIForm _mdiForm = null;
        /// <summary>
        /// Stays null unless the designer adds container-owned parts; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls, then applies permissions under the form name. Combo contents and
        /// the owner link are set later, in Load.
        /// </summary>
        public 교인구분검색()
        {
            // Also wires every event handler, including the Load handler that fills the combos.
            this.InitializeComponent();
            // Runs after InitializeComponent because base.Name is only set to "교인구분검색" there, and
            // that name is the key passed to SetPermissions.
            this.SetPermissions(base.Name);
        }

        /// <summary>
        /// Refills a sort combo with every sortable column, then removes each listed value that the
        /// list holds; listed values it does not hold are ignored. The keys are column names used
        /// for ordering, and "LF.ID" is qualified because both sides of the join have an ID.
        /// </summary>
        private void FillOrder(ref IxveNix.Win.Controls.DimodeComboBox Combo, params string[] ExceptValueList)
        {
            // There is no catch here, so errors reach the calling handler, which reports them
            // through DisplayError.
            try
            {
                ((ComboBox)Combo).Items.Clear();
                ((ComboBox)Combo).Items.Add(new DictionaryEntryPair("LF.ID", "ID"));
                ((ComboBox)Combo).Items.Add(new DictionaryEntryPair("NAME", "이름"));
                ((ComboBox)Combo).Items.Add(new DictionaryEntryPair("RANGE", IxveNix.Win.Constants.StDf.TRANGENAME));
                ((ComboBox)Combo).Items.Add(new DictionaryEntryPair("RANGE1", IxveNix.Win.Constants.StDf.TRANGE1NAME));
                ((ComboBox)Combo).Items.Add(new DictionaryEntryPair("STATE", "등록구분"));
                ((ComboBox)Combo).Items.Add(new DictionaryEntryPair("STATE1", "교인구분"));
                ((ComboBox)Combo).Items.Add(new DictionaryEntryPair("STATEDAY", "변경일"));
                ((ComboBox)Combo).Items.Add(new DictionaryEntryPair("OLD_STATE", "이전등록구분"));
                ((ComboBox)Combo).Items.Add(new DictionaryEntryPair("OLD_STATE1", "이전교인구분"));
                // With an empty list, as FillComboBox passes, nothing is removed and the combo
                // keeps all nine keys.
                for (int i = 0; i < ExceptValueList.Length; i++)
                {
                    // Remove is called only after Contains matches, so a value the list does not
                    // hold leaves the items unchanged.
                    if (((ComboBox)Combo).Items.Contains(ExceptValueList[i]))
                    {
                        ((ComboBox)Combo).Items.Remove(ExceptValueList[i]);
                    }
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Refills cboOrder1 when a first sort column is picked. This starts a cascade: a pick in
        /// cboOrder1 in turn refills cboOrder2, which has no handler of its own.
        /// </summary>
        private void cboOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Refilling a combo clears its selection and can raise this event again with index
                // -1; returning here stops that pass from refilling the next combo.
                if (((ComboBox)this.cboOrder).SelectedIndex == -1)
                {
                    return;
                }
                // The second sort combo is rebuilt without the first choice, so the same column is
                // not offered twice.
                this.FillOrder(ref this.cboOrder1, new string[] { this.cboOrder.SelectedItemValue });
            }
            catch (Exception exception)
            {
                // The form name is passed with the message so the error is reported under this
                // screen.
                this.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Refills cboOrder2 from the current picks in the first two sort combos.
        /// </summary>
        private void cboOrder1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (((ComboBox)this.cboOrder1).SelectedIndex == -1)
                {
                    return;
                }
                // The third sort combo excludes both earlier choices.
                this.FillOrder(ref this.cboOrder2, new string[] { this.cboOrder.SelectedItemValue, this.cboOrder1.SelectedItemValue });
            }
            catch (Exception exception)
            {
                this.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the first-level group combo, both registration-category combos and the first sort
        /// combo. The child combos stay empty until a parent is picked. Called once, from Load.
        /// </summary>
        private void FillComboBox()
        {
            // Errors are not caught here, so Load's catch reports them.
            try
            {
                // Only the first-level groups are loaded here, for the year the picker holds at
                // this point; the second level is loaded when a first-level group is picked.
                DefineLists.FillGroup1Type2(ref this.cboRange, this.monthState2ConvDay.comboYearSelectedItem.ToString(), IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, "", "", "", "", 1);
                // The current and previous registration combos get the same list, so the old and
                // new categories can be compared on equal terms.
                DefineLists.FillStateList(ref this.cboState);
                DefineLists.FillStateList(ref this.comboOldState);
                // Only the first sort combo is filled. cboOrder1 and cboOrder2 get items only
                // through the SelectedIndexChanged cascade.
                this.FillOrder(ref this.cboOrder, new string[0]);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs once when the form is shown. The order matters: the picker is set before
        /// FillComboBox, because FillComboBox reads the picker's year.
        /// </summary>
        private void 교구이동검색_Load(object sender, EventArgs e)
        {
            try
            {
                // The owner must be an MDIForm. A different owner type throws here and is
                // reported, and btnSearchRes_Click sends its results through this reference.
                this._mdiForm = (MDIForm)base.Owner;
                // These two lines replace the designer's year and month, so the first-level groups
                // load for the current year.
                this.monthState2ConvDay.comboYearSelectedItem = DateTime.Now.Year;
                this.monthState2ConvDay.comboMonthSelectedItem = DateTime.Now.Month;
                // This form wires no handler for later picker changes, so the group lists keep the
                // year that was set here.
                this.FillComboBox();
                // This replaces the designer's AutoSize header mode.
                this.DvHistoryState.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                // The label shows the configured group name in place of the designer text.
                this.lblRangeName.Text = IxveNix.Win.Constants.StDf.TRANGENAME;
                // Load runs once per form instance, so the group name is prefixed only once.
                this.chkOnlyStateChange.Text = IxveNix.Win.Constants.StDf.TRANGENAME + this.chkOnlyStateChange.Text;
            }
            catch (Exception exception)
            {
                // An owner that is not an MDIForm ends up here, and the rest of Load is skipped.
                this.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reloads the second-level groups under the picked first-level group, using the picker's
        /// year at the moment of the pick.
        /// </summary>
        private void cboRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (((ComboBox)this.cboRange).SelectedIndex == -1)
                {
                    // A selection cleared to -1 returns before the child is reset, so cboRange1
                    // keeps its items.
                    return;
                }
                ((ComboBox)this.cboRange1).SelectedIndex = -1;
                // The second-level list is filtered by the first-level text and uses level 2,
                // where FillComboBox uses level 1.
                DefineLists.FillGroup1Type2(ref this.cboRange1, this.monthState2ConvDay.comboYearSelectedItem.ToString(), IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, ((ComboBox)this.cboRange).Text, "", "", "", 2);
            }
            catch (Exception exception)
            {
                this.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Keeps the previous member category list in step with the previous registration category.
        /// </summary>
        private void comboOldState_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (((ComboBox)this.comboOldState).SelectedIndex == -1)
                {
                    return;
                }
                ((ComboBox)this.comboOldState1).SelectedIndex = -1;
                // Previous member categories are listed only for the chosen previous registration
                // category.
                DefineLists.FillState1List(ref this.comboOldState1, ((ComboBox)this.comboOldState).SelectedItem.ToString());
            }
            catch (Exception exception)
            {
                this.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same pattern as comboOldState_SelectedIndexChanged, but for the current registration and
        /// member categories.
        /// </summary>
        private void comboState_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (((ComboBox)this.cboState).SelectedIndex == -1)
                {
                    return;
                }
                ((ComboBox)this.cboState1).SelectedIndex = -1;
                // Member categories are listed only for the chosen registration category.
                DefineLists.FillState1List(ref this.cboState1, ((ComboBox)this.cboState).SelectedItem.ToString());
            }
            catch (Exception exception)
            {
                this.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds and runs the search in three parts: a history select on STATEH with the category,
        /// ID and date conditions; a member select on PTABLE for ID and groups; and a left join of
        /// the two with group conditions and sort keys. The first returned table is then bound to
        /// the grid.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList cols = new ArrayList();
                // These are the history columns. ID is the join key, and the other six are the
                // columns the join later reads.
                cols.AddRange(new object[] { "ID", "NAME", "STATE", "STATE1", "STATEDAY", "OLD_STATE", "OLD_STATE1" });
                ArrayList tableCondition = new ArrayList();
                // The ID condition is added only after a name lookup has filled the box, because
                // key input to txtID is swallowed.
                if (!this.txtID.Text.Equals(""))
                {
                    // The ID comes from the name lookup. If that text is not an integer, the
                    // conversion throws, the catch reports it and no query runs.
                    tableCondition.Add(new DictionaryEntry("ID", Convert.ToInt32(this.txtID.Text)));
                }
                // The combo text is passed as-is, empty or not; none of these four conditions is
                // skipped on this side.
                tableCondition.Add(new DictionaryEntry("STATE", this.cboState.Text));
                tableCondition.Add(new DictionaryEntry("STATE1", this.cboState1.Text));
                tableCondition.Add(new DictionaryEntry("OLD_STATE", this.comboOldState.Text));
                tableCondition.Add(new DictionaryEntry("OLD_STATE1", this.comboOldState1.Text));
                // The change date must fall between the picker's start and end values.
                tableCondition.Add(new DictionaryEntry("STATEDAY", new DictionaryEntry(this.monthState2ConvDay.timeStartValue, this.monthState2ConvDay.timeEndValue)));
                if (this.chkOnlyStateChange.Checked)
                {
                    // This adds a second STATE entry beside the selected category. It does not
                    // replace that entry.
                    tableCondition.Add(new DictionaryEntry("STATE", "!OLD_STATE"));
                }
                // The first statement selects from the history table with all the conditions
                // above.
                string statement = SQLStringBuilder.GetSelectClause(cols, IxveNix.Win.Constants.TblNm.STATEH, tableCondition);
                // The same lists are reused for each query part, so they are cleared before each
                // new part is built.
                cols.Clear();
                tableCondition.Clear();
                cols.AddRange(new object[] { "ID", "RANGE", "RANGE1" });
                // The null condition list selects every member's ID and groups. Narrowing by group
                // happens after the join.
                string source = SQLStringBuilder.GetSelectClause(cols, IxveNix.Win.Constants.TblNm.PTABLE, null);
                cols.Clear();
                // LF.ID picks the ID from one side, because both joined selects have an ID column.
                cols.AddRange(new object[] { "LF.ID", "NAME", "RANGE", "RANGE1", "STATE", "STATE1", "STATEDAY", "OLD_STATE", "OLD_STATE1" });
                tableCondition.Clear();
                // The group filters apply to the joined result, because the history table has no
                // group columns.
                tableCondition.Add(new DictionaryEntry("RANGE", this.cboRange.Text));
                tableCondition.Add(new DictionaryEntry("RANGE1", this.cboRange1.Text));
                ArrayList orderCol = new ArrayList();
                // The three sort keys are passed in combo order, so the first combo is the primary
                // sort.
                orderCol.AddRange(new object[] { this.cboOrder.SelectedItemKey, this.cboOrder1.SelectedItemKey, this.cboOrder2.SelectedItemKey });
                // History rows are left-joined to members on ID. A member with three changes in
                // the month gives three rows.
                string joinQuery = SQLStringBuilder.GetLeftOuterJoinClause(statement, source, "ID", cols, tableCondition, orderCol);
                // The form name and "검색" are passed along with the query.
                DataSet dataSets = DataAccess.GetDataSet(joinQuery, base.Name, "검색");
                // With no table returned, the grid and count keep the previous search's values.
                if (dataSets.Tables.Count != 0)
                {
                    // Layout is suspended while the data source, labels, widths and hidden columns
                    // change, and resumed once all are set.
                    this.DvHistoryState.SuspendLayout();
                    this.DvHistoryState.DataSource = dataSets.Tables[0];
                    // The header texts are given in the order of the join's nine columns.
                    this.DvHistoryState.ColumnsLabelText(new string[] { "교번", "이름", IxveNix.Win.Constants.StDf.TRANGENAME, IxveNix.Win.Constants.StDf.TRANGE1NAME, "등록구분", "교인구분", "변경일", "이전등록구분", "이전교인구분" });
                    this.DvHistoryState.ColumnsSize(new int[] { 50, 100, 100, 100, 100, 100, 100, 100 });
                    // These columns stay in the bound table and are only hidden.
                    this.DvHistoryState.ColumnsInvisible(new string[] { "RANGE", "RANGE1", "STATE", "STATE1" });
                    this.DvHistoryState.ResumeLayout();
                    // AllowUserToAddRows is false, so no blank new-row line is added to this
                    // count.
                    this.txtTotal.Text = this.DvHistoryState.Rows.Count.ToString();
                }
            }
            catch (Exception exception)
            {
                // Conversion, query and grid errors all end here, and the grid keeps its earlier
                // rows.
                this.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Clears the name, ID, category and sort inputs. The grid and the total are left as they
        /// were.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Range combos and the month picker are left unchanged.
                this.txtID.Text = string.Empty;
                // Emptying the name also raises TextChanged, which clears txtID again.
                this.txtName.Text = string.Empty;
                ((ComboBox)this.cboState).SelectedIndex = -1;
                ((ComboBox)this.cboState1).SelectedIndex = -1;
                ((ComboBox)this.comboOldState).SelectedIndex = -1;
                ((ComboBox)this.comboOldState1).SelectedIndex = -1;
                ((ComboBox)this.cboOrder).SelectedIndex = -1;
                ((ComboBox)this.cboOrder1).SelectedIndex = -1;
                ((ComboBox)this.cboOrder2).SelectedIndex = -1;
            }
            catch (Exception exception)
            {
                // Each SelectedIndex set to -1 raises that combo's handler, which returns at once,
                // so child combos such as cboState1 and cboOrder1 keep their loaded items.
                this.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Closes only this search form. The results window on the MDI form is left open.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // The form's own Dispose override runs as part of closing.
                base.Close();
            }
            catch (Exception exception)
            {
                this.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Not wired in InitializeComponent here; when attached to a Leave event, it moves focus to
        /// the search button.
        /// </summary>
        private void pidSearchPerson_Leave(object sender, EventArgs e)
        {
            // The search button takes focus next, so Enter or Space can start the search.
            this.btnSearch.Focus();
        }

        /// <summary>
        /// Resolves the typed name to one member through 동명이인선택, and writes the resulting ID and
        /// full name back into the two boxes.
        /// </summary>
        private void txtNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty name means no ID filter, so the ID box is cleared as well.
                if (this.txtName.Text.Equals(""))
                {
                    this.txtID.Text = string.Empty;
                }
                else
                {
                    // FindPidByNameLike is given the encryption option and key constants along
                    // with the typed text.
                    동명이인선택 sameNameSelector = new 동명이인선택();
                    // The name is matched partially. Only a result with both key and value
                    // replaces the boxes.
                    DictionaryEntry tmpDe = sameNameSelector.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtName.Text, "");
                    if ((tmpDe.Key != null) && (tmpDe.Value != null))
                    {
                        // The key becomes the ID text that btnSearch converts to an integer.
                        this.txtID.Text = tmpDe.Key.ToString();
                        // The name is replaced with the matched member's name. It is non-empty, so
                        // TextChanged does not clear the ID.
                        this.txtName.Text = tmpDe.Value.ToString();
                    }
                }
            }
            catch (Exception exception)
            {
                // A lookup failure is reported, and both boxes keep their current text.
                this.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Keeps txtID from holding an ID after its name has been erased.
        /// </summary>
        private void txtNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An emptied name drops the ID, so the next search has no ID condition.
                if (this.txtName.Text.Equals(""))
                {
                    this.txtID.Text = "";
                }
            }
            catch (Exception exception)
            {
                this.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Blocks key handling in the ID box. txtID_KeyPress blocks character input the same way.
        /// </summary>
        private void txtID_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Together with ReadOnly, this means txtID is filled only from the name lookup.
                e.Handled = true;
            }
            finally
            {
            }
        }

        private void txtID_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Stops typed characters, which KeyDown alone would still let through.
                e.Handled = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Wired to the picker's Load event and does nothing.
        /// </summary>
        private void monthState2ConvDay_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends the grid's members to the MDI form's shared "검색결과" window. Which fill path runs
        /// depends on the MAINNEWSTATESHOW setting.
        /// </summary>
        private void btnSearchRes_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty grid, nothing is logged and no window opens.
                if (this.DvHistoryState.Rows.Count == 0)
                {
                    // No query runs in this case.
                    this.InformationMessage("검색된 분이 없습니다.");
                }
                else
                {
                    // Each entry becomes one ID term. The same list is used for the log statement,
                    // the OR fill path and the IN condition.
                    ArrayList tForFillList = new ArrayList();
                    foreach (DataGridViewRow row in (IEnumerable)this.DvHistoryState.Rows)
                    {
                        // IDs come from the grid, so duplicates are kept. IDs 12, 12, 30 give
                        // "ID=12 OR ID=12 OR ID=30", which still matches two members once each.
                        tForFillList.Add(new DictionaryEntry("ID", row.Cells["ID"].Value.ToString()));
                    }
                    // This single NAME column is used both for the log statement's ordering and as
                    // the cols argument to FillPerson.
                    ArrayList cols = new ArrayList();
                    cols.Add("NAME");
                    string condStr = string.Empty;
                    // This statement is used only for the history log; the results window is
                    // filled from the ID list.
                    condStr = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]", tForFillList, SQLStringBuilder.AndOr.OR);
                    condStr = condStr + SQLStringBuilder.GetOrder(cols);
                    // The server's date and the local date-time are both recorded with the log
                    // entry.
                    string currentDataServerDate = DimodeDate.GetServerYearMonthDay10();
                    string currentDateTime = DimodeDate.GetCurrentDateTimeType5();
                    ArrayList printCondition = new ArrayList();
                    // The print condition passed to the log holds a single entry with key "-1".
                    printCondition.Add(new DictionaryEntry("-1", "없음"));
                    // The log is written before the results window opens. If writing fails, no
                    // window is shown.
                    DataAccess.WriteHistory(condStr, base.Name, "검색결과창", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, printCondition, currentDataServerDate, currentDateTime);
                    // Only the exact text "Y" takes the count path; any other value takes the OR
                    // path.
                    if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                    {
                        // This is the AND condition list for the count path: one IN term plus
                        // fillers, each with an empty key.
                        ArrayList tForMainStateCount = new ArrayList();
                        // "WHERE" is removed so the IN condition can be one term among the AND
                        // terms built by GetWhere.
                        tForMainStateCount.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", tForFillList).Replace("WHERE", "")));
                        // These always-true terms do not narrow the AND result.
                        tForMainStateCount.Add(new DictionaryEntry("", "3=3"));
                        // Like the previous line, these fillers add nothing. An ID list from 12,
                        // 30 still selects only IDs 12 and 30.
                        tForMainStateCount.Add(new DictionaryEntry("", "4=4"));
                        tForMainStateCount.Add(new DictionaryEntry("", "5=5"));
                        tForMainStateCount.Add(new DictionaryEntry("", "6=6"));
                        StringBuilder stateCountBuilder = new StringBuilder();
                        // Counts the sent members per registration category.
                        stateCountBuilder.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                        // The count query runs on the member table, not on the history table that
                        // was searched.
                        stateCountBuilder.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                        // The WHERE clause comes from the same AND list that is passed to
                        // FillPerson, so the counts cover the same members.
                        stateCountBuilder.AppendLine(SQLStringBuilder.GetWhere(tForMainStateCount, SQLStringBuilder.AndOr.AND));
                        stateCountBuilder.AppendLine(" GROUP BY STATE ");
                        // The value is cleared before the results form is filled. Whatever
                        // _lastQry holds after FillPerson is then passed on to the count call.
                        this._mdiForm._lastQry = "";
                        // ShowResForm must run first, so that the "검색결과" entry exists in
                        // _htDockingFormsNew before it is cast and filled.
                        this._mdiForm.ShowResForm("검색결과");
                        ((검색결과) this._mdiForm._htDockingFormsNew["검색결과"]).FillPerson(tForMainStateCount, cols, SQLStringBuilder.AndOr.AND);
                        ((검색결과) this._mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(this._mdiForm._lastQry, stateCountBuilder.ToString());
                        ((검색결과) this._mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                    }
                    else
                    {
                        // The results window is filled from the same OR list of IDs.
                        this._mdiForm.ShowResForm("검색결과");
                        ((검색결과) this._mdiForm._htDockingFormsNew["검색결과"]).FillPerson(tForFillList, cols, SQLStringBuilder.AndOr.OR);
                        ((검색결과) this._mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                    }
                }
            }
            catch (Exception exception)
            {
                // A failure anywhere after WriteHistory can leave a log entry written without the
                // results window being filled.
                this.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Disposes container-owned parts only when called with disposing true. Base disposal
        /// follows in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds container-owned parts.
            if (disposing && (this.components != null))
            {
                // Releases the container's parts before the base form releases its own controls.
                this.components.Dispose();
            }
            // Runs even when disposing is false, so the base form always completes its cleanup.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, places and wires the controls. dimodeGroupBoxFill1 is not declared in this
        /// class, so it comes from DimodeBaseSDI. The handlers wired here are the only event links
        /// on this form: cboOrder2, cboState1, cboRange1 and comboOldState1 get none.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.txtTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvHistoryState = new IxveNix.Win.Controls.DimodeDataGridView();
            this.cboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkOnlyStateChange = new IxveNix.Win.Controls.DimodeCheckBox();
            this.cboOrder = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.monthState2ConvDay = new IxveNix.Win.Controls.DimodeMonthPicker();
            this.cboRange1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboState1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboState = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboOldState1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOldState = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearchRes = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.DvHistoryState).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            base.SuspendLayout();
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearchRes);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotal);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvHistoryState);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboOrder2);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboOrder1);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkOnlyStateChange);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboOrder);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBoxFill1.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0x81);
            this.dimodeGroupBoxFill1.Size = new Size(0x35b, 0x1e7);
            this.txtTotal.BackColor = SystemColors.Window;
            this.txtTotal.BorderStyle = BorderStyle.FixedSingle;
            this.txtTotal.Location = new Point(0x177, 0x1cb);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new Size(100, 0x15);
            this.txtTotal.TabIndex = 0x5d;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = HorizontalAlignment.Right;
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.문자;
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = Color.Transparent;
            this.dimodeLabel13.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel13.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel13.Location = new Point(0x14b, 0x1cf);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new Size(0x29, 12);
            this.dimodeLabel13.TabIndex = 0x5c;
            this.dimodeLabel13.Text = "검색수";
            this.dimodeLabel13.UseCustomBorder = false;
            this.DvHistoryState.AllowUserToAddRows = false;
            this.DvHistoryState.AllowUserToDeleteRows = false;
            this.DvHistoryState.AllowUserToResizeRows = false;
            this.DvHistoryState.BackgroundColor = Color.GhostWhite;
            this.DvHistoryState.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0x81);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.DvHistoryState.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvHistoryState.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvHistoryState.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0x81);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.DvHistoryState.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvHistoryState.EditMode = DataGridViewEditMode.EditOnF2;
            this.DvHistoryState.Location = new Point(11, 0x9e);
            this.DvHistoryState.Margin = new Padding(2);
            this.DvHistoryState.MultiSelect = false;
            this.DvHistoryState.Name = "DvHistoryState";
            this.DvHistoryState.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0x81);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.DvHistoryState.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvHistoryState.RowHeadersVisible = false;
            this.DvHistoryState.RowTemplate.Height = 0x17;
            this.DvHistoryState.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryState.Size = new Size(0x345, 0x128);
            this.DvHistoryState.StandardTab = true;
            this.DvHistoryState.TabIndex = 0x5b;
            this.cboOrder2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboOrder2.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboOrder2.FormattingEnabled = true;
            this.cboOrder2.Location = new Point(0x2a2, 0x80);
            this.cboOrder2.Name = "cboOrder2";
            this.cboOrder2.Size = new Size(0x5c, 20);
            this.cboOrder2.TabIndex = 100;
            this.cboOrder2.TabStop = false;
            this.cboOrder1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboOrder1.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboOrder1.FormattingEnabled = true;
            this.cboOrder1.Location = new Point(0x242, 0x80);
            this.cboOrder1.Name = "cboOrder1";
            this.cboOrder1.Size = new Size(0x5c, 20);
            ((Control) this.cboOrder1).TabIndex = 100;
            this.cboOrder1.TabStop = false;
            this.cboOrder1.SelectedIndexChanged += new EventHandler(this.cboOrder1_SelectedIndexChanged);
            this.chkOnlyStateChange.AutoSize = true;
            this.chkOnlyStateChange.BackColor = Color.Transparent;
            this.chkOnlyStateChange.CheckedByStar = "";
            this.chkOnlyStateChange.CheckedByYN = "N";
            this.chkOnlyStateChange.Location = new Point(0x4f, 0x84);
            this.chkOnlyStateChange.Name = "chkOnlyStateChange";
            this.chkOnlyStateChange.Size = new Size(0x54, 0x10);
            this.chkOnlyStateChange.TabIndex = 0x56;
            this.chkOnlyStateChange.TabStop = false;
            this.chkOnlyStateChange.Text = "변경내용만";
            this.chkOnlyStateChange.UseVisualStyleBackColor = true;
            this.cboOrder.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboOrder.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboOrder.FormattingEnabled = true;
            this.cboOrder.Location = new Point(0x1e6, 0x80);
            this.cboOrder.Name = "cboOrder";
            this.cboOrder.Size = new Size(0x58, 20);
            ((Control) this.cboOrder).TabIndex = 100;
            this.cboOrder.TabStop = false;
            this.cboOrder.SelectedIndexChanged += new EventHandler(this.cboOrder_SelectedIndexChanged);
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel9.Location = new Point(0x1a6, 0x84);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new Size(0x35, 12);
            this.dimodeLabel9.TabIndex = 0x4e;
            this.dimodeLabel9.Text = "정렬순서";
            this.dimodeLabel9.UseCustomBorder = false;
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel3.Location = new Point(0x1e1, 0x1cf);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new Size(0x11, 12);
            this.dimodeLabel3.TabIndex = 0x5c;
            this.dimodeLabel3.Text = "건";
            this.dimodeLabel3.UseCustomBorder = false;
            this.dimodeGroupBox1.BackgroundColor = Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1f;
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.txtID);
            this.dimodeGroupBox1.Controls.Add(this.txtName);
            this.dimodeGroupBox1.Controls.Add(this.lblRangeName);
            this.dimodeGroupBox1.Controls.Add(this.monthState2ConvDay);
            this.dimodeGroupBox1.Controls.Add(this.cboRange1);
            this.dimodeGroupBox1.Controls.Add(this.cboRange);
            this.dimodeGroupBox1.Controls.Add(this.cboState1);
            this.dimodeGroupBox1.Controls.Add(this.cboState);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBox1.Controls.Add(this.comboOldState1);
            this.dimodeGroupBox1.Controls.Add(this.comboOldState);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox1.CustomGroupBoxColor = Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new Point(11, 7);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 1;
            this.dimodeGroupBox1.ShadowColor = Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new Size(700, 0x77);
            this.dimodeGroupBox1.TabIndex = 0xe7;
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel1.Location = new Point(0x41, 0x5e);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new Size(0x1d, 12);
            this.dimodeLabel1.TabIndex = 0xf5;
            this.dimodeLabel1.Text = "이름";
            this.dimodeLabel1.UseCustomBorder = false;
            this.txtID.BackColor = Color.Gainsboro;
            this.txtID.BorderStyle = BorderStyle.FixedSingle;
            this.txtID.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0x81);
            this.txtID.Location = new Point(0x62, 0x59);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new Size(0x38, 0x15);
            this.txtID.TabIndex = 7;
            this.txtID.TabStop = false;
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;
            this.txtID.KeyDown += new KeyEventHandler(this.txtID_KeyDown);
            this.txtID.KeyPress += new KeyPressEventHandler(this.txtID_KeyPress);
            this.txtName.BackColor = SystemColors.Window;
            this.txtName.BorderStyle = BorderStyle.FixedSingle;
            this.txtName.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0x81);
            this.txtName.Location = new Point(0x9b, 0x59);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(0x57, 0x15);
            this.txtName.TabIndex = 5;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.문자;
            this.txtName.TextChanged += new EventHandler(this.txtNAME_TextChanged);
            this.txtName.Leave += new EventHandler(this.txtNAME_Leave);
            this.lblRangeName.BackColor = Color.Transparent;
            this.lblRangeName.CustomDefaultBorderColor = Color.Black;
            this.lblRangeName.CustomFocusedBorderColor = Color.Blue;
            this.lblRangeName.Location = new Point(0x197, 0x42);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.Size = new Size(60, 12);
            this.lblRangeName.TabIndex = 240;
            this.lblRangeName.Text = "1단계명칭";
            this.lblRangeName.TextAlign = ContentAlignment.TopRight;
            this.lblRangeName.UseCustomBorder = false;
            this.monthState2ConvDay.comboMonthSelectedItem = 7;
            this.monthState2ConvDay.comboYearSelectedItem = 0x7e2;
            this.monthState2ConvDay.Location = new Point(0x25, 0x24);
            this.monthState2ConvDay.MonthLabelText = "단기";
            this.monthState2ConvDay.Name = "monthState2ConvDay";
            this.monthState2ConvDay.RangeLabelText = "회계년도";
            this.monthState2ConvDay.Size = new Size(0x128, 0x2f);
            this.monthState2ConvDay.TabIndex = 5;
            this.monthState2ConvDay.timeEndValue = "2018-07-31";
            this.monthState2ConvDay.timeStartValue = "2018-07-01";
            this.monthState2ConvDay.YearLabelText = "해당년도";
            this.monthState2ConvDay.Load += new EventHandler(this.monthState2ConvDay_Load);
            this.cboRange1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboRange1.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboRange1.FormattingEnabled = true;
            this.cboRange1.Location = new Point(0x239, 0x3f);
            this.cboRange1.Name = "cboRange1";
            this.cboRange1.Size = new Size(0x59, 20);
            this.cboRange1.TabIndex = 15;
            this.cboRange.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboRange.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboRange.FormattingEnabled = true;
            this.cboRange.Location = new Point(0x1d9, 0x3f);
            this.cboRange.Name = "cboRange";
            this.cboRange.Size = new Size(0x5c, 20);
            ((Control) this.cboRange).TabIndex = 13;
            this.cboRange.SelectedIndexChanged += new EventHandler(this.cboRange_SelectedIndexChanged);
            this.cboState1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboState1.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboState1.FormattingEnabled = true;
            this.cboState1.Location = new Point(0xc4, 10);
            this.cboState1.Name = "cboState1";
            this.cboState1.Size = new Size(0x5c, 20);
            this.cboState1.TabIndex = 3;
            this.cboState.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboState.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboState.FormattingEnabled = true;
            this.cboState.Location = new Point(0x62, 10);
            this.cboState.Name = "cboState";
            this.cboState.Size = new Size(0x5c, 20);
            ((Control) this.cboState).TabIndex = 1;
            this.cboState.SelectedIndexChanged += new EventHandler(this.comboState_SelectedIndexChanged);
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel11.Location = new Point(0x27, 13);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new Size(0x35, 12);
            this.dimodeLabel11.TabIndex = 0xe9;
            this.dimodeLabel11.Text = "교인구분";
            this.dimodeLabel11.UseCustomBorder = false;
            this.comboOldState1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboOldState1.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboOldState1.FormattingEnabled = true;
            this.comboOldState1.Location = new Point(0x239, 9);
            this.comboOldState1.Name = "comboOldState1";
            this.comboOldState1.Size = new Size(0x5c, 20);
            ((Control) this.comboOldState1).TabIndex = 11;
            this.comboOldState.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboOldState.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboOldState.FormattingEnabled = true;
            this.comboOldState.Location = new Point(0x1d9, 9);
            this.comboOldState.Name = "comboOldState";
            this.comboOldState.Size = new Size(0x5c, 20);
            ((Control) this.comboOldState).TabIndex = 9;
            this.comboOldState.SelectedIndexChanged += new EventHandler(this.comboOldState_SelectedIndexChanged);
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel8.Location = new Point(0x186, 12);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new Size(0x4d, 12);
            this.dimodeLabel8.TabIndex = 0xe7;
            this.dimodeLabel8.Text = "이전교인구분";
            this.dimodeLabel8.UseCustomBorder = false;
            this.btnClose.BackColor = Color.FromArgb(7, 0x77, 0xc9);
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.닫기;
            this.btnClose.FlatAppearance.BorderColor = Color.FromArgb(0xed, 0xee, 0xf2);
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("돋움", 9f);
            this.btnClose.ForeColor = Color.Transparent;
            this.btnClose.Location = new Point(0x2cd, 0x47);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x4a, 0x17);
            this.btnClose.TabIndex = 0x161;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnClear.BackColor = Color.FromArgb(7, 0x77, 0xc9);
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.초기화;
            this.btnClear.FlatAppearance.BorderColor = Color.FromArgb(0xed, 0xee, 0xf2);
            this.btnClear.FlatStyle = FlatStyle.Flat;
            this.btnClear.Font = new Font("돋움", 9f);
            this.btnClear.ForeColor = Color.Transparent;
            this.btnClear.Location = new Point(0x2cd, 0x2a);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(0x4a, 0x17);
            this.btnClear.TabIndex = 0x160;
            this.btnClear.Text = "화면지움";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.btnSearch.BackColor = Color.FromArgb(7, 0x77, 0xc9);
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.검색;
            this.btnSearch.FlatAppearance.BorderColor = Color.FromArgb(0xed, 0xee, 0xf2);
            this.btnSearch.FlatStyle = FlatStyle.Flat;
            this.btnSearch.Font = new Font("돋움", 9f);
            this.btnSearch.ForeColor = Color.Transparent;
            this.btnSearch.Location = new Point(0x2cd, 13);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(0x4a, 0x17);
            this.btnSearch.TabIndex = 0x15f;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnSearchRes.BackColor = Color.FromArgb(7, 0x77, 0xc9);
            this.btnSearchRes.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.검색;
            this.btnSearchRes.FlatAppearance.BorderColor = Color.FromArgb(0xed, 0xee, 0xf2);
            this.btnSearchRes.FlatStyle = FlatStyle.Flat;
            this.btnSearchRes.Font = new Font("돋움", 9f);
            this.btnSearchRes.ForeColor = Color.Transparent;
            this.btnSearchRes.Location = new Point(0x2cd, 100);
            this.btnSearchRes.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnSearchRes.Name = "btnSearchRes";
            this.btnSearchRes.Size = new Size(0x86, 0x17);
            this.btnSearchRes.TabIndex = 0x15e;
            this.btnSearchRes.Text = "검색결과창으로";
            this.btnSearchRes.UseVisualStyleBackColor = false;
            this.btnSearchRes.Click += new EventHandler(this.btnSearchRes_Click);
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.ClientSize = new Size(0x35b, 0x1e7);
            base.Name = "교인구분검색";
            this.Text = "교인구분 검색";
            base.Load += new EventHandler(this.교구이동검색_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.DvHistoryState).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
