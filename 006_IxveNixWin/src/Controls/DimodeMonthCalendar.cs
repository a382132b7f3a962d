using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;

namespace IxveNix.Win.Controls
{
    /// <summary>
    /// Calendar whose Value property reads and writes the date as a yyyy-MM-dd string.
    /// </summary>
    public class DimodeMonthCalendar : MonthCalendar
    {
        string PrevCustomFormat = "yyyy'-'MM'-'dd";
        string EmptyFormat = "      '-'   '-'";

        #region properties
        [DefaultValue(typeof(string), ""), Category("IxveNix")]
        public string Value
        {
            get
            {
                // Only the start of the selection is reported.
                return SelectionStart.ToString("yyyy-MM-dd");
            }
            // Text that cannot be parsed, including an empty string, selects today.
            set
            {
                DateTime temp = DateTime.Now;

                if (!DateTime.TryParse(value, out temp))
                {
                    temp = DateTime.Now;
                }

                SelectionStart = temp;
            }
        }
        #endregion

        DateTime lastStart, lastEnd;

        /// <summary>Mono raises DateChanged on every SetDate; as on Windows, it is passed on only when the selection changes.</summary>
        protected override void OnDateChanged(DateRangeEventArgs drevent)
        {
            if (drevent.Start == lastStart && drevent.End == lastEnd) return;
            lastStart = drevent.Start; lastEnd = drevent.End;
            base.OnDateChanged(drevent);
        }

        #region constructor
        public DimodeMonthCalendar()
        {
            InitializeComponent();
            DrawDays(this);
        }
        #endregion

        /// <summary>
        /// Mono draws a calendar's day names and days in cells as high as Font.Height with a
        /// LineLimit format, and its text line is a pixel higher (13 and 14 for the 8.25pt
        /// default font), so no day is drawn. Without LineLimit they are drawn as on Windows.
        /// Windows has no such format: there this does nothing.
        /// </summary>
        internal static void DrawDays(MonthCalendar calendar)
        {
            System.Reflection.FieldInfo field = typeof(MonthCalendar).GetField("centered_format", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            System.Drawing.StringFormat format = field == null ? null : field.GetValue(calendar) as System.Drawing.StringFormat;
            if (format != null) format.FormatFlags &= ~System.Drawing.StringFormatFlags.LineLimit;
        }

        #region dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region component Designer
        System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
