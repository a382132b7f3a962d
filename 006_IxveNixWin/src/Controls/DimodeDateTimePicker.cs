/*
 * A date picker whose text can show as blank. Its string Value property turns a null, empty or
 * unparseable string into a blank display format plus a flag, and otherwise shows the date as
 * year-month-day. Delete and Backspace clear the picker through that property. A numeric-keypad
 * digit on a blank picker fills in the current time and resends the key. Getting focus restores
 * the date format. The constructor wires these handlers and, if the base control keeps a drop-down
 * calendar in a private field, passes that calendar to DimodeMonthCalendar.DrawDays.
 */
using System;
using System.Windows.Forms;

namespace IxveNix.Win.Controls
{
    /// <summary>
    /// 日記型DateTimePicker
    /// </summary>
    public class DimodeDateTimePicker : DateTimePicker
    {
        /// <summary>
        /// 表示フォーマット保存
        /// </summary>
        private string PrevCustomFormat = "yyyy'-'MM'-'dd";

        /// <summary>
        /// Format made only of quoted separators and spaces, so the control shows no date digits
        /// while it is blank.
        /// </summary>
        private string EmptyFormat = "      '-'   '-'";

        /// <summary>
        /// True while the picker counts as blank; Value then reads "" even though base.Value still
        /// holds a date.
        /// </summary>
        private bool nullFlag = false;

        private System.ComponentModel.IContainer components = null;

        public DimodeDateTimePicker()
        {
            this.InitializeComponent();
            // Mono's drop-down calendar (a MonthCalendar it keeps in month_calendar) gets its days drawn.
            System.Reflection.FieldInfo calendar = typeof(DateTimePicker).GetField("month_calendar", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // GetField returns null when the base type has no such field, so on other runtimes the
            // calendar step is skipped.
            if (calendar != null) DimodeMonthCalendar.DrawDays((MonthCalendar)calendar.GetValue(this));
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }

        [System.ComponentModel.DefaultValue(typeof(string), "")]
        [System.ComponentModel.Category("IxveNix")]
        public string Value
        {
            get
            {
                if (nullFlag) return "";
                else return base.Value.ToString("yyyy'-'MM'-'dd");
            }
            set
            {
                DateTime tDatetime = new DateTime();
                if (value == null)
                {
                    CustomFormat = EmptyFormat;
                    nullFlag = true;
                    // base.Value is set to now so the underlying control still holds a valid date
                    // while blank.
                    base.Value = DateTime.Now;
                }
                else if (!DateTime.TryParse(value, out tDatetime) || value.Equals(string.Empty) || value.Length == 0)
                {
                    // TryParse fails on an empty string, so empty input lands here as well; for
                    // example, Value = "abc" blanks the picker and the getter then returns "".
                    CustomFormat = EmptyFormat;
                    nullFlag = true;
                    base.Value = DateTime.Now;
                }
                else
                {
                    CustomFormat = PrevCustomFormat;
                    base.Value = tDatetime;
                    nullFlag = false;
                }
            }
        }

        public DateTime SelectedDay
        {
            get
            {
                return base.Value;
            }
        }

        /// <summary>
        /// キー入力
        /// </summary>
        private void DimodeDateTimePicker_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                //Delete時にクリア
                if (e.KeyCode == Keys.Delete)
                {
                    //オブジェクトを初期化
                    Value = string.Empty;
                    //空日時フラグ
                    nullFlag = true;
                    // Setting Value to "" already sets nullFlag, so the next line only repeats it.
                    return;
                }

                //BackSpace時にクリア
                if (e.KeyCode == Keys.Back)
                {
                    //オブジェクトを初期化
                    Value = string.Empty;
                    //空日時フラグ
                    nullFlag = true;
                    return;
                }

                //テンキー入力
                if (e.KeyValue >= 96 && e.KeyValue <= 105)
                {
                    // Key values 96 to 105 are Keys.NumPad0 to NumPad9; only a blank picker is
                    // refilled, otherwise the key reaches the base control unchanged.
                    if (nullFlag)
                    {
                        // The current time as a string parses back and switches to the date
                        // format; SendKeys then moves one field right and resends the key name,
                        // for example "NumPad5".
                        Value = System.DateTime.Now.ToString();

                        //一つ右へ
                        SendKeys.Send("{RIGHT}");

                        //入力された値を再送
                        SendKeys.Send(e.KeyCode.ToString());

                        return;
                    }
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// フォーカス取得処理
        /// </summary>
        private void DimodeDateTimePicker_Enter(object sender, EventArgs e)
        {
            try
            {
                // Focus shows the date format and clears the flag even on a blank picker, which
                // then displays the date held in base.Value.
                CustomFormat = PrevCustomFormat;
                nullFlag = false;

            }
            finally
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // DimodeDateTimePicker
            //
            this.CustomFormat = "yyyy'-'MM'-'dd";
            this.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Enter += new System.EventHandler(this.DimodeDateTimePicker_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DimodeDateTimePicker_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
