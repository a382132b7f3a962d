using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IxveNix.Win;

namespace DimodeChurch.Forms.관리자
{
    /// <summary>
    /// 그룹관리 (opened from 사용자관리's "그룹추가"): the menu groups of this sub-system (MENUGROUPINFO).
    /// 추가 takes the next GROUPNO; 수정 renames the chosen group; 삭제 refuses a group that still has
    /// users (MENUGROUPUSER) and otherwise removes it with its menu rights (GROUPMENUCATEGORY,
    /// GROUPMENUPROGRAM).
    /// </summary>
    public class 그룹관리 : DimodeBaseSDI
    {
        private readonly DataGridView dvGroup = new DataGridView();
        private readonly TextBox txtGroupName = new TextBox();
        private readonly Button btnAdd = new Button();
        private readonly Button btnModify = new Button();
        private readonly Button btnDelete = new Button();
        private readonly Button btnClose = new Button();

        public 그룹관리()
        {
            this.Name = "그룹관리";
            this.Text = "그룹관리";
            this.ClientSize = new System.Drawing.Size(420, 360);
            dvGroup.SetBounds(12, 12, 396, 260);
            dvGroup.ReadOnly = true;
            dvGroup.AllowUserToAddRows = false;
            dvGroup.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dvGroup.MultiSelect = false;
            txtGroupName.SetBounds(12, 285, 396, 21);
            btnAdd.Text = "추가"; btnAdd.SetBounds(90, 318, 75, 27);
            btnModify.Text = "수정"; btnModify.SetBounds(171, 318, 75, 27);
            btnDelete.Text = "삭제"; btnDelete.SetBounds(252, 318, 75, 27);
            btnClose.Text = "닫기"; btnClose.SetBounds(333, 318, 75, 27);
            dimodeGroupBoxFill1.Controls.AddRange(new Control[] { dvGroup, txtGroupName, btnAdd, btnModify, btnDelete, btnClose });

            btnAdd.Click += btnAdd_Click;
            btnModify.Click += btnModify_Click;
            btnDelete.Click += btnDelete_Click;
            btnClose.Click += (s, e) => this.Close();
            // Runs only while a group row is current, so the name box follows the selection and
            // can be edited for 수정.
            dvGroup.SelectionChanged += (s, e) => { if (SelectedGroupNo() >= 0) txtGroupName.Text = dvGroup.CurrentRow.Cells["GROUPNAME"].Value.ToString(); };
            this.Load += (s, e) => FillGroups();
        }

        /// <summary>
        /// A fresh parameter on each call, because one SqlParameter cannot belong to two commands'
        /// parameter collections. Every query here is scoped to this sub-system.
        /// </summary>
        private static SqlParameter Sub() { return new SqlParameter("@SUBSYSTEMNO", Constants.SUBSYSTEMNO); }

        public void FillGroups()
        {
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, "SELECT GROUPNO, GROUPNAME FROM MENUGROUPINFO WHERE SUBSYSTEMNO = @SUBSYSTEMNO ORDER BY GROUPNO",
                new SqlParameter[] { Sub() }, CommandType.Text, string.Empty);
            // Columns come from the query, so GROUPNO and GROUPNAME must keep these names for
            // SelectedGroupNo and SelectionChanged.
            dvGroup.DataSource = ds.Tables[0];
        }

        private int SelectedGroupNo()
        {
            // Gives -1 when there is no current row or before the grid is first bound (no GROUPNO
            // column yet). Callers treat any negative value as "nothing selected".
            if (dvGroup.CurrentRow == null || !dvGroup.Columns.Contains("GROUPNO")) return -1;
            return Convert.ToInt32(dvGroup.CurrentRow.Cells["GROUPNO"].Value);
        }

