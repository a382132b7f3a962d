/*
 * Moves the form's week picker to a month boundary, either the first Sunday of the selected month
 * or that month's last day, then snaps it back to the Sunday on or before that date. It then
 * pushes the new date into timeWeek, the DimodeAtt session for the ATT table, txtWeek and
 * lblFREE1, in that order.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.출결
{
    public partial class 수요예배출결
    {
        private void ChangeMonthFisrtSunDay()
        {
            try
            {
                // Zero-pads the year to four digits and the month to two, so month 3 becomes "03",
                // giving a first-of-month string.
                string strParsingDay = string.Format("{0:0000}", monthWeekPicker.SelectionStart.Year) + "-" + String.Format("{0:00}", monthWeekPicker.SelectionStart.Month) + "-" + "01";
                string strFirstDay = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthFirstSunDay(strParsingDay);
                // DateTime.Parse throws if the helper's string is unparseable, and the empty
                // finally lets that exception reach the caller.
                DateTime dtmFisrt = DateTime.Parse(strFirstDay);
                monthWeekPicker.SelectionStart = dtmFisrt;
                // DayOfWeek counts from Sunday as 0, so a Wednesday (3) moves back three days and
                // a Sunday stays put.
                this.monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-Math.Abs((Int32)this.monthWeekPicker.SelectionStart.DayOfWeek)));
                // The quoted dashes keep literal hyphens whatever the culture's date separator is.
                timeWeek.Value = this.monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                // The session key uses the culture-dependent short date form, not the hyphenated
                // value.
                IxveNix.Win.DimodeUtils.DimodeAtt.Instance.SetSession(this.monthWeekPicker.SelectionStart.ToShortDateString(), IxveNix.Win.Constants.TblNm.ATT);
                this.txtWeek.Text = DimodeAtt.Instance.GetDateByEtc(this.monthWeekPicker.SelectionStart.ToShortDateString());
                this.lblFREE1.Text = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthType2(timeWeek.Value);
            }
            finally { }
        }

        private void ChangeMonthLastDate()
        {
            try
            {
                DateTime picker = monthWeekPicker.SelectionStart;
                string strPicker = IxveNix.Win.DimodeUtils.DimodeDate.GetShortDateString(picker);
                // Takes the month from the picker's current selection, so the result depends on
                // where the picker already is.
                string lastday = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthLastDay(strPicker);
                DateTime dtmLast = DateTime.Parse(lastday);
                monthWeekPicker.SelectionStart = dtmLast;
                this.monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-Math.Abs((Int32)this.monthWeekPicker.SelectionStart.DayOfWeek)));
                timeWeek.Value = this.monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                IxveNix.Win.DimodeUtils.DimodeAtt.Instance.SetSession(this.monthWeekPicker.SelectionStart.ToShortDateString(), IxveNix.Win.Constants.TblNm.ATT);
                this.txtWeek.Text = DimodeAtt.Instance.GetDateByEtc(this.monthWeekPicker.SelectionStart.ToShortDateString());
                this.lblFREE1.Text = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthType2(timeWeek.Value);
            }
            finally
            { }
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the designer's components, and the base class always
            // gets its call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
