/*
 * Searches the SMS send records in the "DataBaseSMS" database, shows them in a grid with a row
 * count, exports the grid to Excel and deletes pending messages. Load fills the sent/pending combo
 * from a saved registry value, then the year and month lists and the first sort combo; each sort
 * choice refills the next sort combo. FillSMSInfo turns the filter boxes into a SELECT on a
 * per-month log table or the pending table and binds the result, and both search and delete end by
 * calling it. Deletion removes one selected row or an MT_PR range and logs the query; closing
 * saves the sent/pending choice.
 */
namespace DimodeChurch.Forms.문자전송
{
    using CodeVendor.Controls;
    using IxveNix.Win;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using IxveNix.Win.Structs;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Text;
    using System.Windows.Forms;

    public class SMS발송내역조회 : DimodeBaseSDI
    {
        /// <summary>
        /// Filled by FillSMSInfo. Its columns come from the query, so the "MT_PR" and content cells
        /// read by delete and cell click exist only after a search.
        /// </summary>
        private DimodeDataGridView DvSMS;
        private DimodeButton btnSearch;
        private DimodeTextBox txtTran_Etc2;
        private DimodeLabel dimodeLabel14;
        private DimodeLabel dimodeLabel13;
        private DimodeLabel dimodeLabel12;
        private DimodeLabel dimodeLabel5;
        private DimodeButton btnClear;
        /// <summary>
        /// Shows the row count of the last search that returned a table.
        /// </summary>
        private DimodeTextBox txtTotal;
        private DimodeLabel dimodeLabel15;
        private DimodeLabel dimodeLabel16;
        private DimodeButton btnClose;
        private DimodeGroupBox dimodeGroupBox1;
        /// <summary>
        /// First of three chained sort combos. Its change refills cboOrder1, whose change refills
        /// cboOrder2.
        /// </summary>
        private DimodeComboBox cboOrder;
        private DimodeComboBox cboOrder1;
        /// <summary>
        /// Last sort combo in the chain. It has no change handler, so choosing here refills
        /// nothing.
        /// </summary>
        private DimodeComboBox cboOrder2;
        private DimodeLabel dimodeLabel11;
        /// <summary>
        /// Day-of-month bounds used together with cboYear and comboMonth. Both must be filled for a
        /// date filter to apply.
        /// </summary>
        private DimodeTextBox txtDayEnd;
        private DimodeTextBox txtDayStart;
        private DimodeComboBox cboYear;
        private DimodeComboBox comboMonth;
        /// <summary>
        /// A DropDownList, so its Text is always one of the two items or empty. Search, delete and
        /// close all branch on that text.
        /// </summary>
        private DimodeComboBox comboIsCommit;
        private DimodeTextBox txtTran_Etc1;
        private DimodeTextBox txtTran_Phone;
        private DimodeTextBox txtTran_Callback;
        private DimodeLabel dimodeLabel1;
        private DimodeLabel dimodeLabel7;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel3;
        private DimodeLabel dimodeLabel9;
        private DimodeLabel dimodeLabel10;
        private DimodeLabel dimodeLabel4;
        private DimodeLabel dimodeLabel17;
        private DimodeLabel dimodeLabel8;
        private DimodeLabel dimodeLabel18;
        private DimodeLabel dimodeLabel6;
        private DimodeGroupBox dimodeGroupBox2;
        /// <summary>
        /// When checked, delete works on the MT_PR range typed in txtMT_PR_FROM and txtMT_PR_TO
        /// instead of the selected row.
        /// </summary>
        private DimodeCheckBox chkBoxDelete;
        private DimodeTextBox txtMT_PR_TO;
        private DimodeTextBox txtMT_PR_FROM;
        private DimodeLabel dimodeLabel19;
        private DimodeLabel dimodeLabel20;
        private DimodeLabel dimodeLabel21;
        private DimodeButton btnDelete;
        private DimodeButton btnExcel;
        /// <summary>
        /// Shows the full message text of the clicked grid row, since the grid column may be too
        /// narrow to read it.
        /// </summary>
        private DimodeTextBox memoMsg;
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components = null;

        public SMS발송내역조회()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent because that call sets Name to "SMS발송내역조회", which is
            // the key passed here.
            this.SetPermissions(this.Name);
        }

        /// <summary>
        /// Rebuilds the sort list from scratch, so any previous selection in the combo is lost.
        /// Each key is a column name and each value is the label shown.
        /// </summary>
        private void FillOrder(ref DimodeComboBox Combo, params string[] ExceptValueList)
        {
            try
            {
                Combo.Items.Clear();
                Combo.Items.Add(new DictionaryEntryPair("MT_PR", "순번"));
                Combo.Items.Add(new DictionaryEntryPair("recipient_num", "수신자 전화번호"));
                Combo.Items.Add(new DictionaryEntryPair("callback", "송신자 전화번호"));
                Combo.Items.Add(new DictionaryEntryPair("date_client_req", "접수시간"));
                Combo.Items.Add(new DictionaryEntryPair("msg_status", "메세지상태"));
                Combo.Items.Add(new DictionaryEntryPair("mt_report_code_ib", "전송결과"));
                Combo.Items.Add(new DictionaryEntryPair("content", "전송메세지"));
                Combo.Items.Add(new DictionaryEntryPair("tran_etc1", "사용자ID"));
                // Each excluded value is matched with Items.Contains against the pair items. A
                // value that is not in the list is skipped, and an empty array removes nothing.
                for (int i = 0; i < ExceptValueList.Length; i++)
                {
                    if (Combo.Items.Contains(ExceptValueList[i]))
                    {
                        Combo.Items.Remove(ExceptValueList[i]);
                    }
                }
            }
            finally
            {
            }
        }

