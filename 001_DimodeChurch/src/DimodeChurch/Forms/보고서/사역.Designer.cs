namespace DimodeChurch.Forms.보고서
{
    using System.Drawing;
    using System.Windows.Forms;
    using IxveNix.Win.Controls;

    // Layout of 사역 (no designer file of its own was kept): the week and the area/youth/school choice
    // on the left; on the right tabs for birthdays and weddings, the week's plans, and absences.
    public partial class 사역
    {
        private static DimodeDataGridView Grid(string name)
        {
            return new DimodeDataGridView { Name = name, Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
        }

        private static TableLayoutPanel Stack(params Control[] controls)
        {
            var t = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = controls.Length };
            foreach (Control c in controls)
            {
                t.RowStyles.Add(c is DataGridView ? new RowStyle(SizeType.Percent, 100F / 4) : new RowStyle(SizeType.AutoSize));
                t.Controls.Add(c);
            }
            return t;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dimodeGroupBox1 = new DimodeGroupBox();
            this.monthWeekPicker = new DimodeMonthCalendar();
            this.monthWeekPicker2 = new DimodeMonthCalendar();
            this.timeWeek = new DimodeDateTimePicker();
            this.txtWeek = new DimodeTextBox();
            this.lbDay = new DimodeLabel();
            this.btnPrev1 = new DimodeFlatButton();
            this.btnFwd1 = new DimodeFlatButton();
            this.chkMainState = new DimodeCheckBox();
            this.radioRange = new DimodeRadioButton();
            this.radioYouth = new DimodeRadioButton();
            this.radioSchool = new DimodeRadioButton();
            this.lblRangeName = new DimodeLabel();
            this.lblYouthName = new DimodeLabel();
            this.lblSchool = new DimodeLabel();
            this.cboRange = new DimodeComboBox();
            this.cboYouth = new DimodeComboBox();
            this.cboSchool = new DimodeComboBox();
            this.dimodeTabControl = new DimodeTabControl();
            this.tabPage1 = new TabPage("생일/결혼");
            this.tabPage2 = new TabPage("계획");
            this.tabPage3 = new TabPage("결석/출석");
            this.DvBirth = Grid("DvBirth");
            this.DvBirth7 = Grid("DvBirth7");
            this.DvBirth30 = Grid("DvBirth30");
            this.DvMarriage = Grid("DvMarriage");
            this.DvVisitPlan = Grid("DvVisitPlan");
            this.DvWorkPlan = Grid("DvWorkPlan");
            this.DvWorkPlan7 = Grid("DvWorkPlan7");
            this.DvRangeNotAttend = Grid("DvRangeNotAttend");
            this.DvRangeAttendStatistic = Grid("DvRangeAttendStatistic");
            this.lblTodayBirth = new DimodeLabel { Text = "이번 주 생일", AutoSize = true };
            this.lblTodayBirth7 = new DimodeLabel { Text = "7일 안의 생일", AutoSize = true };
            this.lblTodayBirth30 = new DimodeLabel { Text = "30일 안의 생일", AutoSize = true };
            this.lblTodayMarrige = new DimodeLabel { Text = "이번 주 결혼기념일", AutoSize = true };
            this.lblVisitPlan = new DimodeLabel { AutoSize = true };
            this.lblWorkPlan = new DimodeLabel { AutoSize = true };
            this.lblWorkPlan7 = new DimodeLabel { AutoSize = true };
            this.lblRangeNotAttend = new DimodeLabel { AutoSize = true };
            this.lblRangeAttendStatistic = new DimodeLabel { AutoSize = true };
            this.dimodeLabel8 = new DimodeLabel { Text = "계", AutoSize = true };
            this.dimodeLabel2 = new DimodeLabel { Text = "계", AutoSize = true };
            this.dimodeLabel4 = new DimodeLabel { Text = "계", AutoSize = true };
            this.dimodeLabel9 = new DimodeLabel { Text = "계", AutoSize = true };
            this.dimodeLabel1 = new DimodeLabel { Text = "계", AutoSize = true };
            this.txtBirthTotal = new DimodeTextBox { ReadOnly = true, Width = 50 };
            this.txtBirth7Total = new DimodeTextBox { ReadOnly = true, Width = 50 };
            this.txtBirth30Total = new DimodeTextBox { ReadOnly = true, Width = 50 };
            this.txtMarriageTotal = new DimodeTextBox { ReadOnly = true, Width = 50 };
            this.txtTotal = new DimodeTextBox { ReadOnly = true, Width = 50 };
            this.btnBirthToResult = new DimodeFlatButton { Text = "검색결과로", AutoSize = true };
            this.btnBirth7ToResult = new DimodeFlatButton { Text = "검색결과로", AutoSize = true };
            this.btnBirth30ToResult = new DimodeFlatButton { Text = "검색결과로", AutoSize = true };
            this.btnMarriageToResult = new DimodeFlatButton { Text = "검색결과로", AutoSize = true };
            this.btnNotAttendToResult = new DimodeFlatButton { Text = "검색결과로", AutoSize = true };
            this.tcNoATT = new DimodeTabControl();
            this.tabNoAtt_RANGE = new TabPage("교구");
            this.tabNoAtt_Youthca = new TabPage("청년");
            this.tabNoAtt_STCA = new TabPage("교회학교");
            this.SuspendLayout();

            // left: week and choice
            this.dimodeGroupBox1.Dock = DockStyle.Left;
            this.dimodeGroupBox1.Width = 250;
            this.monthWeekPicker.Location = new Point(8, 16);
            this.monthWeekPicker.MaxSelectionCount = 1;
            this.monthWeekPicker.DateSelected += new DateRangeEventHandler(this.monthWeekPicker_DateSelected);
            this.monthWeekPicker.DateChanged += new DateRangeEventHandler(this.monthWeekPicker_DateChanged);
            this.monthWeekPicker2.Visible = false;
            this.timeWeek.SetBounds(8, 190, 120, 23);
            this.txtWeek.SetBounds(134, 190, 40, 23);
            this.lbDay.SetBounds(180, 192, 60, 20);
            this.btnPrev1.SetBounds(8, 218, 50, 26); this.btnPrev1.Text = "◀";
            this.btnFwd1.SetBounds(62, 218, 50, 26); this.btnFwd1.Text = "▶";
            this.btnPrev1.Click += (s, e) => this.monthWeekPicker.SetDate(this.monthWeekPicker.SelectionStart.AddDays(-7));
            this.btnFwd1.Click += (s, e) => this.monthWeekPicker.SetDate(this.monthWeekPicker.SelectionStart.AddDays(7));
            this.chkMainState.SetBounds(8, 250, 230, 22); this.chkMainState.Text = "메인 교인구분 적용";
            this.chkMainState.CheckedChanged += new System.EventHandler(this.chkMainState_CheckedChanged);
            this.radioRange.SetBounds(8, 280, 20, 22); this.radioRange.Checked = true;
            this.lblRangeName.SetBounds(30, 282, 60, 20); this.lblRangeName.Text = "교구";
            this.cboRange.SetBounds(92, 280, 146, 23); this.cboRange.Name = "cboRange";
            this.cboRange.SelectedIndexChanged += new System.EventHandler(this.cboRange_SelectedIndexChanged);
            this.radioYouth.SetBounds(8, 310, 20, 22);
            this.lblYouthName.SetBounds(30, 312, 60, 20); this.lblYouthName.Text = "청년부";
            this.cboYouth.SetBounds(92, 310, 146, 23); this.cboYouth.Name = "cboYouth";
            this.cboYouth.SelectedIndexChanged += new System.EventHandler(this.cboYouth_SelectedIndexChanged);
            this.radioSchool.SetBounds(8, 340, 20, 22);
            this.lblSchool.SetBounds(30, 342, 60, 20); this.lblSchool.Text = "교회학교";
            this.cboSchool.SetBounds(92, 340, 146, 23); this.cboSchool.Name = "cboSchool";
            this.cboSchool.SelectedIndexChanged += new System.EventHandler(this.cboSchool_SelectedIndexChanged);
            this.dimodeGroupBox1.Controls.AddRange(new Control[] { this.monthWeekPicker, this.monthWeekPicker2, this.timeWeek, this.txtWeek, this.lbDay,
                this.btnPrev1, this.btnFwd1, this.chkMainState, this.radioRange, this.lblRangeName, this.cboRange,
                this.radioYouth, this.lblYouthName, this.cboYouth, this.radioSchool, this.lblSchool, this.cboSchool });

            // tab 1: birthdays and weddings
            this.btnBirthToResult.Click += new System.EventHandler(this.btnBirthToResult_Click);
            this.btnBirth7ToResult.Click += new System.EventHandler(this.btnBirth7ToResult_Click);
            this.btnBirth30ToResult.Click += new System.EventHandler(this.btnBirth30ToResult_Click);
            this.btnMarriageToResult.Click += new System.EventHandler(this.btnMarriageToResult_Click);
            this.tabPage1.Controls.Add(Stack(
                new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill, Controls = { this.lblTodayBirth, this.dimodeLabel8, this.txtBirthTotal, this.btnBirthToResult } }, this.DvBirth,
                new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill, Controls = { this.lblTodayBirth7, this.dimodeLabel2, this.txtBirth7Total, this.btnBirth7ToResult } }, this.DvBirth7,
                new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill, Controls = { this.lblTodayBirth30, this.dimodeLabel4, this.txtBirth30Total, this.btnBirth30ToResult } }, this.DvBirth30,
                new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill, Controls = { this.lblTodayMarrige, this.dimodeLabel9, this.txtMarriageTotal, this.btnMarriageToResult } }, this.DvMarriage));

            // tab 2: plans
            this.DvVisitPlan.CellDoubleClick += new DataGridViewCellEventHandler(this.DvVisitPlan_CellDoubleClick);
            this.DvWorkPlan.CellDoubleClick += new DataGridViewCellEventHandler(this.DvWorkPlan_CellDoubleClick);
            this.DvWorkPlan7.CellDoubleClick += new DataGridViewCellEventHandler(this.DvWorkPlan7_CellDoubleClick);
            this.tabPage2.Controls.Add(Stack(this.lblVisitPlan, this.DvVisitPlan, this.lblWorkPlan, this.DvWorkPlan, this.lblWorkPlan7, this.DvWorkPlan7));

            // tab 3: absences of the week and attendance counts
            this.tcNoATT.Dock = DockStyle.Top;
            this.tcNoATT.Height = 24;
            this.tcNoATT.TabPages.AddRange(new[] { this.tabNoAtt_RANGE, this.tabNoAtt_Youthca, this.tabNoAtt_STCA });
            this.tcNoATT.SelectedIndexChanged += new System.EventHandler(this.tcNoATT_SelectedIndexChanged);
            this.tabPage3.Controls.Add(Stack(this.tcNoATT,
                new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill, Controls = { this.lblRangeNotAttend, this.dimodeLabel1, this.txtTotal, this.btnNotAttendToResult } },
                this.DvRangeNotAttend, this.lblRangeAttendStatistic, this.DvRangeAttendStatistic));

            this.dimodeTabControl.Dock = DockStyle.Fill;
            this.dimodeTabControl.TabPages.AddRange(new[] { this.tabPage1, this.tabPage2, this.tabPage3 });
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeTabControl);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);

            this.ClientSize = new Size(1100, 760);
            this.Name = "사역";
            this.Text = "사역";
            this.Load += new System.EventHandler(this.사역_Load);
            this.FormClosed += new FormClosedEventHandler(this.사역_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
