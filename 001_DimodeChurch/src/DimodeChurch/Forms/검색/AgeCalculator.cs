/*
 * Turns an age range and a base date into a birth-date range, in a small dialog whose controls are
 * all built in the constructor. Any change to the ages, the base date or the age-type radio runs
 * Calculate. Calculate calls the static BirthRange and stores both ends as "yyyy-MM-dd" text in
 * the public _start and _end fields and in the label. Load sets the base date from the server's
 * date before the first calculation. OK rejects a reversed range, recalculates and sets
 * DialogResult.OK, which closes a modal dialog so the caller can read _start and _end.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.검색
{
    /// <summary>
    /// 만나이계산기: turns an age range into the birth-date range that search screens put into their
    /// birth-date boxes (_start = the earliest, _end = the latest birth date, "yyyy-MM-dd").
    /// 만 나이 counts full years on the base date; 한국 나이 is base year - birth year + 1.
    /// </summary>
    public class 만나이계산기 : Form
    {
        /// <summary>
        /// Both stay empty until the first Calculate, which runs on Load; after that they always
        /// hold the last result, even when the dialog ends with Cancel, so callers should check
        /// DialogResult before using them.
        /// </summary>
        public string _start = string.Empty;
        public string _end = string.Empty;

        private readonly NumericUpDown numFrom = new NumericUpDown();
        private readonly NumericUpDown numTo = new NumericUpDown();
        private readonly DateTimePicker dtBase = new DateTimePicker();
        private readonly RadioButton rdoFull = new RadioButton();
        private readonly RadioButton rdoKorean = new RadioButton();
        private readonly Label lblResult = new Label();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        public 만나이계산기()
        {
            this.Text = "나이 계산기";
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new System.Drawing.Size(300, 170);

            Label l1 = new Label { Text = "나이", Left = 12, Top = 15, Width = 60 };
            // NumericUpDown's Minimum defaults to 0, so each age can be 0 to 150.
            numFrom.SetBounds(80, 12, 60, 21); numFrom.Maximum = 150;
            Label l2 = new Label { Text = "~", Left = 145, Top = 15, Width = 15 };
            numTo.SetBounds(165, 12, 60, 21); numTo.Maximum = 150;
            Label l3 = new Label { Text = "기준일", Left = 12, Top = 45, Width = 60 };
            dtBase.Format = DateTimePickerFormat.Short;
            dtBase.SetBounds(80, 42, 145, 21);
            rdoFull.Text = "만 나이"; rdoFull.SetBounds(80, 70, 80, 20); rdoFull.Checked = true;
            rdoKorean.Text = "한국 나이"; rdoKorean.SetBounds(165, 70, 90, 20);
            lblResult.SetBounds(12, 100, 276, 20);
            btnOK.Text = "확인"; btnOK.SetBounds(132, 130, 75, 27);
            // With CancelButton set to the same button, both Esc and a click on 취소 end the dialog
            // with DialogResult.Cancel.
            btnCancel.Text = "취소"; btnCancel.SetBounds(213, 130, 75, 27); btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { l1, numFrom, l2, numTo, l3, dtBase, rdoFull, rdoKorean, lblResult, btnOK, btnCancel });
            this.CancelButton = btnCancel;

            // One handler serves every input, so the label and fields always follow the current
            // controls.
            EventHandler calc = (s, e) => Calculate();
            numFrom.ValueChanged += calc; numTo.ValueChanged += calc; dtBase.ValueChanged += calc;
            // Only rdoFull is hooked: the two radios share this form as their container, so
            // checking rdoKorean unchecks rdoFull and raises rdoFull's CheckedChanged, which
            // covers both directions.
            rdoFull.CheckedChanged += calc;
            btnOK.Click += btnOK_Click;
            // ParseExact needs the server string in exactly "yyyy-MM-dd" form or it throws
            // FormatException. Setting Value raises ValueChanged only when the date actually
            // changes, so Calculate is also called directly to fill the label when the server date
            // equals the picker's current date.
            this.Load += (s, e) => { dtBase.Value = DateTime.ParseExact(DimodeDate.GetServerYearMonthDay10(), "yyyy-MM-dd", null); Calculate(); };
        }

        /// <summary>Age range and base date in, birth-date range out (both ends included).</summary>
        public static void BirthRange(int ageFrom, int ageTo, DateTime baseDate, bool koreanAge, out DateTime start, out DateTime end)
        {
            // Swapping into lo and hi makes a reversed pair give the same range as the ordered
            // one, so the live label stays meaningful while typing even though OK refuses that
            // order.
            int lo = Math.Min(ageFrom, ageTo), hi = Math.Max(ageFrom, ageTo);
            if (koreanAge)
            {
                // Korean age is year minus birth year plus 1, so birth year is year minus age plus
                // 1. Example for ages 20 to 29 in base year Y: start is 1 January of Y-28 and end
                // is 31 December of Y-19.
                start = new DateTime(baseDate.Year - hi + 1, 1, 1);
                end = new DateTime(baseDate.Year - lo + 1, 12, 31);
            }
            else
            {
                // Someone born exactly hi+1 years before the base date turns hi+1 on it, so the
                // range starts one day later. Example for ages 20 to 29 on date D: start is D
                // minus 30 years plus one day, and end is D minus 20 years, on which day that
                // person turns 20. Date drops the picker's time of day, and AddYears from 29
                // February lands on 28 February in a non-leap year.
                start = baseDate.Date.AddYears(-(hi + 1)).AddDays(1);
                end = baseDate.Date.AddYears(-lo);
            }
        }

        private void Calculate()
        {
            DateTime s, e;
            BirthRange((int)numFrom.Value, (int)numTo.Value, dtBase.Value, rdoKorean.Checked, out s, out e);
            _start = s.ToString("yyyy-MM-dd");
            _end = e.ToString("yyyy-MM-dd");
            lblResult.Text = "생년월일 " + _start + " ~ " + _end;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A reversed range only shows a message, leaves DialogResult unset and keeps the
            // dialog open.
            if (numFrom.Value > numTo.Value)
            {
                MessageBox.Show(this, "시작 나이가 끝 나이보다 큽니다.", this.Text);
                return;
            }
            // Recomputed here so _start and _end match the controls at the moment OK is pressed.
            Calculate();
            this.DialogResult = DialogResult.OK;
        }
    }
}
