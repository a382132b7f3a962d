using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxveNix.Win.Controls
{
    /// <summary>
    /// Month choice of the project's screens: a year and a month combo and, below, the range
    /// they stand for (first to last day of the month) in two date fields that can also be
    /// edited. Choosing a year or a month sets the range; timeStartValue / timeEndValue read and
    /// set the range as "yyyy-MM-dd".
    /// </summary>
    public class DimodeMonthPicker : UserControl
    {
        readonly Label _lblYear = new Label();
        readonly Label _lblMonth = new Label();
        readonly Label _lblRange = new Label();
        readonly Label _lblTilde = new Label();
        readonly ComboBox _cboYear = new ComboBox();
        readonly ComboBox _cboMonth = new ComboBox();
        readonly DimodeTimePicker _start = new DimodeTimePicker();
        readonly DimodeTimePicker _end = new DimodeTimePicker();

        public DimodeMonthPicker()
        {
            int thisYear = DateTime.Now.Year;
            for (int y = 1950; y <= thisYear + 5; y++) _cboYear.Items.Add(y);
            for (int m = 1; m <= 12; m++) _cboMonth.Items.Add(m);
            _cboYear.DropDownStyle = _cboMonth.DropDownStyle = ComboBoxStyle.DropDownList;

            _lblYear.Text = "년도";
            _lblMonth.Text = "월";
            _lblRange.Text = "기간";
            _lblTilde.Text = "~";
            foreach (Label l in new[] { _lblYear, _lblMonth, _lblRange, _lblTilde })
            {
                l.AutoSize = true;
                l.BackColor = Color.Transparent;
            }

            _lblYear.Location = new Point(0, 4);
            _cboYear.SetBounds(60, 0, 70, 20);
            _lblMonth.Location = new Point(140, 4);
            _cboMonth.SetBounds(180, 0, 50, 20);
            _lblRange.Location = new Point(0, 28);
            _start.SetBounds(60, 24, 100, 21);
            _lblTilde.Location = new Point(162, 28);
            _end.SetBounds(178, 24, 100, 21);
            Controls.AddRange(new Control[] { _lblYear, _cboYear, _lblMonth, _cboMonth, _lblRange, _start, _lblTilde, _end });

            _cboYear.SelectedIndexChanged += delegate { SetRangeFromMonth(); };
            _cboMonth.SelectedIndexChanged += delegate { SetRangeFromMonth(); };
            Size = new Size(296, 47);
        }

        public string YearLabelText { get { return _lblYear.Text; } set { _lblYear.Text = value; } }
        public string MonthLabelText { get { return _lblMonth.Text; } set { _lblMonth.Text = value; } }
        public string RangeLabelText { get { return _lblRange.Text; } set { _lblRange.Text = value; } }

        /// <summary>The chosen year (0 when none).</summary>
        public int comboYearSelectedItem
        {
            get { return _cboYear.SelectedItem == null ? 0 : (int)_cboYear.SelectedItem; }
            set
            {
                if (!_cboYear.Items.Contains(value)) _cboYear.Items.Add(value);
                _cboYear.SelectedItem = value;
            }
        }

        /// <summary>The chosen month, 1-12, or "전체" for the whole year (0 when none).</summary>
        public object comboMonthSelectedItem
        {
            get { return _cboMonth.SelectedItem ?? 0; }
            set
            {
                if (!_cboMonth.Items.Contains(value)) _cboMonth.Items.Insert(0, value);
                _cboMonth.SelectedItem = value;
            }
        }

        /// <summary>First day of the range, "yyyy-MM-dd" ("" when blank).</summary>
        public string timeStartValue
        {
            get { return _start.timeDateValue; }
            set { _start.timeDateValue = value; }
        }

        /// <summary>Last day of the range, "yyyy-MM-dd" ("" when blank).</summary>
        public string timeEndValue
        {
            get { return _end.timeDateValue; }
            set { _end.timeDateValue = value; }
        }

        void SetRangeFromMonth()
        {
            int year = comboYearSelectedItem;
            object month = comboMonthSelectedItem;
            if (year < 1 || Equals(month, 0)) return;
            bool wholeYear = !(month is int);
            DateTime first = new DateTime(year, wholeYear ? 1 : (int)month, 1);
            _start.timeDateValue = first.ToString("yyyy-MM-dd");
            _end.timeDateValue = first.AddMonths(wholeYear ? 12 : 1).AddDays(-1).ToString("yyyy-MM-dd");
        }
    }
}
