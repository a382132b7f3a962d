/*
 * Searches message-sending records in the "DataBaseSMS" database, shows them in the grid, deletes
 * records that have not been sent yet, and exports the grid to Excel. Four selection handlers keep
 * _sendTableName in step with the message kind, sent/unsent, year and month combos; both search
 * and delete build their SQL against that shared name. Load fills the combos and restores the last
 * sent/unsent choice from the registry, and closing writes it back. Search must run before delete
 * or Excel can act on rows.
 */
using System;
using System.Collections;
using System.Data;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.Structs;
using IxveNix.Win.DimodeUtils;
using CodeVendor.Controls;
using System.Text;

namespace DimodeChurch.Forms.장문전송
{
    public partial class LMS발송내역조회 : DimodeBaseSDI
    {
        public LMS발송내역조회()
        {
            // InitializeComponent assigns this.Name, so it must run before SetPermissions reads
            // the name.
            InitializeComponent();

            //화면 권한
            SetPermissions(this.Name);
        }

        #region 컨트롤 이벤트
        /// <summary>
        /// 콤보박스 2,3 Fill
        /// </summary>
        private void FillOrder(ref DimodeComboBox Combo, params string[] ExceptValueList)
        {
            // Rebuilds Combo with the eight sortable columns, then removes each value in
            // ExceptValueList that Items.Contains reports as present; with no exceptions the full
            // list stays.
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

                // An empty ExceptValueList skips the loop, as in the call for cboOrder.
                for (int i = 0; i < ExceptValueList.Length; i++)
                {
                    if (Combo.Items.Contains(ExceptValueList[i]))
                        Combo.Items.Remove(ExceptValueList[i]);
                }

            }
            finally { }
        }

