/*
 * Records, edits and deletes rows of the AWARDPRIZE table for one date, and lists that date's rows
 * in a grid. Load fills the two sort combos, sets the date to the server date and the recorder to
 * the logged-in user, then runs FillHistoryPrayInfo. That method filters on DELETE_FLAG "S" and
 * the picker's date, and it saves its where and order clauses in fields. Insert, update and delete
 * reload through FillHistoryPrayInfoReFill, which reuses the saved clauses. So after a write the
 * grid shows the last searched date and sort, even if the picker or combos have changed since.
 * Clicking a row copies its cells into the edit fields, and rows are addressed for update and
 * delete by the hidden column U.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DimodeChurch.Forms.공통;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;

#endregion

namespace DimodeChurch.Forms.시상
{
    public partial class 시상등록 : DimodeBaseSDI
    {

        /// <summary>
        /// Holds the text of the owner form's year combo, read once at load.
        /// </summary>
        private string _mdiformYear = string.Empty;

        /// <summary>
        /// Set from Owner by SetMdiform; stays null until the form loads.
        /// </summary>
        public MDIForm _mdiForm = null;
        /// <summary>
        /// Written only by FillHistoryPrayInfo and read by FillHistoryPrayInfoReFill. Load always
        /// runs a search first, so the refill never sees the empty initial value after a normal
        /// load.
        /// </summary>
        private string _whereCondition = string.Empty;
        /// <summary>
        /// Order-by text built from cboOrder1 and cboOrder2 at the last search, reused by the
        /// refill.
        /// </summary>
        private string _orderCondition = string.Empty;
        /// <summary>
        /// The full select text of the last search.
        /// </summary>
        private string _lastQry = string.Empty;

        public 시상등록()
        {
            InitializeComponent();
        }  
       
        private void FillComboBox()
        {
            try
            {
            }
            finally
            {
            }
        }

        /// <summary>
        /// The form must be shown with an MDIForm as Owner. Another owner type makes this cast
        /// throw, and the load handler's catch then reports it and skips the rest of setup.
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                _mdiForm = (MDIForm)Owner;
            }
            finally
            {
            }
        }

        private void FillTitle()
        {
            try
            {
                try
                {
                   
                }
                catch (Exception ex)
                {
                    DisplayError(Name, ex.Message, ex);
                }
            } finally
            {
            }
        }     
      
        #region 1.시상등록 Load

        private void 시상등록_Load(object sender, EventArgs e)
        {
            try
            {
                SetMdiform();
                // Casts Owner again and reads its year combo, so a null Owner throws here and the
                // rest of load is skipped.
                _mdiformYear = ((MDIForm) Owner).cboYear.Text;
                // Both sort combos get the same list; the two choices become the first and second
                // sort keys of the search.
                PTable.FillOrderLIstAwardPrize(ref cboOrder1);
                PTable.FillOrderLIstAwardPrize(ref cboOrder2);
                // The fixed indexes 2 and 1 require the list to hold at least three entries.
                // Otherwise the setter throws and load stops at this point.
                cboOrder1.SelectedIndex = 2;
                cboOrder2.SelectedIndex = 1;
                
                FillComboBox();
                // The date must be set before the first search, because the search filters on this
                // picker's value.
                timeMeetingDay.timeDateValue = DimodeDate.GetServerYearMonthDay10();
                // The recorder defaults to the logged-in user. txtPastorid is disabled and
                // read-only, so code is the only thing that sets it.
                txtPastor.Text = Constants.Login.USERNAME;
                txtPastorid.Text = Constants.Login.USERPID;
                FillTitle();
                toolStripStatusLabel1.Text = string.Empty;
               
                // Besides filling the grid, this first search stores the where and order clauses
                // that every later refill depends on.
                FillHistoryPrayInfo();
                ActiveControl = txtName;
            } catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion

        #region 2-1.시상 신규등록 버튼이벤트 btnNew_Click

        /// <summary>
        /// Inserts a row from the edit fields. An empty name returns without a message, while an
        /// empty recorder or content shows a prompt.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
               if (txtName.Text.Length == 0) return;
               if (txtPastor.Text.Length == 0)
               {
                   InformationMessage("기록자 이름을 써주세요.");
                   return;
               }

               if (memoPrayingTitle.Text.Length == 0)
               {
                   InformationMessage("내용을 써주세요.");
                   return;
               }

               var values = new ArrayList();
               // An ID that was never looked up goes in as 0. Non-numeric text makes
               // Convert.ToDecimal throw, and the catch below reports the FormatException.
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

               // Every insert and update writes the fixed GUBUN value "CS".
               values.Add(new DictionaryEntry("GUBUN", "CS"));
               values.Add(new DictionaryEntry("MeetingDay", timeMeetingDay.timeDateValue));
               
               values.Add(new DictionaryEntry("PrayingTitle", memoPrayingTitle.Text));
               // "S" is the flag the search filters on, so the new row is listed when its date
               // matches the last search.
               values.Add(new DictionaryEntry("DELETE_FLAG", "S"));

               string insertQry = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.AWARDPRIZE, values);
               int executeCnt = DataAccess.Execute(insertQry, Name, ((DimodeButton)sender).Text, txtID.Text, txtName.Text);
             
               // The refill uses the clauses of the last search, not the current picker. A row
               // saved after the picker moved to another day is stored with that day, but the grid
               // keeps listing the earlier day.
               FillHistoryPrayInfoReFill();
               // Name and content are cleared for the next entry, while the date and recorder are
               // kept. Clearing the name fires txtName_TextChanged, which also empties txtID.
               txtName.Text = "";
               memoPrayingTitle.Text = "";
               ActiveControl = txtName;                    
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        #endregion 시상 신규등록 버튼이벤트 btnNew_Click

        #region 2-2.시상 수정버튼이벤트 btnModify_Click

        /// <summary>
        /// Updates the grid's current row with the edit fields. The confirmation comes before
        /// validation, so a confirmed update can still stop on an empty field.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryPray.CurrentRow == null)
                {
                    InformationMessage("선택해주세요.");
                    return;
                }

                DialogResult dr = ConfirmMessage("정말 수정하시겠습니까?");
                // Any answer other than OK cancels.
                if (dr != DialogResult.OK) return;


               if (txtName.Text.Length == 0) return;
               if (txtPastor.Text.Length == 0)
               {
                   InformationMessage("기록자 이름을 써주세요.");
                   return;
               }

               if (memoPrayingTitle.Text.Length == 0)
               {
                   InformationMessage("내용을 써주세요.");
                   return;
               }

               var values = new ArrayList();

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

               values.Add(new DictionaryEntry("GUBUN", "CS"));
               values.Add(new DictionaryEntry("MeetingDay", timeMeetingDay.timeDateValue));
               
               values.Add(new DictionaryEntry("PrayingTitle", memoPrayingTitle.Text));
               // The update writes the same columns as the insert except DELETE_FLAG, plus an
               // update timestamp.
               values.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

               var values1 = new ArrayList();
               // The where list keys on the hidden U cell of the current row. The values come from
               // the edit fields, which a row click normally loaded from that same row.
               values1.Add(new DictionaryEntry("U", DvHistoryPray.CurrentRow.Cells["U"].Value.ToString()));
               
               string updateQry = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.AWARDPRIZE, values, values1);
               int executeCnt = DataAccess.Execute(updateQry, Name, ((DimodeButton)sender).Text,
                       txtID.Text, txtName.Text);
               // Zero affected rows counts as a failure. The throw reaches the catch and the grid
               // is not reloaded.
               if (executeCnt == 0)
                   throw new Exception("DB처리시 문제가 발생하였습니다.");
               // Read the row key before the refill rebinds the grid. The edited row is then
               // reselected by that key, so the cursor stays on it even when the sort moves it. A
               // row moved to another date is no longer in the list and is not reselected.
               string u = DvHistoryPray.CurrentRow.Cells["U"].Value.ToString();
               FillHistoryPrayInfoReFill();

               // A negative index means the key is gone from the reloaded list. The range check
               // then leaves the selection as the rebinding set it.
               int uIndex = DvHistoryPray.ColumnContainsIndex("U", u);
               if (uIndex >= 0 && uIndex < DvHistoryPray.Rows.Count)
                   DvHistoryPray.CurrentCell = DvHistoryPray.Rows[uIndex].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        #endregion 시상 수정버튼이벤트 btnModify_Click

        #region 2-3.시상 삭제버튼이벤트 btnDelete_Click

        /// <summary>
        /// Deletes the grid's current row by its hidden U key after a confirmation.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryPray.CurrentRow == null)
                {
                    InformationMessage("선택해주세요.");
                    return;
                }

                DialogResult dr = ConfirmMessage("정말 삭제하시겠습니까?");
                if (dr != DialogResult.OK) return;

                var values1 = new ArrayList();
                values1.Add(new DictionaryEntry("U", DvHistoryPray.CurrentRow.Cells["U"].Value.ToString()));


                string deleteQry = SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.AWARDPRIZE, values1);
                int executeCnt = DataAccess.Execute(deleteQry, Name, ((DimodeButton)sender).Text,
                          txtID.Text, txtName.Text);
                // As in the update, zero affected rows is reported as an error and the grid is
                // kept as it was.
                if (executeCnt == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The index is taken before the refill rebinds the grid. Selection then moves to
                // the row above the deleted one. For example, deleting index 3 of 5 selects index
                // 2 of the 4 remaining rows. Deleting index 0 bumps the index to 1, so the new
                // first row is selected.
                int curIndex = DvHistoryPray.CurrentRow.Index;
                FillHistoryPrayInfoReFill();
                if (curIndex == 0)
                    curIndex++;
                // When the list is now empty, no cell is selected.
                if (DvHistoryPray.Rows.Count != 0)
                    DvHistoryPray.CurrentCell = DvHistoryPray.Rows[curIndex - 1].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion 시상 삭제버튼이벤트 btnDelete_Click

        #region 3.화면지움 btnClear_Click

        /// <summary>
        /// ClearAllInfo empties the controls in the edit group. The date and recorder are then
        /// restored to the same defaults as at load. The grid is not touched.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                dimodeGroupBox1.ClearAllInfo();
                timeMeetingDay.timeDateValue = DimodeDate.GetServerYearMonthDay10(); 
                txtPastor.Text = Constants.Login.USERNAME;
                txtPastorid.Text = Constants.Login.USERPID;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        #endregion 화면지움 btnClear_Click

        #region 4.닫기 btnClose_Click


        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
               
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        #endregion 닫기 btnClose_Click

        #region 5.액셀 버튼이벤트 btnExcel_Click

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid exports nothing and writes no history.
                if (DvHistoryPray.Rows.Count == 0) return;

                // The log text records how many grid rows were exported.
                string worklog = "[엑셀출력진입][건수:" + DvHistoryPray.Rows.Count + "]";

                var dimodeExcel = new DimodeExcel();
                dimodeExcel.ShowExcel(DvHistoryPray);
                dimodeExcel.WriteHistory(worklog, Name, "엑셀", Constants.Login.USERID,
                    Constants.Login.USERPID, Constants.Login.USERNAME, null);
              
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        #endregion 액셀 버튼이벤트 btnExcel_Click

        #region 6-1.시상 검색버튼이벤트 btnSearch_Click

        /// <summary>
        /// Unlike the refill, this re-reads the picker and both sort combos, which refreshes the
        /// stored clauses.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                FillHistoryPrayInfo();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion 시상 검색버튼이벤트 btnSearch_Click

        #region 6-2.시상조회 목록채우기 FillHistoryPrayInfo

        /// <summary>
        /// Builds and runs a select of eight columns, filtered by DELETE_FLAG "S" and the picker's
        /// date and sorted by the two combos.
        /// </summary>
        private void FillHistoryPrayInfo()
        {
            try
            {
                var columnArrayList = new ArrayList();

                columnArrayList.AddRange(new object[] {"ID", "NAME", "MeetingDay", "PrayingTitle", "Pastor",
                                                "PastorID", "U", "PrayPart"});

                var values1 = new ArrayList();

                values1.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                values1.Add(new DictionaryEntry("MeetingDay", timeMeetingDay.timeDateValue));
                var orderList = new ArrayList();
                orderList.Add(cboOrder1);
                orderList.Add(cboOrder2);
                // The where and order clauses are built separately only so
                // FillHistoryPrayInfoReFill can rebuild the same query later.
                _whereCondition = SQLStringBuilder.GetWhere(values1, SQLStringBuilder.AndOr.AND);
                _orderCondition = SQLStringBuilder.GetOrder(orderList);
                string sQuery = SQLStringBuilder.GetSelectClause(columnArrayList, IxveNix.Win.Constants.TblNm.AWARDPRIZE, values1,
                    SQLStringBuilder.AndOr.AND, orderList);

                DataSet ds = DataAccess.GetDataSet(sQuery);
                _lastQry = sQuery;
                // The grid binds to the first table of the result.
                DvHistoryPray.DataSource = ds.Tables[0];
                if (ds.Tables[0].Rows.Count > 0)
                {
                    toolStripStatusLabel1.Text = ds.Tables[0].Rows.Count + "건을 검색하였습니다.";
                } else
                {
                    toolStripStatusLabel1.Text = string.Empty;
                }
                // The labels and widths apply to the first five columns in select order. The other
                // three are hidden but stay in the bound table, so FillPanelInfo and the update
                // and delete handlers can read PastorID and U.
                DvHistoryPray.ColumnsLabelText(new[] { "교번", "대상자", "기록일", "내용", "기록자" });
                DvHistoryPray.ColumnsSize(new[] { 65, 80, 70, 400, 100 });
                DvHistoryPray.ColumnsInvisible(new[] { "PastorID", "U", "PrayPart"});
                    
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rebuilds the last search from the stored clauses rather than the controls. Its column
        /// list must match FillHistoryPrayInfo, or the labels and hidden columns below will not
        /// line up.
        /// </summary>
        private void FillHistoryPrayInfoReFill()
        {
            try
            {
                var columnArrayList = new ArrayList();

                columnArrayList.AddRange(new object[] {"ID", "NAME", "MeetingDay", "PrayingTitle", "Pastor"
                                                       , "PastorID", "U", "PrayPart"});

                var sb = new StringBuilder();
                sb.AppendLine(SQLStringBuilder.GetSelect(columnArrayList));
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.AWARDPRIZE);
                // With no prior search these strings would be empty and the select would have no
                // filter. Load prevents that by searching first.
                sb.AppendLine(_whereCondition);
                sb.AppendLine(_orderCondition);           
                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                DvHistoryPray.DataSource = ds.Tables[0];
                if (ds.Tables[0].Rows.Count > 0)
                {
                    toolStripStatusLabel1.Text = ds.Tables[0].Rows.Count + "건을 검색하였습니다.";
                } else
                {
                    toolStripStatusLabel1.Text = string.Empty;
                }
                DvHistoryPray.ColumnsLabelText(new[] { "교번", "대상자", "기록일", "내용", "기록자" });
                DvHistoryPray.ColumnsSize(new[] { 65, 80, 70, 400, 100 });
                DvHistoryPray.ColumnsInvisible(new[] { "PastorID", "U", "PrayPart" });

            }
            finally
            {
            }
        }

        #endregion 시상조회 목록채우기 FillHistoryPrayInfo

        #region 6-3.시상조회목록 상세패널연동 DvHistoryPray_CellClick

        private void DvHistoryPray_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Stops when no row is current, since FillPanelInfo reads CurrentRow without a
                // check.
                if (DvHistoryPray.CurrentRow == null)
                    return;
                FillPanelInfo();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        #endregion 시상조회목록 상세패널연동 DvHistoryPray_CellClick

        #region 6-4.각패널에 채우기 FillPanelInfo

        /// <summary>
        /// Copies the current row's cells into the edit fields; a DBNull cell turns into an empty
        /// string. Each name is set before its ID. That way an empty name, whose TextChanged
        /// handler clears the ID, cannot wipe the ID that was just written.
        /// </summary>
        private void FillPanelInfo()
        {
            try
            {
               
               txtName.Text = DvHistoryPray.CurrentRow.Cells["NAME"].Value.ToString();
               txtID.Text = DvHistoryPray.CurrentRow.Cells["ID"].Value.ToString();               

               txtPastor.Text = DvHistoryPray.CurrentRow.Cells["Pastor"].Value.ToString();
               txtPastorid.Text = DvHistoryPray.CurrentRow.Cells["PastorID"].Value.ToString();
               timeMeetingDay.timeDateValue = DvHistoryPray.CurrentRow.Cells["MeetingDay"].Value.ToString();
               memoPrayingTitle.Text = DvHistoryPray.CurrentRow.Cells["PrayingTitle"].Value.ToString();                
            }
            finally
            {
            }
        }

        #endregion 각패널에 채우기 FillPanelInfo

      

        #region 20-1. 날짜 변경시 이벤트 timeMeetingDay_userEventHandler_DateChanged

        private void timeMeetingDay_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }

        #endregion 20-1. 날짜 변경시 이벤트 timeMeetingDay_userEventHandler_DateChanged

        /// <summary>
        /// Clearing the name also clears its ID, so no stale ID is saved with a blank name. A name
        /// that is edited but not emptied keeps its ID until a lookup on Leave replaces it.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Equals(""))
                    txtID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// This only runs when both flags are on. When a name has been typed but has no ID yet, it
        /// sends Tab to move focus, which fires txtName_Leave and its lookup.
        /// </summary>
        private void txtName_MouseLeave(object sender, EventArgs e)
        {
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                if (!txtID.Text.Trim().Equals("")) return;
                if (txtName.Text.Trim().Equals("")) return;
                SendKeys.Send("{TAB}");
            }
        }
        #region 16-1.txtName_Leave

        /// <summary>
        /// Resolves the typed name to an ID through FindPidByNameLike. The returned key becomes the
        /// ID and the value replaces the name. An empty name clears the ID, and a null key or value
        /// leaves both fields as they are.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Length == 0)
                    txtID.Text = string.Empty;
                else
                {
                    var dongPidSelect = new 동명이인선택();
                    DictionaryEntry deRtn =
                        dongPidSelect.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY,
                            txtName.Text, "");
                    if (deRtn.Key == null || deRtn.Value == null)
                        return;
                    txtID.Text = deRtn.Key.ToString();
                    // The returned name is not empty, so the TextChanged it fires keeps the ID set
                    // on the line above.
                    txtName.Text = deRtn.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion 16-1.txtName_Leave

        #region 17.txtPastor_Leave

        /// <summary>
        /// Same lookup as txtName_Leave, applied to the recorder name and its ID box.
        /// </summary>
        private void txtPastor_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtPastor.Text.Length == 0)
                    txtPastorid.Text = string.Empty;
                else
                {
                    var dongPidSelect = new 동명이인선택();
                    DictionaryEntry deRtn =
                        dongPidSelect.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY,
                            txtPastor.Text, "");
                    if (deRtn.Key == null || deRtn.Value == null)
                        return;
                    txtPastorid.Text = deRtn.Key.ToString();
                    txtPastor.Text = deRtn.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion 17.txtPastor_Leave

        /// <summary>
        /// Moves focus with Tab under the same two flags, so txtPastor_Leave resolves a typed
        /// recorder name that has no ID yet.
        /// </summary>
        private void txtPastor_MouseLeave(object sender, EventArgs e)
        {
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                if (!txtPastorid.Text.Trim().Equals("")) return;
                if (txtPastor.Text.Trim().Equals("")) return;
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Keeps the recorder ID empty whenever the recorder name is empty.
        /// </summary>
        private void txtPastor_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtPastor.Text.Equals(""))
                    txtPastorid.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

       
    }
}
