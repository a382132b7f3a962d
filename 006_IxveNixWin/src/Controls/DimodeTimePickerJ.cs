/*
 * A text box for a yyyy-MM-dd date that lets through only digits, minus, Backspace, Delete and
 * Ctrl+C/V/X, and pops up a small calendar window beside itself when clicked. A click runs
 * DoDropDown, which on first use sets ClickEvent to SetTextChange and then builds a Calendar form
 * whose CustomCalendar copies that delegate, so ClickEvent must be set before the form is built.
 * Picking a day hides the form and calls SetTextChange, which writes the day into Text. Leaving
 * the box or pressing Enter turns eight dash-free characters into the dashed form.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel;
using System.Drawing;

namespace IxveNix.Win.Controls
{
    public class DimodeTimePickerJ : TextBox
    {
        public enum ECalenderLocation
        {
            /// <summary>
            /// The aliases share values with the named places, so Bottom behaves exactly like
            /// DownRight, Left like LeftDown, Right like RightDown and TopLeft like UpLeft.
            /// </summary>
            DownRight, DownLeft, RightUp, RightDown, LeftUp, LeftDown, UpRight, UpLeft,
            // Other spellings the screens use for the same places.
            Bottom = DownRight, Left = LeftDown, Right = RightDown, TopLeft = UpLeft
        }

        public delegate void DlClickEvent(object sender);
        /// <summary>
        /// Copied into a CustomCalendar when a Calendar is built, so reassigning it afterwards does
        /// not affect a calendar already created.
        /// </summary>
        public DlClickEvent ClickEvent;

        Calendar MonthCalendar = null;

        /// <summary>
        /// Set by OnKeyDown and read by OnKeyPress for the same key, relying on KeyDown arriving
        /// first.
        /// </summary>
        bool NumberEntered = false;

        ECalenderLocation _calendarPosition = ECalenderLocation.DownLeft;

        #region constructor
        public DimodeTimePickerJ()
        {
            InitializeComponent();
        }
        #endregion

        #region property
        [Category("IxveNix")]
        [Description("캘린더 위치를 어디에 표시할것인지 확인")]
        public ECalenderLocation CalendarPosition
        {
            get
            {
                return _calendarPosition;
            }
            set
            {
                _calendarPosition = value;
            }
        }
        #endregion

        Point SetMonthCalendarPosition()
        {
            // Screen coordinates are used because the calendar is a separate top-level window, and
            // 222 and 164 are its width and height. For DownLeft, a client area at screen (300,
            // 200) in a 100×21 box gives (300 − 222 + 100, 221) = (178, 221), so the popup's right
            // edge lines up with the box's at 400.
            Rectangle r = RectangleToScreen(ClientRectangle);

            switch (CalendarPosition)
            {
                case ECalenderLocation.DownRight:
                    return new Point(r.X, r.Y + Size.Height);
                case ECalenderLocation.DownLeft:
                    return new Point(r.X - 222 + Size.Width, r.Y + Size.Height);
                case ECalenderLocation.RightUp:
                    return new Point(r.X + Size.Width, r.Y - (164 + Margin.Top - Size.Height));
                case ECalenderLocation.RightDown:
                    return new Point(r.X + Size.Width, r.Y);
                case ECalenderLocation.LeftUp:
                    return new Point(r.X - (225), r.Y - (164 + Margin.Top - Size.Height));
                case ECalenderLocation.LeftDown:
                    return new Point(r.X - 225, r.Y);
                case ECalenderLocation.UpRight:
                    return new Point(r.X - Margin.Left, r.Y - (164 + Margin.Top));
                case ECalenderLocation.UpLeft:
                    return new Point(r.X - 222 + Size.Width, r.Y - (164 + Margin.Top));
                default:
                    return new Point(r.X - 222 + Size.Width, r.Y + Size.Height);
            }
        }

        void InitCalendar()
        {
            if (MonthCalendar == null)
            {
                ClickEvent = new DlClickEvent(SetTextChange);
                MonthCalendar = new Calendar(this);
            }
        }

        void DisposeCanlendar()
        {
            // Only the references are cleared; the next DoDropDown builds a new delegate and
            // Calendar.
            if (MonthCalendar != null)
            {
                ClickEvent = null;
                MonthCalendar = null;
            }
        }

        void SetTextChange(object obj)
        {
            // Here MonthCalendar names the WinForms type, not this class's field. The sender is
            // the CustomCalendar itself, and any other object is ignored.
            MonthCalendar m = obj as MonthCalendar;

            if (m != null)
            {
                Text = m.SelectionStart.ToString("yyyy-MM-dd");
            }
        }

        void DoDropDown()
        {
            InitCalendar();

            if (!MonthCalendar.Visible)
            {
                try
                {
                    MonthCalendar.Location = SetMonthCalendarPosition();
                    MonthCalendar.Size = new Size(222, 164);
                    MonthCalendar.Show(this);
                }
                catch (ObjectDisposedException)
                {
                    // If the kept form has been disposed and these steps throw
                    // ObjectDisposedException, a new delegate and form replace it and are shown
                    // instead.
                    ClickEvent = new DlClickEvent(SetTextChange);
                    MonthCalendar = new Calendar(this);
                    MonthCalendar.Location = SetMonthCalendarPosition();
                    MonthCalendar.Size = new Size(222, 164);
                    MonthCalendar.Show(this);
                }
            }
        }

        #region overrided methods
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);

            if (MonthCalendar != null)
            {
                MonthCalendar.Visible = false;
            }

            // Any eight characters without a dash are split 4-2-2, so "12345678" becomes
            // "1234-56-78", and the value is not checked as a date. Text that already holds a dash
            // is left unchanged and keeps the calendar references.
            if (Text.Length == 8 && Text.IndexOf('-') < 0)
            {
                string tempDate = Text;

                Text = tempDate.Substring(0, 4) + "-" + tempDate.Substring(4, 2) + "-" + tempDate.Substring(6, 2);

                DisposeCanlendar();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            try
            {
                NumberEntered = false;
                // Each key starts as blocked and is allowed by any matching rule below; Shift then
                // blocks everything, including shifted digits.
                if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
                {
                    NumberEntered = true;
                }
                if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
                {
                    NumberEntered = true;
                }
                if (e.KeyCode == Keys.Back)
                {
                    NumberEntered = true;
                }
                if (e.KeyCode == Keys.Delete)
                {
                    NumberEntered = true;
                }
                if (e.Control && e.KeyCode == Keys.C)
                {
                    NumberEntered = true;
                }
                if (e.Control && e.KeyCode == Keys.V)
                {
                    NumberEntered = true;
                }
                if (e.Control && e.KeyCode == Keys.X)
                {
                    NumberEntered = true;
                }
                if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract)
                {
                    NumberEntered = true;
                }
                if (e.Shift)
                {
                    NumberEntered = false;
                }
                // Enter is not in the allowed list, so its key press is marked handled after this
                // reformat.
                if (e.KeyCode == Keys.Return)
                {
                    if (Text.Length == 8 && Text.IndexOf('-') < 0)
                    {
                        string tempDate = Text;

                        Text = tempDate.Substring(0, 4) + "-" + tempDate.Substring(4, 2) + "-" + tempDate.Substring(6, 2);

                        DisposeCanlendar();
                    }
                }
            }
            finally { }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // Blocking happens here rather than in OnKeyDown, so keys that raise no KeyPress, such
            // as the arrows, Home and End, still move the caret.
            if (!NumberEntered)
            {
                e.Handled = true;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            DoDropDown();

            // Focus is requested back after the popup is shown, so typing keeps going to the text
            // box.
            base.Focus();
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
        #endregion

        #region component Designer
        System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
        #region inner class
        /// <summary>
        /// A fixed tool window without a control box, whose 222×164 client area is filled by one
        /// CustomCalendar. StartPosition is Manual so the Location set by DoDropDown is honoured.
        /// </summary>
        internal class Calendar : Form
        {
            private CustomCalendar ccdr;

            private void InitializeComponent(DimodeTimePickerJ Owner)
            {
                this.ccdr = new CustomCalendar();
                this.SuspendLayout();
                // 
                // ccdr
                // 
                this.ccdr.Dock = System.Windows.Forms.DockStyle.Fill;
                this.ccdr.Location = new System.Drawing.Point(0, 0);
                this.ccdr.Margin = new System.Windows.Forms.Padding(0);
                this.ccdr.Name = "ccdr";
                this.ccdr.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.ccdr_DateSelected);
                this.ccdr.ClickEvent = Owner.ClickEvent;

                this.ccdr.Size = new System.Drawing.Size(220, 162);
                this.ccdr.TabIndex = 0;
                // 
                // ccdrParent
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.BackColor = System.Drawing.SystemColors.Menu;
                this.ClientSize = new System.Drawing.Size(222, 164);
                this.ControlBox = false;
                this.Controls.Add(this.ccdr);
                this.ForeColor = System.Drawing.SystemColors.ControlText;
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
                this.MinimizeBox = false;
                this.Name = "ccdrParent";
                this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                this.ResumeLayout(false);
            }

            /// <summary>
            /// CustomCalendar calls the base OnDateSelected, which raises this event, before
            /// MouseClick, so the popup is hidden before the chosen day is written into the text
            /// box.
            /// </summary>
            private void ccdr_DateSelected(object sender, DateRangeEventArgs e)
            {
                this.Visible = false;
            }

            public Calendar(DimodeTimePickerJ Owner)
            {
                InitializeComponent(Owner);
            }

            #region inner class
            internal class CustomCalendar : MonthCalendar
            {
                public DlClickEvent ClickEvent;

                public CustomCalendar()
                {
                    // With a single-day selection, SelectionStart is exactly the day SetTextChange
                    // writes.
                    this.MaxSelectionCount = 1;
                    DimodeMonthCalendar.DrawDays(this);
                }

                protected override void OnClick(EventArgs e)
                {
                    base.OnClick(e);
                }

                protected override void OnDateSelected(DateRangeEventArgs drevent)
                {
                    base.OnDateSelected(drevent);

                    MouseClick();
                }

                protected override void OnDateChanged(DateRangeEventArgs drevent)
                {
                    base.OnDateChanged(drevent);
                }


                protected override void OnLeave(EventArgs e)
                {
                    base.OnLeave(e);
                }

                protected override void OnMouseLeave(EventArgs e)
                {
                    base.OnMouseLeave(e);

                    // The popup closes as soon as the pointer leaves the calendar; Parent is the
                    // Calendar form that added it.
                    this.Parent.Visible = false;
                }

                private void MouseClick()
                {
                    // It passes itself so SetTextChange's cast to MonthCalendar succeeds, and with
                    // no delegate nothing is written.
                    if (ClickEvent != null) ClickEvent(this);
                }
            }
            #endregion
        }
        #endregion
    }
}