        private void cboOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A cleared selection (-1) leaves cboOrder1 as it is.
                if (this.cboOrder.SelectedIndex != -1)
                {
                    // The second sort combo is refilled without the column chosen in the first.
                    this.FillOrder(ref this.cboOrder1, new string[] { this.cboOrder.SelectedItemValue });
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        private void cboOrder1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same guard as the first combo: with no second choice, cboOrder2 is not refilled.
                if (this.cboOrder1.SelectedIndex != -1)
                {
                    // The third sort combo is refilled without the columns chosen in the first
                    // two.
                    this.FillOrder(ref this.cboOrder2, new string[] { this.cboOrder.SelectedItemValue, this.cboOrder1.SelectedItemValue });
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Called once from Load. Items are added without clearing first, so calling it again would
        /// list each choice twice.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // The item order is fixed: index 0 is sent and index 1 is pending. The registry
                // value read below and written on close depends on it.
                this.comboIsCommit.Items.Add("발송");
                this.comboIsCommit.Items.Add("미발송");

                string comboValue = DimodeRegistry.GetRigistryProfile("SMSSEARCH", "SENDOKNOK");
                // "0" restores sent and "1" restores pending. Any other stored value also falls
                // back to pending.
                if (comboValue.Equals("0"))
                {
                    this.comboIsCommit.SelectedIndex = 0;
                }
                else if(comboValue.Equals("1"))
                {
                    this.comboIsCommit.SelectedIndex = 1;
                }
                else
                {
                    this.comboIsCommit.SelectedIndex = 1;
                }

                // These lists supply the year and month values that FillSMSInfo checks with
                // IsDigits and joins into a table name or date.
                DefineLists.FillYears(ref this.cboYear);
                DefineLists.FillMonths(ref this.comboMonth);
                // An empty exclusion list gives the first combo all eight sort columns.
                this.FillOrder(ref this.cboOrder, new string[0]);
            }
            finally
            {
            }
        }

