/*
 * The constructor builds the whole form in code: a search box, search and close buttons, and a
 * read-only grid that selects one full row. A search runs a parameterized LIKE query through
 * DataAccess and rebinds the grid. Accepting a row by double-click or Enter stores its index in
 * selectedIndex and closes with OK, and FindAddress then copies that row's cells into a Hashtable.
 * FillAddress has to run before the dialog shows, because the search button reuses the zipType it
 * stores.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IxveNix.Win.BaseForms;

namespace IxveNix.Win.CommonBoxs
{
    /// <summary>
    /// Postal-code lookup over the lot-number (지번) table ZIP, the older sibling of 새주소찾기:
    /// FindAddress fills the grid with the rows whose DONG holds the term, shows it modally and
    /// returns the chosen row's ZIPCODE, SIDO, GUGUN, DONG and BUNJI (empty when closed without a
    /// choice, null after an error).
    /// </summary>
    public class 주소찾기 : BasicPageBase
    {
        private Controls.DimodeDataGridView DvSearch;
        private Controls.DimodeTextBox txtDongSearch;
        private Controls.DimodeFlatButton btnSearch;
        private Controls.DimodeFlatButton btnClose;
        /// <summary>
        /// A value of -1 means no row has been accepted; FindAddress reads the grid only when this
        /// is 0 or more.
        /// </summary>
        private int selectedIndex = -1;
        /// <summary>
        /// The search button passes this back to DataAccess.GetDataSet as its last argument.
        /// </summary>
        private string _zipType = string.Empty;

        public 주소찾기()
        {
            DvSearch = new Controls.DimodeDataGridView();
            txtDongSearch = new Controls.DimodeTextBox();
            btnSearch = new Controls.DimodeFlatButton();
            btnClose = new Controls.DimodeFlatButton();
            DvSearch.AllowUserToAddRows = false;
            DvSearch.ReadOnly = true;
            DvSearch.MultiSelect = false;
            DvSearch.RowHeadersVisible = false;
            DvSearch.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DvSearch.SetBounds(11, 39, 600, 400);
            DvSearch.CellDoubleClick += (s, e) => Accept();
            DvSearch.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) Accept(); };
            txtDongSearch.SetBounds(11, 12, 140, 21);
            txtDongSearch.KeyPress += (s, e) => { if (e.KeyChar == (char)13) btnSearch.PerformClick(); };
            btnSearch.Text = "검색(&S)";
            btnSearch.SetBounds(160, 11, 74, 23);
            // A blank term is ignored, so the button cannot run LIKE '%%', which would match every
            // row.
            btnSearch.Click += (s, e) => { if (txtDongSearch.Text.Trim() != string.Empty) FillAddress(txtDongSearch.Text, _zipType); };
            btnClose.Text = "닫기(&X)";
            btnClose.SetBounds(240, 11, 74, 23);
            btnClose.Click += (s, e) => Close();
            ClientSize = new System.Drawing.Size(622, 450);
            Controls.AddRange(new Control[] { DvSearch, txtDongSearch, btnSearch, btnClose });
            Name = "주소찾기";
            Text = "우편 번호 검색(동으로 검색)";
        }

        /// <summary>Rows of ZIP whose DONG contains the term, in address order.</summary>
        public void FillAddress(string dong, string zipType)
        {
            _zipType = zipType;
            txtDongSearch.Text = dong;
            DataSet ds = new DataSet();
            string sql = "SELECT ZIPCODE, SIDO, GUGUN, DONG, BUNJI FROM " + Constants.TblNm.ZIP
                + " WHERE DONG LIKE @DONG ORDER BY SIDO, GUGUN, DONG, BUNJI";
            // The term is trimmed and wrapped in % inside the parameter, so " 가 " becomes "%가%",
            // and the text never becomes part of the SQL string.
            DataAccess.GetDataSet(ref ds, sql, new SqlParameter[] { new SqlParameter("@DONG", "%" + dong.Trim() + "%") }, CommandType.Text, zipType);
            // Clearing DataSource first makes the grid rebuild its columns from the new table.
            DvSearch.DataSource = null;
            DvSearch.DataSource = ds.Tables[0];
            string[] heads = { "우편번호", "시/도", "구/군", "동", "번지" };
            // Header i labels column i of the SELECT, so changing the column list means changing
            // heads too.
            for (int i = 0; i < heads.Length; i++) DvSearch.Columns[i].HeaderText = heads[i];
        }

        public Hashtable FindAddress(string dong, string zipType)
        {
            try
            {
                FillAddress(dong, zipType);
                Hashtable ht = new Hashtable();
                if (ShowDialog() == DialogResult.OK && selectedIndex >= 0)
                {
                    // Values go through Convert.ToString, so a DBNull cell becomes an empty
                    // string.
                    foreach (string col in new[] { "ZIPCODE", "SIDO", "GUGUN", "DONG", "BUNJI" })
                        ht.Add(col, Convert.ToString(DvSearch.Rows[selectedIndex].Cells[col].Value));
                }
                return ht;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
                return null;
            }
        }

        private void Accept()
        {
            // With no current row, for example Enter on an empty result, the dialog stays open.
            if (DvSearch.CurrentRow == null) return;
            selectedIndex = DvSearch.CurrentRow.Index;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
