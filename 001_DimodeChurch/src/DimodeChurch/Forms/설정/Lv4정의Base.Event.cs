/*
 * Handles the grid and button events of a form that edits four nested levels of items and a
 * separate Info list. Selecting a Lv3 or Lv4 row fills that level's editor, and a Lv3 change also
 * reloads the Lv4 list for that row's key. The add, modify and delete handlers first check the
 * input against rows already in the grid. They then load the DataLv objects' InsertItems or
 * UpdateItems, build SQL with SQLStringBuilder, run it through DataAccess, and refill the grid and
 * reselect a row. Inserts at Lv2 to Lv4 read parent keys from the current rows of the higher
 * grids, so those grids need a selection first.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using IxveNix.Win;

namespace DimodeChurch.Forms.설정
{
    public partial class Lv4정의Base : DimodeBaseSDI
    {
        /// <summary>
        /// Runs whenever the Lv3 grid's current cell moves, and keeps the Lv3 editor and the Lv4
        /// list in step with the selected Lv3 row.
        /// </summary>
        protected virtual void DvLv3_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid has no current cell, for example while it is
                // empty, so nothing is loaded in that case.
                if (DvLv3.CurrentRow == null)
                    return;

                // The Lv3 editor is filled from the row index, not the key. The two Lv4 steps come
                // after it, so the cleared Lv4 editor and the reloaded Lv4 list both belong to the
                // newly selected Lv3 row.
                FillInfoLv3(DvLv3.CurrentRow.Index);
                ClearInfoLv4();
                // The Lv3 primary key cell is turned into a string and passed as the key for the
                // Lv4 list. btnNewLv4_Click and btnModifyLv4_Click pass the same key when they
                // refresh that list.
                FillListLv4(DvLv3.CurrentRow.Cells[DataLv3.FieldNamePK]
                            .Value.ToString());
            }
            catch (Exception ex)
            {
                // Every handler here ends in the same catch. Any thrown Exception, including the
                // explicit ones raised after a zero result from DataAccess.Execute, is shown
                // through DisplayError with the form name and the message.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Works like the Lv3 handler but only fills the Lv4 editor, because Lv4 is the lowest
        /// level and has no list beneath it.
        /// </summary>
        protected virtual void DvLv4_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // With no current row there is no index to read, so the handler returns before
                // touching the editor.
                if (DvLv4.CurrentRow == null)
                    return;

                FillInfoLv4(DvLv4.CurrentRow.Index);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        protected virtual void btnNewInfo_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Adds a top-level item. It checks the name and ID against the Lv1 grid, places the item
        /// after the last order number, inserts it, reloads the list and selects the last row.
        /// </summary>
        protected virtual void btnNewLv1_Click(object sender, EventArgs e)
        {
            try
            {
                // Without the DataLv1 object there are no table or field names to build the insert
                // from, so the click does nothing.
                if (DataLv1 == null)
                    return;

                // An empty name stops the insert with a message box. Only length is tested, so a
                // name made of spaces passes.
                if (txtNameLv1.Text.Length == 0)
                {
                    this.InformationMessage("이름은 반드시 입력하셔야 합니다.");
                    return;
                }

                // A blank ID is filled from the name before the duplicate checks, so both checks
                // compare the same text. For example, the name "Choir" with no ID checks and
                // inserts the ID "Choir".
                if (txtIDLv1.Text.Length == 0)
                    txtIDLv1.Text = txtNameLv1.Text;

                // The duplicate checks only look at rows currently loaded in DvLv1, and they are
                // skipped when the grid has no rows.
                if (DvLv1.Rows.Count != 0)
                {
                    if (DvLv1.ColumnContains(DataLv1.FieldNameName, txtNameLv1.Text))
                    {
                        this.InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }

                    if (DvLv1.ColumnContains(DataLv1.FieldNameID, txtIDLv1.Text))
                    {
                        this.InformationMessage("중복된 아이디가 있습니다.");
                        return;
                    }
                }

                // The order number is the last grid row's order plus one, or 0 for an empty grid;
                // if the last row holds 4, the new item gets 5. The cell value is unboxed with an
                // int cast, so that column must hold an int or the cast throws into the catch.
                int order_no = 0;

                if (DvLv1.Rows.Count != 0)
                {
                    order_no = (int)DvLv1.Rows[DvLv1.Rows.Count - 1]
                                .Cells[DataLv1.FieldNameOrder].Value;

                    order_no++;
                }

                // InsertItems is a list of column/value pairs held on DataLv1, and these four
                // pairs become the columns of the insert. The order number goes in as a string,
                // and the Use flag as the value of CheckedByStar.
                DataLv1.InsertItems.Add(new DictionaryEntry(DataLv1.FieldNameID,
                    txtIDLv1.Text));

                DataLv1.InsertItems.Add(new DictionaryEntry(DataLv1.FieldNameName,
                    txtNameLv1.Text));

                DataLv1.InsertItems.Add(new DictionaryEntry(DataLv1.FieldNameUse,
                    chkUseLv1.CheckedByStar));

                DataLv1.InsertItems.Add(new DictionaryEntry(DataLv1.FieldNameOrder,
                    order_no.ToString()));

                string clause = SQLStringBuilder.GetInsertClause(
                        DataLv1.TableName, DataLv1.InsertItems);

                // The list is state shared on DataLv1, so it is emptied as soon as the clause
                // exists. If it were not, the next click would append its pairs to these and build
                // a wrong insert.
                DataLv1.InsertItems.Clear();

                // The form name, the button's caption and two fixed arguments are sent along with
                // the statement. The sender must be a DimodeFlatButton, or the cast throws.
                int ret = DataAccess.Execute(clause, this.Name,
                    ((DimodeFlatButton)sender).Text, "-1", "없음");

                // A zero return from Execute counts as a failed insert. It is thrown, so the list
                // is not refreshed and the error is shown instead.
                if (ret == 0)
                    throw new Exception("추가하기가 실패하였습니다.");

                FillListLv1();
                // After the reload, the last row of the grid becomes current. This also raises the
                // grid's selection events for that row.
                DvLv1.CurrentCell = DvLv1.Rows[DvLv1.Rows.Count - 1].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Adds a Lv2 item under the selected Lv1 row. It follows the same checks and order-number
        /// steps as btnNewLv1_Click and adds one parent key column.
        /// </summary>
        protected virtual void btnNewLv2_Click(object sender, EventArgs e)
        {
            try
            {
                // DataLv1 is required as well as DataLv2, because the parent key column name comes
                // from it.
                if (DataLv1 == null || DataLv2 == null)
                    return;

                if (txtNameLv2.Text.Length == 0)
                {
                    this.InformationMessage("이름은 반드시 입력하셔야 합니다.");
                    return;
                }

                if (txtIDLv2.Text.Length == 0)
                    txtIDLv2.Text = txtNameLv2.Text;

                if (DvLv2.Rows.Count != 0)
                {
                    if (DvLv2.ColumnContains(DataLv2.FieldNameName, txtNameLv2.Text))
                    {
                        this.InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }

                    if (DvLv2.ColumnContains(DataLv2.FieldNameID, txtIDLv2.Text))
                    {
                        this.InformationMessage("중복된 아이디가 있습니다.");
                        return;
                    }
                }

                int order_no = 0;

                if (DvLv2.Rows.Count != 0)
                {
                    order_no = (int)DvLv2.Rows[DvLv2.Rows.Count - 1]
                                .Cells[DataLv2.FieldNameOrder].Value;

                    order_no++;
                }

                // The parent key is written under DataLv1's primary key field name and read from
                // DvLv1's current row, so a Lv1 row must be selected.
                DataLv2.InsertItems.Add(new DictionaryEntry(DataLv1.FieldNamePK,
                    DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString()));

                DataLv2.InsertItems.Add(new DictionaryEntry(DataLv2.FieldNameID,
                    txtIDLv2.Text));

                DataLv2.InsertItems.Add(new DictionaryEntry(DataLv2.FieldNameName,
                    txtNameLv2.Text));

                DataLv2.InsertItems.Add(new DictionaryEntry(DataLv2.FieldNameUse,
                    chkUseLv2.CheckedByStar));

                DataLv2.InsertItems.Add(new DictionaryEntry(DataLv2.FieldNameOrder,
                    order_no.ToString()));

                string clause = SQLStringBuilder.GetInsertClause(
                        DataLv2.TableName, DataLv2.InsertItems);

                DataLv2.InsertItems.Clear();

                int ret = DataAccess.Execute(clause, this.Name,
                    ((DimodeFlatButton)sender).Text, "-1", "없음");

                if (ret == 0)
                    throw new Exception("추가하기가 실패하였습니다.");

                // The Lv2 list is reloaded with the same Lv1 key that was just stored, and then
                // its last row is selected.
                FillListLv2(DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString());
                DvLv2.CurrentCell = DvLv2.Rows[DvLv2.Rows.Count - 1].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Adds a Lv3 item. Both DvLv1 and DvLv2 need a current row, because keys from both are
        /// written into the new row.
        /// </summary>
        protected virtual void btnNewLv3_Click(object sender, EventArgs e)
        {
            try
            {
                // Only DataLv2 and DataLv3 are tested here, although the insert below also reads
                // DataLv1's field name.
                if (DataLv2 == null || DataLv3 == null)
                    return;

                if (txtNameLv3.Text.Length == 0)
                {
                    this.InformationMessage("이름은 반드시 입력하셔야 합니다.");
                    return;
                }

                if (txtIDLv3.Text.Length == 0)
                    txtIDLv3.Text = txtNameLv3.Text;

                if (DvLv3.Rows.Count != 0)
                {
                    if (DvLv3.ColumnContains(DataLv3.FieldNameName, txtNameLv3.Text))
                    {
                        this.InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }

                    if (DvLv3.ColumnContains(DataLv3.FieldNameID, txtIDLv3.Text))
                    {
                        this.InformationMessage("중복된 아이디가 있습니다.");
                        return;
                    }
                }

                int order_no = 0;

                if (DvLv3.Rows.Count != 0)
                {
                    order_no = (int)DvLv3.Rows[DvLv3.Rows.Count - 1]
                                .Cells[DataLv3.FieldNameOrder].Value;

                    order_no++;
                }

                // Parent keys are copied top-down, Lv1 then Lv2, each under that parent's own
                // primary key field name.
                DataLv3.InsertItems.Add(new DictionaryEntry(DataLv1.FieldNamePK,
                    DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString()));

                DataLv3.InsertItems.Add(new DictionaryEntry(DataLv2.FieldNamePK,
                    DvLv2.CurrentRow.Cells[DataLv2.FieldNamePK].Value.ToString()));

                DataLv3.InsertItems.Add(new DictionaryEntry(DataLv3.FieldNameID,
                    txtIDLv3.Text));

                DataLv3.InsertItems.Add(new DictionaryEntry(DataLv3.FieldNameName,
                    txtNameLv3.Text));

                DataLv3.InsertItems.Add(new DictionaryEntry(DataLv3.FieldNameUse,
                    chkUseLv3.CheckedByStar));

                DataLv3.InsertItems.Add(new DictionaryEntry(DataLv3.FieldNameOrder,
                    order_no.ToString()));

                string clause = SQLStringBuilder.GetInsertClause(
                        DataLv3.TableName, DataLv3.InsertItems);

                DataLv3.InsertItems.Clear();

                int ret = DataAccess.Execute(clause, this.Name,
                    ((DimodeFlatButton)sender).Text, "-1", "없음");

                if (ret == 0)
                    throw new Exception("추가하기가 실패하였습니다.");

                // Only the Lv2 key is passed when the list is reloaded, matching how the Lv3 list
                // is refilled in btnModifyLv3_Click.
                FillListLv3(DvLv2.CurrentRow.Cells[DataLv2.FieldNamePK].Value.ToString());
                DvLv3.CurrentCell = DvLv3.Rows[DvLv3.Rows.Count - 1].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Adds a Lv4 item that carries all three parent keys, so DvLv1, DvLv2 and DvLv3 each need
        /// a current row.
        /// </summary>
        protected virtual void btnNewLv4_Click(object sender, EventArgs e)
        {
            try
            {
                if (DataLv3 == null || DataLv4 == null)
                    return;

                if (txtNameLv4.Text.Length == 0)
                {
                    this.InformationMessage("이름은 반드시 입력하셔야 합니다.");
                    return;
                }

                if (txtIDLv4.Text.Length == 0)
                    txtIDLv4.Text = txtNameLv4.Text;

                if (DvLv4.Rows.Count != 0)
                {
                    if (DvLv4.ColumnContains(DataLv4.FieldNameName, txtNameLv4.Text))
                    {
                        this.InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }

                    if (DvLv4.ColumnContains(DataLv4.FieldNameID, txtIDLv4.Text))
                    {
                        this.InformationMessage("중복된 아이디가 있습니다.");
                        return;
                    }
                }

                int order_no = 0;

                if (DvLv4.Rows.Count != 0)
                {
                    order_no = (int)DvLv4.Rows[DvLv4.Rows.Count - 1]
                                .Cells[DataLv4.FieldNameOrder].Value;

                    order_no++;
                }

                // The three parent keys are added before the item's own columns, in Lv1, Lv2, Lv3
                // order, each read from that grid's current row.
                DataLv4.InsertItems.Add(new DictionaryEntry(DataLv1.FieldNamePK,
                    DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString()));

                DataLv4.InsertItems.Add(new DictionaryEntry(DataLv2.FieldNamePK,
                    DvLv2.CurrentRow.Cells[DataLv2.FieldNamePK].Value.ToString()));

                DataLv4.InsertItems.Add(new DictionaryEntry(DataLv3.FieldNamePK,
                    DvLv3.CurrentRow.Cells[DataLv3.FieldNamePK].Value.ToString()));

                DataLv4.InsertItems.Add(new DictionaryEntry(DataLv4.FieldNameID,
                    txtIDLv4.Text));

                DataLv4.InsertItems.Add(new DictionaryEntry(DataLv4.FieldNameName,
                    txtNameLv4.Text));

                DataLv4.InsertItems.Add(new DictionaryEntry(DataLv4.FieldNameUse,
                    chkUseLv4.CheckedByStar));

                DataLv4.InsertItems.Add(new DictionaryEntry(DataLv4.FieldNameOrder,
                    order_no.ToString()));

                string clause = SQLStringBuilder.GetInsertClause(
                        DataLv4.TableName, DataLv4.InsertItems);

                DataLv4.InsertItems.Clear();

                int ret = DataAccess.Execute(clause, this.Name,
                    ((DimodeFlatButton)sender).Text, "-1", "없음");

                if (ret == 0)
                    throw new Exception("추가하기가 실패하였습니다.");

                // Reloading with the Lv3 key gives the same list that DvLv3_CurrentCellChanged
                // loads for that row.
                FillListLv4(DvLv3.CurrentRow.Cells[DataLv3.FieldNamePK].Value.ToString());
                DvLv4.CurrentCell = DvLv4.Rows[DvLv4.Rows.Count - 1].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Updates the name and Use flag of the selected Info row by its primary key. Unlike the
        /// level handlers, it sends no ID and runs no ID check.
        /// </summary>
        protected virtual void btnModifyInfo_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvInfo.CurrentRow == null)
                {
                    this.InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }

                if (DvInfo.Rows.Count != 0)
                {
                    // Here ColumnContains also receives the current row's own name as a third
                    // argument, which the add handlers do not pass.
                    if (DvInfo.ColumnContains(DataInfo.FieldNameName, txtNameInfo.Text,
                        DvInfo.CurrentRow.Cells[DataInfo.FieldNameName].Value.ToString()))
                    {
                        this.InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }
                }

                DataInfo.UpdateItems.Add(new DictionaryEntry(DataInfo.FieldNameName,
                    txtNameInfo.Text));

                DataInfo.UpdateItems.Add(new DictionaryEntry(DataInfo.FieldNameUse,
                    chkUseInfo.CheckedByStar));

                // The WHERE list holds only the primary key pair, so the AND joiner has a single
                // condition and only that row is targeted.
                ArrayList wheres = new ArrayList();

                wheres.Add(new DictionaryEntry(DataInfo.FieldNamePK,
                    DvInfo.CurrentRow.Cells[DataInfo.FieldNamePK].Value.ToString()));

                string clause = SQLStringBuilder.GetUpdateClause(
                        DataInfo.TableName, DataInfo.UpdateItems, wheres,
                        SQLStringBuilder.AndOr.AND);

                // UpdateItems is shared on DataInfo in the same way as InsertItems, so it is
                // cleared once the clause is built.
                DataInfo.UpdateItems.Clear();

                int ret = DataAccess.Execute(clause, this.Name,
                    ((DimodeFlatButton)sender).Text, "-1", "없음");

                // A zero row count from Execute is thrown as a failed update, and in that case the
                // list is not refreshed.
                if (ret == 0)
                    throw new Exception("수정하기가 실패하였습니다.");

                // The index is read before the refill and made current again afterwards. Editing
                // the row at index 2 reselects whatever row sits at index 2 in the refreshed grid.
                int row_num = DvInfo.CurrentRow.Index;
                FillListInfo();
                DvInfo.CurrentCell = DvInfo.Rows[row_num].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Updates the ID, name and Use flag of the selected Lv1 row by primary key. The order
        /// number is not part of the update, so the row keeps its place.
        /// </summary>
        protected virtual void btnModifyLv1_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLv1.CurrentRow == null)
                {
                    this.InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }
                if (DvLv1.Rows.Count != 0)
                {
                    // Both checks give ColumnContains the current row's own value as a third
                    // argument, which the add handlers do not pass.
                    if (DvLv1.ColumnContains(DataLv1.FieldNameName, txtNameLv1.Text,
                        DvLv1.CurrentRow.Cells[DataLv1.FieldNameName].Value.ToString()))
                    {
                        this.InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }

                    if (DvLv1.ColumnContains(DataLv1.FieldNameID, txtIDLv1.Text,
                        DvLv1.CurrentRow.Cells[DataLv1.FieldNameID].Value.ToString()))
                    {
                        this.InformationMessage("중복된 아이디가 있습니다.");
                        return;
                    }
                }

                // A blank ID is not filled from the name here as it is when adding, so the ID text
                // box is written exactly as typed.
                DataLv1.UpdateItems.Add(new DictionaryEntry(DataLv1.FieldNameID,
                    txtIDLv1.Text));

                DataLv1.UpdateItems.Add(new DictionaryEntry(DataLv1.FieldNameName,
                    txtNameLv1.Text));

                DataLv1.UpdateItems.Add(new DictionaryEntry(DataLv1.FieldNameUse,
                    chkUseLv1.CheckedByStar));

                ArrayList wheres = new ArrayList();

                wheres.Add(new DictionaryEntry(DataLv1.FieldNamePK,
                    DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString()));

                // The update is built from the three pairs and the single-key WHERE list, and
                // UpdateItems is cleared right after for the next click.
                string clause = SQLStringBuilder.GetUpdateClause(
                        DataLv1.TableName, DataLv1.UpdateItems, wheres,
                        SQLStringBuilder.AndOr.AND);

                DataLv1.UpdateItems.Clear();

                int ret = DataAccess.Execute(clause, this.Name,
                    ((DimodeFlatButton)sender).Text, "-1", "없음");

                if (ret == 0)
                    throw new Exception("수정하기가 실패하였습니다.");

                // The index is taken after the update succeeds but before FillListLv1 rebuilds the
                // rows, so the same position can be selected again.
                int row_num = DvLv1.CurrentRow.Index;
                FillListLv1();
                DvLv1.CurrentCell = DvLv1.Rows[row_num].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Updates the selected Lv2 row in the same way as btnModifyLv1_Click, and then reloads the
        /// Lv2 list under the current Lv1 row.
        /// </summary>
        protected virtual void btnModifyLv2_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLv2.CurrentRow == null)
                {
                    this.InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }
                if (DvLv2.Rows.Count != 0)
                {
                    if (DvLv2.ColumnContains(DataLv2.FieldNameName, txtNameLv2.Text,
                        DvLv2.CurrentRow.Cells[DataLv2.FieldNameName].Value.ToString()))
                    {
                        this.InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }

                    if (DvLv2.ColumnContains(DataLv2.FieldNameID, txtIDLv2.Text,
                        DvLv2.CurrentRow.Cells[DataLv2.FieldNameID].Value.ToString()))
                    {
                        this.InformationMessage("중복된 아이디가 있습니다.");
                        return;
                    }
                }

                DataLv2.UpdateItems.Add(new DictionaryEntry(DataLv2.FieldNameID,
                    txtIDLv2.Text));

                DataLv2.UpdateItems.Add(new DictionaryEntry(DataLv2.FieldNameName,
                    txtNameLv2.Text));

                DataLv2.UpdateItems.Add(new DictionaryEntry(DataLv2.FieldNameUse,
                    chkUseLv2.CheckedByStar));

                ArrayList wheres = new ArrayList();

                // Only the Lv2 key goes into the WHERE list; the parent keys stored on insert are
                // neither changed nor tested.
                wheres.Add(new DictionaryEntry(DataLv2.FieldNamePK,
                    DvLv2.CurrentRow.Cells[DataLv2.FieldNamePK].Value.ToString()));

                string clause = SQLStringBuilder.GetUpdateClause(
                        DataLv2.TableName, DataLv2.UpdateItems, wheres,
                        SQLStringBuilder.AndOr.AND);

                DataLv2.UpdateItems.Clear();

                int ret = DataAccess.Execute(clause, this.Name,
                    ((DimodeFlatButton)sender).Text, "-1", "없음");

                if (ret == 0)
                    throw new Exception("수정하기가 실패하였습니다.");

                int row_num = DvLv2.CurrentRow.Index;
                // The refill uses DvLv1's current key, the same parent that btnNewLv2_Click uses
                // to load the Lv2 list.
                FillListLv2(DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString());
                DvLv2.CurrentCell = DvLv2.Rows[row_num].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Updates the selected Lv3 row by its key and reloads the Lv3 list with the current Lv2
        /// key.
        /// </summary>
        protected virtual void btnModifyLv3_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLv3.CurrentRow == null)
                {
                    this.InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }
                if (DvLv3.Rows.Count != 0)
                {
                    if (DvLv3.ColumnContains(DataLv3.FieldNameName, txtNameLv3.Text,
                        DvLv3.CurrentRow.Cells[DataLv3.FieldNameName].Value.ToString()))
                    {
                        this.InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }

                    if (DvLv3.ColumnContains(DataLv3.FieldNameID, txtIDLv3.Text,
                        DvLv3.CurrentRow.Cells[DataLv3.FieldNameID].Value.ToString()))
                    {
                        this.InformationMessage("중복된 아이디가 있습니다.");
                        return;
                    }
                }

                DataLv3.UpdateItems.Add(new DictionaryEntry(DataLv3.FieldNameID,
                    txtIDLv3.Text));

                DataLv3.UpdateItems.Add(new DictionaryEntry(DataLv3.FieldNameName,
                    txtNameLv3.Text));

                DataLv3.UpdateItems.Add(new DictionaryEntry(DataLv3.FieldNameUse,
                    chkUseLv3.CheckedByStar));

                ArrayList wheres = new ArrayList();

                wheres.Add(new DictionaryEntry(DataLv3.FieldNamePK,
                    DvLv3.CurrentRow.Cells[DataLv3.FieldNamePK].Value.ToString()));

                string clause = SQLStringBuilder.GetUpdateClause(
                        DataLv3.TableName, DataLv3.UpdateItems, wheres,
                        SQLStringBuilder.AndOr.AND);

                DataLv3.UpdateItems.Clear();

                int ret = DataAccess.Execute(clause, this.Name,
                    ((DimodeFlatButton)sender).Text, "-1", "없음");

                if (ret == 0)
                    throw new Exception("수정하기가 실패하였습니다.");

                int row_num = DvLv3.CurrentRow.Index;
                // DvLv2 must still have a current row here, because its key is read to refill the
                // Lv3 list.
                FillListLv3(DvLv2.CurrentRow.Cells[DataLv2.FieldNamePK].Value.ToString());
                DvLv3.CurrentCell = DvLv3.Rows[row_num].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Updates the selected Lv4 row by its key and reloads the Lv4 list with the current Lv3
        /// key.
        /// </summary>
        protected virtual void btnModifyLv4_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLv4.CurrentRow == null)
                {
                    this.InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }
                if (DvLv4.Rows.Count != 0)
                {
                    if (DvLv4.ColumnContains(DataLv4.FieldNameName, txtNameLv4.Text,
                        DvLv4.CurrentRow.Cells[DataLv4.FieldNameName].Value.ToString()))
                    {
                        this.InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }

                    if (DvLv4.ColumnContains(DataLv4.FieldNameID, txtIDLv4.Text,
                        DvLv4.CurrentRow.Cells[DataLv4.FieldNameID].Value.ToString()))
                    {
                        this.InformationMessage("중복된 아이디가 있습니다.");
                        return;
                    }
                }

                DataLv4.UpdateItems.Add(new DictionaryEntry(DataLv4.FieldNameID,
                    txtIDLv4.Text));

                DataLv4.UpdateItems.Add(new DictionaryEntry(DataLv4.FieldNameName,
                    txtNameLv4.Text));

                DataLv4.UpdateItems.Add(new DictionaryEntry(DataLv4.FieldNameUse,
                    chkUseLv4.CheckedByStar));

                ArrayList wheres = new ArrayList();

                wheres.Add(new DictionaryEntry(DataLv4.FieldNamePK,
                    DvLv4.CurrentRow.Cells[DataLv4.FieldNamePK].Value.ToString()));

                string clause = SQLStringBuilder.GetUpdateClause(
                        DataLv4.TableName, DataLv4.UpdateItems, wheres,
                        SQLStringBuilder.AndOr.AND);

                DataLv4.UpdateItems.Clear();

                int ret = DataAccess.Execute(clause, this.Name,
                    ((DimodeFlatButton)sender).Text, "-1", "없음");

                if (ret == 0)
                    throw new Exception("수정하기가 실패하였습니다.");

                int row_num = DvLv4.CurrentRow.Index;
                // This refill matches the one in DvLv3_CurrentCellChanged, so the Lv4 list shows
                // the same rows as when the Lv3 row was selected.
                FillListLv4(DvLv3.CurrentRow.Cells[DataLv3.FieldNamePK].Value.ToString());
                DvLv4.CurrentCell = DvLv4.Rows[row_num].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        protected virtual void btnDeleteInfo_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes the selected Lv1 row by primary key, but only when the Lv2 grid has no rows.
        /// </summary>
        protected virtual void btnDeleteLv1_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLv1.CurrentRow == null)
                {
                    this.InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }

                // The Lv2 grid is filled from DvLv1's current key in the Lv2 handlers above, so
                // any row in it blocks the delete. The check depends on that grid being loaded for
                // the selected Lv1 row.
                if (DvLv2.Rows.Count != 0)
                {
                    this.InformationMessage("하위 항목이 존재합니다.");
                    return;
                }

                ArrayList wheres = new ArrayList();

                wheres.Add(new DictionaryEntry(DataLv1.FieldNamePK,
                    DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString()));

                // The delete uses the same single-key WHERE list as the updates. There are no
                // column pairs, so InsertItems and UpdateItems are not used.
                string clause = SQLStringBuilder.GetDeleteClause(
                        DataLv1.TableName, wheres, SQLStringBuilder.AndOr.AND);

                int ret = DataAccess.Execute(clause, this.Name,
                    ((DimodeFlatButton)sender).Text, "-1", "없음");

                // A zero return is thrown as a failed delete, and the grid is then left as it was.
                if (ret == 0)
                    throw new Exception("삭제하기가 실패하였습니다.");

                // The deleted row's index is saved before the refill, so a neighbouring row can be
                // chosen afterwards.
                int row_num = DvLv1.CurrentRow.Index;
                FillListLv1();

                // The row above the deleted one becomes current. Deleting at index 3 selects index
                // 2, and deleting at index 0 is raised to 1 so that index 0 is selected.
                if (row_num == 0)
                    row_num++;

                // If the delete emptied the grid, no row is selected, so the code never indexes an
                // empty Rows collection.
                if (DvLv1.Rows.Count != 0)
                    DvLv1.CurrentCell = DvLv1.Rows[row_num - 1].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
