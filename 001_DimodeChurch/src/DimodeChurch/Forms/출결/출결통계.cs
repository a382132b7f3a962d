/*
 * Shows, for a chosen year, how many attendance marks fall in each age from 1 to 29 and at 30 or
 * over, with one row per week. When the form loads, FillTitle puts one report row in the left list
 * and makes it current, which fills the description memo. The load step then takes the year from
 * the owner MDIForm and selects it in cboYear. Search reads the list's current row, and for row 0
 * SearchType1 builds one UNION query over P_att and binds its table to DvStatistic, which the
 * Excel button exports. The row index is the shared key: btnSearch_Click and
 * lstReport_CurrentCellChanged both branch on it.
 */
using FastReport;
using IxveNix.Common;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DimodeChurch.Forms.출결
{
    /// <summary>
    /// The year combo, the report list and the result grid are the state this form's handlers pass
    /// between one another.
    /// </summary>
    public class 출결통계 : DimodeBaseSDI
    {
        private DimodeTableLayoutPanel dimodeTableLayoutPanel1;
        private DimodePanel palRightDown;
        private DimodePanel palLeftTop;
        private DimodePanel palRightTop;
        private DimodeLabel dimodeLabel1;
        /// <summary>
        /// Its Text is read twice per week: once with quotes doubled for the SQL text, and once as
        /// is for the date lookup.
        /// </summary>
        private DimodeComboBox cboYear;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnSearch;
        private DimodeFlatButton btnExcel;
        private DimodePanel palLeftDown;
        /// <summary>
        /// Its current row index picks both the memo text and the query that Search runs.
        /// </summary>
        private DimodeDataGridView lstReport;
        /// <summary>
        /// Its DataSource is replaced on every search, and the Excel button reads its rows.
        /// </summary>
        private DimodeDataGridView DvStatistic;
        private DimodeRichTextBox memoStatisticMemo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set only in the Load handler, and used there only to read the year shown on the owner
        /// form.
        /// </summary>
        MDIForm _mdiForm = null;

        public 출결통계()
        {
            InitializeComponent();
        }

        private void 출결통계_Load(object sender, EventArgs e)
        {
            try
            {
                // The list must be filled first, so that it has a current row when a search runs.
                FillTitle();

                // The owner must be an MDIForm. Any other owner makes this cast throw, and the
                // error is shown through DisplayError.
                _mdiForm = (MDIForm)this.Owner;

                // The combo has to be filled before the selection below, or there is no item to
                // select.
                DefineLists.FillYears(ref cboYear); // 년도 출력
                // The value is boxed as an int, so it selects a combo item only if that item is an
                // int of the same value.
                cboYear.SelectedItem = Convert.ToInt32(_mdiForm.cboYear.Text);
            }
            catch (Exception ex)
            {
                // A failure skips every step after it in the try block, but the form still opens;
                // _mdiForm may then be null and the year combo may have no selection.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the list has no current cell, so this check throws
                // rather than returns, and the error goes to DisplayError.
                if (lstReport.CurrentRow.Index == -1)
                    return;

                // 리스트박스의 현재 인덱스 번호
                int index = lstReport.CurrentRow.Index;

                // Report 건별 내용 처리 방식
                if (index == 0)
                {
                    // FillTitle adds only this one row, so no other index can be current and no
                    // other branch is needed.
                    SearchType1();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Builds one SELECT per week of the chosen year and joins them, giving one row per week
        /// with 30 age columns.
        /// </summary>
        private void SearchType1()
        {
            try
            {
                // Both hold values for the week being built and are overwritten on each pass of
                // the loop.
                string date = "";
                string dateTxt = "";
                // Quotes are doubled because the year is placed inside the single-quoted literals
                // of both queries below.
                string year = cboYear.Text.Replace("'", "''");

                // 날짜 수 
                StringBuilder sbCount = new StringBuilder();
                sbCount.AppendLine(" SELECT COUNT(*) ");
                sbCount.AppendLine(" FROM " + Constants.TblNm.TBLDATENEW);
                sbCount.AppendLine(" WHERE WETC = 'W53' AND [YEAR] = '" + year + "' ");

                int iDateNum = Code.GetNumberFromDataBaseType2(sbCount.ToString());

                // 데이터 제출 
                StringBuilder sbStatistic = new StringBuilder();

                // A year has 53 weeks only when exactly one W53 row exists for it in the date
                // table. A count of 0, or of 2 or more, gives 52 weeks.
                int j = 52;
                if (iDateNum == 1) { j = 53; }
                for (int i = 1; i <= j; i++) // 52주 N 주, 53주 조회
                {
                    // Week codes run W01 to W53. Each code is both the key passed to the date
                    // lookup and the name of the P_att column tested for 'O', so that column must
                    // exist for every week queried.
                    date = "W" + string.Format("{0:D2}", i); // [W01 ~ W53]
                    // The raw combo text is passed here, while the SQL text uses the escaped copy
                    // held in year.
                    dateTxt = ExtUtil.GetDate1FromTBLDATENEW(cboYear.Text, date);
                    // The year and hyphen are cut from the label, so a lookup result of
                    // "2024-01-07" shows as "01-07". Quotes are doubled because the label goes
                    // inside a SQL string literal.
                    dateTxt = dateTxt.Replace(cboYear.Text + "-", "").Replace("'", "''");

                    // The first week's SELECT gets no UNION before it. Plain UNION drops identical
                    // rows, so two weeks with the same label and the same counts show as a single
                    // row.
                    if (i == 1) { sbStatistic.AppendLine(""); } else { sbStatistic.AppendLine("UNION"); }

                    // UNION matches columns by position, so every week's SELECT must list the same
                    // 31 columns in the same order. The names from the first SELECT become the
                    // grid's headers.
                    sbStatistic.AppendLine(" select '" + dateTxt + "' as [날짜] ");
                    // Each member adds 1 to the column for their age when the week's column is
                    // 'O', and 0 otherwise. An age of 0, a negative age or a NULL age falls in no
                    // column.
                    sbStatistic.AppendLine(" ,sum(isnull(case when AGE = 1 and " + date + " = 'O'  then 1 end, 0)) as [1세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 2 and " + date + " = 'O'  then 1 end, 0)) as [2세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 3 and " + date + " = 'O'  then 1 end, 0)) as [3세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 4 and " + date + " = 'O'  then 1 end, 0)) as [4세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 5 and " + date + " = 'O'  then 1 end, 0)) as [5세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 6 and " + date + " = 'O'  then 1 end, 0)) as [6세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 7 and " + date + " = 'O'  then 1 end, 0)) as [7세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 8 and " + date + " = 'O'  then 1 end, 0)) as [8세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 9 and " + date + " = 'O'  then 1 end, 0)) as [9세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 10 and " + date + " = 'O'  then 1 end, 0)) as [10세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 11 and " + date + " = 'O'  then 1 end, 0)) as [11세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 12 and " + date + " = 'O'  then 1 end, 0)) as [12세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 13 and " + date + " = 'O'  then 1 end, 0)) as [13세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 14 and " + date + " = 'O'  then 1 end, 0)) as [14세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 15 and " + date + " = 'O'  then 1 end, 0)) as [15세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 16 and " + date + " = 'O'  then 1 end, 0)) as [16세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 17 and " + date + " = 'O'  then 1 end, 0)) as [17세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 18 and " + date + " = 'O'  then 1 end, 0)) as [18세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 19 and " + date + " = 'O'  then 1 end, 0)) as [19세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 20 and " + date + " = 'O'  then 1 end, 0)) as [20세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 21 and " + date + " = 'O'  then 1 end, 0)) as [21세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 22 and " + date + " = 'O'  then 1 end, 0)) as [22세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 23 and " + date + " = 'O'  then 1 end, 0)) as [23세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 24 and " + date + " = 'O'  then 1 end, 0)) as [24세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 25 and " + date + " = 'O'  then 1 end, 0)) as [25세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 26 and " + date + " = 'O'  then 1 end, 0)) as [26세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 27 and " + date + " = 'O'  then 1 end, 0)) as [27세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 28 and " + date + " = 'O'  then 1 end, 0)) as [28세] ");
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE = 29 and " + date + " = 'O'  then 1 end, 0)) as [29세] ");
                    // This column collects every age of 30 and up.
                    sbStatistic.AppendLine(" , sum(isnull(case when AGE >= 30 and " + date + " = 'O'  then 1 end, 0)) as [30세이상] ");
                    // The query has no GROUP BY, so each SELECT returns exactly one row. If the
                    // year has no P_att rows, SUM runs over nothing and gives NULL, so that week's
                    // cells come out empty instead of 0.
                    sbStatistic.AppendLine(" from P_att where year = '" + year + "'");
                }

                // No ORDER BY follows the union, so the order of weeks in the grid is the order
                // the database returns.
                DataSet dsStatistic = DataAccess.GetDataSet(sbStatistic.ToString());
                // Each search replaces the previous result in the grid.
                DvStatistic.DataSource = dsStatistic.Tables[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void btnSearch_Click_1(object sender, EventArgs e)
        {

        }

        // 좌측 리스트 박스 출력
        private void FillTitle()
        {
            // There is no catch here, so an exception goes up to the handler in the Load method.
            try
            {
                lstReport.Columns.Add("NAME", "리포트");

                lstReport.Rows.Add("연령대별 출석 통계");

                // The column is looked up by the "NAME" key given when it was added above.
                lstReport.Columns["NAME"].Width = 200;
                // Setting the current cell raises CurrentCellChanged, which fills the description
                // memo as the form loads.
                lstReport.CurrentCell = lstReport.Rows[0].Cells[0];

                // The header is hidden and sorting is turned off after the current cell is set, so
                // the list stays a plain one-column chooser.
                lstReport.SortDisable();
                lstReport.ColumnHeadersVisible = false;
            }
            finally { }
        }

        /// <summary>
        /// Exports whatever the last search bound to DvStatistic, so the file matches the year that
        /// was searched then, not the year now shown in the combo.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid is not exported.
                if (DvStatistic.Rows.Count == 0)
                    return;

                DimodeExcel Dimode = new DimodeExcel();
                Dimode.ShowExcel(DvStatistic);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Also runs when FillTitle sets the first cell during Load, which is how the memo gets its
        /// text before any click.
        /// </summary>
        private void lstReport_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (lstReport.CurrentRow.Index == -1)
                    return;

                int index = lstReport.CurrentRow.Index;

                // This index is mapped the same way as in btnSearch_Click, so a new row added in
                // FillTitle needs a branch in both places.
                if (index == 0)
                {
                    memoStatisticMemo.Text = "연령대별 주일 출석 횟수를 검색합니다.";
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the designer parts created with it, such as dimodeTableLayoutPanel1;
            // the base class then disposes the form and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the form out as a two-by-two table: the description memo at top left, the report
        /// list at bottom left, the year combo and buttons at top right, and the result grid at
        /// bottom right. It is the only place the Load, Click and CurrentCellChanged handlers are
        /// attached. dimodeGroupBoxFill1 is not declared in this class, so it comes from
        /// DimodeBaseSDI.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.dimodeTableLayoutPanel1 = new DimodeTableLayoutPanel(this.components);
            this.palRightDown = new DimodePanel();
            this.DvStatistic = new DimodeDataGridView();
            this.palLeftTop = new DimodePanel();
            this.memoStatisticMemo = new DimodeRichTextBox();
            this.palRightTop = new DimodePanel();
            this.dimodeLabel1 = new DimodeLabel();
            this.cboYear = new DimodeComboBox();
            this.btnClose = new DimodeFlatButton();
            this.btnSearch = new DimodeFlatButton();
            this.btnExcel = new DimodeFlatButton();
            this.palLeftDown = new DimodePanel();
            this.lstReport = new DimodeDataGridView();
            this.dimodeTableLayoutPanel1.SuspendLayout();
            this.palRightDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvStatistic)).BeginInit();
            this.palLeftTop.SuspendLayout();
            this.palRightTop.SuspendLayout();
            this.palLeftDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstReport)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = Color.WhiteSmoke;
            this.dimodeGroupBoxFill1.Size = new Size(1138, 719);
            // 
            // dimodeTableLayoutPanel1
            // 
            this.dimodeTableLayoutPanel1.BackColor = Color.White;
            this.dimodeTableLayoutPanel1.ColumnCount = 2;
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.94728F));
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80.05273F));
            this.dimodeTableLayoutPanel1.Controls.Add(this.palRightDown, 1, 1);
            this.dimodeTableLayoutPanel1.Controls.Add(this.palLeftTop, 0, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.palRightTop, 1, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.palLeftDown, 0, 1);
            this.dimodeTableLayoutPanel1.Dock = DockStyle.Fill;
            this.dimodeTableLayoutPanel1.Location = new Point(0, 0);
            this.dimodeTableLayoutPanel1.Name = "dimodeTableLayoutPanel1";
            this.dimodeTableLayoutPanel1.RowCount = 2;
            this.dimodeTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 17.66342F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 82.33658F));
            this.dimodeTableLayoutPanel1.Size = new Size(1138, 719);
            this.dimodeTableLayoutPanel1.TabIndex = 1;
            // 
            // palRightDown
            // 
            this.palRightDown.Controls.Add(this.DvStatistic);
            this.palRightDown.Dock = DockStyle.Fill;
            this.palRightDown.Location = new Point(230, 129);
            this.palRightDown.Name = "palRightDown";
            this.palRightDown.Size = new Size(905, 587);
            this.palRightDown.TabIndex = 4;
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
            dataGridViewCellStyle2.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.DvStatistic.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvStatistic.Dock = DockStyle.Fill;
            this.DvStatistic.EditMode = DataGridViewEditMode.EditOnF2;
            this.DvStatistic.Location = new Point(0, 0);
            this.DvStatistic.Margin = new Padding(2);
            this.DvStatistic.MultiSelect = false;
            this.DvStatistic.Name = "DvStatistic";
            this.DvStatistic.ReadOnly = true;
            this.DvStatistic.RowHeadersVisible = false;
            this.DvStatistic.RowTemplate.Height = 23;
            this.DvStatistic.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DvStatistic.Size = new Size(905, 587);
            this.DvStatistic.StandardTab = true;
            this.DvStatistic.TabIndex = 15;
            this.DvStatistic.TabStop = false;
            // 
            // palLeftTop
            // 
            this.palLeftTop.BackColor = Color.White;
            this.palLeftTop.Controls.Add(this.memoStatisticMemo);
            this.palLeftTop.Dock = DockStyle.Fill;
            this.palLeftTop.Location = new Point(3, 3);
            this.palLeftTop.Name = "palLeftTop";
            this.palLeftTop.Size = new Size(221, 120);
            this.palLeftTop.TabIndex = 3;
            // 
            // memoStatisticMemo
            // 
            this.memoStatisticMemo.Dock = DockStyle.Bottom;
            this.memoStatisticMemo.Location = new Point(0, 58);
            this.memoStatisticMemo.Name = "memoStatisticMemo";
            this.memoStatisticMemo.ReadOnly = true;
            this.memoStatisticMemo.Size = new Size(221, 62);
            this.memoStatisticMemo.TabIndex = 9;
            this.memoStatisticMemo.TabStop = false;
            this.memoStatisticMemo.Text = "";
            // 
            // palRightTop
            // 
            this.palRightTop.Controls.Add(this.dimodeLabel1);
            this.palRightTop.Controls.Add(this.cboYear);
            this.palRightTop.Controls.Add(this.btnClose);
            this.palRightTop.Controls.Add(this.btnSearch);
            this.palRightTop.Controls.Add(this.btnExcel);
            this.palRightTop.Dock = DockStyle.Fill;
            this.palRightTop.Location = new Point(230, 3);
            this.palRightTop.Name = "palRightTop";
            this.palRightTop.Size = new Size(905, 120);
            this.palRightTop.TabIndex = 2;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel1.Location = new Point(33, 62);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new Size(29, 12);
            this.dimodeLabel1.TabIndex = 262;
            this.dimodeLabel1.Text = "년도";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new Point(68, 59);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new Size(121, 20);
            this.cboYear.TabIndex = 261;
            this.cboYear.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("굴림", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(452, 55);
            this.btnClose.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(85, 29);
            this.btnClose.TabIndex = 260;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click_1);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatStyle = FlatStyle.Flat;
            this.btnSearch.Font = new Font("굴림", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = Color.White;
            this.btnSearch.Location = new Point(241, 55);
            this.btnSearch.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(85, 29);
            this.btnSearch.TabIndex = 258;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = DimodeFlatButton.BtnType.Excel;
            this.btnExcel.FlatStyle = FlatStyle.Flat;
            this.btnExcel.Font = new Font("굴림", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = Color.White;
            this.btnExcel.Location = new Point(345, 55);
            this.btnExcel.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new Size(85, 29);
            this.btnExcel.TabIndex = 259;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new EventHandler(this.btnExcel_Click);
            // 
            // palLeftDown
            // 
            this.palLeftDown.BackColor = Color.White;
            this.palLeftDown.Controls.Add(this.lstReport);
            this.palLeftDown.Dock = DockStyle.Fill;
            this.palLeftDown.Location = new Point(3, 129);
            this.palLeftDown.Name = "palLeftDown";
            this.palLeftDown.Size = new Size(221, 587);
            this.palLeftDown.TabIndex = 1;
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
            this.lstReport.Location = new Point(0, 0);
            this.lstReport.Margin = new Padding(2);
            this.lstReport.MultiSelect = false;
            this.lstReport.Name = "lstReport";
            this.lstReport.ReadOnly = true;
            this.lstReport.RowHeadersVisible = false;
            this.lstReport.RowTemplate.Height = 23;
            this.lstReport.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.lstReport.Size = new Size(221, 587);
            this.lstReport.StandardTab = true;
            this.lstReport.TabIndex = 2;
            this.lstReport.CurrentCellChanged += new EventHandler(this.lstReport_CurrentCellChanged);
            // 
            // 출결통계
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1138, 719);
            this.Controls.Add(this.dimodeTableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "출결통계";
            this.Text = "출결통계";
            this.Load += new EventHandler(this.출결통계_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeTableLayoutPanel1, 0);
            this.dimodeTableLayoutPanel1.ResumeLayout(false);
            this.palRightDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvStatistic)).EndInit();
            this.palLeftTop.ResumeLayout(false);
            this.palRightTop.ResumeLayout(false);
            this.palRightTop.PerformLayout();
            this.palLeftDown.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstReport)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
