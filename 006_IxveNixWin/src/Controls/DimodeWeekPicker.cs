using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxveNix.Win.Controls
{
    /// <summary>
    /// Week choice of the project's screens: a month calendar (SubMonth). With IsWeekMove, a
    /// chosen day selects its whole week, Sunday to Saturday, and SubDateTime / SubTime give that
    /// Sunday; without it they give the chosen day. monthWeek_DateChanged is raised on each
    /// change.
    /// </summary>
    public class DimodeWeekPicker : UserControl
    {
        public readonly MonthCalendar SubMonth = new MonthCalendar();
        bool _isWeekMove = true;
        bool _setting = false;

        public event EventHandler monthWeek_DateChanged;

        public DimodeWeekPicker()
        {
            SubMonth.MaxSelectionCount = 7;
            DimodeMonthCalendar.DrawDays(SubMonth);
            SubMonth.Location = new Point(0, 0);
            SubMonth.DateChanged += SubMonth_DateChanged;
            Controls.Add(SubMonth);
            Size = new Size(229, 206);
        }

        /// <summary>True: a chosen day stands for its week, which starts on Sunday.</summary>
        [DefaultValue(true)]
        public bool IsWeekMove
        {
            get { return _isWeekMove; }
            set { _isWeekMove = value; SelectDay(SubMonth.SelectionStart); }
        }

        /// <summary>The week's Sunday (IsWeekMove) or the chosen day, at midnight.</summary>
        public DateTime SubDateTime
        {
            get { return SubMonth.SelectionStart.Date; }
            set { SelectDay(value); }
        }

        /// <summary>SubDateTime as "yyyy-MM-dd"; set from any text DateTime parses.</summary>
        public string SubTime
        {
            get { return SubDateTime.ToString("yyyy-MM-dd"); }
            set
            {
                DateTime d;
                if (DateTime.TryParse(value, out d)) SelectDay(d);
            }
        }

        /// <summary>The Sunday that starts the week holding day.</summary>
        public static DateTime WeekStart(DateTime day)
        {
            return day.Date.AddDays(-(int)day.DayOfWeek);
        }

        /// <summary>The Monday that starts the Monday-to-Sunday week holding day (a Sunday belongs to the week before); the time of day stays.</summary>
        public static DateTime WeekMonday(DateTime day)
        {
            return day.AddDays(-(((int)day.DayOfWeek + 6) % 7));
        }

        void SelectDay(DateTime day)
        {
            _setting = true;
            try
            {
                if (_isWeekMove)
                {
                    DateTime start = WeekStart(day);
                    SubMonth.SelectionRange = new SelectionRange(start, start.AddDays(6));
                }
                else
                {
                    SubMonth.SelectionRange = new SelectionRange(day.Date, day.Date);
                }
            }
            finally
            {
                _setting = false;
            }
            if (monthWeek_DateChanged != null) monthWeek_DateChanged(this, EventArgs.Empty);
        }

        void SubMonth_DateChanged(object sender, DateRangeEventArgs e)
        {
            if (_setting) return;
            // A click picks a day: widen (or narrow) the selection to what it stands for.
            SelectDay(e.Start);
        }
    }
}
