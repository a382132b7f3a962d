using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace DimodeChurch.Forms.검색결과
{
    /// <summary>
    /// 검색결과인쇄: prints the member list of the 검색결과 pane (its visible columns, in display
    /// order; with "선택한 교인만" the checked rows when any are checked, else every row) under a title,
    /// or hands the same lines to Excel (the 검색결과 button that opens it says "엑셀로 출력합니다.").
    /// </summary>
    public class 검색결과인쇄 : DimodeBaseSDI
    {
        private MDIForm _mdiForm = null;
        public TextBox txtTitle;
        public CheckBox chkSelectedOnly;
        private Button btnPreview;
        private Button btnPrint;
        private Button btnClose;
        private Button btnExcel;
        private PrintDocument _doc = new PrintDocument();
        /// <summary>
        /// _lines[0] is the header. _next is the index of the next member line to draw, and is 1 at
        /// the start of every job.
        /// </summary>
        private List<string[]> _lines;
        private int _next;

        public 검색결과인쇄()
        {
            InitializeComponent();
            _doc.PrintPage += new PrintPageEventHandler(this.doc_PrintPage);
        }

        private void InitializeComponent()
        {
            this.txtTitle = new TextBox();
            this.chkSelectedOnly = new CheckBox();
            this.btnPreview = new Button();
            this.btnPrint = new Button();
            this.btnClose = new Button();
            this.btnExcel = new Button();
            this.SuspendLayout();
            this.txtTitle.Location = new Point(12, 12);
            this.txtTitle.Size = new Size(260, 21);
            this.txtTitle.Text = "검색결과";
            this.chkSelectedOnly.Location = new Point(12, 40);
            this.chkSelectedOnly.Size = new Size(260, 20);
            this.chkSelectedOnly.Text = "선택한 교인만 인쇄";
            this.btnPreview.Text = "미리보기";
            this.btnPreview.Location = new Point(12, 68);
            this.btnPreview.Size = new Size(80, 26);
            this.btnPreview.Click += new EventHandler(this.btnPreview_Click);
            this.btnPrint.Text = "인쇄";
            this.btnPrint.Location = new Point(102, 68);
            this.btnPrint.Size = new Size(80, 26);
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnClose.Text = "닫기";
            this.btnClose.Location = new Point(192, 68);
            this.btnClose.Size = new Size(80, 26);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnExcel.Text = "엑셀";
            this.btnExcel.Location = new Point(12, 100);
            this.btnExcel.Size = new Size(80, 26);
            this.btnExcel.Click += new EventHandler(this.btnExcel_Click);
            this.ClientSize = new Size(284, 136);
            dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            dimodeGroupBoxFill1.Controls.Add(this.txtTitle);
            dimodeGroupBoxFill1.Controls.Add(this.chkSelectedOnly);
            dimodeGroupBoxFill1.Controls.Add(this.btnPreview);
            dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.Name = "검색결과인쇄";
            this.Text = "검색결과 인쇄";
            this.Load += new EventHandler(this.검색결과인쇄_Load);
            this.ResumeLayout(false);
        }

        private void 검색결과인쇄_Load(object sender, EventArgs e)
        {
            this._mdiForm = this.Owner as MDIForm;
        }

        /// <summary>
        /// The header line and one line per printed row, from the grid's visible columns.
        /// </summary>
        public static List<string[]> GetPrintLines(DataGridView dv, bool selectedOnly)
        {
            List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
            // The check column is left out, and the other visible columns are then put in the
            // user's on-screen order (DisplayIndex), not the grid's internal order.
            foreach (DataGridViewColumn c in dv.Columns)
                if (c.Visible && c.Name != "Selected") cols.Add(c);
            cols.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            List<string[]> lines = new List<string[]>();
            lines.Add(cols.ConvertAll(c => c.HeaderText).ToArray());
            // Members are chosen in 검색결과 by its "Selected" check column.
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in dv.Rows)
                if (!row.IsNewRow && (!dv.Columns.Contains("Selected") || Convert.ToBoolean(row.Cells["Selected"].EditedFormattedValue)))
                    rows.Add(row);
            // The selection applies only when it is asked for and not empty. With no check column
            // every row is in rows, so all rows print either way.
            bool useSelection = selectedOnly && rows.Count > 0;
            foreach (DataGridViewRow row in dv.Rows)
            {
                if (row.IsNewRow || (useSelection && !rows.Contains(row))) continue;
                lines.Add(cols.ConvertAll(c => Convert.ToString(row.Cells[c.Index].FormattedValue)).ToArray());
            }
            return lines;
        }

        private bool Prepare()
        {
            _mdiForm.ShowResForm("검색결과");
            DataGridView dv = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetDvP();
            _lines = GetPrintLines(dv, chkSelectedOnly.Checked);
            _next = 1;
            // Fewer than two lines means there is only the header and no member to print.
            if (_lines.Count < 2)
            {
                InformationMessage("인쇄할 교인이 없습니다.");
                return false;
            }
            _doc.DocumentName = txtTitle.Text;
            return true;
        }

        private void doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Font font = new Font("굴림", 9f))
            using (Font bold = new Font("굴림", 12f, FontStyle.Bold))
            {
                Rectangle m = e.MarginBounds;
                float y = m.Top;
                e.Graphics.DrawString(txtTitle.Text, bold, Brushes.Black, m.Left, y);
                y += bold.GetHeight(e.Graphics) * 1.5f;
                // Columns share the page width evenly: for example, a margin width of 650 over 5
                // columns gives 130 each. Math.Max keeps a line with no columns from dividing by
                // zero.
                float colWidth = (float)m.Width / Math.Max(1, _lines[0].Length);
                float lineHeight = font.GetHeight(e.Graphics) + 2;
                DrawLine(e.Graphics, _lines[0], font, m.Left, y, colWidth);
                y += lineHeight;
                // A line is drawn only if it fits wholly above the bottom margin. The rest wait
                // for the next page, which repeats the title and header.
                while (_next < _lines.Count && y + lineHeight <= m.Bottom)
                {
                    DrawLine(e.Graphics, _lines[_next++], font, m.Left, y, colWidth);
                    y += lineHeight;
                }
                e.HasMorePages = _next < _lines.Count;
                // Resetting after the last page lets the same document be printed again after a
                // preview.
                if (!e.HasMorePages) _next = 1;
            }
        }

        private static void DrawLine(Graphics g, string[] cells, Font font, float x, float y, float colWidth)
        {
            // Each cell is drawn inside its own column's one-line rectangle, so text longer than
            // the column is wrapped or cut there rather than running into the next column.
            for (int i = 0; i < cells.Length; i++)
                g.DrawString(cells[i], font, Brushes.Black, new RectangleF(x + i * colWidth, y, colWidth, font.GetHeight(g) + 2));
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Prepare()) return;
                using (PrintPreviewDialog dlg = new PrintPreviewDialog())
                {
                    dlg.Document = _doc;
                    dlg.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Prepare()) return;
                using (PrintDialog dlg = new PrintDialog())
                {
                    dlg.Document = _doc;
                    // Printing happens only when the dialog is confirmed. Prepare has already run,
                    // so cancelling just leaves the lines built.
                    if (dlg.ShowDialog(this) == DialogResult.OK) _doc.Print();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>The lines in a new workbook (the title as its name), shown in Excel.</summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Prepare()) return;
                Excel.Application app = new Excel.Application();
                Excel.Workbook wb = app.Workbooks.Add();
                Excel.Worksheet ws = wb.ActiveSheet;
                ws.Name = txtTitle.Text;
                // Sheet cells are 1-based, so line r goes to row r + 1 and the header lands in row
                // 1. Excel is left open and visible, and nothing is saved.
                for (int r = 0; r < _lines.Count; r++)
                    for (int c = 0; c < _lines[r].Length; c++)
                        ws.Cells[r + 1, c + 1] = _lines[r][c];
                app.Visible = true;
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
