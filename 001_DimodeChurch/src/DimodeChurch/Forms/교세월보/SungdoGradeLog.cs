/*
 * Shows the saved history of saint-grade rows from one of two tables, newest INSERTTIME first.
 * Which table is read depends on which of the two radio buttons is checked. FillLog runs when the
 * form loads and again whenever radioModify's checked state changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.교세월보
{
    /// <summary>
    /// 성도등급 수정/삭제 내역: the saint-grade change rows that 성도등급 copied aside before it
    /// modified (P_STATE_HIS_MODIFY, with MODIFY_NAME) or deleted (P_STATE_HIS_DELETE, with
    /// DELETE_NAME) them, newest first.
    /// </summary>
    public class 성도등급수정삭제내역 : DimodeBaseSDI
    {
        private DimodeRadioButton radioModify;
        private DimodeRadioButton radioDelete;
        private DimodeDataGridView DvLog;
        private DimodeFlatButton btnClose;

        public 성도등급수정삭제내역()
        {
            radioModify = new DimodeRadioButton { Text = "수정내역", Checked = true };
            radioDelete = new DimodeRadioButton { Text = "삭제내역" };
            DvLog = new DimodeDataGridView { AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false };
            btnClose = new DimodeFlatButton { Text = "닫기(&X)" };
            radioModify.SetBounds(10, 10, 90, 21);
            radioDelete.SetBounds(105, 10, 90, 21);
            btnClose.SetBounds(706, 8, 74, 23);
            DvLog.SetBounds(10, 38, 770, 400);
            // Only radioModify's change is handled. Switching to 삭제내역 reloads the grid because
            // that switch unchecks radioModify.
            radioModify.CheckedChanged += (s, e) => FillLog();
            btnClose.Click += (s, e) => Close();
            dimodeGroupBoxFill1.Controls.AddRange(new Control[] { radioModify, radioDelete, DvLog, btnClose });
            ClientSize = new System.Drawing.Size(790, 448);
            Name = "성도등급수정삭제내역";
            Text = "성도등급 수정/삭제 내역";
            Load += (s, e) => FillLog();
        }

        private void FillLog()
        {
            try
            {
                // SELECT * is used, so the grid's columns follow whatever each history table
                // holds.
                string sql = radioModify.Checked
                    ? "SELECT * FROM P_STATE_HIS_MODIFY ORDER BY INSERTTIME DESC"
                    : "SELECT * FROM P_STATE_HIS_DELETE ORDER BY INSERTTIME DESC";
                DvLog.DataSource = DataAccess.GetDataSet(sql).Tables[0];
            }
            catch (Exception ex)
            {
                // On a failure the error is shown and the grid keeps the rows it had.
                DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
