namespace DimodeChurch.Forms.통계
{
    using System.Drawing;
    using System.Windows.Forms;
    using IxveNix.Win.Controls;

    // Layout of 관리자통계 (no designer file of its own was kept): the report list on the left; on the
    // right the conditions, the result grid, the chart and the report's description.
    public partial class 관리자통계
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new SplitContainer();
            this.splitContainer2 = new SplitContainer();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.lstReport = new DimodeDataGridView();
            this.cboListSetting = new DimodeComboBox();
            this.DvStatistic = new DimodeDataGridView();
            this.chart1 = new DimodeMSChart();
            this.memoStatisticMemo = new DimodeRichTextBox();
            this.txtTitle = new DimodeTextBox();
            this.dimodeLabel2 = new DimodeLabel();
            this.dimodeLabel1 = new DimodeLabel();
            this.dimodeLabel17 = new DimodeLabel();
            this.lblState = new DimodeLabel();
            this.lblCvname = new DimodeLabel();
            this.cboYear = new DimodeComboBox();
            this.cboMonth = new DimodeComboBox();
            this.cboState = new DimodeComboBox();
            this.cboState1 = new DimodeComboBox();
            this.cboState3 = new DimodeComboBox();
            this.cboCvname = new DimodeCheckedComboBox();
            this.timeStart = new DimodeDateTimePicker();
            this.timeEnd = new DimodeDateTimePicker();
            this.listPopuDay = new DimodeListBox();
            this.btnprocsaveweeklypopulRun = new DimodeButton();
            this.btnSearch = new DimodeFlatButton();
            this.btnNextSearch = new DimodeFlatButton();
            this.btnExcel = new DimodeFlatButton();
            this.btnZoomIn = new DimodeFlatButton();
            this.btnZoomOut = new DimodeFlatButton();
            this.btnClose = new DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();

            // report list (left)
            this.cboListSetting.Dock = DockStyle.Top;
            this.cboListSetting.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboListSetting.Name = "cboListSetting";
            this.cboListSetting.SelectedIndexChanged += new System.EventHandler(this.cboListSetting_SelectedIndexChanged);
            this.lstReport.Dock = DockStyle.Fill;
            this.lstReport.Name = "lstReport";
            this.lstReport.AllowUserToAddRows = false;
            this.lstReport.ReadOnly = true;
            this.lstReport.RowHeadersVisible = false;
            this.lstReport.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.lstReport.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Mono raises CurrentCellChanged while a report row is being added, before the row holds its title.
            this.lstReport.CurrentCellChanged += (s, e) => { if (this.lstReport.CurrentRow != null && this.lstReport.CurrentRow.Cells[0].Value != null) this.lstReport_CurrentCellChanged(s, e); };

            // conditions (top right)
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 96;
            this.panel1.Name = "panel1";
            this.txtTitle.SetBounds(4, 4, 330, 23);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.ReadOnly = true;
            this.dimodeLabel2.SetBounds(340, 6, 40, 20); this.dimodeLabel2.Text = "년도";
            this.cboYear.SetBounds(380, 4, 70, 23); this.cboYear.Name = "cboYear";
            this.cboYear.Leave += new System.EventHandler(this.cboYear_Leave);
            this.dimodeLabel1.SetBounds(456, 6, 40, 20); this.dimodeLabel1.Text = "월";
            this.cboMonth.SetBounds(496, 4, 80, 23); this.cboMonth.Name = "cboMonth";
            this.cboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            this.dimodeLabel17.SetBounds(4, 34, 40, 20); this.dimodeLabel17.Text = "기간";
            this.timeStart.SetBounds(44, 32, 120, 23); this.timeStart.Name = "timeStart";
            this.timeEnd.SetBounds(168, 32, 120, 23); this.timeEnd.Name = "timeEnd";
            this.lblState.SetBounds(294, 34, 40, 20); this.lblState.Text = "구분";
            this.cboState.SetBounds(334, 32, 80, 23); this.cboState.Name = "cboState";
            this.cboState.SelectedIndexChanged += new System.EventHandler(this.comboState_SelectedIndexChanged);
            this.cboState1.SetBounds(418, 32, 80, 23); this.cboState1.Name = "cboState1";
            this.cboState3.SetBounds(502, 32, 80, 23); this.cboState3.Name = "cboState3";
            this.lblCvname.SetBounds(4, 62, 40, 20); this.lblCvname.Text = "봉사";
            this.cboCvname.SetBounds(44, 60, 160, 23); this.cboCvname.Name = "cboCvname";
            this.listPopuDay.SetBounds(588, 4, 110, 86); this.listPopuDay.Name = "listPopuDay";
            this.btnprocsaveweeklypopulRun.SetBounds(704, 4, 110, 26); this.btnprocsaveweeklypopulRun.Text = "주별인원저장";
            this.btnprocsaveweeklypopulRun.Click += new System.EventHandler(this.btnprocsaveweeklypopulRun_Click);
            this.btnSearch.SetBounds(210, 60, 60, 28); this.btnSearch.Text = "검색"; this.btnSearch.Name = "btnSearch";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnNextSearch.SetBounds(274, 60, 70, 28); this.btnNextSearch.Text = "다음검색"; this.btnNextSearch.Name = "btnNextSearch";
            this.btnNextSearch.Click += new System.EventHandler(this.btnNextSearch_Click);
            this.btnExcel.SetBounds(348, 60, 60, 28); this.btnExcel.Text = "엑셀"; this.btnExcel.Name = "btnExcel";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            this.btnZoomIn.SetBounds(412, 60, 60, 28); this.btnZoomIn.Text = "확대"; this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click);
            this.btnZoomOut.SetBounds(412, 60, 60, 28); this.btnZoomOut.Text = "축소"; this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);
            this.btnClose.SetBounds(476, 60, 60, 28); this.btnClose.Text = "닫기"; this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.panel1.Controls.AddRange(new Control[] {
                this.txtTitle, this.dimodeLabel2, this.cboYear, this.dimodeLabel1, this.cboMonth, this.dimodeLabel17,
                this.timeStart, this.timeEnd, this.lblState, this.cboState, this.cboState1, this.cboState3,
                this.lblCvname, this.cboCvname, this.listPopuDay, this.btnprocsaveweeklypopulRun, this.btnSearch,
                this.btnNextSearch, this.btnExcel, this.btnZoomIn, this.btnZoomOut, this.btnClose });

            // result grid over chart and description
            this.DvStatistic.Dock = DockStyle.Fill;
            this.DvStatistic.Name = "DvStatistic";
            this.DvStatistic.AllowUserToAddRows = false;
            this.DvStatistic.ReadOnly = true;
            this.chart1.Dock = DockStyle.Fill;
            this.chart1.Name = "chart1";
            this.memoStatisticMemo.Dock = DockStyle.Right;
            this.memoStatisticMemo.Width = 260;
            this.memoStatisticMemo.Name = "memoStatisticMemo";
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.DvStatistic);
            this.splitContainer2.Panel2.Controls.Add(this.chart1);
            this.splitContainer2.Panel2.Controls.Add(this.memoStatisticMemo);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.Controls.Add(this.splitContainer2, 0, 0);

            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Panel1.Controls.Add(this.lstReport);
            this.splitContainer1.Panel1.Controls.Add(this.cboListSetting);
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.splitContainer1);

            this.ClientSize = new Size(1200, 760);
            this.splitContainer1.SplitterDistance = 300;
            this.Name = "관리자통계";
            this.Text = "관리자통계";
            this.Load += new System.EventHandler(this.관리자통계_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
