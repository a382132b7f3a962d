/*
 * Moves the selected row of the level-3 or level-4 grid down one place. It swaps the row's stored
 * order value with the next row's through SQLUtil.SwapOrd, reloads that grid from the parent
 * level's current key, and reselects the row at its new index. Dispose releases the designer
 * components.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.설정
{
    public partial class Lv4정의Base : DimodeBaseSDI
    {

        protected virtual  void btnDownLv3_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs at least two rows and a current row that is not last; otherwise it returns
                // without touching the database.
                if (DvLv3.Rows.Count < 2) return;
                if (DvLv3.CurrentRow.Index == DvLv3.Rows.Count - 1) return;

                // Both primary keys and both order values are read from the grid cells, so the
                // grid must hold the current database values.
                int iResult = SQLUtil.SwapOrd(DataLv3.TableName, DataLv3.FieldNamePK, DataLv3.FieldNameOrder,
                    DvLv3.CurrentRow.Cells[DataLv3.FieldNamePK].Value.ToString(),
                    DvLv3.Rows[DvLv3.CurrentRow.Index + 1].Cells[DataLv3.FieldNamePK].Value.ToString(),
                    DvLv3.CurrentRow.Cells[DataLv3.FieldNameOrder].Value.ToString(),
                    DvLv3.Rows[DvLv3.CurrentRow.Index + 1].Cells[DataLv3.FieldNameOrder].Value.ToString());

                // A zero result is treated as failure and goes to the catch below.
                if (iResult == 0) throw new Exception(  "데이터 베이스 작업에 실패하였습니다.");

                int iSel = DvLv3.CurrentRow.Index;
                // Reloading with the current level-2 key keeps the list filtered to that parent.
                FillListLv3(DvLv2.CurrentRow.Cells[DataLv2.FieldNamePK].Value.ToString());

                // If the current row was at index 2, the reload is expected to show it at index 3,
                // so the cursor moves there.
                DvLv3.CurrentCell = DvLv3.Rows[iSel + 1].Cells[0];

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        protected virtual void btnDownLv4_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLv4.Rows.Count < 2) return;
                if (DvLv4.CurrentRow.Index == DvLv4.Rows.Count - 1) return;

                int iResult = SQLUtil.SwapOrd(DataLv4.TableName, DataLv4.FieldNamePK, DataLv4.FieldNameOrder,
                    DvLv4.CurrentRow.Cells[DataLv4.FieldNamePK].Value.ToString(),
                    DvLv4.Rows[DvLv4.CurrentRow.Index + 1].Cells[DataLv4.FieldNamePK].Value.ToString(),
                    DvLv4.CurrentRow.Cells[DataLv4.FieldNameOrder].Value.ToString(),
                    DvLv4.Rows[DvLv4.CurrentRow.Index + 1].Cells[DataLv4.FieldNameOrder].Value.ToString());

                if (iResult == 0) throw new Exception("데이터 베이스 작업에 실패하였습니다.");

                int iSel = DvLv4.CurrentRow.Index;
                // The level-4 list is reloaded by the current level-3 key, the same way as the
                // level-3 list.
                FillListLv4(DvLv3.CurrentRow.Cells[DataLv3.FieldNamePK].Value.ToString());
                DvLv4.CurrentCell = DvLv4.Rows[iSel + 1].Cells[0];

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        protected override void Dispose(bool disposing)
        {
            // Components are only released on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
