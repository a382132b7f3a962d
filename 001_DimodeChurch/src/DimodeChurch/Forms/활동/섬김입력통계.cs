/*
 * Shows yearly counts of members per service type as a pivot table, in one of two layouts picked
 * from a report list. On load the form fills the year box, lists the two reports, selects the
 * first and runs it at once. Search maps the selected report's text to SearchType1 (by department
 * pair) or SearchType2 (by position). Each of these first reads the depth-1 VD names to form the
 * pivot column list, then builds and runs a query filtered by the chosen year and binds the result
 * to DvStatistic. Excel exports whatever that grid holds at the time, and each handler reports its
 * exceptions through DisplayError instead of letting them escape.
 */
namespace DimodeChurch.Forms.활동
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using IxveNix.Win.Controls;
using IxveNix.Win;

    /// <summary>
    /// A maximized, fixed-size statistics window built on DimodeBaseSDI; all its data comes from
    /// DataAccess.GetDataSet with SQL text assembled in the two search methods.
    /// </summary>
    public class 섬김입력통계 : DimodeBaseSDI
    {
        
        public 섬김입력통계()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shared by the Search button and by Load. A report row whose text matches neither string
        /// leaves the grid as it was.
        /// </summary>
        private void btnSearch_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (this.lstReport.CurrentRow.Index == -1)
                    return;
                
                var reportName = this.lstReport.CurrentRow.Cells["NAME"].Value.ToString();
                
                // These strings must match the rows added in the Load handler exactly. If either
                // side is renamed alone, Search does nothing for that report.
                if (reportName.Equals("섬김 부서별 통계(부서2단계)"))
                {
                    this.SearchType1();
                }
                else if (reportName.Equals("섬김 직분별 통계(부서2단계)"))
                {
                    this.SearchType2();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Exports the report last bound to DvStatistic, so changing the year without searching
        /// again exports the earlier result.
        /// </summary>
        private void btnExcel_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // An empty result leaves nothing to export.
                if (this.DvStatistic.Rows.Count == 0)
                    return;

                var excel = new IxveNix.Win.DimodeUtils.DimodeExcel();
                
                excel.ShowExcel(this.DvStatistic);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void 섬김입력통계_Load(object sender, EventArgs e)
        {
            try
            {
                IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref this.cboYear);
                
                // Adding the NAME column in code is what lets btnSearch_Click read the report text
                // through Cells["NAME"].
                this.lstReport.Columns.Add("NAME", "리포트");
                
                this.lstReport.Rows.Add("섬김 부서별 통계(부서2단계)");
                this.lstReport.Rows.Add("섬김 직분별 통계(부서2단계)");

                this.lstReport.Columns["NAME"].Width = 200;
                // Selecting the first row lets the initial search at the end of Load run the first
                // report.
                this.lstReport.CurrentCell = this.lstReport.Rows[0].Cells[0];
                this.lstReport.SortDisable();

                this.lstReport.ColumnHeadersVisible = false;

                this.WindowState = FormWindowState.Maximized;
                // Locking both limits to the maximized size keeps the form from being resized.
                this.MinimumSize = this.Size;
                this.MaximumSize = this.Size;

                // This runs after the year list is filled, so the query uses the default year.
                this.btnSearch_Click(sender, e);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        
        /// <summary>
        /// Builds the count table by two-level department, with one column per service type.
        /// </summary>
        private void SearchType1()
        {
            try
            {
                // Collects the bracketed PIVOT column list; for example, names A and B give " [A],
                // [B]".
                StringBuilder sb1 = new StringBuilder();
                
                StringBuilder sb = new StringBuilder();

                // Names of one character or less are skipped. If no name is left, the IN list is
                // empty, the pivot query cannot run, and the error goes to DisplayError.
                sb.AppendLine("SELECT NAME FROM VD where len(name) > 1 AND DEPTH = 1 ORDER BY NAME ");

                DataSet DsPerson = DataAccess.GetDataSet(sb.ToString());

                foreach (DataRow dr in DsPerson.Tables[0].Rows)
                {
                    if (sb1.ToString().Length > 0)
                    {
                        // Each depth-1 VD name becomes one PIVOT column (depth-2 rows repeat
                        // their parent's NAME). Doubling "]" keeps a name as a
                        // single bracketed identifier, so "a]b" becomes "[a]]b]". Only the first
                        // entry omits the leading comma.
                        sb1.Append(", [" + dr["NAME"].ToString().Replace("]", "]]") + "]");
                    }
                    else
                    {
                        sb1.Append(" [" + dr["NAME"].ToString().Replace("]", "]]") + "]");
                    }
                }

                sb = new StringBuilder();
                
                sb.AppendLine(" select * from ( ");
                
                // Counts members per department pair and service type; the inner join drops
                // members with no realg row for the chosen year.
                sb.AppendLine(" select  cgname1, cgname2 , cvname, count(*) cc from p inner join  ");
                sb.AppendLine(" ( ");
                // DISTINCT counts a member once per department pair for the year, even if realg
                // lists that pair more than once. A member in two pairs is counted under each.
                sb.AppendLine(" select distinct id id1 , CGNAME1, CGNAME2   ");
                // Quotes in the year text are doubled so it stays one SQL string literal. The
                // department filters here must match those in SearchType2 for the two reports to
                // cover the same members.
                sb.AppendLine(" from realg where YEAR = '" + this.cboYear.Text.Trim().Replace("'", "''") + "' and LEN(cgname1) > 1 and LEN(cgname2) > 2   ");
                sb.AppendLine(" ) realg  ");
                sb.AppendLine(" on p.ID = realg.id1   ");
                
                sb.AppendLine(" group by CGNAME1, CGNAME2, CVNAME ");
                
                sb.AppendLine(" ) aa ");
                
                // SUM only adds up the per-group counts. A department with nobody in a service
                // type gets NULL, which the grid shows as a blank cell.
                sb.AppendLine(" PIVOT ( SUM(cc) ");
                // Only CVNAME values found in the VD list become columns, so rows with any other
                // service type are left out of the table.
                sb.AppendLine(" FOR CVNAME ");
                sb.AppendLine(" IN ( ");
                sb.AppendLine(sb1.ToString());
                sb.AppendLine("    ) ");
                sb.AppendLine(" ) AS resultPivot  ");

                // Rows are sorted by first and then second department name, matching the two
                // leading grid columns.
                sb.AppendLine("order by cgname1 , cgname2 ");

                DataSet Ds = DataAccess.GetDataSet(sb.ToString());

                // Clearing the source first drops the previous report's columns, because the two
                // reports bind different column sets.
                this.DvStatistic.DataSource = null;
                // The grid takes its columns from the table, so after the two name columns the
                // count columns follow the IN list order, which is VD name order.
                this.DvStatistic.DataSource = Ds.Tables[0];

                this.DvStatistic.Columns["cgname1"].HeaderText = "부서1";
                this.DvStatistic.Columns["cgname1"].Width = 110;
                
                this.DvStatistic.Columns["cgname2"].HeaderText = "부서2";
                this.DvStatistic.Columns["cgname2"].Width = 110;

                // Columns 0 and 1 hold the department names. From index 2 on, each column is a
                // service-type count.
                for (int i = 2; i < Ds.Tables[0].Columns.Count; i++)
                {
                    // Counts are right-aligned, overriding the left alignment set in the grid's
                    // default cell style.
                    this.DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.DvStatistic.Columns[i].Width = 80;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds the count table by church position, with one column per service type.
        /// </summary>
        private void SearchType2()
        {
            try
            {
                // Builds the same column list as SearchType1, so both reports show the same
                // service-type columns in the same order.
                StringBuilder sb1 = new StringBuilder();

                StringBuilder sb = new StringBuilder();

                sb.AppendLine("SELECT NAME FROM VD where len(name) > 1 AND DEPTH = 1 ORDER BY NAME ");

                DataSet DsPerson = DataAccess.GetDataSet(sb.ToString());

                foreach (DataRow dr in DsPerson.Tables[0].Rows)
                {
                    if (sb1.ToString().Length > 0)
                    {
                        sb1.Append(", [" + dr["NAME"].ToString().Replace("]", "]]") + "]");
                    }
                    else
                    {
                        sb1.Append(" [" + dr["NAME"].ToString().Replace("]", "]]") + "]");
                    }
                }

                sb = new StringBuilder();
                sb.AppendLine(" select * from ( ");
                // Each p row with a position longer than one character is counted once in its
                // position and service type group.
                sb.AppendLine(" select  range, cvname, count(*) cc from p ");
                // The IN subquery counts each member once per position and service type, however
                // many department rows they have that year.
                sb.AppendLine(" where len(range) > 1 and ID in ( select id from realg where YEAR = '" + this.cboYear.Text.Trim().Replace("'", "''") + "' and LEN(cgname1) > 1 and LEN(cgname2) > 2   )  ");
                sb.AppendLine(" group by range, cvname ");
                sb.AppendLine(" ) aa ");
                sb.AppendLine(" PIVOT ( SUM(cc) ");
                sb.AppendLine(" FOR CVNAME ");
                sb.AppendLine(" IN ( ");
                sb.AppendLine(sb1.ToString());
                sb.AppendLine("    ) ");
                sb.AppendLine(" ) AS resultPivot  ");

                // Sorting by length first puts shorter position names ahead, so "ab" comes before
                // "abc" and before "b".
                sb.AppendLine("order by LEN(range) , range ");

                DataSet Ds = DataAccess.GetDataSet(sb.ToString());

                this.DvStatistic.DataSource = null;
                this.DvStatistic.DataSource = Ds.Tables[0];

                // This report has a single name column, so only RANGE gets a header and a fixed
                // width.
                this.DvStatistic.Columns["RANGE"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE1NAME;
                this.DvStatistic.Columns["RANGE"].Width = 110;

                // Only the position column precedes the counts here, so the loop starts at 1.
                for (int i = 1; i < Ds.Tables[0].Columns.Count; i++)
                {
                    this.DvStatistic.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.DvStatistic.Columns[i].Width = 80;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void DvStatistic_DataBindingComplete(System.Object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            // Clearing the current cell leaves no row highlighted after each rebind.
            this.DvStatistic.CurrentCell = null;
        }

        /// <summary>
        /// Holds components created with this container, such as the two table layout panels, and
        /// is disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the container's components only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private IxveNix.Win.Controls.DimodeTableLayoutPanel dimodeTableLayoutPanelTop;
        private IxveNix.Win.Controls.DimodeTableLayoutPanel dimodeTableLayoutPanelSub;
        /// <summary>
        /// Read-only result grid rebound by each search; the Excel export reads whatever rows it
        /// holds.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView DvStatistic;
        private IxveNix.Win.Controls.DimodePanel dimodePanel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        /// <summary>
        /// Its text, trimmed and with quotes doubled, is the YEAR value both queries filter on.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        /// <summary>
        /// Lists the two report names; the NAME cell of its current row decides which query runs.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView lstReport;

        /// <summary>
        /// Lays out a 20/80 split: the report list on the left, and on the right a toolbar row with
        /// the year box and buttons above the result grid. Both grids are read-only, single-select
        /// and full-row-select, and only Load, the three button clicks and DvStatistic's
        /// DataBindingComplete are wired to handlers here.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.dimodeTableLayoutPanelTop = new DimodeTableLayoutPanel(this.components);
            this.dimodeTableLayoutPanelSub = new DimodeTableLayoutPanel(this.components);
            this.DvStatistic = new DimodeDataGridView();
            this.dimodePanel1 = new DimodePanel();
            this.dimodeLabel1 = new DimodeLabel();
            this.cboYear = new DimodeComboBox();
            this.btnExcel = new DimodeFlatButton();
            this.btnClose = new DimodeFlatButton();
            this.btnSearch = new DimodeFlatButton();
            this.lstReport = new DimodeDataGridView();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeTableLayoutPanelTop.SuspendLayout();
            this.dimodeTableLayoutPanelSub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvStatistic)).BeginInit();
            this.dimodePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstReport)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeTableLayoutPanelTop);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1142, 629);
            // 
            // dimodeTableLayoutPanelTop
            // 
            this.dimodeTableLayoutPanelTop.ColumnCount = 2;
            this.dimodeTableLayoutPanelTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.dimodeTableLayoutPanelTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80F));
            this.dimodeTableLayoutPanelTop.Controls.Add(this.dimodeTableLayoutPanelSub, 1, 0);
            this.dimodeTableLayoutPanelTop.Controls.Add(this.lstReport, 0, 0);
            this.dimodeTableLayoutPanelTop.Dock = DockStyle.Fill;
            this.dimodeTableLayoutPanelTop.Location = new Point(20, 20);
            this.dimodeTableLayoutPanelTop.Name = "dimodeTableLayoutPanelTop";
            this.dimodeTableLayoutPanelTop.RowCount = 1;
            this.dimodeTableLayoutPanelTop.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.dimodeTableLayoutPanelTop.Size = new Size(1102, 589);
            this.dimodeTableLayoutPanelTop.TabIndex = 1;
            // 
            // dimodeTableLayoutPanelSub
            // 
            this.dimodeTableLayoutPanelSub.ColumnCount = 1;
            this.dimodeTableLayoutPanelSub.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.dimodeTableLayoutPanelSub.Controls.Add(this.DvStatistic, 0, 1);
            this.dimodeTableLayoutPanelSub.Controls.Add(this.dimodePanel1, 0, 0);
            this.dimodeTableLayoutPanelSub.Dock = DockStyle.Fill;
            this.dimodeTableLayoutPanelSub.Location = new Point(223, 3);
            this.dimodeTableLayoutPanelSub.Name = "dimodeTableLayoutPanelSub";
            this.dimodeTableLayoutPanelSub.RowCount = 2;
            this.dimodeTableLayoutPanelSub.RowStyles.Add(new RowStyle(SizeType.Percent, 10.63465F));
            this.dimodeTableLayoutPanelSub.RowStyles.Add(new RowStyle(SizeType.Percent, 89.36535F));
            this.dimodeTableLayoutPanelSub.Size = new Size(876, 583);
            this.dimodeTableLayoutPanelSub.TabIndex = 1;
            // 
            // DvStatistic
            // 
            this.DvStatistic.AllowUserToAddRows = false;
            this.DvStatistic.AllowUserToDeleteRows = false;
            this.DvStatistic.AllowUserToResizeRows = false;
            this.DvStatistic.BackgroundColor = Color.GhostWhite;
            this.DvStatistic.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.DvStatistic.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvStatistic.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvStatistic.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(42, 97, 151);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.DvStatistic.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvStatistic.Dock = DockStyle.Fill;
            this.DvStatistic.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.DvStatistic.Location = new Point(2, 64);
            this.DvStatistic.Margin = new Padding(2);
            this.DvStatistic.MultiSelect = false;
            this.DvStatistic.Name = "DvStatistic";
            this.DvStatistic.ReadOnly = true;
            this.DvStatistic.RowHeadersVisible = false;
            this.DvStatistic.RowTemplate.Height = 26;
            this.DvStatistic.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DvStatistic.Size = new Size(872, 517);
            this.DvStatistic.StandardTab = true;
            this.DvStatistic.TabIndex = 3;
            this.DvStatistic.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.DvStatistic_DataBindingComplete);
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.Controls.Add(this.dimodeLabel1);
            this.dimodePanel1.Controls.Add(this.cboYear);
            this.dimodePanel1.Controls.Add(this.btnExcel);
            this.dimodePanel1.Controls.Add(this.btnClose);
            this.dimodePanel1.Controls.Add(this.btnSearch);
            this.dimodePanel1.Location = new Point(3, 3);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new Size(650, 55);
            this.dimodePanel1.TabIndex = 2;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel1.Font = new Font("굴림", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new Point(13, 19);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new Size(42, 16);
            this.dimodeLabel1.TabIndex = 256;
            this.dimodeLabel1.Text = "년도";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboYear.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new Point(61, 15);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new Size(91, 24);
            this.cboYear.TabIndex = 255;
            this.cboYear.TabStop = false;
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = DimodeFlatButton.BtnType.excel;
            this.btnExcel.FlatStyle = FlatStyle.Flat;
            this.btnExcel.Font = new Font("굴림", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = Color.White;
            this.btnExcel.Location = new Point(459, 8);
            this.btnExcel.MessageBoxType = DimodeFlatButton.MsgType.OK;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new Size(85, 41);
            this.btnExcel.TabIndex = 254;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new EventHandler(this.btnExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("굴림", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(550, 8);
            this.btnClose.MessageBoxType = DimodeFlatButton.MsgType.OK;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(85, 41);
            this.btnClose.TabIndex = 253;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatStyle = FlatStyle.Flat;
            this.btnSearch.Font = new Font("굴림", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = Color.White;
            this.btnSearch.Location = new Point(368, 8);
            this.btnSearch.MessageBoxType = DimodeFlatButton.MsgType.OK;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(85, 41);
            this.btnSearch.TabIndex = 251;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // lstReport
            // 
            this.lstReport.AllowUserToAddRows = false;
            this.lstReport.AllowUserToDeleteRows = false;
            this.lstReport.AllowUserToResizeRows = false;
            this.lstReport.BackgroundColor = Color.GhostWhite;
            this.lstReport.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.lstReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.lstReport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lstReport.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Window;
            dataGridViewCellStyle4.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.lstReport.DefaultCellStyle = dataGridViewCellStyle4;
            this.lstReport.Dock = DockStyle.Fill;
            this.lstReport.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.lstReport.Location = new Point(2, 2);
            this.lstReport.Margin = new Padding(2);
            this.lstReport.MultiSelect = false;
            this.lstReport.Name = "lstReport";
            this.lstReport.ReadOnly = true;
            this.lstReport.RowHeadersVisible = false;
            this.lstReport.RowTemplate.Height = 23;
            this.lstReport.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.lstReport.Size = new Size(216, 585);
            this.lstReport.StandardTab = true;
            this.lstReport.TabIndex = 2;
            // 
            // 섬김입력통계
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1142, 629);
            this.Name = "섬김입력통계";
            this.Text = "섬김입력통계";
            this.Load += new EventHandler(this.섬김입력통계_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeTableLayoutPanelTop.ResumeLayout(false);
            this.dimodeTableLayoutPanelSub.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvStatistic)).EndInit();
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstReport)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
