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
        }
        #endregion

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
