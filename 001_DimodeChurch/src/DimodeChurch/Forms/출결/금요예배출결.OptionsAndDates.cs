/*
 * Event handlers for the attendance form: they toggle the attendance grid between full form width
 * and its saved place, clear the person attendance grid, and show or hide the New, Modify and
 * Delete buttons from the group's 'SearchVisit' menu permission row. They also react when the week
 * picker moves into another month. timeWeek.Value holds the last chosen week as yyyy-MM-dd, and
 * the date handlers compare against it and then overwrite it. When a tree node is selected, the
 * date handlers also rebuild and refill attendance.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.DataAccess;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Properties;
using IxveNix.Common;

#endregion

namespace DimodeChurch.Forms.출결
{
    /// <summary>
    ///     FORM : 금요예배 출결 등록
    /// </summary>
    public partial class 금요예배출결 : DimodeBaseSDI
    {
        #region 이벤트

        /// <summary>
        /// Checked stretches the grid to the form's width at the left edge and keeps its Y;
        /// unchecked restores _gridPosition and _gridWidth, so those fields must hold the grid's
        /// original layout before this runs.
        /// </summary>
        private void chkWidth_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkWidth.Checked)
                {
                    DvAttend.Width = Width;
                    DvAttend.Location = new Point(0, DvAttend.Location.Y);
                }
                else
                {
                    DvAttend.Location = new Point(_gridPosition.X, _gridPosition.Y);
                    DvAttend.Width = _gridWidth;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void cboState_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void chkNoPerAtt_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Unbinding empties the person attendance grid whenever the checkbox toggles, in
                // either direction.
                dimodeDataGridViewPersonAtt.DataSource = null;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void SetVisitVisible()
        {
            try
            {
                // All three buttons are hidden first, so they stay hidden when no permission row
                // matches or the query throws.
                btnNew.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;

                var sb = new StringBuilder();
                // An empty GROUPNO reads the group 0 row; any other GROUPNO must parse as an
                // integer, or Convert throws and the buttons stay hidden.
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    sb.AppendLine(" SELECT * ");
                    sb.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    sb.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = 1 AND PROGRAMID = 'SearchVisit' ");
                }
                else
                {
                    sb.AppendLine(" SELECT * ");
                    sb.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    sb.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                    sb.AppendLine(" AND SUBSYSTEMNO = 1 ");
                    sb.AppendLine(" AND PROGRAMID = 'SearchVisit' ");
                }

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // Only the first matching row counts; each of its NEW, MODIFY and DELETE strings
                // is turned into a flag by Code.GetBoolByStar.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    btnNew.Visible = Code.GetBoolByStar(ds.Tables[0].Rows[0]["NEW"].ToString());
                    btnModify.Visible = Code.GetBoolByStar(ds.Tables[0].Rows[0]["MODIFY"].ToString());
                    btnDelete.Visible = Code.GetBoolByStar(ds.Tables[0].Rows[0]["DELETE"].ToString());
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void monthWeekPicker_DateChanged(object sender, DateRangeEventArgs e)
        {
            try
            {
                // Both dates become yyyyMMdd numbers, so numeric order matches date order; for
                // example, 2024-03-10 becomes 20240310.
                decimal tmTime = Convert.ToDecimal(timeWeek.Value.Replace("-", ""));
                decimal ctTime = Convert.ToDecimal(monthWeekPicker.SelectionStart
                    .ToString("yyyy'-'MM'-'dd").Replace("-", ""));

                int timeInter = Convert.ToInt32(timeWeek.Value.Replace("-", "").Substring(0, 4));
                int monthInter = monthWeekPicker.SelectionStart.Year;

                int timeMonth = Convert.ToInt32(timeWeek.Value.Replace("-", "").Substring(4, 2));
                int monthMonth = monthWeekPicker.SelectionStart.Month;

                // The handler acts only on a change of month or year. For example, with timeWeek
                // 2024-03-10 and picker 2024-04-02, the months differ and 20240310 < 20240402, so
                // the forward branch runs.
                if (!timeInter.Equals(monthInter) || !timeMonth.Equals(monthMonth))
                {
                    if (tmTime < ctTime)
                    {
                        // The helper sets SelectionStart and calls SetDate, which would raise
                        // DateChanged again, so the handler is detached until the helper and the
                        // refresh finish.
                        monthWeekPicker.DateChanged -= monthWeekPicker_DateChanged;
                        ChangeMonthFisrtSunDay();
                        if (treeArea.SelectedNode != null)
                        {
                            MakeAtt();
                            FillAttendInfo();
                        }

                        monthWeekPicker.DateChanged += monthWeekPicker_DateChanged;
                    }

                    // tmTime and ctTime are not recomputed after the first branch, so at most one
                    // branch runs per event.
                    if (tmTime > ctTime)
                    {
                        monthWeekPicker.DateChanged -= monthWeekPicker_DateChanged;
                        ChangeMonthLastDate();
                        if (treeArea.SelectedNode != null)
                        {
                            MakeAtt();
                            FillAttendInfo();
                        }

                        monthWeekPicker.DateChanged += monthWeekPicker_DateChanged;
                    }
                }
            }
            finally
            {
            }
        }

        private void ChangeMonthFisrtSunDay()
        {
            try
            {
                //해당 달의 첫날의 일자를 가져온다.
                string todayString = string.Format("{0:0000}-{1:00}-01",
                    monthWeekPicker.SelectionStart.Year, monthWeekPicker.SelectionStart.Month);

                string timeString;
                timeString = DimodeDate.GetMonthFirstSunDay(todayString);

                DateTime time = DateTime.Parse(timeString);
                monthWeekPicker.SelectionStart = time;
                // GetHashCode on DayOfWeek gives its underlying value, with Sunday as 0.
                // Subtracting it moves back to that week's Sunday; a Wednesday (3) goes back three
                // days, and a Sunday stays put.
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));
                // timeWeek is written before the session and labels are refreshed, so the next
                // DateChanged compares against this new week.
                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");

                DimodeAtt.Instance.SetSession(monthWeekPicker.SelectionStart.ToShortDateString(), TblNm.ATT);
                txtWeek.Text = DimodeAtt.Instance.GetDateByEtc(monthWeekPicker.SelectionStart.ToShortDateString());

                lblFREE1.Text = DimodeDate.GetMonthType2(timeWeek.Value);
            }
            finally
            {
            }
        }

        private void ChangeMonthLastDate()
        {
            try
            {
                // Moving backward takes the last day of the month now shown and snaps back to its
                // week's Sunday. For example, if the 30th is a Tuesday, the selection becomes the
                // 28th.
                DateTime dt = monthWeekPicker.SelectionStart;
                string time = DimodeDate.GetShortDateString(dt);
                string timeString = DimodeDate.GetMonthLastDay(time);

                DateTime dtt = DateTime.Parse(timeString);
                monthWeekPicker.SelectionStart = dtt;
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));
                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");

                DimodeAtt.Instance.SetSession(monthWeekPicker.SelectionStart.ToShortDateString(), TblNm.ATT);
                txtWeek.Text = DimodeAtt.Instance.GetDateByEtc(monthWeekPicker.SelectionStart.ToShortDateString());

                lblFREE1.Text = DimodeDate.GetMonthType2(timeWeek.Value);
            }
            finally
            {
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing is true, while base.Dispose runs in every
            // case.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