        private void SMS발송내역조회_Load(object sender, EventArgs e)
        {
            try
            {
                // A failure while filling the lists is shown through DisplayError, and the form
                // still opens.
                this.FillComboBox();
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        private void FillSMSInfo()
        {
            try
            {
                // Sent history lives in a per-month table, and a day range is also built from the
                // chosen year and month. Either case needs both combo values to be all digits
                // before they are joined into a table name or a date.
                bool usesPeriod = this.comboIsCommit.SelectedItemValue.Equals("발송") || ((this.txtDayStart.Text.Length != 0) && (this.txtDayEnd.Text.Length != 0));
                // Pending searches without a full day range skip this check, because em_smt_tran
                // needs no year or month.
                if (usesPeriod && (!IsDigits(this.cboYear.SelectedItemValue) || !IsDigits(this.comboMonth.SelectedItemValue)))
                {
                    base.InformationMessage("년도와 월을 선택해주세요.");
                    return;
                }

                ArrayList selectCol = new ArrayList();
                selectCol.AddRange(new object[] { "MT_PR", "TRAN_ETC2", "recipient_num", "callback", "msg_status", "date_client_req", "mt_report_code_ib", "content", "tran_etc1" });

                ArrayList condition = new ArrayList();
                // If only one day box is filled, no date condition is added and every date is
                // searched.
                if ((this.txtDayStart.Text.Length != 0) && (this.txtDayEnd.Text.Length != 0))
                {
                    // Days are zero-padded and the range covers whole days. Days 3 and 15 give
                    // "-03 00:00:00" and "-15 23:59:59" after the year-month prefix. Non-numeric
                    // day text throws in int.Parse, and the catch below shows the error.
                    condition.Add(new DictionaryEntry("date_client_req", new DictionaryEntry(this.cboYear.SelectedItemValue + "-" + this.comboMonth.SelectedItemValue + "-" + string.Format("{0:00}", int.Parse(this.txtDayStart.Text)) + " 00:00:00", this.cboYear.SelectedItemValue + "-" + this.comboMonth.SelectedItemValue + "-" + string.Format("{0:00}", int.Parse(this.txtDayEnd.Text)) + " 23:59:59")));
                }
                // Added even when the box is empty. How an empty value is treated is up to
                // SQLStringBuilder.GetSelectClause.
                condition.Add(new DictionaryEntry("tran_etc1", this.txtTran_Etc1.Text));
                if (!this.txtTran_Phone.Text.Equals(""))
                {
                    // The phone filters are wrapped in % so the typed digits can match anywhere in
                    // the stored number.
                    condition.Add(new DictionaryEntry("recipient_num", "%" + this.txtTran_Phone.Text + "%"));
                }
                if (!this.txtTran_Callback.Text.Equals(""))
                {
                    condition.Add(new DictionaryEntry("callback", "%" + this.txtTran_Callback.Text + "%"));
                }
                ArrayList orderBy = new ArrayList();
                // All three keys are passed even when a combo has no selection.
                orderBy.Add(this.cboOrder.SelectedItemKey);
                orderBy.Add(this.cboOrder1.SelectedItemKey);
                orderBy.Add(this.cboOrder2.SelectedItemKey);

                string tableName = string.Empty;
                if (this.comboIsCommit.SelectedItemValue.Equals("발송"))
                {
                    // A year value YYYY and a month value MM give the table em_smt_log_YYYYMM.
                    // Pending messages always come from the single table em_smt_tran.
                    tableName = "em_smt_log_" + this.cboYear.SelectedItemValue + this.comboMonth.SelectedItemValue;
                }
                else
                {
                    tableName = "em_smt_tran";
                }

                // The date condition's value is itself a DictionaryEntry of start and end strings,
                // unlike the plain string values of the other conditions.
                string cmd = SQLStringBuilder.GetSelectClause(selectCol, tableName, condition);
                // The sort columns come only from the fixed list in FillOrder; empty choices are skipped.
                cmd += SQLStringBuilder.GetOrderDelete(orderBy);
                DataSet ds = DataAccess.GetDataSet(cmd, "DataBaseSMS");
                // With no result table, the grid and the count keep whatever the previous search
                // showed.
                if (ds.Tables.Count != 0)
                {
                    this.DvSMS.DataSource = ds.Tables[0];
                    // The labels and widths are positional and must stay in the same order and
                    // count as selectCol: nine columns, with 0x2d = 45 pixels for the first.
                    this.DvSMS.ColumnsLabelText(new string[] { "순번", "이름", "수신자 전화번호", "송신자 전화번호", "메세지 상태", "접수시간", "전송결과", "전송메세지", "사용자ID" });
                    this.DvSMS.ColumnsSize(new int[] { 0x2d, 100, 100, 100, 80, 120, 40, 400, 100 });
                    // AllowUserToAddRows is false on this grid, so no blank new-row line is
                    // counted.
                    this.txtTotal.Text = this.DvSMS.Rows.Count.ToString();
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Only ASCII 0-9 count, and null or empty returns false. This keeps the combo values fit
        /// to be joined into a table name or date string.
        /// </summary>
        private static bool IsDigits(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            // "07" passes, while "7월" or " 7" fail on the non-digit character.
            foreach (char c in value)
            {
                if ((c < '0') || (c > '9'))
                {
                    return false;
                }
            }
            return true;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A search needs sent or pending chosen, because that choice decides which table
                // is read.
                if (this.comboIsCommit.SelectedIndex == -1)
                {
                    base.InformationMessage("발송 미발송을 선택해주세요.");
                    return;
                }
                // FillSMSInfo checks the year and month itself and shows its own messages.
                this.FillSMSInfo();
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                this.ClearAllInfo();
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing raises FormClosed, which saves the sent/pending choice. The form's
                // CancelButton is btnClose, so Escape reaches this handler too.
                base.Close();
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                string tableName = "";

                // Reads Text rather than SelectedItemValue. With a DropDownList combo the two give
                // the same item text.
                if (this.comboIsCommit.Text.Equals("발송"))
                {
                    tableName = "em_smt_log_" + this.cboYear.SelectedItemValue + this.comboMonth.SelectedItemValue;
                }
                else
                {
                    tableName = "em_smt_tran";
                }

                // Only pending rows may be deleted, so by the time a DELETE is built the table is
                // always em_smt_tran.
                if (this.comboIsCommit.Text == "발송")
                {
                    base.InformationMessage("발송된 내역은 삭제할 수 없습니다! 발송여부를 미발송으로 선택하시기 바랍니다!");
                    return;
                }
                // A row must be selected in either mode. The single-row DELETE is keyed on that row's
                // MT_PR; range mode deletes by the two MT_PR bounds instead.
                if (this.DvSMS.CurrentRow == null)
                {
                    base.InformationMessage("삭제 내역을 선택해주세요");
                    return;
                }
                // Only an OK answer deletes. Any other result ends the handler with nothing
                // changed.
                DialogResult result = base.ConfirmMessage("정말 삭제하시겠습니까?");
                if (result == DialogResult.OK)
                {
                    StringBuilder query = new StringBuilder();

                    if (this.chkBoxDelete.Checked)
                    {
                        // An empty bound and a bound that fails to parse both show the same
                        // message, and nothing is deleted.
                        if (this.txtMT_PR_FROM.Text.Equals("") || this.txtMT_PR_TO.Text.Equals(""))
                        {
                            base.InformationMessage("순번 범위를 입력하시기 바랍니다.");
                            return;
                        }
                        long mtPrFrom;
                        long mtPrTo;
                        // Both bounds must parse as long. Only the parsed numbers, never the raw
                        // text, go into the query.
                        if (!long.TryParse(this.txtMT_PR_FROM.Text, out mtPrFrom) || !long.TryParse(this.txtMT_PR_TO.Text, out mtPrTo))
                        {
                            base.InformationMessage("순번 범위를 입력하시기 바랍니다.");
                            return;
                        }
                        // "DELETE table" with no FROM is accepted T-SQL.
                        query.AppendLine(" DELETE " + tableName);
                        // Every row whose MT_PR lies between the two bounds inclusive is targeted.
                        query.AppendLine(" WHERE [mt_pr] >= " + mtPrFrom.ToString());
                        // Only rows with MSG_STATUS 1 are deleted, which the status legend on this
                        // form lists as waiting to send.
                        query.AppendLine(" AND [MSG_STATUS] = 1 ");
                        query.AppendLine(" AND [mt_pr] <= " + mtPrTo.ToString());
                        int rowsAffected = DataAccess.Execute(query.ToString(), CommandType.Text, "DataBaseSMS");

                        string date = DimodeDate.GetServerYearMonthDay10();
                        string time = DimodeDate.GetCurrentDateTimeType5();
                        ArrayList keyAndColumns = new ArrayList();
                        // The history call gets a single key entry, "-1" paired with "없음".
                        keyAndColumns.Add(new DictionaryEntry("-1", "없음"));
                        // The history entry records the exact query text and is written whether or
                        // not any row matched.
                        DataAccess.WriteHistory(query.ToString(), base.Name, "미발송삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, keyAndColumns, date, time);
                    }
                    else
                    {
                        query.AppendLine(" DELETE " + tableName);
                        // The MT_PR cell value goes into the query as text. A row whose status is
                        // no longer 1 is left in place even though the grid still showed it.
                        query.AppendLine(" WHERE [MT_PR] = " + this.DvSMS.CurrentRow.Cells["MT_PR"].Value.ToString());
                        query.AppendLine(" AND [MSG_STATUS] = 1 ");
                        int rowsAffected = DataAccess.Execute(query.ToString(), CommandType.Text, "DataBaseSMS");

                        string date = DimodeDate.GetServerYearMonthDay10();
                        string time = DimodeDate.GetCurrentDateTimeType5();
                        ArrayList keyAndColumns = new ArrayList();
                        keyAndColumns.Add(new DictionaryEntry("-1", "없음"));
                        DataAccess.WriteHistory(query.ToString(), base.Name, "미발송삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, keyAndColumns, date, time);
                    }
                    // Re-running the search drops deleted rows from the grid and updates the
                    // count.
                    this.FillSMSInfo();
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Text that arrives other than by a typed key is not checked here.
        /// </summary>
        private void txtTran_Etc1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only digits and backspace are accepted as keystrokes in the sender ID box.
                if (((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar != '\b'))
                {
                    e.Handled = true;
                }
            }
            finally
            {
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Export runs only when the grid has rows.
                if (this.DvSMS.Rows.Count != 0)
                {
                    // The export is built from the grid as it stands, with the labels and widths
                    // set by the last search.
                    new DimodeExcel().ShowExcel(this.DvSMS);
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        private void DvSMS_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // CellClick also fires for header clicks, and then the memo shows whichever row is
                // already current.
                if (this.DvSMS.CurrentRow != null)
                {
                    // DataGridView looks up column names case-insensitively, so "CONTENT" finds
                    // the content column.
                    this.memoMsg.Text = this.DvSMS.CurrentRow.Cells["CONTENT"].Value.ToString();
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        private void SMS발송내역조회_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Any text other than "발송", an empty selection included, is saved as "1", which
                // FillComboBox restores as pending.
                if (this.comboIsCommit.Text.Equals("발송"))
                {
                    // Saves the sent/pending choice so the next opening of the form restores it.
                    DimodeRegistry.SetRegistryProfile("SMSSEARCH", "SENDOKNOK", "0");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("SMSSEARCH", "SENDOKNOK", "1");
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The base class disposes the controls themselves through base.Dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control and wires each handler in this form to its event.
        /// dimodeGroupBoxFill1 is used without being declared in this class, so it is inherited
        /// from DimodeBaseSDI.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.btnSearch = new DimodeButton();
            this.btnClear = new DimodeButton();
            this.dimodeLabel5 = new DimodeLabel();
            this.txtTran_Etc2 = new DimodeTextBox();
            this.dimodeLabel12 = new DimodeLabel();
            this.dimodeLabel13 = new DimodeLabel();
            this.dimodeLabel14 = new DimodeLabel();
            this.DvSMS = new DimodeDataGridView();
            this.txtTotal = new DimodeTextBox();
            this.dimodeLabel15 = new DimodeLabel();
            this.dimodeLabel16 = new DimodeLabel();
            this.btnClose = new DimodeButton();
            this.dimodeGroupBox1 = new DimodeGroupBox();
            this.cboOrder = new DimodeComboBox();
            this.cboOrder1 = new DimodeComboBox();
            this.cboOrder2 = new DimodeComboBox();
            this.dimodeLabel11 = new DimodeLabel();
            this.txtDayEnd = new DimodeTextBox();
            this.txtDayStart = new DimodeTextBox();
            this.cboYear = new DimodeComboBox();
            this.comboMonth = new DimodeComboBox();
            this.comboIsCommit = new DimodeComboBox();
            this.txtTran_Etc1 = new DimodeTextBox();
            this.txtTran_Phone = new DimodeTextBox();
            this.txtTran_Callback = new DimodeTextBox();
            this.dimodeLabel1 = new DimodeLabel();
            this.dimodeLabel7 = new DimodeLabel();
            this.dimodeLabel2 = new DimodeLabel();
            this.dimodeLabel3 = new DimodeLabel();
            this.dimodeLabel9 = new DimodeLabel();
            this.dimodeLabel10 = new DimodeLabel();
            this.dimodeLabel4 = new DimodeLabel();
            this.dimodeLabel17 = new DimodeLabel();
            this.dimodeLabel8 = new DimodeLabel();
            this.dimodeLabel18 = new DimodeLabel();
            this.dimodeLabel6 = new DimodeLabel();
            this.dimodeGroupBox2 = new DimodeGroupBox();
            this.chkBoxDelete = new DimodeCheckBox();
            this.txtMT_PR_TO = new DimodeTextBox();
            this.txtMT_PR_FROM = new DimodeTextBox();
            this.dimodeLabel19 = new DimodeLabel();
            this.dimodeLabel20 = new DimodeLabel();
            this.dimodeLabel21 = new DimodeLabel();
            this.btnDelete = new DimodeButton();
            this.btnExcel = new DimodeButton();
            this.memoMsg = new DimodeTextBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((ISupportInitialize)(this.DvSMS)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.memoMsg);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotal);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel16);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel15);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvSMS);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTran_Etc2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Size = new Size(974, 672);
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonType = DimodeButton.BtnType.Search;
            this.btnSearch.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.Location = new Point(727, 9);
            this.btnSearch.MessageBoxType = DimodeButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(75, 23);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "검색";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonType = DimodeButton.BtnType.Normal;
            this.btnClear.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.Location = new Point(727, 41);
            this.btnClear.MessageBoxType = DimodeButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(75, 23);
            this.btnClear.TabIndex = 11;
            this.btnClear.Text = "화면지움";
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = Color.Transparent;
            this.dimodeLabel5.Location = new Point(733, 132);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new Size(69, 12);
            this.dimodeLabel5.TabIndex = 3;
            this.dimodeLabel5.Text = "수신자 이름";
            this.dimodeLabel5.Visible = false;
            // 
            // txtTran_Etc2
            // 
            this.txtTran_Etc2.BackColor = SystemColors.Window;
            this.txtTran_Etc2.BorderStyle = BorderStyle.FixedSingle;
            this.txtTran_Etc2.Location = new Point(713, 154);
            this.txtTran_Etc2.Name = "txtTran_Etc2";
            this.txtTran_Etc2.Size = new Size(100, 21);
            this.txtTran_Etc2.TabIndex = 4;
            this.txtTran_Etc2.TabStop = false;
            this.txtTran_Etc2.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            this.txtTran_Etc2.Visible = false;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = Color.Transparent;
            this.dimodeLabel12.Location = new Point(1056, 52);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new Size(84, 12);
            this.dimodeLabel12.TabIndex = 3;
            this.dimodeLabel12.Text = "dimodeLabel1";
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = Color.Transparent;
            this.dimodeLabel13.Location = new Point(1056, 80);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new Size(84, 12);
            this.dimodeLabel13.TabIndex = 3;
            this.dimodeLabel13.Text = "dimodeLabel1";
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = Color.Transparent;
            this.dimodeLabel14.Location = new Point(1056, 108);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new Size(84, 12);
            this.dimodeLabel14.TabIndex = 3;
            this.dimodeLabel14.Text = "dimodeLabel1";
            // 
            // DvSMS
            // 
            this.DvSMS.AllowUserToAddRows = false;
            this.DvSMS.AllowUserToDeleteRows = false;
            this.DvSMS.AllowUserToResizeRows = false;
            this.DvSMS.BackgroundColor = Color.GhostWhite;
            this.DvSMS.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.DvSMS.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvSMS.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.DvSMS.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvSMS.EditMode = DataGridViewEditMode.EditOnF2;
            this.DvSMS.Location = new Point(4, 187);
            this.DvSMS.Margin = new Padding(2);
            this.DvSMS.MultiSelect = false;
            this.DvSMS.Name = "DvSMS";
            this.DvSMS.ReadOnly = true;
            this.DvSMS.RowHeadersVisible = false;
            this.DvSMS.RowTemplate.Height = 23;
            this.DvSMS.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DvSMS.Size = new Size(959, 455);
            this.DvSMS.StandardTab = true;
            this.DvSMS.TabIndex = 6;
            this.DvSMS.TabStop = false;
            this.DvSMS.CellClick += new DataGridViewCellEventHandler(this.DvSMS_CellClick);
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = SystemColors.Window;
            this.txtTotal.BorderStyle = BorderStyle.FixedSingle;
            this.txtTotal.Location = new Point(404, 647);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new Size(100, 21);
            this.txtTotal.TabIndex = 8;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = HorizontalAlignment.Right;
            this.txtTotal.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = Color.Transparent;
            this.dimodeLabel15.Location = new Point(348, 651);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new Size(53, 12);
            this.dimodeLabel15.TabIndex = 7;
            this.dimodeLabel15.Text = "검색건수";
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = Color.Transparent;
            this.dimodeLabel16.Location = new Point(508, 651);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new Size(17, 12);
            this.dimodeLabel16.TabIndex = 7;
            this.dimodeLabel16.Text = "건";
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new Point(727, 105);
            this.btnClose.MessageBoxType = DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.cboOrder);
            this.dimodeGroupBox1.Controls.Add(this.cboOrder1);
            this.dimodeGroupBox1.Controls.Add(this.cboOrder2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBox1.Controls.Add(this.txtDayEnd);
            this.dimodeGroupBox1.Controls.Add(this.txtDayStart);
            this.dimodeGroupBox1.Controls.Add(this.cboYear);
            this.dimodeGroupBox1.Controls.Add(this.comboMonth);
            this.dimodeGroupBox1.Controls.Add(this.comboIsCommit);
            this.dimodeGroupBox1.Controls.Add(this.txtTran_Etc1);
            this.dimodeGroupBox1.Controls.Add(this.txtTran_Phone);
            this.dimodeGroupBox1.Controls.Add(this.txtTran_Callback);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel18);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox1.CustomGroupBoxColor = Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new Point(4, 9);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new Size(722, 135);
            this.dimodeGroupBox1.TabIndex = 233;
            // 
            // cboOrder
            // 
            this.cboOrder.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboOrder.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboOrder.FormattingEnabled = true;
            this.cboOrder.Location = new Point(578, 36);
            this.cboOrder.Name = "cboOrder";
            this.cboOrder.Size = new Size(121, 20);
            this.cboOrder.TabIndex = 31;
            this.cboOrder.TabStop = false;
            this.cboOrder.SelectedIndexChanged += new EventHandler(this.cboOrder_SelectedIndexChanged);
            // 
            // cboOrder1
            // 
            this.cboOrder1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboOrder1.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboOrder1.FormattingEnabled = true;
            this.cboOrder1.Location = new Point(578, 66);
            this.cboOrder1.Name = "cboOrder1";
            this.cboOrder1.Size = new Size(121, 20);
            this.cboOrder1.TabIndex = 33;
            this.cboOrder1.TabStop = false;
            this.cboOrder1.SelectedIndexChanged += new EventHandler(this.cboOrder1_SelectedIndexChanged);
            // 
            // cboOrder2
            // 
            this.cboOrder2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboOrder2.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboOrder2.FormattingEnabled = true;
            this.cboOrder2.Location = new Point(578, 96);
            this.cboOrder2.Name = "cboOrder2";
            this.cboOrder2.Size = new Size(121, 20);
            this.cboOrder2.TabIndex = 32;
            this.cboOrder2.TabStop = false;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = Color.Transparent;
            this.dimodeLabel11.Location = new Point(574, 11);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new Size(53, 12);
            this.dimodeLabel11.TabIndex = 30;
            this.dimodeLabel11.Text = "정렬순서";
            // 
            // txtDayEnd
            // 
            this.txtDayEnd.BackColor = SystemColors.Window;
            this.txtDayEnd.BorderStyle = BorderStyle.FixedSingle;
            this.txtDayEnd.Location = new Point(381, 39);
            this.txtDayEnd.Name = "txtDayEnd";
            this.txtDayEnd.Size = new Size(35, 21);
            this.txtDayEnd.TabIndex = 6;
            this.txtDayEnd.TextAlign = HorizontalAlignment.Right;
            this.txtDayEnd.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtDayStart
            // 
            this.txtDayStart.BackColor = SystemColors.Window;
            this.txtDayStart.BorderStyle = BorderStyle.FixedSingle;
            this.txtDayStart.Location = new Point(297, 39);
            this.txtDayStart.Name = "txtDayStart";
            this.txtDayStart.Size = new Size(35, 21);
            this.txtDayStart.TabIndex = 5;
            this.txtDayStart.TextAlign = HorizontalAlignment.Right;
            this.txtDayStart.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new Point(297, 13);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new Size(79, 20);
            this.cboYear.TabIndex = 27;
            this.cboYear.TabStop = false;
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new Point(395, 13);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new Size(55, 20);
            this.comboMonth.TabIndex = 26;
            this.comboMonth.TabStop = false;
            // 
            // comboIsCommit
            // 
            this.comboIsCommit.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboIsCommit.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboIsCommit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboIsCommit.FormattingEnabled = true;
            this.comboIsCommit.Location = new Point(123, 13);
            this.comboIsCommit.Name = "comboIsCommit";
            this.comboIsCommit.Size = new Size(121, 20);
            this.comboIsCommit.TabIndex = 25;
            this.comboIsCommit.TabStop = false;
            // 
            // txtTran_Etc1
            // 
            this.txtTran_Etc1.BackColor = SystemColors.Window;
            this.txtTran_Etc1.BorderStyle = BorderStyle.FixedSingle;
            this.txtTran_Etc1.Location = new Point(123, 42);
            this.txtTran_Etc1.Name = "txtTran_Etc1";
            this.txtTran_Etc1.Size = new Size(100, 21);
            this.txtTran_Etc1.TabIndex = 1;
            this.txtTran_Etc1.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            this.txtTran_Etc1.KeyPress += new KeyPressEventHandler(this.txtTran_Etc1_KeyPress);
            // 
            // txtTran_Phone
            // 
            this.txtTran_Phone.BackColor = SystemColors.Window;
            this.txtTran_Phone.BorderStyle = BorderStyle.FixedSingle;
            this.txtTran_Phone.Location = new Point(123, 72);
            this.txtTran_Phone.Name = "txtTran_Phone";
            this.txtTran_Phone.Size = new Size(100, 21);
            this.txtTran_Phone.TabIndex = 3;
            this.txtTran_Phone.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtTran_Callback
            // 
            this.txtTran_Callback.BackColor = SystemColors.Window;
            this.txtTran_Callback.BorderStyle = BorderStyle.FixedSingle;
            this.txtTran_Callback.Location = new Point(123, 102);
            this.txtTran_Callback.Name = "txtTran_Callback";
            this.txtTran_Callback.Size = new Size(100, 21);
            this.txtTran_Callback.TabIndex = 4;
            this.txtTran_Callback.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = Color.Transparent;
            this.dimodeLabel1.Location = new Point(51, 17);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new Size(57, 12);
            this.dimodeLabel1.TabIndex = 21;
            this.dimodeLabel1.Text = "발송 여부";
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = Color.Transparent;
            this.dimodeLabel7.Location = new Point(258, 44);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new Size(41, 12);
            this.dimodeLabel7.TabIndex = 20;
            this.dimodeLabel7.Text = "발송일";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = Color.Transparent;
            this.dimodeLabel2.Location = new Point(52, 46);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new Size(56, 12);
            this.dimodeLabel2.TabIndex = 14;
            this.dimodeLabel2.Text = "송신자 ID";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = Color.Transparent;
            this.dimodeLabel3.Location = new Point(15, 76);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new Size(93, 12);
            this.dimodeLabel3.TabIndex = 11;
            this.dimodeLabel3.Text = "송신자 전화번호";
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = Color.Transparent;
            this.dimodeLabel9.Location = new Point(295, 74);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new Size(259, 12);
            this.dimodeLabel9.TabIndex = 12;
            this.dimodeLabel9.Text = "메세지상태 1:전송대기, 2:전송완료, 3:결과받음";
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = Color.Transparent;
            this.dimodeLabel10.Location = new Point(296, 104);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new Size(177, 12);
            this.dimodeLabel10.TabIndex = 15;
            this.dimodeLabel10.Text = "전송결과 1000(성공) 그외(실패)";
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = Color.Transparent;
            this.dimodeLabel4.Location = new Point(15, 106);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new Size(93, 12);
            this.dimodeLabel4.TabIndex = 18;
            this.dimodeLabel4.Text = "수신자 전화번호";
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = Color.Transparent;
            this.dimodeLabel17.Location = new Point(379, 17);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new Size(17, 12);
            this.dimodeLabel17.TabIndex = 19;
            this.dimodeLabel17.Text = "년";
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = Color.Transparent;
            this.dimodeLabel8.Location = new Point(456, 17);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new Size(17, 12);
            this.dimodeLabel8.TabIndex = 16;
            this.dimodeLabel8.Text = "월";
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.AutoSize = true;
            this.dimodeLabel18.BackColor = Color.Transparent;
            this.dimodeLabel18.Location = new Point(422, 44);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new Size(41, 12);
            this.dimodeLabel18.TabIndex = 17;
            this.dimodeLabel18.Text = "일까지";
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = Color.Transparent;
            this.dimodeLabel6.Location = new Point(338, 45);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new Size(41, 12);
            this.dimodeLabel6.TabIndex = 13;
            this.dimodeLabel6.Text = "일부터";
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = Color.LightBlue;
            this.dimodeGroupBox2.BackgroundGradientMode = Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.chkBoxDelete);
            this.dimodeGroupBox2.Controls.Add(this.txtMT_PR_TO);
            this.dimodeGroupBox2.Controls.Add(this.txtMT_PR_FROM);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel19);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel20);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel21);
            this.dimodeGroupBox2.CustomGroupBoxColor = Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new Point(4, 144);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new Size(416, 38);
            this.dimodeGroupBox2.TabIndex = 234;
            // 
            // chkBoxDelete
            // 
            this.chkBoxDelete.AutoSize = true;
            this.chkBoxDelete.BackColor = Color.Transparent;
            this.chkBoxDelete.CheckedByStar = "";
            this.chkBoxDelete.CheckedByYN = "N";
            this.chkBoxDelete.Location = new Point(8, 10);
            this.chkBoxDelete.Name = "chkBoxDelete";
            this.chkBoxDelete.Size = new Size(120, 16);
            this.chkBoxDelete.TabIndex = 36;
            this.chkBoxDelete.TabStop = false;
            this.chkBoxDelete.Text = "순번 지정 후 삭제";
            this.chkBoxDelete.UseVisualStyleBackColor = true;
            // 
            // txtMT_PR_TO
            // 
            this.txtMT_PR_TO.BackColor = SystemColors.Window;
            this.txtMT_PR_TO.BorderStyle = BorderStyle.FixedSingle;
            this.txtMT_PR_TO.Location = new Point(285, 6);
            this.txtMT_PR_TO.Name = "txtMT_PR_TO";
            this.txtMT_PR_TO.Size = new Size(78, 21);
            this.txtMT_PR_TO.TabIndex = 33;
            this.txtMT_PR_TO.TabStop = false;
            this.txtMT_PR_TO.TextAlign = HorizontalAlignment.Right;
            this.txtMT_PR_TO.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtMT_PR_FROM
            // 
            this.txtMT_PR_FROM.BackColor = SystemColors.Window;
            this.txtMT_PR_FROM.BorderStyle = BorderStyle.FixedSingle;
            this.txtMT_PR_FROM.Location = new Point(169, 7);
            this.txtMT_PR_FROM.Name = "txtMT_PR_FROM";
            this.txtMT_PR_FROM.Size = new Size(78, 21);
            this.txtMT_PR_FROM.TabIndex = 34;
            this.txtMT_PR_FROM.TabStop = false;
            this.txtMT_PR_FROM.TextAlign = HorizontalAlignment.Right;
            this.txtMT_PR_FROM.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel19
            // 
            this.dimodeLabel19.AutoSize = true;
            this.dimodeLabel19.BackColor = Color.Transparent;
            this.dimodeLabel19.Location = new Point(134, 11);
            this.dimodeLabel19.Name = "dimodeLabel19";
            this.dimodeLabel19.Size = new Size(29, 12);
            this.dimodeLabel19.TabIndex = 32;
            this.dimodeLabel19.Text = "순번";
            // 
            // dimodeLabel20
            // 
            this.dimodeLabel20.AutoSize = true;
            this.dimodeLabel20.BackColor = Color.Transparent;
            this.dimodeLabel20.Location = new Point(368, 10);
            this.dimodeLabel20.Name = "dimodeLabel20";
            this.dimodeLabel20.Size = new Size(29, 12);
            this.dimodeLabel20.TabIndex = 31;
            this.dimodeLabel20.Text = "까지";
            // 
            // dimodeLabel21
            // 
            this.dimodeLabel21.AutoSize = true;
            this.dimodeLabel21.BackColor = Color.Transparent;
            this.dimodeLabel21.Location = new Point(250, 11);
            this.dimodeLabel21.Name = "dimodeLabel21";
            this.dimodeLabel21.Size = new Size(29, 12);
            this.dimodeLabel21.TabIndex = 30;
            this.dimodeLabel21.Text = "부터";
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonType = DimodeButton.BtnType.Normal;
            this.btnDelete.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.Location = new Point(426, 150);
            this.btnDelete.MessageBoxType = DimodeButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 235;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "삭제";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.ButtonType = DimodeButton.BtnType.Excel;
            this.btnExcel.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.Location = new Point(727, 73);
            this.btnExcel.MessageBoxType = DimodeButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new Size(75, 23);
            this.btnExcel.TabIndex = 239;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new EventHandler(this.btnExcel_Click);
            // 
            // memoMsg
            // 
            this.memoMsg.BackColor = SystemColors.Window;
            this.memoMsg.BorderStyle = BorderStyle.FixedSingle;
            this.memoMsg.Location = new Point(819, 12);
            this.memoMsg.Multiline = true;
            this.memoMsg.Name = "memoMsg";
            this.memoMsg.Size = new Size(144, 173);
            this.memoMsg.TabIndex = 240;
            this.memoMsg.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // SMS발송내역조회
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(974, 672);
            this.Name = "SMS발송내역조회";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "문자 발송 내역 조회";
            this.Load += new EventHandler(this.SMS발송내역조회_Load);
            this.FormClosed += new FormClosedEventHandler(this.SMS발송내역조회_FormClosed);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((ISupportInitialize)(this.DvSMS)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