        /// <summary>
        /// 콤도박스 1 SelectValueChanged
        /// </summary>
        private void cboOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboOrder.SelectedIndex == -1) return;
                // cboOrder1 is refilled without the column chosen in cboOrder.
                FillOrder(ref cboOrder1, cboOrder.SelectedItemValue);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);	// 에러메세지
            }
            finally { }
        }

        /// <summary>
        /// 콤보박스 2 SelectValueChanged
        /// </summary>
        private void cboOrder1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboOrder1.SelectedIndex == -1) return;
                // cboOrder2 is refilled without the columns chosen in both earlier combos.
                FillOrder(ref cboOrder2, cboOrder.SelectedItemValue, cboOrder1.SelectedItemValue);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);	// 에러메세지
            }
            finally { }
        }

        /// <summary>
        /// 발송여부 콤보박스채우기
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                comboIsCommit.Items.Add("발송");
                comboIsCommit.Items.Add("미발송");
                // The registry holds "0" when the form was last closed with "발송" selected and "1"
                // otherwise; any other or missing value falls back to "미발송".
                string SendOK = DimodeRegistry.GetRigistryProfile("SMSSEARCH", "SENDOKNOK");
                if (SendOK.Equals("0"))
                {
                    // Setting SelectedIndex raises comboIsCommit_SelectedIndexChanged, but
                    // comboMsgKind has no text yet, so that pass leaves _sendTableName empty.
                    comboIsCommit.SelectedIndex = 0;
                }
                else if (SendOK.Equals("1"))
                {
                    comboIsCommit.SelectedIndex = 1;
                }
                else
                {
                    comboIsCommit.SelectedIndex = 1;
                }


                DefineLists.FillYears(ref cboYear);
                DefineLists.FillMonths(ref comboMonth);

                comboMsgKind.Items.Add("단문메세지");
                comboMsgKind.Items.Add("장문메세지");
                // This assignment raises comboMsgKind_SelectedIndexChanged, which computes the
                // table name from the sent/unsent choice made above; the order of these steps
                // matters.
                comboMsgKind.SelectedIndex = 1;

                FillOrder(ref cboOrder);
            }
            finally { }
        }

        /// <summary>
        /// SMS발송내역 Load 이벤트
        /// </summary>
        private void SMS발송내역조회_Load(object sender, EventArgs e)
        {
            try
            {
                FillComboBox();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);	// 에러메세지
            }
            finally { }
        }
        #endregion

        /// <summary>
        /// SMS발송내역 정보를 가져와서 그리드에 채운다.
        /// </summary>
        private void FillSMSInfo()
        {
            try
            {
                // Nine columns are selected; the labels and widths set after the query follow this
                // same order, so all three lists must change together.
                ArrayList ColumnsList = new ArrayList();
                ColumnsList.AddRange(new string[] { "MT_PR", "TRAN_ETC2", "recipient_num", "callback", "msg_status", "date_client_req", "mt_report_code_ib", "content", "tran_etc1" });

                ArrayList WhereList = new ArrayList();
                // The date range applies only when both day boxes hold text. For days "3" and "15"
                // the bounds become year-month-03 00:00:00 and year-month-15 23:59:59, so both end
                // days are included. A non-numeric day makes int.Parse throw, which the catch
                // below reports.
                if (txtDayStart.Text.Length != 0 && txtDayEnd.Text.Length != 0)
                {
                    WhereList.Add(new DictionaryEntry("date_client_req", new DictionaryEntry(cboYear.SelectedItemValue + "-" + comboMonth.SelectedItemValue + "-" + string.Format("{0:00}", int.Parse(txtDayStart.Text)) + " 00:00:00", cboYear.SelectedItemValue + "-" + comboMonth.SelectedItemValue + "-" + string.Format("{0:00}", int.Parse(txtDayEnd.Text)) + " 23:59:59")));
                }
                // This condition is added on every search, even when the user ID box is empty.
                WhereList.Add(new DictionaryEntry("tran_etc1", txtTran_Etc1.Text));

                // Phone and callback filters are added only when filled, wrapped in % on both
                // sides so that a partial number can match.
                if (!txtTran_Phone.Text.Equals(""))
                    WhereList.Add(new DictionaryEntry("recipient_num", "%" + txtTran_Phone.Text + "%"));
                if (!txtTran_Callback.Text.Equals(""))
                    WhereList.Add(new DictionaryEntry("callback", "%" + txtTran_Callback.Text + "%"));


                ArrayList OrderList = new ArrayList();
                OrderList.Add(cboOrder.SelectedItemKey);
                OrderList.Add(cboOrder1.SelectedItemKey);
                OrderList.Add(cboOrder2.SelectedItemKey);

                // _sendTableName comes from the combo handlers; if no handler has set it, the
                // table name here is empty.
                string SendClause = SQLStringBuilder.GetSelectClause(ColumnsList, _sendTableName, WhereList);

                DataSet MySet = DataAccess.GetDataSet(SendClause, "DataBaseSMS");
                // A result with no tables returns early and leaves the grid and count unchanged.
                if (MySet.Tables.Count == 0) return;
                DvSMS.DataSource = MySet.Tables[0];

                // The MT_PR and TRAN_ETC2 columns are shown as "순번" and "이름".
                DvSMS.ColumnsLabelText(new string[] { "순번", "이름", "수신자 전화번호", "송신자 전화번호", "메세지 상태", "접수시간", "전송결과", "전송메세지", "사용자ID" });
                DvSMS.ColumnsSize(new int[] { 45, 100, 100, 100, 80, 120, 40, 400, 100 });

                // AllowUserToAddRows is false, so Rows.Count equals the number of rows returned.
                txtTotal.Text = DvSMS.Rows.Count.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);	// 에러메세지
            }
            finally
            {
            }
        }

        /// <summary>
        /// SMS 발송내역을 Search한다.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Searching is refused until a sent/unsent option is chosen.
                if (comboIsCommit.SelectedIndex == -1)
                {
                    this.InformationMessage("발송 미발송을 선택해주세요.");
                    return;
                }

                FillSMSInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);	// 에러메세지
            }
        }

        /// <summary>
        /// SMS발송내역 폼의 모든정보 clear
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                this.ClearAllInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);	// 에러메세지
            }
        }

        /// <summary>
        /// SMS발송내역 폼를 닫는다.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);	// 에러메세지
            }
        }
        /// <summary>
        /// SMS발송내역 삭제버튼
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Only rows still in the unsent table can be deleted; the check is made on the
                // combo text.
                if (comboIsCommit.Text == "발송")
                {
                    this.InformationMessage("발송된 내역은 삭제할 수 없습니다! 발송여부를 미발송으로 선택하시기 바랍니다!");
                    return;
                }

                // A selected grid row is required even in range mode, where the row itself is not
                // used.
                if (DvSMS.CurrentRow == null)
                {
                    this.InformationMessage("삭제 내역을 선택해주세요");
                    return;
                }

                System.Windows.Forms.DialogResult dr = this.ConfirmMessage("정말 삭제하시겠습니까?");
                if (dr != System.Windows.Forms.DialogResult.OK)
                    return;

                // The date comes from the server, while the time comes from the local clock; both
                // go into the history record.
                string nowYMD = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string NowTime = DimodeDate.GetCurrentDateTimeType5();

                if (chkBoxDelete.Checked)
                {
                    // Range mode needs both bounds; an empty bound and a non-numeric bound show
                    // the same message.
                    if (txtMT_PR_FROM.Text.Equals("") || txtMT_PR_TO.Text.Equals(""))
                    {
                        this.InformationMessage("순번 범위를 입력하시기 바랍니다.");
                        return;
                    }

                    long mtPrFrom, mtPrTo;
                    // Because both bounds are parsed as long, only their numeric values are placed
                    // into the SQL text.
                    if (!long.TryParse(txtMT_PR_FROM.Text, out mtPrFrom) || !long.TryParse(txtMT_PR_TO.Text, out mtPrTo))
                    {
                        this.InformationMessage("순번 범위를 입력하시기 바랍니다.");
                        return;
                    }

                    StringBuilder SqlStringBuilder = new StringBuilder();
                    // With bounds 10 and 20, rows 10 through 20 that still have MSG_STATUS 1 are
                    // removed; if the first bound exceeds the second, no row matches.
                    SqlStringBuilder.AppendLine(" DELETE " + this._sendTableName);
                    // Every row whose MT_PR lies between the two bounds and is still status 1 is
                    // targeted.
                    SqlStringBuilder.AppendLine(" WHERE [mt_pr] >= " + mtPrFrom);
                    SqlStringBuilder.AppendLine(" AND [MSG_STATUS] = 1 ");
                    SqlStringBuilder.AppendLine(" AND [mt_pr] <= " + mtPrTo);

                    int iRowCount = DataAccess.Execute(SqlStringBuilder.ToString(), CommandType.Text, "DataBaseSMS");

                    //HistoryTable에 기록남기기
                    ArrayList temp = new ArrayList();
                    // The history call receives a single "-1"/"없음" entry as its extra list.
                    temp.Add(new DictionaryEntry("-1", "없음"));
                    // The exact SQL text is stored in history with the logged-in user's ID, PID
                    // and name under the action "미발송삭제".
                    DataAccess.WriteHistory(SqlStringBuilder.ToString(), this.Name, "미발송삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, temp, nowYMD, NowTime);
                }
                else
                {
                    StringBuilder SqlStringBuilder = new StringBuilder();
                    SqlStringBuilder.AppendLine(" DELETE " + this._sendTableName);
                    // Single-row mode deletes by the MT_PR of the current grid row and keeps the
                    // same status-1 guard as range mode.
                    SqlStringBuilder.AppendLine(" WHERE [MT_PR] = " + DvSMS.CurrentRow.Cells["MT_PR"].Value.ToString());
                    SqlStringBuilder.AppendLine(" AND [MSG_STATUS] = 1 ");
                    int iRowCount = DataAccess.Execute(SqlStringBuilder.ToString(), CommandType.Text, "DataBaseSMS");
                    //HistoryTable에 기록남기기
                    ArrayList temp = new ArrayList();
                    temp.Add(new DictionaryEntry("-1", "없음"));
                    DataAccess.WriteHistory(SqlStringBuilder.ToString(), this.Name, "미발송삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, temp, nowYMD, NowTime);
                }

                // The grid is requeried with the same filters so that deleted rows disappear and
                // the count is updated.
                FillSMSInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);	// 에러메세지
            }
        }

        /// <summary>
        /// This is the table that search and delete use. It is emptied at the start of every
        /// recomputation and stays empty if the message kind text matches neither label.
        /// </summary>
        string _sendTableName = string.Empty;
        private void comboIsCommit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Sent records come from a log table whose name ends in the year value followed by
                // the month value, so a year "YYYY" and month "MM" give em_smt_log_YYYYMM; unsent
                // records come from the single transfer table for that message kind.
                _sendTableName = "";
                if (comboMsgKind.Text.Equals("단문메세지"))
                {
                    if (comboIsCommit.SelectedItemValue.Equals("발송"))
                        _sendTableName = "em_smt_log_" + this.cboYear.SelectedItemValue + this.comboMonth.SelectedItemValue;
                    else
                        _sendTableName = "em_smt_tran";
                }
                else if (comboMsgKind.Text.Equals("장문메세지"))
                {
                    if (comboIsCommit.SelectedItemValue.Equals("발송"))
                        _sendTableName = "em_mmt_log_" + this.cboYear.SelectedItemValue + this.comboMonth.SelectedItemValue;
                    else
                        _sendTableName = "em_mmt_tran";
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);	// 에러메세지
            }
        }

        /// <summary>
        /// Uses the same rule as comboIsCommit_SelectedIndexChanged, so changing the message kind
        /// switches between the smt and mmt tables.
        /// </summary>
        private void comboMsgKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _sendTableName = "";
                if (comboMsgKind.Text.Equals("단문메세지"))
                {
                    if (comboIsCommit.SelectedItemValue.Equals("발송"))
                        _sendTableName = "em_smt_log_" + this.cboYear.SelectedItemValue + this.comboMonth.SelectedItemValue;
                    else
                        _sendTableName = "em_smt_tran";
                }
                else if (comboMsgKind.Text.Equals("장문메세지"))
                {
                    if (comboIsCommit.SelectedItemValue.Equals("발송"))
                        _sendTableName = "em_mmt_log_" + this.cboYear.SelectedItemValue + this.comboMonth.SelectedItemValue;
                    else
                        _sendTableName = "em_mmt_tran";
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);	// 에러메세지
            }
        }

        private void txtTran_Etc1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only the digits 0 to 9 and backspace (char 8) pass; marking any other key as Handled
            // keeps it out of the box.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
            {
                // 숫자가 아니면[null]값으로 바꿈				
                e.Handled = true;
                return;
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty grid nothing is exported.
                if (DvSMS.Rows.Count == 0) return;
                DimodeExcel _ex = new DimodeExcel();
                _ex.ShowExcel(DvSMS);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// The year only affects the name of the sent log table; for unsent records the result
        /// stays the transfer table.
        /// </summary>
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _sendTableName = "";
                if (comboMsgKind.Text.Equals("단문메세지"))
                {
                    if (comboIsCommit.SelectedItemValue.Equals("발송"))
                        _sendTableName = "em_smt_log_" + this.cboYear.SelectedItemValue + this.comboMonth.SelectedItemValue;
                    else
                        _sendTableName = "em_smt_tran";
                }
                else if (comboMsgKind.Text.Equals("장문메세지"))
                {
                    if (comboIsCommit.SelectedItemValue.Equals("발송"))
                        _sendTableName = "em_mmt_log_" + this.cboYear.SelectedItemValue + this.comboMonth.SelectedItemValue;
                    else
                        _sendTableName = "em_mmt_tran";
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);	// 에러메세지
            }
        }

        /// <summary>
        /// Uses the same rule as cboYear_SelectedIndexChanged: the month only changes the name of
        /// the sent log table.
        /// </summary>
        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _sendTableName = "";
                if (comboMsgKind.Text.Equals("단문메세지"))
                {
                    if (comboIsCommit.SelectedItemValue.Equals("발송"))
                        _sendTableName = "em_smt_log_" + this.cboYear.SelectedItemValue + this.comboMonth.SelectedItemValue;
                    else
                        _sendTableName = "em_smt_tran";
                }
                else if (comboMsgKind.Text.Equals("장문메세지"))
                {
                    if (comboIsCommit.SelectedItemValue.Equals("발송"))
                        _sendTableName = "em_mmt_log_" + this.cboYear.SelectedItemValue + this.comboMonth.SelectedItemValue;
                    else
                        _sendTableName = "em_mmt_tran";
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);	// 에러메세지
            }
        }

        private void DvSMS_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (DvSMS.CurrentRow == null) return;
                // The full message text from the selected row is copied into memoMsg, since the
                // grid column is only 400 pixels wide.
                this.memoMsg.Text = DvSMS.CurrentRow.Cells["CONTENT"].Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);	// 에러메세지
            }
        }

        private void LMS발송내역조회_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            try
            {
                // Writes "0" for "발송" and "1" otherwise, which FillComboBox reads on the next load
                // to restore the selection.
                if (this.comboIsCommit.Text.Equals("발송"))
                {
                    DimodeRegistry.SetRegistryProfile("SMSSEARCH", "SENDOKNOK", "0");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("SMSSEARCH", "SENDOKNOK", "1");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);	// 에러메세지
            }
        }
    }
}
