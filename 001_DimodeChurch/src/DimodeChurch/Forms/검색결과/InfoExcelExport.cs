/*
 * Saves the ticked items for the 검색결과 pane's members as an Excel workbook. The click handler takes
 * the checked ids (or every searched id when none is checked) and asks for a file name. BuildTable
 * then reads each member's record and, for activities and education, the history data sets, which
 * JoinRows flattens into one text cell each. SaveExcel writes the result with the header in row 1.
 * The check boxes are read as the table is built, so the boxes ticked at click time decide the
 * columns.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using Excel = Microsoft.Office.Interop.Excel;

namespace DimodeChurch.Forms.검색결과
{
    /// <summary>
    /// 활동교육신급직분엑셀출력: writes, for the members selected in 검색결과 (every member found
    /// when none is selected), one Excel row each with the ticked items: faith grade (신급),
    /// office (직분), activities (활동, table G) and education (교육, table E).
    /// </summary>
    public class 활동교육신급직분엑셀출력 : DimodeBaseSDI
    {
        private MDIForm _mdiForm = null;
        public CheckBox chkGrade;
        public CheckBox chkOffice;
        public CheckBox chkActivity;
        public CheckBox chkEdu;
        private Button btnExcel;
        private Button btnClose;

        public 활동교육신급직분엑셀출력()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lays out the four boxes left to right in the order 활동, 교육, 신급, 직분, 62 pixels apart. All
        /// start ticked, so by default every item is exported.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkGrade = new CheckBox();
            this.chkOffice = new CheckBox();
            this.chkActivity = new CheckBox();
            this.chkEdu = new CheckBox();
            this.btnExcel = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            CheckBox[] boxes = { chkActivity, chkEdu, chkGrade, chkOffice };
            string[] texts = { "활동", "교육", "신급", "직분" };
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].Text = texts[i];
                boxes[i].Checked = true;
                boxes[i].Location = new System.Drawing.Point(12 + i * 62, 12);
                boxes[i].Size = new System.Drawing.Size(60, 20);
                dimodeGroupBoxFill1.Controls.Add(boxes[i]);
            }
            this.btnExcel.Text = "엑셀출력";
            this.btnExcel.Location = new System.Drawing.Point(80, 44);
            this.btnExcel.Size = new System.Drawing.Size(80, 26);
            this.btnExcel.Click += new EventHandler(this.btnExcel_Click);
            this.btnClose.Text = "닫기";
            this.btnClose.Location = new System.Drawing.Point(166, 44);
            this.btnClose.Size = new System.Drawing.Size(80, 26);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(260, 80);
            dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.Name = "활동교육신급직분엑셀출력";
            this.Text = "활동/교육/신급/직분 엑셀출력";
            this.Load += new EventHandler(this.활동교육신급직분엑셀출력_Load);
            this.ResumeLayout(false);
        }

        private void 활동교육신급직분엑셀출력_Load(object sender, EventArgs e)
        {
            this._mdiForm = this.Owner as MDIForm;
        }

        /// <summary>
        /// Flattens the first table of ds into one string. Within a row, the trimmed non-blank
        /// values of the named columns are joined by spaces, and rows are joined by ", ". A row
        /// whose named columns are all blank adds nothing, and no rows gives "". Example: rows
        /// (2020, 청년부, "", "", 회계) and (2021, "", "", "", "") give "2020 청년부 회계".
        /// </summary>
        private static string JoinRows(DataSet ds, params string[] cols)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                StringBuilder one = new StringBuilder();
                foreach (string c in cols)
                {
                    string v = dr[c].ToString().Trim();
                    if (v.Length == 0) continue;
                    if (one.Length > 0) one.Append(' ');
                    one.Append(v);
                }
                if (one.Length == 0) continue;
                if (sb.Length > 0) sb.Append(", ");
                sb.Append(one);
            }
            return sb.ToString();
        }

        /// <summary>
        /// One row per member id (ID, 이름, then the ticked items), read from the member, G and E
        /// tables.
        /// </summary>
        public DataTable BuildTable(ArrayList pids)
        {
            DataTable dt = new DataTable("활동교육신급직분");
            dt.Columns.Add("ID");
            dt.Columns.Add("이름");
            // Optional columns exist only for ticked items, and the row writes below test the same
            // boxes. The two sets of checks must stay in step, or a write targets a column that
            // was never added.
            if (chkGrade.Checked) dt.Columns.Add("신급");
            if (chkOffice.Checked) dt.Columns.Add("직분");
            if (chkActivity.Checked) dt.Columns.Add("활동");
            if (chkEdu.Checked) dt.Columns.Add("교육");
            foreach (object o in pids)
            {
                string pid = o.ToString();
                DataTable p = PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, pid);
                // An id with no member record is skipped, so the table can have fewer rows than
                // there are ids.
                if (p.Rows.Count == 0) continue;
                DataRow row = dt.NewRow();
                row["ID"] = pid;
                row["이름"] = p.Rows[0]["NAME"].ToString();
                if (chkGrade.Checked) row["신급"] = p.Rows[0]["GRADE"].ToString();
                if (chkOffice.Checked) row["직분"] = p.Rows[0]["CVNAME"].ToString();
                if (chkActivity.Checked)
                {
                    DataSet ds = new DataSet();
                    History.FillDivision(ref ds, pid);
                    row["활동"] = JoinRows(ds, "YEAR", "CGNAME1", "CGNAME2", "CGNAME3", "SRVNAME");
                }
                if (chkEdu.Checked)
                {
                    DataSet ds = new DataSet();
                    History.FillEdu(ref ds, pid);
                    row["교육"] = JoinRows(ds, "EDNAME", "EDNAME1", "EDNAME2", "OKNOK");
                }
                dt.Rows.Add(row);
            }
            return dt;
        }

        /// <summary>Writes the table to an Excel file: a header row, then one row per record.</summary>
        public static void SaveExcel(DataTable dt, string fileName)
        {
            Excel.Application app = new Excel.Application();
            Excel.Workbook wb = app.Workbooks.Add();
            Excel.Worksheet ws = (Excel.Worksheet)wb.Sheets[1];
            // Excel cells are 1-based: headers go in row 1, and table row r goes to sheet row r +
            // 2. Every value is written as text.
            for (int c = 0; c < dt.Columns.Count; c++)
                ws.Cells[1, c + 1] = dt.Columns[c].ColumnName;
            for (int r = 0; r < dt.Rows.Count; r++)
                for (int c = 0; c < dt.Columns.Count; c++)
                    ws.Cells[r + 2, c + 1] = dt.Rows[r][c].ToString();
            wb.SaveAs(fileName);
            wb.Close();
            app.Quit();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The pane is shown first, then looked up by name in the docking table.
                _mdiForm.ShowResForm("검색결과");
                보기.검색결과 res = (보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"];
                ArrayList pids = res.GetSelectedPIDs();
                if (pids.Count == 0) pids = res.GetSearchedPIDs();
                if (pids.Count == 0)
                {
                    InformationMessage("검색된 교인이 없습니다.");
                    return;
                }
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = "Excel (*.xlsx)|*.xlsx";
                    dlg.FileName = "활동교육신급직분.xlsx";
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    // The table, with its per-member database reads, is built only after a file
                    // name is chosen, so cancelling the dialog costs no reads.
                    SaveExcel(BuildTable(pids), dlg.FileName);
                }
                InformationMessage("엑셀로 저장하였습니다.");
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