        /// <summary>
        /// Counts other groups of this sub-system with the same name. exceptGroupNo leaves out the
        /// group being renamed, so keeping its own name is allowed. 추가 passes -1, which no group
        /// numbered by 추가 has.
        /// </summary>
        private bool NameTaken(string name, int exceptGroupNo)
        {
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, "SELECT COUNT(*) FROM MENUGROUPINFO WHERE SUBSYSTEMNO = @SUBSYSTEMNO AND GROUPNAME = @GROUPNAME AND GROUPNO <> @GROUPNO",
                new SqlParameter[] { Sub(), new SqlParameter("@GROUPNAME", name), new SqlParameter("@GROUPNO", exceptGroupNo) }, CommandType.Text, string.Empty);
            return Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0;
        }

        public void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string name = txtGroupName.Text.Trim();
                if (name.Length == 0) { InformationMessage("그룹 이름을 입력해주세요."); return; }
                if (NameTaken(name, -1)) { InformationMessage("같은 이름의 그룹이 있습니다."); return; }
                // The number and the row are made in one statement: the highest GROUPNO of this
                // sub-system plus one. With groups 1, 2, 5 the new one is 6. With none, ISNULL
                // gives 0, so the first is 1. A deleted number comes back only if it was the
                // highest. PERMCODE starts blank.
                DataAccess.Execute("INSERT INTO MENUGROUPINFO (SUBSYSTEMNO, GROUPNO, GROUPNAME, PERMCODE) " +
                    "SELECT @SUBSYSTEMNO, ISNULL(MAX(GROUPNO), 0) + 1, @GROUPNAME, '' FROM MENUGROUPINFO WHERE SUBSYSTEMNO = @SUBSYSTEMNO",
                    new SqlParameter[] { Sub(), new SqlParameter("@GROUPNAME", name) }, this.Name, "추가", "-1", "없음");
                FillGroups();
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
        }

        public void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                int groupNo = SelectedGroupNo();
                string name = txtGroupName.Text.Trim();
                if (groupNo < 0) { InformationMessage("수정할 그룹을 선택해주세요."); return; }
                if (name.Length == 0) { InformationMessage("그룹 이름을 입력해주세요."); return; }
                // Checked against the trimmed name, the same text that is stored.
                if (NameTaken(name, groupNo)) { InformationMessage("같은 이름의 그룹이 있습니다."); return; }
                DataAccess.Execute("UPDATE MENUGROUPINFO SET GROUPNAME = @GROUPNAME WHERE SUBSYSTEMNO = @SUBSYSTEMNO AND GROUPNO = @GROUPNO",
                    new SqlParameter[] { Sub(), new SqlParameter("@GROUPNAME", name), new SqlParameter("@GROUPNO", groupNo) }, this.Name, "수정", "-1", "없음");
                FillGroups();
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
        }

        public void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                int groupNo = SelectedGroupNo();
                if (groupNo < 0) { InformationMessage("삭제할 그룹을 선택해주세요."); return; }
                DataSet ds = new DataSet();
                DataAccess.GetDataSet(ref ds, "SELECT COUNT(*) FROM MENUGROUPUSER WHERE SUBSYSTEMNO = @SUBSYSTEMNO AND GROUPNO = @GROUPNO",
                    new SqlParameter[] { Sub(), new SqlParameter("@GROUPNO", groupNo) }, CommandType.Text, string.Empty);
                // A group with even one MENUGROUPUSER row is never deleted. Its users must be
                // moved first.
                if (Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0) { InformationMessage("사용자가 속한 그룹은 삭제할 수 없습니다."); return; }
                if (ConfirmMessage("선택한 그룹을 삭제하시겠습니까?") != DialogResult.OK) return;
                // Only these fixed table names are joined into the SQL. Menu rights go before the
                // group row, so MENUGROUPINFO must stay last in the list.
                foreach (string table in new string[] { "GROUPMENUPROGRAM", "GROUPMENUCATEGORY", "MENUGROUPINFO" })
                    DataAccess.Execute("DELETE FROM " + table + " WHERE SUBSYSTEMNO = @SUBSYSTEMNO AND GROUPNO = @GROUPNO",
                        new SqlParameter[] { Sub(), new SqlParameter("@GROUPNO", groupNo) }, this.Name, "삭제", "-1", "없음");
                FillGroups();
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
        }
    }
}
