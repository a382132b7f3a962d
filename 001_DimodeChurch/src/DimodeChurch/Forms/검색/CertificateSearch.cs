/*
 * Lists issue records from PROISSLIST for the type the caller puts in _isType before showing the
 * form. Load fills the year list with a blank entry followed by the last ten years from the server
 * year, selects the current year and runs one search. Search builds a parameterised query that
 * filters on type, year and part of the name, binds the first result table to DvList and gives its
 * columns Korean headers. The search button and Enter in the name box both run the search again
 * through the same error handler.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.검색
{
    /// <summary>
    /// 증명서검색: the issue register (PROISSLIST) of one certificate type, given by the caller in
    /// _isType, searched by year and name. Rows are written by History.InsertProissList.
    /// </summary>
    public class 증명서검색 : DimodeBaseSDI
    {
        /// <summary>ISSTYPE of the rows listed; empty lists every type.</summary>
        public string _isType = string.Empty;

        public ComboBox cboYear;
        public TextBox txtName;
        public DataGridView DvList;
        private Button btnSearch;
        private Button btnClose;
        private Label lblType;

        public 증명서검색()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblType = new Label();
            this.cboYear = new ComboBox();
            this.txtName = new TextBox();
            this.btnSearch = new Button();
            this.btnClose = new Button();
            this.DvList = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.DvList)).BeginInit();
            this.SuspendLayout();
            this.lblType.Location = new System.Drawing.Point(8, 12);
            this.lblType.Size = new System.Drawing.Size(140, 20);
            this.cboYear.Location = new System.Drawing.Point(150, 8);
            this.cboYear.Size = new System.Drawing.Size(70, 21);
            this.txtName.Location = new System.Drawing.Point(226, 8);
            this.txtName.Size = new System.Drawing.Size(100, 21);
            this.txtName.KeyDown += new KeyEventHandler(this.txtName_KeyDown);
            this.btnSearch.Text = "검색";
            this.btnSearch.Location = new System.Drawing.Point(332, 6);
            this.btnSearch.Size = new System.Drawing.Size(70, 25);
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnClose.Text = "닫기";
            this.btnClose.Location = new System.Drawing.Point(408, 6);
            this.btnClose.Size = new System.Drawing.Size(70, 25);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.DvList.Location = new System.Drawing.Point(8, 38);
            this.DvList.Size = new System.Drawing.Size(640, 360);
            this.DvList.ReadOnly = true;
            this.DvList.AllowUserToAddRows = false;
            this.DvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ClientSize = new System.Drawing.Size(656, 406);
            dimodeGroupBoxFill1.Controls.Add(this.lblType);
            dimodeGroupBoxFill1.Controls.Add(this.cboYear);
            dimodeGroupBoxFill1.Controls.Add(this.txtName);
            dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            dimodeGroupBoxFill1.Controls.Add(this.DvList);
            this.Name = "증명서검색";
            this.Text = "증명서 발급대장 검색";
            this.Load += new EventHandler(this.증명서검색_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DvList)).EndInit();
            this.ResumeLayout(false);
        }

        private void 증명서검색_Load(object sender, EventArgs e)
        {
            try
            {
                // An empty _isType shows the all-types caption, which matches the query treating
                // an empty type as no filter.
                this.lblType.Text = _isType.Length == 0 ? "전체 증명서" : _isType;
                int year = Convert.ToInt32(DimodeDate.GetServerYear());
                this.cboYear.Items.Add("");
                // Example for server year Y: the items are "", Y, Y-1 and so on down to Y-9, ten
                // years after the blank.
                for (int y = year; y > year - 10; y--) this.cboYear.Items.Add(y.ToString());
                // Index 1 is the server year, so the first search covers only this year; index 0,
                // the blank, searches every year.
                this.cboYear.SelectedIndex = 1;
                Search();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Fills the list from PROISSLIST: rows of _isType (any type when empty), of the chosen
        /// year (any year when blank), whose name contains the typed text; newest first.
        /// </summary>
        public void Search()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" SELECT ISSTYPE, DOCUYEAR, DOCUNUM, ISSNO, ID, NAME, ISSMAN, ISSDAY ");
            sb.AppendLine(" FROM " + TblNm.PROISSLIST);
            // An empty parameter makes the left side of each OR true, which switches that filter
            // off; the same holds for @YEAR when the blank year is chosen.
            sb.AppendLine(" WHERE (@TYPE = '' OR ISSTYPE = @TYPE) ");
            sb.AppendLine("   AND (@YEAR = '' OR DOCUYEAR = @YEAR) ");
            // The typed text is wrapped in % so it can match anywhere in the name; an empty box
            // gives "%%", which matches every row whose NAME is not NULL.
            sb.AppendLine("   AND NAME LIKE @NAME ");
            sb.AppendLine(" ORDER BY ISSDAY DESC, DOCUNUM DESC ");
            SqlParameter[] prms = {
                new SqlParameter("@TYPE", _isType ?? string.Empty),
                new SqlParameter("@YEAR", cboYear.Text),
                new SqlParameter("@NAME", "%" + txtName.Text.Trim() + "%") };
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, sb.ToString(), prms, CommandType.Text, "");
            // Only the first table of the DataSet is shown.
            DvList.DataSource = ds.Tables[0];
            string[,] heads = { { "ISSTYPE", "증명서" }, { "DOCUYEAR", "년도" }, { "DOCUNUM", "번호" }, { "ISSNO", "발급번호" },
                { "ID", "교번" }, { "NAME", "이름" }, { "ISSMAN", "발급자" }, { "ISSDAY", "발급일" } };
            // Headers are looked up by column name after binding, so a column renamed or removed
            // in the SELECT must also change here: a missing name makes the indexer return null
            // and setting HeaderText throws.
            for (int i = 0; i < heads.GetLength(0); i++)
                DvList.Columns[heads[i, 0]].HeaderText = heads[i, 1];
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reuses the button handler so a failed search is reported the same way.
            if (e.KeyCode == Keys.Enter) btnSearch_Click(sender, e);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Search();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
