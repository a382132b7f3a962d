using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace IxveNix.Win.Controls
{
    /// <summary>
    /// Date field of the project's screens: a DimodeTimePickerJ box (digits typed, 8 digits
    /// become yyyy-MM-dd, a calendar drops down on click) in a user control. timeDateValue is the
    /// date as "yyyy-MM-dd", or "" when the box holds no date. isShow=false stops the calendar,
    /// isLock=true makes the box read-only.
    /// </summary>
    public class DimodeTimePicker : UserControl
    {
        readonly DateBox _box;
        string _lastValue = string.Empty;
        bool _isLock = false;

        /// <summary>Raised when the box comes to hold another whole date or is emptied, by typing, the calendar or code.</summary>
        public event EventHandler userEventHandler_DateChanged;

        public DimodeTimePicker()
        {
            _box = new DateBox();
            _box.Dock = DockStyle.Fill;
            _box.BorderStyle = BorderStyle.FixedSingle;
            _box.TextChanged += Box_TextChanged;
            Controls.Add(_box);
            Size = new Size(100, 21);
        }

        /// <summary>
        /// The date as yyyy-MM-dd, or "" when the box is blank or holds no valid date. Setting ""
        /// or text that is no date clears the box; "yyyyMMdd" and anything DateTime parses
        /// (e.g. "2024-03-15 0:00:00") are taken.
        /// </summary>
        [DefaultValue("")]
        public string timeDateValue
        {
            get { return ToDateValue(_box.Text); }
            set { _box.Text = ToDateValue(value); }
        }

        /// <summary>False keeps the calendar from dropping down.</summary>
        [DefaultValue(true)]
        public bool isShow
        {
            get { return _box.AllowCalendar; }
            set { _box.AllowCalendar = value; }
        }

        /// <summary>True makes the date read-only (no typing, no calendar).</summary>
        [DefaultValue(false)]
        public bool isLock
        {
            get { return _isLock; }
            set { _isLock = value; _box.ReadOnly = value; _box.Locked = value; }
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return _box.Text; }
            set { _box.Text = value; }
        }

        public new bool Focus()
        {
            return _box.Focus();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            // A text box cannot be see-through; it keeps its own colour under a transparent parent.
            if (BackColor.A == 255) _box.BackColor = BackColor;
        }

        void Box_TextChanged(object sender, EventArgs e)
        {
            string now = timeDateValue;
            if (now == _lastValue) return;
            // A date being typed ("1980", "1980-03") is not reported: the handlers hear of a whole
            // date (8 digits or yyyy-MM-dd) or of an emptied box.
            string text = _box.Text.Trim();
            if (text.Length > 0 && (now.Length != 10 || (text.Length != 8 && text.Length < 10))) return;
            _lastValue = now;
            if (userEventHandler_DateChanged != null) userEventHandler_DateChanged(this, EventArgs.Empty);
        }

        internal static string ToDateValue(string text)
        {
            if (text == null) return string.Empty;
            text = text.Trim();
            if (text.Length == 0) return string.Empty;
            if (System.Text.RegularExpressions.Regex.IsMatch(text, "^[0-9]{4}$")) return text; // a bare year stays a year (callers keep year-only values)
            DateTime d;
            if (text.Length == 8 && DateTime.TryParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return d.ToString("yyyy-MM-dd");
            if (DateTime.TryParse(text, out d) || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return d.ToString("yyyy-MM-dd");
            return string.Empty;
        }

        /// <summary>The date box; its calendar can be turned off.</summary>
        class DateBox : DimodeTimePickerJ
        {
            public bool AllowCalendar = true;
            public bool Locked = false;

            protected override void OnClick(EventArgs e)
            {
                if (AllowCalendar && !Locked) base.OnClick(e);
            }
        }
    }
}
