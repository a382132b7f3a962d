/*
 * Maintains per-category item lists in one table for a fixed set of six categories. On load the
 * left grid gets six hard-coded category rows, and moving its current cell calls LoadDefineItem,
 * which fills the right grid with that category's items whose USE is "*". Clicking an item copies
 * its name, order and U key into the edit boxes. Register, modify and delete each build SQL
 * through SQLStringBuilder, run it with DataAccess and then reload the item grid. Delete blanks
 * USE rather than removing the row, so the item drops out of the USE = "*" list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;


namespace DimodeChurch.Forms.구역관리
{
    public partial class 공동체관리명칭설정 : DimodeBaseSDI
    {
        /// <summary>
        /// Every query here targets this table, and items of different categories are told apart
        /// only by the CategoryName value.
        /// </summary>
        private readonly String DefineTableName = "DefMannaCategoryItem";
        public 공동체관리명칭설정()
        {
            InitializeComponent();
        }


        private void 공동체관리명칭설정_Load(object sender, EventArgs e)
        {
            LoadCateegory();
        }

        private void LoadCateegory()
        {
            // The NAME column holds the code written to the database as CategoryName, while
            // DESCRIPTION holds the text shown to the user.
            DvDefCategory.Columns.Add("NO", "No");
            DvDefCategory.Columns.Add("NAME", "명칭");
            DvDefCategory.Columns.Add("DESCRIPTION", "명칭");

            // i is post-incremented, so the six rows are numbered 1 through 6.
            Int32 i = 1;
            (this.DvDefCategory).Rows.Add(new object[] { i++, "FMEET", "특성" });
            (this.DvDefCategory).Rows.Add(new object[] { i++, "WEEKMEET", "모임요일" });
            (this.DvDefCategory).Rows.Add(new object[] { i++, "TIMEMEET", "모임시간" });
            (this.DvDefCategory).Rows.Add(new object[] { i++, "AGEMEET", "주연령" });
            (this.DvDefCategory).Rows.Add(new object[] { i++, "MANAGERMEET", "장소" });
            (this.DvDefCategory).Rows.Add(new object[] { i++, "ONMEET", "모임횟수" });
            DvDefCategory.SortDisable();
            // DataGridView column lookup by name ignores case, so "name" finds the NAME column:
            // the code is hidden and only the description shows.
            this.DvDefCategory.Columns["name"].Visible = false;
            this.DvDefCategory.Columns["NO"].Width = 65;
            this.DvDefCategory.Columns["name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Making the first row's description cell current raises CurrentCellChanged, which
            // loads that category's items into DvDefLv1.
            if (this.DvDefCategory.Rows.Count > 0) this.DvDefCategory.CurrentCell = this.DvDefCategory.Rows[0].Cells["DESCRIPTION"];
        }

        #region Lv1을 다루는 코드
        private void btnLv1New_Click(object sender, EventArgs e)
        {
            try
            {
                Int32 value = 0;
                // A name of only spaces counts as empty and is rejected before any SQL runs.
                if (this.txtLv1Name.Text.Trim() == String.Empty)
                {
                    InformationMessage("명칭 작성바랍니다.");
                    return;
                }

                // int.TryParse also fills value, which becomes CategoryItemORD; for example " 7 "
                // parses to 7 because surrounding whitespace is allowed, while "7a" is rejected.
                if (this.txtLv1Ord.Text.Trim() == String.Empty || !int.TryParse(this.txtLv1Ord.Text, out value))
                {
                    InformationMessage("순서가 숫자가아니거나 비어있으니 확인바랍니다.");
                    return;
                }

                ArrayList array1 = new ArrayList();
                // The category comes from the selected row's hidden NAME cell, not from its
                // visible description.
                array1.Add(new DictionaryEntry("CategoryName", this.DvDefCategory.CurrentRow.Cells["NAME"].Value.ToString()));
                array1.Add(new DictionaryEntry("CategoryItem", this.txtLv1Name.Text));
                array1.Add(new DictionaryEntry("CategoryItemORD", value));
                // "*" marks the item as in use; LoadDefineItem lists only rows with this value.
                array1.Add(new DictionaryEntry("USE", "*"));

                String query = SQLStringBuilder.GetInsertClause(DefineTableName, array1);
                DataAccess.Execute(query, this.Name, "추가");

                if (this.DvDefCategory.CurrentCell == null) return;
                if (this.DvDefCategory.CurrentRow == null) return;
                // The item grid is rebound so the new row appears before the next order is
                // computed from it.
                LoadDefineItem();

                // Suggests the next order as the highest shown order plus one, for example 1, 3, 2
                // gives 4 and an empty list gives 1.
                Int32 maxOrd = 0;
                foreach (DataGridViewRow dr in this.DvDefLv1.Rows)
                {
                    Int32 k = Convert.ToInt32(Code.GetZero(dr.Cells["CategoryItemORD"].Value));
                    if (maxOrd < k)
                        maxOrd = k;
                }


                this.txtLv1Ord.Text = (maxOrd + 1).ToString();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnLv1Modify_Click(object sender, EventArgs e)
        {
            try
            {
                Int32 value = 0;
                if (this.DvDefLv1.CurrentRow == null) return;
                if (this.txtLv1Name.Text.Trim() == String.Empty)
                {
                    InformationMessage("명칭 작성바랍니다.");
                    return;
                }

                if (this.txtLv1Ord.Text.Trim() == String.Empty || !int.TryParse(this.txtLv1Ord.Text, out value))
                {
                    InformationMessage("순서가 숫자가아니거나 비어있으니 확인바랍니다.");
                    return;
                }

                // The position is kept because LoadDefineItem rebinds the grid and loses the
                // selection; the row at the same index is reselected afterwards.
                Int32 rowna = this.DvDefLv1.CurrentRow.Index;
                ArrayList array1 = new ArrayList();
                array1.Add(new DictionaryEntry("CategoryItem", this.txtLv1Name.Text));
                array1.Add(new DictionaryEntry("CategoryItemORD", value));
                ArrayList array2 = new ArrayList();
                array2.Add(new DictionaryEntry("CategoryName", this.DvDefCategory.CurrentRow.Cells["NAME"].Value.ToString()));
                // The row to update is found by category code together with the hidden U value of
                // the selected item.
                array2.Add(new DictionaryEntry("U", this.DvDefLv1.CurrentRow.Cells["U"].Value.ToString()));
                String Query = SQLStringBuilder.GetUpdateClause(DefineTableName, array1, array2);

                DataAccess.Execute(Query, this.Name, "수정");


                if (this.DvDefCategory.CurrentCell == null) return;
                if (this.DvDefCategory.CurrentRow == null) return;
                LoadDefineItem();

                this.DvDefLv1.CurrentCell = this.DvDefLv1.Rows[rowna].Cells["CategoryItem"];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnLv1Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvDefLv1.CurrentRow == null) return;
                if (this.DvDefCategory.CurrentCell == null) return;
                if (this.DvDefCategory.CurrentRow == null) return;
                ArrayList array1 = new ArrayList();
                // An empty USE is written instead of deleting the row, which hides the item from
                // the list while keeping the record.
                array1.Add(new DictionaryEntry("USE", ""));

                ArrayList array2 = new ArrayList();
                array2.Add(new DictionaryEntry("CategoryName", this.DvDefCategory.CurrentRow.Cells["NAME"].Value.ToString()));
                array2.Add(new DictionaryEntry("U", this.DvDefLv1.CurrentRow.Cells["U"].Value.ToString()));
                String Query = SQLStringBuilder.GetUpdateClause(DefineTableName, array1, array2);

                DataAccess.Execute(Query, this.Name, "사용금지");

                LoadDefineItem();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnLv1Clear_Click(object sender, EventArgs e)
        {
            this.gbLv1.ClearAllInfo();
        }
        #endregion

        private void DvDefCategory_CurrentCellChanged(object sender, EventArgs e)
        {
            // CurrentCellChanged also fires when the current cell is cleared, so null is checked
            // before reading the row.
            if (this.DvDefCategory.CurrentCell == null) return;
            if (this.DvDefCategory.CurrentRow == null) return;
            LoadDefineItem();
        }

        private void LoadDefineItem()
        {
            try
            {
                // Queries U, CategoryItemOrd and CategoryItem for the selected category,
                // restricted to USE = "*", passing CategoryItemOrd in the last list, and binds the
                // first returned table directly as the grid's DataSource.
                ArrayList array1 = new ArrayList();
                array1.Add("U");
                array1.Add("CategoryItemOrd");
                array1.Add("CategoryItem");

                ArrayList array2 = new ArrayList();
                array2.Add(new DictionaryEntry("CategoryName", this.DvDefCategory.CurrentRow.Cells["NAME"].Value.ToString()));
                array2.Add(new DictionaryEntry("USE", "*"));

                ArrayList array3 = new ArrayList();
                array3.Add("CategoryItemOrd");
                

                String Query = SQLStringBuilder.GetSelectClause(array1, DefineTableName, array2, array3);

                DataSet ds = DataAccess.GetDataSet(Query);
                DataTable DefBigTable = ds.Tables[0];
                this.DvDefLv1.DataSource = DefBigTable;
                // U stays in the table but is hidden because modify, delete and the cell click
                // handler read it from the current row.
                this.DvDefLv1.Columns["U"].Visible = false;
                this.DvDefLv1.Columns["CategoryItemOrd"].Width = 65;
                this.DvDefLv1.Columns["CategoryItemOrd"].HeaderText = "순서";
                this.DvDefLv1.Columns["CategoryItem"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.DvDefLv1.Columns["CategoryItem"].HeaderText = "아이템 이름";   
                this.DvDefLv1.SortDisable();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Uses the same max-plus-one rule as after an insert, for example orders 2 and 5 give 6.
        /// </summary>
        private void btnGetMaxOrd_Click(object sender, EventArgs e)
        {
            Int32 maxOrd = 0;
            foreach(DataGridViewRow dr in this.DvDefLv1.Rows)
            {
                Int32 k = Convert.ToInt32(Code.GetZero(dr.Cells["CategoryItemORD"].Value));
                if (maxOrd < k)
                    maxOrd = k;
            }

            this.txtLv1Ord.Text = (maxOrd + 1).ToString();

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DvDefLv1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            
            if (this.DvDefLv1.CurrentRow == null) return;
            if (this.DvDefLv1.SelectedCells == null) return;
            DataGridViewRow dvr = this.DvDefLv1.CurrentRow;
            // All three values come from the current row; txtLv1ID receives the U key though the
            // box itself is hidden.
            this.txtLv1Name.Text = dvr.Cells["CategoryItem"].Value.ToString();
            this.txtLv1Ord.Text = dvr.Cells["CategoryItemOrd"].Value.ToString();
            this.txtLv1ID.Text = dvr.Cells["U"].Value.ToString();
        }

        private void DvDefCategory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clearing the edit boxes on a category click keeps an item picked under one category
            // from being submitted under another.
            this.gbLv1.ClearAllInfo();
        }
    }
}
