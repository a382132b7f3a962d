/*
 * Keeps a member's office history and mirrors its newest entry onto the member's own record. The
 * opener passes the member's grid cells through ShowDialog(Cells). Load fills the office list,
 * sets the default day and loads the history grid, and picking an office refills the detail list.
 * Each add or delete changes table C, reloads the grid with FillHistory and then calls
 * AdjustPTable. AdjustPTable copies the grid's first row, or empty values if there is none, into
 * P. That order matters because AdjustPTable reads the reloaded grid rather than querying.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    /// <summary>
    /// 직분 이력: the member's office (직분, 세부직분) with the day it was given, kept in C. The newest
    /// entry (latest CVDAY) is copied to the member's CVNAME, CVNAME1 and CVDAY, as 신급 does for
    /// its grade. Opened from the member card with ShowDialog(cells) like the other history inputs.
    /// </summary>
    public class 직분 : DimodeBaseSDI
    {
        public MDIForm _mdiForm = null;
        /// <summary>
        /// Set only by ShowDialog(Cells). If the form is opened through the plain ShowDialog(),
        /// this stays null and PersonName throws in Load, which reports the error.
        /// </summary>
        DataGridViewCellCollection CurrentCells = null;
        private DimodeDataGridView DvHistoryCv;
        private DimodeComboBox cboCvname;
        private DimodeComboBox cboCvname1;
        private DimodeTimePicker timeCVDAY;
        private DimodeFlatButton btnNew;
        private DimodeFlatButton btnDelete;
        private DimodeFlatButton btnClose;

        public 직분()
        {
            DvHistoryCv = new DimodeDataGridView { AllowUserToAddRows = false, ReadOnly = true, MultiSelect = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            cboCvname = new DimodeComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            cboCvname1 = new DimodeComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            timeCVDAY = new DimodeTimePicker();
            btnNew = new DimodeFlatButton { Text = "등록(&N)" };
            btnDelete = new DimodeFlatButton { Text = "삭제(&D)" };
            btnClose = new DimodeFlatButton { Text = "닫기(&X)" };
            DvHistoryCv.SetBounds(10, 10, 460, 220);
            cboCvname.SetBounds(10, 240, 110, 21);
            cboCvname1.SetBounds(125, 240, 110, 21);
            timeCVDAY.SetBounds(240, 240, 110, 21);
            btnNew.SetBounds(10, 270, 74, 23);
            btnDelete.SetBounds(90, 270, 74, 23);
            btnClose.SetBounds(396, 270, 74, 23);
            cboCvname.SelectedIndexChanged += cboCvname_SelectedIndexChanged;
            btnNew.Click += btnNew_Click;
            btnDelete.Click += btnDelete_Click;
            btnClose.Click += (s, e) => Close();
            dimodeGroupBoxFill1.Controls.AddRange(new Control[] { DvHistoryCv, cboCvname, cboCvname1, timeCVDAY, btnNew, btnDelete, btnClose });
            ClientSize = new System.Drawing.Size(480, 305);
            Name = "직분";
            Text = "직분";
            StartPosition = FormStartPosition.CenterParent;
            Load += 직분_Load;
        }

        public DialogResult ShowDialog(DataGridViewCellCollection Cells)
        {
            // Null cells return Cancel without showing the form or touching CurrentCells.
            if (Cells == null)
                return DialogResult.Cancel;
            CurrentCells = Cells;
            // Calls Form's parameterless ShowDialog, so this overload does not call itself.
            return this.ShowDialog();
        }

        private string PersonId { get { return CurrentCells["ID"].Value.ToString(); } }
        private string PersonName { get { return CurrentCells["NAME"].Value.ToString(); } }

        private void 직분_Load(object sender, EventArgs e)
        {
            try
            {
                // cboCvname1 is filled only by cboCvname_SelectedIndexChanged, from whatever
                // office is then selected.
                DefineLists.FillCVNameList(ref cboCvname);
                timeCVDAY.timeDateValue = DimodeDate.GetServerYearMonthDay10();
                Text = "직분 수정 (" + PersonName + ")";
                FillHistory();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>The detail offices (세부직분) listed are those of the chosen office.</summary>
        private void cboCvname_SelectedIndexChanged(object sender, EventArgs e)
        {
            DefineLists.FillCVName1List(ref cboCvname1, cboCvname.Text);
        }

        private void FillHistory()
        {
            DataSet ds = new DataSet();
            // Newest CVDAY first, with U breaking same-day ties, so row 0 is the entry
            // AdjustPTable copies to the member.
            DataAccess.GetDataSet(ref ds, "SELECT CVNAME, CVNAME1, CVDAY, U FROM " + TblNm.C + " WHERE ID = @ID ORDER BY CVDAY DESC, U DESC",
                new SqlParameter[] { new SqlParameter("@ID", Convert.ToInt32(PersonId)) }, CommandType.Text, "");
            DvHistoryCv.DataSource = ds.Tables[0];
            // Labels go by position and must match the SELECT's four columns; U is hidden but kept
            // for btnDelete.
            DvHistoryCv.ColumnsLabelText(new string[] { "직분", "세부직분", "임명일", "일련번호" });
            DvHistoryCv.ColumnsInvisible(new string[] { "U" });
        }

        /// <summary>Copies the newest entry (first row) to the member's own record, or clears it.</summary>
        private void AdjustPTable()
        {
            // Takes the table FillHistory last bound, so calling this before the reload would
            // mirror stale history.
            DataTable dt = (DataTable)DvHistoryCv.DataSource;
            // With no history left, for example after the only entry is deleted, CVNAME, CVNAME1
            // and CVDAY are all set to empty text.
            bool any = dt.Rows.Count > 0;
            // The row count is unchecked. An exception here reaches the calling button handler's
            // catch after C has already changed.
            DataAccess.Execute("UPDATE " + TblNm.P + " SET CVNAME = @CVNAME, CVNAME1 = @CVNAME1, CVDAY = @CVDAY, UPDATEDATE = @UPDATEDATE WHERE ID = @ID",
                new SqlParameter[] {
                    new SqlParameter("@CVNAME", any ? dt.Rows[0]["CVNAME"].ToString() : ""),
                    new SqlParameter("@CVNAME1", any ? dt.Rows[0]["CVNAME1"].ToString() : ""),
                    new SqlParameter("@CVDAY", any ? dt.Rows[0]["CVDAY"].ToString() : ""),
                    new SqlParameter("@UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()),
                    new SqlParameter("@ID", Convert.ToInt32(PersonId)) },
                this.Name, "직분반영", PersonId, PersonName);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the office is required; the detail office and the day are saved as shown.
                if (cboCvname.Text.Trim().Length == 0)
                {
                    InformationMessage("직분을 선택해주세요.");
                    return;
                }
                int rlt = DataAccess.Execute("INSERT INTO " + TblNm.C + " (ID, NAME, CVNAME, CVNAME1, CVDAY) VALUES (@ID, @NAME, @CVNAME, @CVNAME1, @CVDAY)",
                    new SqlParameter[] {
                        new SqlParameter("@ID", Convert.ToInt32(PersonId)), new SqlParameter("@NAME", PersonName),
                        new SqlParameter("@CVNAME", cboCvname.Text), new SqlParameter("@CVNAME1", cboCvname1.Text),
                        new SqlParameter("@CVDAY", timeCVDAY.timeDateValue) },
                    this.Name, btnNew.Text, PersonId, PersonName);
                // A zero row count becomes an exception, so neither the reload nor the copy to P
                // runs.
                if (rlt == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");
                // Reload first, then mirror. A new entry whose day is earlier than an existing one
                // sorts below it, so the member record keeps the later office.
                FillHistory();
                AdjustPTable();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryCv.CurrentRow == null)
                {
                    InformationMessage("삭제할 이력을 선택해주세요.");
                    return;
                }
                // Deletes by U alone and does not check the row count. The reload and mirror then
                // follow whatever remains, so deleting the newest entry makes the next one the
                // member's office.
                DataAccess.Execute("DELETE FROM " + TblNm.C + " WHERE U = @U",
                    new SqlParameter[] { new SqlParameter("@U", Convert.ToInt32(DvHistoryCv.CurrentRow.Cells["U"].Value)) },
                    this.Name, btnDelete.Text, PersonId, PersonName);
                FillHistory();
                AdjustPTable();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
