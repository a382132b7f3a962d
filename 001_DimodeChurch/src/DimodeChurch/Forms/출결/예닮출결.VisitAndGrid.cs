/*
 * Shows and edits one member's attendance and visit records on the 예닮출결 form. Moving to a row in
 * the DvAttend grid clears the visit panel, then loads that person's picture, visit list and
 * attendance history, all keyed by the row's ID cell. Moving within DvVisit copies the chosen
 * visit into the edit panel and sets the edit buttons from the login's permission flags. The New,
 * Modify and Delete buttons build column/value lists, turn them into SQL with SQLStringBuilder,
 * run it through DataAccess.Execute and then reload the visit grid. Clicking or pressing Space in
 * the attendance grid runs CallAttend, which writes one week's mark or reason, then refreshes the
 * person's history and the statistics.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using DataAccess = IxveNix.Win.DataAccess;
using IxveNix.DataAccess;
using Hashtable = System.Collections.Hashtable;
using DimodeUtils = IxveNix.Win.DimodeUtils;

using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.출결
{
    public partial class 예닮출결 : DimodeBaseSDI
    {
        /// <summary>
        /// 심방 정보 채우기
        /// </summary>
        /// <param name="RowIndex"></param>
        private void FillVisitPanelInfo(int RowIndex)
        {
            try
            {
                // Each cell's Value.ToString() throws on a null cell; there is no catch in this
                // method, so the exception reaches DvVisit_CurrentCellChanged, which shows it
                // through DisplayError.
                txtP1.Text = DvVisit.Rows[RowIndex].Cells["P1"].Value.ToString();
                txtP1ID.Text = DvVisit.Rows[RowIndex].Cells["P1id"].Value.ToString();
                txtP2.Text = DvVisit.Rows[RowIndex].Cells["P2"].Value.ToString();
                txtP2ID.Text = DvVisit.Rows[RowIndex].Cells["P2ID"].Value.ToString();
                timeDAY.timeDateValue = DvVisit.Rows[RowIndex].Cells["DAY"].Value.ToString();
                memoCont.Text = DvVisit.Rows[RowIndex].Cells["CONT"].Value.ToString();
                memoFollow.Text = DvVisit.Rows[RowIndex].Cells["follow"].Value.ToString();

                // The flags are checked in a fixed order (admin, then VAU, VRU and VPU), and the
                // first one that is set decides; for example, a login with both VAU and VPU sees
                // all three buttons without the ownership check.
                if (Constants.Login.IS_ADMIN)  // Admin
                {
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                }
                else
                {
                    if (Constants.Login.V_PERMCODE_VAU)
                    {
                        btnNew.Visible = true;
                        btnModify.Visible = true;
                        btnDelete.Visible = true;

                    }
                    else if (Constants.Login.V_PERMCODE_VRU)
                    {
                        // The range check is given txtID, the person shown in the picture panel,
                        // not a value from the selected visit row, together with the login's range
                        // level and its three range strings.
                        if (Constants.VisitRange(txtID.Text, Constants.Login.m_RangeLevel, Constants.Login.m_RangeStrLevel1, Constants.Login.m_RangeStrLevel2, Constants.Login.m_RangeStrLevel3))
                        {
                            btnNew.Visible = true;
                            btnModify.Visible = true;
                            btnDelete.Visible = true;
                        }
                        else
                        {
                            btnNew.Visible = false;
                            btnModify.Visible = false;
                            btnDelete.Visible = false;
                        }
                    }
                    else if (Constants.Login.V_PERMCODE_VPU)
                    {
                        // With VPU only, the buttons show only when VisitMy accepts the U key of
                        // this visit row.
                        if (Constants.VisitMy(DvVisit.Rows[RowIndex].Cells["U"].Value.ToString()))
                        {
                            btnNew.Visible = true;
                            btnModify.Visible = true;
                            btnDelete.Visible = true;
                        }
                        else
                        {
                            btnNew.Visible = false;
                            btnModify.Visible = false;
                            btnDelete.Visible = false;
                        }
                    }
                    else
                    {
                        // With no visit permission flag set, all three buttons are hidden.
                        btnNew.Visible = false;
                        btnModify.Visible = false;
                        btnDelete.Visible = false;
                    }
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Empties the visit edit panel and resets the visit date to today; the person fields in
        /// the picture panel are left as they are.
        /// </summary>
        private void ClearVisitPanelInfo()
        {
            try
            {
                txtP1.Text = string.Empty;
                txtP1ID.Text = string.Empty;
                txtP2.Text = string.Empty;
                txtP2ID.Text = string.Empty;
                // The quoted hyphens make the separator a literal '-' whatever the culture's date
                // separator is, so the date always reads like 2024-03-05.
                timeDAY.timeDateValue =System.DateTime.Now.ToString("yyyy'-'MM'-'dd");
                memoCont.Text = string.Empty;
                memoFollow.Text = string.Empty;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Clears the photo, the name and the ID, which are the fields that New and Modify read as
        /// the visited person.
        /// </summary>
        private void ClearPictureInfo()
        {
            try
            {
                picFace.Image = null;
                txtName.Text = "";
                txtID.Text = "";
            }
            finally
            {
            }
        }

        // Attend Grid Event
        private void DvAttend_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // This event can fire with no current row, for example while the grid is being
                // filled or emptied, so the handler returns without loading anything.
                if (DvAttend.CurrentRow == null) return;

                // The panel is cleared first so that no visit from the previous person stays in
                // the boxes while the new person's picture, visits and attendance are loaded from
                // the same ID cell.
                ClearVisitPanelInfo();

                // 사진 기록 채우기
                FillPictureInfo(DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString());

                // 심방 기록 채우기
                FillVisitInfo(DvAttend.CurrentRow.Cells["ID"].Value.ToString());

                // 출석 기록 채우기
                FillPersonAtt(DvAttend.CurrentRow.Cells["ID"].Value.ToString());

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        // Visit Grid Event
        private void DvVisit_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (DvVisit.CurrentRow == null) return;
                // The index of the new current row is passed on; FillVisitPanelInfo reads the
                // cells again by that index.
                int RowIndex = DvVisit.CurrentRow.Index;
                FillVisitPanelInfo(RowIndex);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the visit panel is reset, so the person selected in the picture panel
                // remains the target of a later New.
                ClearVisitPanelInfo();
            }
            finally
            {
            }

        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                #region 심방등록

                // The checks run in order and stop at the first failure, putting focus on the
                // empty box: first the person's name, then the first visitor's name.
                if (txtName.Text.Length == 0)
                {
                    InformationMessage("심방대상자 입력이 비어 있습니다.");
                    txtName.Focus();
                    return;
                }
                if (txtP1.Text.Equals(""))
                {
                    InformationMessage("심방자1의 이름을 입력하세요.");
                    txtP1.Focus();
                    return;
                }
               
                string V_HID = string.Empty;
                // The HID value is taken from the person's record only when the lookup on the
                // trimmed ID returns exactly one row; zero or several rows leave V_HID empty.
                if (!txtID.Text.Trim().Equals(""))
                {
                    DataTable dt = PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, txtID.Text.Trim());
                    if (dt.Rows.Count == 1)
                    {
                        V_HID = dt.Rows[0]["HID"].ToString();
                    }
                }
                
                ArrayList alIns = new ArrayList();
                // Convert.ToDecimal throws a FormatException when txtID is empty or not numeric;
                // the catch below shows that error and nothing is written.
                alIns.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                alIns.Add(new System.Collections.DictionaryEntry("NAME", txtName.Text));
                alIns.Add(new System.Collections.DictionaryEntry("DAY", timeDAY.timeDateValue));
                // V_HID passes through GetZero before the decimal conversion, which is how an
                // empty lookup result reaches this column.
                alIns.Add(new System.Collections.DictionaryEntry("HID", Convert.ToDecimal(DimodeUtils.Code.GetZero(V_HID))));

                alIns.Add(new System.Collections.DictionaryEntry("P1", txtP1.Text));
                // An empty visitor ID is stored as an empty string; any other text must convert to
                // a decimal or the insert stops with an error.
                if (txtP1ID.Text.Equals(""))
                    alIns.Add(new System.Collections.DictionaryEntry("P1ID", txtP1ID.Text));
                else
                    alIns.Add(new System.Collections.DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));

                alIns.Add(new System.Collections.DictionaryEntry("P2", txtP2.Text));
                if (txtP2ID.Text.Equals(""))
                    alIns.Add(new System.Collections.DictionaryEntry("P2ID", txtP2ID.Text));
                else
                    alIns.Add(new System.Collections.DictionaryEntry("P2ID", Convert.ToDecimal(txtP2ID.Text)));

                // The value is the text of a call to the database function ftnGetEncryptNData with
                // the environment key and the memo. Single quotes are stripped from the memo
                // because the memo is wrapped in single quotes inside that text.
                alIns.Add(new System.Collections.DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + memoCont.Text.Replace("'", "") + "')"));

                // The follow-up memo is stored as plain text. Single quotes are stripped here as
                // well.
                alIns.Add(new System.Collections.DictionaryEntry("FOLLOW", memoFollow.Text.Replace("'", "")));

                string sql = SQLStringBuilder.GetInsertClause(TblNm.V, alIns);
                int iRet = DataAccess.Execute(sql, this.Name, ((DimodeButton)sender).Text, this.txtID.Text, txtName.Text);
                // A zero row count is turned into an exception so that the reload below is skipped
                // and the message appears through DisplayError.
                if (iRet == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // Reloading rebuilds DvVisit for the same person. The last row is then made
                // current, which also runs DvVisit_CurrentCellChanged and refills the panel and
                // the buttons.
                FillVisitInfo(txtID.Text.Trim());

                if (DvVisit.Rows.Count > 0)
                    DvVisit.CurrentCell = DvVisit.Rows[DvVisit.Rows.Count - 1].Cells["CONT"];
              
                #endregion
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
                #region 심방수정
                // 확인
                if (DvVisit.CurrentRow == null)
                {
                    InformationMessage("수정할 심방을 선택해주세요.");
                    return;
                }

                // Nothing is written unless the user answers OK.
                DialogResult dResult = ConfirmMessage("정말 수정하시겠습니까?");
                if (DialogResult.OK != dResult) return;
                
                // The HID lookup works the same way as in btnNew_Click: it is filled only when
                // exactly one person row matches the trimmed ID.
                string V_HID = string.Empty;
                if (!txtID.Text.Trim().Equals(""))
                {
                    DataTable dt = PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, txtID.Text.Trim());
                    if (dt.Rows.Count == 1)
                    {
                        V_HID = dt.Rows[0]["HID"].ToString();
                    }
                }
                
                ArrayList alSet = new ArrayList();
                alSet.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                alSet.Add(new System.Collections.DictionaryEntry("NAME", txtName.Text));
                alSet.Add(new System.Collections.DictionaryEntry("DAY", timeDAY.timeDateValue));
                alSet.Add(new System.Collections.DictionaryEntry("HID", Convert.ToDecimal(DimodeUtils.Code.GetZero(V_HID))));

                alSet.Add(new System.Collections.DictionaryEntry("P1", txtP1.Text));
                if (txtP1ID.Text.Equals(""))
                    alSet.Add(new System.Collections.DictionaryEntry("P1ID", txtP1ID.Text));
                else
                    alSet.Add(new System.Collections.DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));
                alSet.Add(new System.Collections.DictionaryEntry("P2", txtP2.Text));
                if (txtP2ID.Text.Equals(""))
                    alSet.Add(new System.Collections.DictionaryEntry("P2ID", txtP2ID.Text));
                else
                    alSet.Add(new System.Collections.DictionaryEntry("P2ID", Convert.ToDecimal(txtP2ID.Text)));

                alSet.Add(new System.Collections.DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + memoCont.Text.Replace("'", "") + "')"));
                alSet.Add(new System.Collections.DictionaryEntry("FOLLOW", memoFollow.Text.Replace("'", "")));

                // WHERE
                ArrayList alWHERE = new ArrayList();
                // Only the visit whose U key matches the selected grid row is updated; every other
                // column from the panel is written as in an insert.
                alWHERE.Add(new System.Collections.DictionaryEntry("U", DvVisit.CurrentRow.Cells["U"].Value.ToString()));

                string sql = SQLStringBuilder.GetUpdateClause(TblNm.V, alSet, alWHERE);
                int iRet = DataAccess.Execute(sql, this.Name, ((DimodeButton)sender).Text, this.txtID.Text, txtName.Text);
                if (iRet == 0) throw new Exception("수정하기가 실패하였습니다.");

                // 정보 리로드
                string V_index = DvVisit.CurrentRow.Cells["U"].Value.ToString();
                FillVisitInfo(txtID.Text.Trim());
                // ColumnContainsIndex finds the row whose U column holds the saved key, so the
                // edited visit stays selected after the reload.
                DvVisit.CurrentCell = DvVisit.Rows[DvVisit.ColumnContainsIndex("U", V_index)].Cells["CONT"];
                #endregion
            }
            catch (Exception ex)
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
                #region 심방 삭제
                // 확인
                if (DvVisit.CurrentRow == null)
                {

                    InformationMessage("삭제할 심방을 선택해주세요");
                    return;
                }

                DialogResult dResult = ConfirmMessage("정말 삭제하시겠습니까?");
                if (DialogResult.OK != dResult) return;

                ArrayList alWHERE = new ArrayList();
                // The delete is limited to the selected visit's U key.
                alWHERE.Add(new System.Collections.DictionaryEntry("U", DvVisit.CurrentRow.Cells["U"].Value.ToString()));
                string sql = SQLStringBuilder.GetDeleteClause(TblNm.V, alWHERE);
                int iRet = DataAccess.Execute(sql, this.Name, ((DimodeButton)sender).Text, this.txtID.Text, txtName.Text);
                if (iRet == 0) throw new Exception("삭제하기가 실패하였습니다.");

                // The index is read after the delete but before the reload, so it still names the
                // position of the deleted row.
                int V_index = DvVisit.CurrentRow.Index;

                // 정보 리로드
                FillVisitInfo(txtID.Text.Trim());

                // The row just before the deleted one is selected. For example, deleting row 3
                // selects row 2; deleting row 0 raises the index to 1, so the new row 0 is
                // selected.
                if (V_index == 0) V_index++;

                // With no visits left, no current cell is set.
                if (DvVisit.Rows.Count != 0)
                    DvVisit.CurrentCell = DvVisit.Rows[V_index - 1].Cells["CONT"];

                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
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
        /// 출결 제어 공통함수
        /// </summary>
        /// <param name="ColumnIndex"></param>
        /// <param name="sender"></param>
        private void CallAttend(int ColumnIndex, object sender)
        {

            // Writes one attendance change for the current DvAttend row, either inserting the
            // person's row for the selected week or updating it by its U key. It then mirrors the
            // change in the grid and reloads the person's history.
            if (DvAttend.CurrentRow == null) return;

            // With the edit box unchecked, only the R1 and C1 columns are accepted. With it
            // checked, the block below also accepts M1 to M5; any other column returns without
            // writing.
            if (ColumnIndex != DvAttend.Columns["R1"].Index && // 불참석사유는 true
                ColumnIndex != DvAttend.Columns["C1"].Index && // 출석은 true
                chkMinus5DayATTEdit.Checked == false ) return;

            if (chkMinus5DayATTEdit.Checked == true)
            {
                if (ColumnIndex != DvAttend.Columns["R1"].Index && // 불참석사유는 true
                    ColumnIndex != DvAttend.Columns["C1"].Index && // 출석은 true
                    ColumnIndex != DvAttend.Columns["M1"].Index && // 5주전까지의 주차
                    ColumnIndex != DvAttend.Columns["M2"].Index &&
                    ColumnIndex != DvAttend.Columns["M3"].Index &&
                    ColumnIndex != DvAttend.Columns["M4"].Index &&
                    ColumnIndex != DvAttend.Columns["M5"].Index )
                    return;
            }
           
            ArrayList alIns = new ArrayList();
            DimodeAtt dAtt = DimodeAtt.Instance;

            // 전년도 마지막주 시작년도 조회
            DateTime current = monthWeekPicker.SelectionStart;
            current = current.AddYears(-1);

            string selectedYear = dAtt.GetYearBySessionLastSortDatetime(current.Year.ToString());
            string selectedDate = DimodeAtt.Instance.GetDateBySesstionYear(selectedYear);

            //선택한 주
            string curWeekSortDatetime = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

            // This flag marks an insert, after which the new row's U key has to be read back from
            // the database.
            bool isFirstATT = false;
            ArrayList alPersons = new ArrayList();
            // An empty or null U cell means this person has no attendance row for the week yet, so
            // a new row is inserted instead of being updated.
            if (DvAttend.CurrentRow.Cells["U"].Value == null || DvAttend.CurrentRow.Cells["U"].Value.ToString().Equals(""))
            {
                // 최초 등록
                ArrayList alIns2 = new ArrayList();
                // YEAR holds the key that GetDateBySesstionYear derived from the picked week; the
                // same value is used below to find the inserted row again.
                alIns2.Add(new System.Collections.DictionaryEntry("YEAR", curWeekSortDatetime));
                alIns2.Add(new System.Collections.DictionaryEntry("ID", DvAttend.CurrentRow.Cells["ID"].Value.ToString()));
                alIns2.Add(new System.Collections.DictionaryEntry("NAME", DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));

                // Column index 10 writes the current week's field as "O" with its X field set to
                // "1".
                if (ColumnIndex == 10)// 주차 출결의 경우(R1) 
                {
                    alIns2.Add(new System.Collections.DictionaryEntry(CurWeekFieldName, "O"));
                    alIns2.Add(new System.Collections.DictionaryEntry(XCurWeekFieldName, "1"));
                }
                else if (ColumnIndex == 13)  // 불참석사유인 경우(R2)
                {
                    // Column index 13 stores the reason field from the R1 cell's text.
                    alIns2.Add(new System.Collections.DictionaryEntry(CurReasonFieldName, DvAttend.CurrentRow.Cells["R1"].Value.ToString()));
                }
                else //전주차
                {
                    // A past-week column such as "M3" gives dayIndex 3. With CurWeekFieldName
                    // "W12", calcIndex is 12 - 3 = 9, so the fields written are "W09" and "X09".
                    int dayIndex = Convert.ToInt32(DvAttend.Columns[ColumnIndex].Name.Substring(1));
                    int calcIndex = Convert.ToInt32(CurWeekFieldName.Substring(1)) - dayIndex;
                    // When the offset goes before week 1 (for example "M5" while the current week
                    // is W03, giving -2), the method returns without writing anything.
                    if (calcIndex < 1)
                    {
                        return;
                    }
                    else
                    {
                        // A single-digit week number gets a leading zero, so 9 becomes "09";
                        // two-digit numbers are used as they are.
                        string field = "W" + (calcIndex.ToString().Length == 2 ? calcIndex.ToString() : calcIndex.ToString().Insert(0, "0"));
                        string field2 = "X" + (calcIndex.ToString().Length == 2 ? calcIndex.ToString() : calcIndex.ToString().Insert(0, "0"));
                        alIns2.Add(new System.Collections.DictionaryEntry(field, "O"));
                        alIns2.Add(new System.Collections.DictionaryEntry(field2, "1"));
                    }
                }

                alPersons.Add(new System.Collections.DictionaryEntry(DvAttend.CurrentRow.Cells["ID"].Value.ToString(),
                                                                            DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));

                string sql = SQLStringBuilder.GetInsertClause(TableName, alIns2);
                int iRet = DataAccess.Execute(sql,
                                              this.Name, "출석표",
                                              DvAttend.CurrentRow.Cells["ID"].Value.ToString(),
                                              DvAttend.CurrentRow.Cells["NAME"].Value.ToString());
                isFirstATT = true;
            }
            else
            {
                ArrayList alIns2 = new ArrayList();
                if (ColumnIndex == 10) // 주차 출결의 경우(R1) 
                {
                    // The new mark comes from GetAttValueType1 applied to the cell's current text;
                    // the grid cell is changed only after the update has run.
                    string attValue = DimodeUtils.Code.GetAttValueType1(DvAttend.CurrentRow.Cells[10].Value.ToString());
                    alIns2.Add(new System.Collections.DictionaryEntry(CurWeekFieldName, attValue));
                    // The X field follows the mark: "1" when the mark is "O", otherwise "`".
                    if (attValue.Equals("O"))
                    {
                        alIns2.Add(new System.Collections.DictionaryEntry(XCurWeekFieldName, "1"));
                    }
                    else
                    {
                        alIns2.Add(new System.Collections.DictionaryEntry(XCurWeekFieldName, "`"));
                    }
                }
                else if (ColumnIndex == 13) // 불참석사유인 경우(R2)
                {
                    alIns2.Add(new System.Collections.DictionaryEntry(CurReasonFieldName, DvAttend.CurrentRow.Cells["R1"].Value.ToString()));
                }
                else //전주차
                {
                    // Past-week columns work like the insert branch: the same W/X field
                    // calculation and the same early return when the week number is below 1. The
                    // difference is that the mark here comes from GetAttValueType1.
                    string attValue = DimodeUtils.Code.GetAttValueType1(DvAttend.CurrentRow.Cells[ColumnIndex].Value.ToString());
                    int dayIndex = Convert.ToInt32(DvAttend.Columns[ColumnIndex].Name.Substring(1));
                    int calcIndex = Convert.ToInt32(CurWeekFieldName.Substring(1)) - dayIndex;
                    if (calcIndex < 1)
                    {
                        return;
                    }
                    else
                    {
                        string field = "W" + (calcIndex.ToString().Length==2? calcIndex.ToString(): calcIndex.ToString().Insert(0, "0"));
                        string field2 = "X" + (calcIndex.ToString().Length == 2 ? calcIndex.ToString() : calcIndex.ToString().Insert(0, "0"));
                        alIns2.Add(new System.Collections.DictionaryEntry(field, attValue));
                        if (attValue.Equals("O"))
                        {
                            alIns2.Add(new System.Collections.DictionaryEntry(field2, "1"));
                        }
                        else
                        {
                            alIns2.Add(new System.Collections.DictionaryEntry(field2, "`"));
                        }
                    }
                }

                // 출석사항 적용 대상
                alPersons.Add(new System.Collections.DictionaryEntry(DvAttend.CurrentRow.Cells["ID"].Value.ToString(),
                                                                     DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));

                //WHERE
                ArrayList al = new ArrayList();
                // The update is limited to the row whose U key is in the grid.
                al.Add(new System.Collections.DictionaryEntry("U", DvAttend.CurrentRow.Cells["U"].Value.ToString()));
                string sql = SQLStringBuilder.GetUpdateClause(TableName, alIns2, al);
                int iRet = DataAccess.Execute(sql,
                                              this.Name, "출석표",
                                              DvAttend.CurrentRow.Cells["ID"].Value.ToString(),
                                              DvAttend.CurrentRow.Cells["NAME"].Value.ToString());
            }

            // The cell is set by calling GetAttValueType1 again on its still-unchanged text, so
            // the grid shows the value that was written. The reason column at index 13 is left as
            // it is.
            if (ColumnIndex == 10)
                DvAttend.CurrentRow.Cells[10].Value = DimodeUtils.Code.GetAttValueType1(DvAttend.CurrentRow.Cells[10].Value.ToString());
            else if (ColumnIndex == 13)
            {
            }
            else
                DvAttend.CurrentRow.Cells[ColumnIndex].Value = DimodeUtils.Code.GetAttValueType1(DvAttend.CurrentRow.Cells[ColumnIndex].Value.ToString());

            // After an insert, the new row's U is fetched by YEAR and ID and put into the grid, so
            // the next click on this row takes the update path instead of inserting again.
            if (isFirstATT)
            {
                ArrayList select = new ArrayList();
                select.Add("U");

                ArrayList where = new ArrayList();
                where.Add(new System.Collections.DictionaryEntry("YEAR", curWeekSortDatetime));
                where.Add(new System.Collections.DictionaryEntry("ID", DvAttend.CurrentRow.Cells["ID"].Value.ToString()));

                string query = SQLStringBuilder.GetSelectClause(select, this.TableName, where);
                DataSet ds_Result = DataAccess.GetDataSet(query);
                // If no table or no row comes back, a message is shown and the method returns
                // before the U cell and the history are refreshed.
                if (ds_Result.Tables.Count == 0)
                {
                    InformationMessage("예닮출결데이타가 없습니다.");
                    return;
                }
                if (ds_Result.Tables[0].Rows.Count == 0)
                {
                    InformationMessage("예닮출결데이타가 없습니다.");
                    return;
                }
                
                //처리한 U를 그리드에 배치해준다.
                DvAttend.CurrentRow.Cells["U"].Value = ds_Result.Tables[0].Rows[0][0];
                
            }
            // The person's attendance history is reloaded by ID so that it matches the change just
            // written.
            FillPersonAtt(DvAttend.CurrentRow.Cells["ID"].Value.ToString());
        }

        /// <summary>
        /// Columns 0 and 1 reload the main data, including clicks on the header row. The other
        /// columns ignore header clicks (RowIndex -1) and otherwise write the attendance change,
        /// then recount the statistics.
        /// </summary>
        private void DvAttend_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                switch (e.ColumnIndex)
                {
                    case 0:
                    case 1:
                        FillMainData();
                        break;
                    default:
                        if (e.RowIndex < 0) break;
                        CallAttend(e.ColumnIndex, sender);
                        FillStatistic();
                        break;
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

        // PreviewKeyDown
        private void DvAttend_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // Keys the grid does not treat as input are handled here. Return moves to the R1
                // cell of the row above, unless the current row is the first. Space moves to the
                // C1 cell of the current row.
                if (!e.IsInputKey)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        // CurrentRow is used without a null check; when there is no row the
                        // exception is caught and shown.
                        if (DvAttend.CurrentRow.Index > 0)
                        {
                            DvAttend.CurrentCell = DvAttend.Rows[DvAttend.CurrentRow.Index - 1].Cells["R1"];
                        }
                    }
                    else if (e.KeyCode == Keys.Space)
                    {
                        DvAttend.CurrentCell = DvAttend.CurrentRow.Cells["C1"];
                    }
                }
                else
                {
                    if (e.KeyCode == Keys.Space)
                    {
                        // When Space counts as an input key, it is passed to DvAttend_KeyDown as a
                        // new Space event, which marks the C1 column.
                        DvAttend_KeyDown(sender, new KeyEventArgs(Keys.Space));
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

        /// <summary>
        /// The Space key writes the C1 column of the current row through CallAttend, using the same
        /// checks as a click on that column, and then refreshes the statistics.
        /// </summary>
        private void DvAttend_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // 스페이버바 누를때
                if (e.KeyCode == Keys.Space)
                {
                    CallAttend(DvAttend.Columns["C1"].Index, sender);
                    FillStatistic();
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

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing needs the loaded attendance data set; without it a message is shown and
                // no print form opens.
                if (_dataSetAttend == null)
                {
                    InformationMessage("출력할 데이터가 없습니다. ");
                    return;
                }

                // Each print table is prepared by its Init call followed by its Set call, for
                // types 1, 2 and 4 in that order. _printTable3 is passed on as it currently is.
                InitDataType1();
                SetDataType1();

                InitDataType2();
                SetDataType2();

                InitDataType4();
                SetDataType4();

                // The print form gets this form as its owner, the same MDI parent, the four tables
                // and the picked week as yyyy-MM-dd. ShowDialog blocks until the print form
                // closes.
                출결인쇄 f = new 출결인쇄();
                f.Owner = this;
                f._mdiForm = this._mdiForm;
                f._printTable1 = _printTable1;
                f._printTable2 = _printTable2;
                f._printTable3 = _printTable3;
                f._printTable4 = _printTable4;
                f.SelectedWeek = this.monthWeekPicker.SelectionStart.ToString("yyyy-MM-dd");
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        #region 폼 이벤트 
        /// <summary>
        /// SetReistryInformation is called once the form has closed.
        /// </summary>
        private void 예닮출결_FormClosed(object sender, FormClosedEventArgs e)
        {
            SetReistryInformation();
        }
        #endregion
    }
}
