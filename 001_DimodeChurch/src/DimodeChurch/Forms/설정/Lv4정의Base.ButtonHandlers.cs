/*
 * Click and key handlers for a form that edits an info list and four linked levels of lists, each
 * shown in its own grid (DvInfo, DvLv1 to DvLv4) and described by a matching data object
 * (DataInfo, DataLv1 to DataLv4) that supplies table, key, order and use field names. The delete,
 * reorder and use handlers build SQL from the selected grid row through SQLStringBuilder or
 * SQLUtil, run it, and treat a zero result as failure by throwing. On success, the handler refills
 * only the affected grid, keyed by the selected row of the grid one level up, and then moves the
 * selection to where the edited item now sits. The clear handlers and the Enter-key handlers call
 * the form's ClearInfo and btnNew methods. Every handler catches all exceptions and sends them to
 * DisplayError with the form name, so no exception escapes a UI event.
 */
namespace DimodeChurch.Forms.설정
{
    using IxveNix;
    using IxveNix.Win;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using System;
    using System.Collections;
    using System.Windows.Forms;

    public partial class Lv4정의Base : DimodeBaseSDI
    {
        /// <summary>
        /// Resets the info input fields through ClearInfoInfo; any exception it raises is reported
        /// with DisplayError instead of escaping the click event.
        /// </summary>
        protected virtual void btnClearInfo_Click(object sender, EventArgs e)
        {
            try
            {
                ClearInfoInfo();
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Same wrapper as the info clear handler, but resets the Lv1 inputs through ClearInfoLv1.
        /// </summary>
        protected virtual void btnClearLv1_Click(object sender, EventArgs e)
        {
            try
            {
                ClearInfoLv1();
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Resets the Lv3 inputs through ClearInfoLv3, with the shared DisplayError reporting.
        /// </summary>
        protected virtual void btnClearLv3_Click(object sender, EventArgs e)
        {
            try
            {
                ClearInfoLv3();
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Resets the Lv4 inputs through ClearInfoLv4, with the shared DisplayError reporting.
        /// </summary>
        protected virtual void btnClearLv4_Click(object sender, EventArgs e)
        {
            try
            {
                ClearInfoLv4();
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Deletes the selected Lv2 row from DataLv2.TableName by its primary key, then refills
        /// DvLv2 for the current Lv1 row and selects the row just above the deleted one.
        /// </summary>
        protected virtual void btnDeleteLv2_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selected row there is no key to filter on, so the user gets a message
                // and nothing runs.
                if (this.DvLv2.CurrentRow == null)
                {
                    this.InformationMessage("삭제할 이름을 선택해주세요");
                }
                else if (this.DvLv3.Rows.Count != 0)
                {
                    this.InformationMessage("하위 항목이 존재합니다.");
                }
                else
                {
                    ArrayList filterItems = new ArrayList();
                    // The filter holds a single PK equals value pair taken from the selected row's
                    // cell; a null cell value makes ToString throw, and the catch below reports
                    // it.
                    filterItems.Add(new DictionaryEntry(this.DataLv2.FieldNamePK, this.DvLv2.CurrentRow.Cells[this.DataLv2.FieldNamePK].Value.ToString()));
                    string cmd = SQLStringBuilder.GetDeleteClause(this.DataLv2.TableName, filterItems, SQLStringBuilder.AndOr.AND);
                    // Execute gets the command, the form name, the clicked button's caption and
                    // two fixed strings; a return of 0 is treated as nothing deleted, and the
                    // throw skips the refresh.
                    if (DataAccess.Execute(cmd, base.Name, ((DimodeFlatButton) sender).Text, "-1", "없음") == 0)
                    {
                        throw new Exception("삭제하기가 실패하였습니다.");
                    }
                    // The index has to be read before FillListLv2 rebuilds the rows, because the
                    // refill replaces CurrentRow.
                    int index = this.DvLv2.CurrentRow.Index;
                    // The list is refilled for the Lv1 row still selected, so DvLv1 must have a
                    // current row here.
                    this.FillListLv2(this.DvLv1.CurrentRow.Cells[this.DataLv1.FieldNamePK].Value.ToString());
                    // The new selection is index minus one. Deleting row 3 of rows 0 to 4 selects
                    // row 2 of the four rows left. Deleting row 0 raises index to 1, so row 0 (the
                    // new first row) is selected.
                    if (index == 0)
                    {
                        index++;
                    }
                    // If the deleted row was the last one, the grid is empty and no cell can be
                    // selected.
                    if (this.DvLv2.Rows.Count != 0)
                    {
                        this.DvLv2.CurrentCell = this.DvLv2.Rows[index - 1].Cells[0];
                    }
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Deletes the selected Lv3 row, using the same steps as the Lv2 delete, and refills DvLv3
        /// for the selected Lv2 row.
        /// </summary>
        protected virtual void btnDeleteLv3_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvLv3.CurrentRow == null)
                {
                    this.InformationMessage("삭제할 이름을 선택해주세요");
                }
                else if (this.DvLv4.Rows.Count != 0)
                {
                    this.InformationMessage("하위 항목이 존재합니다.");
                }
                else
                {
                    ArrayList filterItems = new ArrayList();
                    filterItems.Add(new DictionaryEntry(this.DataLv3.FieldNamePK, this.DvLv3.CurrentRow.Cells[this.DataLv3.FieldNamePK].Value.ToString()));
                    string cmd = SQLStringBuilder.GetDeleteClause(this.DataLv3.TableName, filterItems, SQLStringBuilder.AndOr.AND);
                    if (DataAccess.Execute(cmd, base.Name, ((DimodeFlatButton) sender).Text, "-1", "없음") == 0)
                    {
                        throw new Exception("삭제하기가 실패하였습니다.");
                    }
                    // Read before the refill for the same reason as in the Lv2 delete; the
                    // selection then moves to the row above, or to the first row when row 0 was
                    // deleted.
                    int index = this.DvLv3.CurrentRow.Index;
                    this.FillListLv3(this.DvLv2.CurrentRow.Cells[this.DataLv2.FieldNamePK].Value.ToString());
                    if (index == 0)
                    {
                        index++;
                    }
                    if (this.DvLv3.Rows.Count != 0)
                    {
                        this.DvLv3.CurrentCell = this.DvLv3.Rows[index - 1].Cells[0];
                    }
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Deletes the selected Lv4 row. Lv4 is the lowest level, so there is no child check, and
        /// DvLv4 is refilled for the selected Lv3 row.
        /// </summary>
        protected virtual void btnDeleteLv4_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvLv4.CurrentRow == null)
                {
                    this.InformationMessage("삭제할 이름을 선택해주세요");
                }
                else
                {
                    ArrayList filterItems = new ArrayList();
                    filterItems.Add(new DictionaryEntry(this.DataLv4.FieldNamePK, this.DvLv4.CurrentRow.Cells[this.DataLv4.FieldNamePK].Value.ToString()));
                    string cmd = SQLStringBuilder.GetDeleteClause(this.DataLv4.TableName, filterItems, SQLStringBuilder.AndOr.AND);
                    if (DataAccess.Execute(cmd, base.Name, ((DimodeFlatButton) sender).Text, "-1", "없음") == 0)
                    {
                        throw new Exception("삭제하기가 실패하였습니다.");
                    }
                    // The captured index and the adjustment below pick the row above the deleted
                    // one, or row 0 when the first row went.
                    int index = this.DvLv4.CurrentRow.Index;
                    this.FillListLv4(this.DvLv3.CurrentRow.Cells[this.DataLv3.FieldNamePK].Value.ToString());
                    if (index == 0)
                    {
                        index++;
                    }
                    // Guards the empty grid that is left after deleting the only Lv4 row.
                    if (this.DvLv4.Rows.Count != 0)
                    {
                        this.DvLv4.CurrentCell = this.DvLv4.Rows[index - 1].Cells[0];
                    }
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Moves the selected Lv1 row one place down by swapping its order value with the next
        /// row's in the database, then refills DvLv1 and keeps the moved item selected.
        /// </summary>
        protected virtual void btnDownLv1_Click(object sender, EventArgs e)
        {
            try
            {
                // A grid with fewer than two rows has nothing to swap with, so the click does
                // nothing.
                if (this.DvLv1.Rows.Count >= 2) {
                    // The last row cannot move down; without this check, Rows[Index + 1] would be
                    // out of range.
                    if (this.DvLv1.CurrentRow.Index != (this.DvLv1.Rows.Count - 1)) {
                        // SwapOrd gets the table, PK field and order field names, then the two PK
                        // values and their two current order values, read from the selected row
                        // and the row below.
                        int num = SQLUtil.SwapOrd(this.DataLv1.TableName, this.DataLv1.FieldNamePK, this.DataLv1.FieldNameOrder, this.DvLv1.CurrentRow.Cells[this.DataLv1.FieldNamePK].Value.ToString(), this.DvLv1.Rows[this.DvLv1.CurrentRow.Index + 1].Cells[this.DataLv1.FieldNamePK].Value.ToString(), this.DvLv1.CurrentRow.Cells[this.DataLv1.FieldNameOrder].Value.ToString(), this.DvLv1.Rows[this.DvLv1.CurrentRow.Index + 1].Cells[this.DataLv1.FieldNameOrder].Value.ToString());
                        if (num == 0)
                        {
                            throw new Exception("데이터 베이스 작업에 실패하였습니다.");
                        }
                        // The index is captured before FillListLv1 rebuilds the grid, which is
                        // assumed to list rows by the swapped order field.
                        int index = this.DvLv1.CurrentRow.Index;
                        this.FillListLv1();
                        // The item that was at index 1 now sits at index 2, so the selection
                        // follows it to index + 1.
                        this.DvLv1.CurrentCell = this.DvLv1.Rows[index + 1].Cells[0];
                    }
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Moves the selected Lv2 row down by one through SwapOrd, following the Lv1 steps, but the
        /// refill is scoped to the selected Lv1 row.
        /// </summary>
        protected virtual void btnDownLv2_Click(object sender, EventArgs e)
        {
            try
            {
                // Same two guards as the Lv1 move: at least two rows, and the selection is not the
                // last row.
                if (this.DvLv2.Rows.Count >= 2) { if (this.DvLv2.CurrentRow.Index != (this.DvLv2.Rows.Count - 1)) {
                        int num = SQLUtil.SwapOrd(this.DataLv2.TableName, this.DataLv2.FieldNamePK, this.DataLv2.FieldNameOrder, this.DvLv2.CurrentRow.Cells[this.DataLv2.FieldNamePK].Value.ToString(), this.DvLv2.Rows[this.DvLv2.CurrentRow.Index + 1].Cells[this.DataLv2.FieldNamePK].Value.ToString(), this.DvLv2.CurrentRow.Cells[this.DataLv2.FieldNameOrder].Value.ToString(), this.DvLv2.Rows[this.DvLv2.CurrentRow.Index + 1].Cells[this.DataLv2.FieldNameOrder].Value.ToString());
                        if (num == 0)
                        {
                            throw new Exception("데이터 베이스 작업에 실패하였습니다.");
                        }
                        int index = this.DvLv2.CurrentRow.Index;
                        // Refilling for the current Lv1 key keeps DvLv2 showing the same group, so
                        // index + 1 points at the moved item.
                        this.FillListLv2(this.DvLv1.CurrentRow.Cells[this.DataLv1.FieldNamePK].Value.ToString());
                        this.DvLv2.CurrentCell = this.DvLv2.Rows[index + 1].Cells[0];
                    }
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Moves the selected Lv1 row one place up by swapping order values with the row above it.
        /// </summary>
        protected virtual void btnUpLv1_Click(object sender, EventArgs e)
        {
            try
            {
                // Row 0 has no row above it, so it is excluded, which keeps Rows[Index - 1] in
                // range.
                if (this.DvLv1.Rows.Count >= 2) { if (this.DvLv1.CurrentRow.Index != 0) {
                        int num = SQLUtil.SwapOrd(this.DataLv1.TableName, this.DataLv1.FieldNamePK, this.DataLv1.FieldNameOrder, this.DvLv1.CurrentRow.Cells[this.DataLv1.FieldNamePK].Value.ToString(), this.DvLv1.Rows[this.DvLv1.CurrentRow.Index - 1].Cells[this.DataLv1.FieldNamePK].Value.ToString(), this.DvLv1.CurrentRow.Cells[this.DataLv1.FieldNameOrder].Value.ToString(), this.DvLv1.Rows[this.DvLv1.CurrentRow.Index - 1].Cells[this.DataLv1.FieldNameOrder].Value.ToString());
                        if (num == 0)
                        {
                            throw new Exception("데이터 베이스 작업에 실패하였습니다.");
                        }
                        int index = this.DvLv1.CurrentRow.Index;
                        this.FillListLv1();
                        // After the swap, the item that was at index 2 is at index 1, so the
                        // selection moves to index - 1.
                        this.DvLv1.CurrentCell = this.DvLv1.Rows[index - 1].Cells[0];
                    }
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Moves the selected Lv2 row up within the current Lv1 group by swapping order values with
        /// the row above.
        /// </summary>
        protected virtual void btnUpLv2_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvLv2.Rows.Count >= 2) { if (this.DvLv2.CurrentRow.Index != 0) {
                        int num = SQLUtil.SwapOrd(this.DataLv2.TableName, this.DataLv2.FieldNamePK, this.DataLv2.FieldNameOrder, this.DvLv2.CurrentRow.Cells[this.DataLv2.FieldNamePK].Value.ToString(), this.DvLv2.Rows[this.DvLv2.CurrentRow.Index - 1].Cells[this.DataLv2.FieldNamePK].Value.ToString(), this.DvLv2.CurrentRow.Cells[this.DataLv2.FieldNameOrder].Value.ToString(), this.DvLv2.Rows[this.DvLv2.CurrentRow.Index - 1].Cells[this.DataLv2.FieldNameOrder].Value.ToString());
                        if (num == 0)
                        {
                            throw new Exception("데이터 베이스 작업에 실패하였습니다.");
                        }
                        int index = this.DvLv2.CurrentRow.Index;
                        // DvLv2 is refilled from the Lv1 row still selected, and the moved item is
                        // reselected one row higher.
                        this.FillListLv2(this.DvLv1.CurrentRow.Cells[this.DataLv1.FieldNamePK].Value.ToString());
                        this.DvLv2.CurrentCell = this.DvLv2.Rows[index - 1].Cells[0];
                    }
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Moves the selected Lv3 row up within the current Lv2 group, using the same swap, refill
        /// and reselect steps.
        /// </summary>
        protected virtual void btnUpLv3_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvLv3.Rows.Count >= 2) { if (this.DvLv3.CurrentRow.Index != 0) {
                        int num = SQLUtil.SwapOrd(this.DataLv3.TableName, this.DataLv3.FieldNamePK, this.DataLv3.FieldNameOrder, this.DvLv3.CurrentRow.Cells[this.DataLv3.FieldNamePK].Value.ToString(), this.DvLv3.Rows[this.DvLv3.CurrentRow.Index - 1].Cells[this.DataLv3.FieldNamePK].Value.ToString(), this.DvLv3.CurrentRow.Cells[this.DataLv3.FieldNameOrder].Value.ToString(), this.DvLv3.Rows[this.DvLv3.CurrentRow.Index - 1].Cells[this.DataLv3.FieldNameOrder].Value.ToString());
                        if (num == 0)
                        {
                            throw new Exception("데이터 베이스 작업에 실패하였습니다.");
                        }
                        int index = this.DvLv3.CurrentRow.Index;
                        this.FillListLv3(this.DvLv2.CurrentRow.Cells[this.DataLv2.FieldNamePK].Value.ToString());
                        // After refilling for the selected Lv2 key, the moved Lv3 item is at index
                        // - 1.
                        this.DvLv3.CurrentCell = this.DvLv3.Rows[index - 1].Cells[0];
                    }
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Moves the selected Lv4 row up within the current Lv3 group, using the same swap, refill
        /// and reselect steps.
        /// </summary>
        protected virtual void btnUpLv4_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvLv4.Rows.Count >= 2) { if (this.DvLv4.CurrentRow.Index != 0) {
                        int num = SQLUtil.SwapOrd(this.DataLv4.TableName, this.DataLv4.FieldNamePK, this.DataLv4.FieldNameOrder, this.DvLv4.CurrentRow.Cells[this.DataLv4.FieldNamePK].Value.ToString(), this.DvLv4.Rows[this.DvLv4.CurrentRow.Index - 1].Cells[this.DataLv4.FieldNamePK].Value.ToString(), this.DvLv4.CurrentRow.Cells[this.DataLv4.FieldNameOrder].Value.ToString(), this.DvLv4.Rows[this.DvLv4.CurrentRow.Index - 1].Cells[this.DataLv4.FieldNameOrder].Value.ToString());
                        if (num == 0)
                        {
                            throw new Exception("데이터 베이스 작업에 실패하였습니다.");
                        }
                        int index = this.DvLv4.CurrentRow.Index;
                        // DvLv4 is refilled for the selected Lv3 row, so DvLv3 must still have a
                        // current row.
                        this.FillListLv4(this.DvLv3.CurrentRow.Cells[this.DataLv3.FieldNamePK].Value.ToString());
                        this.DvLv4.CurrentCell = this.DvLv4.Rows[index - 1].Cells[0];
                    }
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Writes a new use-field value for the selected info row, computed from its displayed
        /// value, then refills DvInfo and reselects the same position.
        /// </summary>
        protected virtual void btnUseInfo_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvInfo.CurrentRow == null)
                {
                    this.InformationMessage("수정할 이름을 선택해주세요.");
                }
                else
                {
                    // Code.GetUseValueByStarR turns the displayed use value into the value to
                    // store; it goes into the shared DataInfo.UpdateItems list that
                    // GetUpdateClause reads below.
                    this.DataInfo.UpdateItems.Add(new DictionaryEntry(this.DataInfo.FieldNameUse, Code.GetUseValueByStarR(this.DvInfo.CurrentRow.Cells[this.DataInfo.FieldNameUse].Value.ToString())));
                    ArrayList filterItems = new ArrayList();
                    filterItems.Add(new DictionaryEntry(this.DataInfo.FieldNamePK, this.DvInfo.CurrentRow.Cells[this.DataInfo.FieldNamePK].Value.ToString()));
                    string cmd = SQLStringBuilder.GetUpdateClause(this.DataInfo.TableName, this.DataInfo.UpdateItems, filterItems, SQLStringBuilder.AndOr.AND);
                    // UpdateItems lives on DataInfo and is reused by each call, so it is emptied
                    // right after the command is built; otherwise the next update would carry this
                    // entry too.
                    this.DataInfo.UpdateItems.Clear();
                    if (DataAccess.Execute(cmd, base.Name, ((DimodeFlatButton) sender).Text, "-1", "없음") == 0)
                    {
                        throw new Exception("수정하기가 실패하였습니다.");
                    }
                    // The update changes no row count, so the same index is still valid after the
                    // refill.
                    int index = this.DvInfo.CurrentRow.Index;
                    this.FillListInfo();
                    this.DvInfo.CurrentCell = this.DvInfo.Rows[index].Cells[0];
                    // ActiveLv runs after the info list refresh; none of the level use handlers
                    // call it.
                    this.ActiveLv();
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Updates the use field of the selected Lv1 row, using the same build, clear, execute and
        /// refill steps as the info handler.
        /// </summary>
        protected virtual void btnUseLv1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvLv1.CurrentRow == null)
                {
                    this.InformationMessage("수정할 이름을 선택해주세요.");
                }
                else
                {
                    // The new value is computed from the Lv1 row's displayed use value and queued
                    // in DataLv1.UpdateItems, which is cleared once the command text exists.
                    this.DataLv1.UpdateItems.Add(new DictionaryEntry(this.DataLv1.FieldNameUse, Code.GetUseValueByStarR(this.DvLv1.CurrentRow.Cells[this.DataLv1.FieldNameUse].Value.ToString())));
                    ArrayList filterItems = new ArrayList();
                    filterItems.Add(new DictionaryEntry(this.DataLv1.FieldNamePK, this.DvLv1.CurrentRow.Cells[this.DataLv1.FieldNamePK].Value.ToString()));
                    string cmd = SQLStringBuilder.GetUpdateClause(this.DataLv1.TableName, this.DataLv1.UpdateItems, filterItems, SQLStringBuilder.AndOr.AND);
                    this.DataLv1.UpdateItems.Clear();
                    if (DataAccess.Execute(cmd, base.Name, ((DimodeFlatButton) sender).Text, "-1", "없음") == 0)
                    {
                        throw new Exception("수정하기가 실패하였습니다.");
                    }
                    // The same index is reselected after FillListLv1, because an update leaves the
                    // row count unchanged.
                    int index = this.DvLv1.CurrentRow.Index;
                    this.FillListLv1();
                    this.DvLv1.CurrentCell = this.DvLv1.Rows[index].Cells[0];
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Updates the use field of the selected Lv2 row and refills DvLv2 for the selected Lv1
        /// row.
        /// </summary>
        protected virtual void btnUseLv2_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvLv2.CurrentRow == null)
                {
                    this.InformationMessage("수정할 이름을 선택해주세요.");
                }
                else
                {
                    this.DataLv2.UpdateItems.Add(new DictionaryEntry(this.DataLv2.FieldNameUse, Code.GetUseValueByStarR(this.DvLv2.CurrentRow.Cells[this.DataLv2.FieldNameUse].Value.ToString())));
                    ArrayList filterItems = new ArrayList();
                    filterItems.Add(new DictionaryEntry(this.DataLv2.FieldNamePK, this.DvLv2.CurrentRow.Cells[this.DataLv2.FieldNamePK].Value.ToString()));
                    string cmd = SQLStringBuilder.GetUpdateClause(this.DataLv2.TableName, this.DataLv2.UpdateItems, filterItems, SQLStringBuilder.AndOr.AND);
                    this.DataLv2.UpdateItems.Clear();
                    if (DataAccess.Execute(cmd, base.Name, ((DimodeFlatButton) sender).Text, "-1", "없음") == 0)
                    {
                        throw new Exception("수정하기가 실패하였습니다.");
                    }
                    int index = this.DvLv2.CurrentRow.Index;
                    // The refill depends on DvLv1 still having a current row, just as the Lv2
                    // moves and delete do.
                    this.FillListLv2(this.DvLv1.CurrentRow.Cells[this.DataLv1.FieldNamePK].Value.ToString());
                    this.DvLv2.CurrentCell = this.DvLv2.Rows[index].Cells[0];
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Updates the use field of the selected Lv3 row and refills DvLv3 for the selected Lv2
        /// row, then reselects the same index.
        /// </summary>
        protected virtual void btnUseLv3_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvLv3.CurrentRow == null)
                {
                    this.InformationMessage("수정할 이름을 선택해주세요.");
                }
                else
                {
                    this.DataLv3.UpdateItems.Add(new DictionaryEntry(this.DataLv3.FieldNameUse, Code.GetUseValueByStarR(this.DvLv3.CurrentRow.Cells[this.DataLv3.FieldNameUse].Value.ToString())));
                    ArrayList filterItems = new ArrayList();
                    filterItems.Add(new DictionaryEntry(this.DataLv3.FieldNamePK, this.DvLv3.CurrentRow.Cells[this.DataLv3.FieldNamePK].Value.ToString()));
                    string cmd = SQLStringBuilder.GetUpdateClause(this.DataLv3.TableName, this.DataLv3.UpdateItems, filterItems, SQLStringBuilder.AndOr.AND);
                    this.DataLv3.UpdateItems.Clear();
                    if (DataAccess.Execute(cmd, base.Name, ((DimodeFlatButton) sender).Text, "-1", "없음") == 0)
                    {
                        throw new Exception("수정하기가 실패하였습니다.");
                    }
                    int index = this.DvLv3.CurrentRow.Index;
                    this.FillListLv3(this.DvLv2.CurrentRow.Cells[this.DataLv2.FieldNamePK].Value.ToString());
                    this.DvLv3.CurrentCell = this.DvLv3.Rows[index].Cells[0];
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Updates the use field of the selected Lv4 row and refills DvLv4 for the selected Lv3
        /// row, then reselects the same index.
        /// </summary>
        protected virtual void btnUseLv4_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvLv4.CurrentRow == null)
                {
                    this.InformationMessage("수정할 이름을 선택해주세요.");
                }
                else
                {
                    this.DataLv4.UpdateItems.Add(new DictionaryEntry(this.DataLv4.FieldNameUse, Code.GetUseValueByStarR(this.DvLv4.CurrentRow.Cells[this.DataLv4.FieldNameUse].Value.ToString())));
                    ArrayList filterItems = new ArrayList();
                    filterItems.Add(new DictionaryEntry(this.DataLv4.FieldNamePK, this.DvLv4.CurrentRow.Cells[this.DataLv4.FieldNamePK].Value.ToString()));
                    string cmd = SQLStringBuilder.GetUpdateClause(this.DataLv4.TableName, this.DataLv4.UpdateItems, filterItems, SQLStringBuilder.AndOr.AND);
                    this.DataLv4.UpdateItems.Clear();
                    if (DataAccess.Execute(cmd, base.Name, ((DimodeFlatButton) sender).Text, "-1", "없음") == 0)
                    {
                        throw new Exception("수정하기가 실패하였습니다.");
                    }
                    int index = this.DvLv4.CurrentRow.Index;
                    this.FillListLv4(this.DvLv3.CurrentRow.Cells[this.DataLv3.FieldNamePK].Value.ToString());
                    this.DvLv4.CurrentCell = this.DvLv4.Rows[index].Cells[0];
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Resets the Lv2 inputs through ClearInfoLv2 and reports any exception with DisplayError.
        /// </summary>
        protected virtual void d_Click(object sender, EventArgs e)
        {
            try
            {
                this.ClearInfoLv2();
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Pressing Enter in the info name box adds an entry through btnNewInfo_Click, then clears
        /// the inputs and puts focus back, so the next name can be typed at once.
        /// </summary>
        protected virtual void txtNameInfo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The form itself is passed as sender and the KeyEventArgs as the EventArgs,
                    // so btnNewInfo_Click gets no button here.
                    this.btnNewInfo_Click(this, e);
                    // Clearing comes after the add, so the typed name is still present while
                    // btnNewInfo_Click runs.
                    this.ClearInfoInfo();
                    this.txtNameInfo.Focus();
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Enter in the Lv1 name box runs btnNewLv1_Click, then ClearInfoLv1, then refocuses
        /// txtNameLv1.
        /// </summary>
        protected virtual void txtNameLv1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.btnNewLv1_Click(this, e);
                    this.ClearInfoLv1();
                    this.txtNameLv1.Focus();
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Enter in the Lv2 name box runs btnNewLv2_Click, then ClearInfoLv2, then refocuses
        /// txtNameLv2.
        /// </summary>
        protected virtual void txtNameLv2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.btnNewLv2_Click(this, e);
                    this.ClearInfoLv2();
                    this.txtNameLv2.Focus();
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Enter in the Lv3 name box runs btnNewLv3_Click, then ClearInfoLv3, then refocuses
        /// txtNameLv3.
        /// </summary>
        protected virtual void txtNameLv3_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.btnNewLv3_Click(this, e);
                    this.ClearInfoLv3();
                    this.txtNameLv3.Focus();
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Enter in the Lv4 name box runs btnNewLv4_Click, then ClearInfoLv4, then refocuses
        /// txtNameLv4; other keys fall through unchanged.
        /// </summary>
        protected virtual void txtNameLv4_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.btnNewLv4_Click(this, e);
                    this.ClearInfoLv4();
                    this.txtNameLv4.Focus();
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }
    }
}
