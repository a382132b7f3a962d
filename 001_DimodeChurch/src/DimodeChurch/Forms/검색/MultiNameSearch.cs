/*
 * Looks up several members at once from names typed one per grid row. After each edit, the row
 * shows how many members carry that exact name and keeps their ids in a hidden column. The search
 * button queries every row again, merges the ids without duplicates and passes an "ID IN (...)"
 * condition with a fixed sort order to the owning MDIForm's FillPerson. The owner is captured on
 * Load, so the form must be shown with an MDIForm as Owner before a search can fill the results.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.검색
{
    /// <summary>
    /// 복수검색 (F7): several names typed one per row are looked up in the member table, and all
    /// the members found are shown together in 검색결과.
    /// </summary>
    public class 복수검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Set on Load with an as-cast, so it is null when the owner is not an MDIForm; a search
        /// then throws at FillPerson and the error goes to DisplayError.
        /// </summary>
        private MDIForm _mdiForm = null;
        public DataGridView DvSearch;
        public TextBox txtPDetail;
        private Button btnSearch;
        private Button btnClear;
        private Button btnClose;

        public 복수검색()
        {
            InitializeComponent();
        }

        /// <summary>
        /// NAME is the typed column, CNT a read-only count and IDS a hidden comma-joined id list;
        /// adding rows stays on so an empty row is always there for the next name.
        /// </summary>
        private void InitializeComponent()
        {
            this.DvSearch = new DataGridView();
            this.txtPDetail = new TextBox();
            this.btnSearch = new Button();
            this.btnClear = new Button();
            this.btnClose = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.DvSearch)).BeginInit();
            this.SuspendLayout();
            this.DvSearch.AllowUserToAddRows = true;
            this.DvSearch.ColumnCount = 3;
            this.DvSearch.Columns[0].Name = "NAME";
            this.DvSearch.Columns[0].HeaderText = "이름";
            this.DvSearch.Columns[0].Width = 120;
            this.DvSearch.Columns[1].Name = "CNT";
            this.DvSearch.Columns[1].HeaderText = "찾은 인원";
            this.DvSearch.Columns[1].ReadOnly = true;
            this.DvSearch.Columns[2].Name = "IDS";
            this.DvSearch.Columns[2].Visible = false;
            this.DvSearch.Location = new System.Drawing.Point(8, 8);
            this.DvSearch.Size = new System.Drawing.Size(280, 300);
            this.DvSearch.RowHeadersWidth = 30;
            this.DvSearch.ImeMode = ImeMode.Hangul;
            this.DvSearch.EditMode = DataGridViewEditMode.EditOnEnter;
            this.DvSearch.CellEndEdit += new DataGridViewCellEventHandler(this.DvSearch_CellEndEdit);
            this.txtPDetail.Location = new System.Drawing.Point(8, 314);
            this.txtPDetail.Size = new System.Drawing.Size(280, 21);
            this.txtPDetail.ReadOnly = true;
            this.btnSearch.Text = "검색";
            this.btnSearch.Location = new System.Drawing.Point(8, 342);
            this.btnSearch.Size = new System.Drawing.Size(88, 26);
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnClear.Text = "지우기";
            this.btnClear.Location = new System.Drawing.Point(104, 342);
            this.btnClear.Size = new System.Drawing.Size(88, 26);
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.btnClose.Text = "닫기";
            this.btnClose.Location = new System.Drawing.Point(200, 342);
            this.btnClose.Size = new System.Drawing.Size(88, 26);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(296, 376);
            dimodeGroupBoxFill1.Controls.Add(this.DvSearch);
            dimodeGroupBoxFill1.Controls.Add(this.txtPDetail);
            dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.Name = "복수검색";
            this.Text = "복수검색";
            this.Load += new EventHandler(this.복수검색_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DvSearch)).EndInit();
            this.ResumeLayout(false);
        }

        private void 복수검색_Load(object sender, EventArgs e)
        {
            try
            {
                this._mdiForm = this.Owner as MDIForm;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Ids of the members whose name is exactly the given name (surrounding blanks ignored).
        /// </summary>
        public static ArrayList FindIdsByName(string name)
        {
            ArrayList ids = new ArrayList();
            // Null or blank names return an empty list without touching the database.
            if (name == null || name.Trim().Length == 0) return ids;
            DataSet ds = new DataSet();
            SqlParameter[] prms = { new SqlParameter("@NAME", name.Trim()) };
            // The name goes in as a parameter and must match exactly after trimming; the ids come
            // back sorted.
            DataAccess.GetDataSet(ref ds, "SELECT ID FROM [" + TblNm.PTABLE + "] WHERE NAME = @NAME ORDER BY ID", prms, CommandType.Text, "");
            foreach (DataRow dr in ds.Tables[0].Rows)
                ids.Add(dr["ID"].ToString());
            return ids;
        }

        private void DvSearch_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Cleared first so the message box only speaks about the row just edited.
                this.txtPDetail.Text = string.Empty;
                DataGridViewRow row = DvSearch.Rows[e.RowIndex];
                object value = row.Cells["NAME"].Value;
                // Emptying a name also clears that row's count and ids.
                if (value == null || value.ToString().Trim().Length == 0)
                {
                    row.Cells["CNT"].Value = null;
                    row.Cells["IDS"].Value = null;
                    return;
                }
                ArrayList ids = FindIdsByName(value.ToString());
                row.Cells["CNT"].Value = ids.Count;
                // Example: ids "12" and "40" are stored as "12,40"; no match stores an empty
                // string with a count of 0 and the message below.
                row.Cells["IDS"].Value = string.Join(",", (string[])ids.ToArray(typeof(string)));
                if (ids.Count == 0)
                    this.txtPDetail.Text = value.ToString().Trim() + " : 검색 내용이 없습니다.";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// The ids of every member found for the names in the list, each once, in list order.
        /// </summary>
        public ArrayList GetFoundIds()
        {
            ArrayList all = new ArrayList();
            foreach (DataGridViewRow row in DvSearch.Rows)
            {
                // The grid's empty row for adding is skipped.
                if (row.IsNewRow) continue;
                object value = row.Cells["NAME"].Value;
                if (value == null || value.ToString().Trim().Length == 0) continue;
                // Each name is queried again instead of being read from the IDS cell, and a name
                // typed in two rows adds its ids only once.
                foreach (string id in FindIdsByName(value.ToString()))
                    if (!all.Contains(id)) all.Add(id);
            }
            return all;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList ids = GetFoundIds();
                // An empty result covers both an empty grid and names that matched nobody, so one
                // message serves both.
                if (ids.Count == 0)
                {
                    InformationMessage("이름을 입력하세요. 입력한 이름의 교인이 없습니다.");
                    return;
                }
                ArrayList al = new ArrayList();
                // The condition is built from the ids as they came from the ID column. Example:
                // "12" and "40" give "ID IN (12,40)".
                al.Add(new DictionaryEntry("", "ID IN (" + string.Join(",", (string[])ids.ToArray(typeof(string))) + ")"));
                ArrayList arrOrder = new ArrayList();
                // Results are ordered by these columns in this order.
                arrOrder.Add("NAME");
                arrOrder.Add("NAMEDISTINCT");
                arrOrder.Add("HID");
                arrOrder.Add("RELAORD");
                this._mdiForm.FillPerson(al, arrOrder);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // With row adding on, clearing still leaves the empty row for new input.
            DvSearch.Rows.Clear();
            txtPDetail.Text = string.Empty;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
