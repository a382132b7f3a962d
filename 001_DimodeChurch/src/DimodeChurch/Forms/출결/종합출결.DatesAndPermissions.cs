/*
 * Builds the SQL that lists rows of TblNm.PTABLE present in STCA for the selected year and tree
 * path but absent from ATT for that year. It also shows or hides the new, modify and delete
 * buttons from the login group's 'SearchVisit' row in GROUPMENUPROGRAM. When the picked date moves
 * into another month, it snaps the picker to a Sunday and re-syncs timeWeek, txtWeek, lblFREE1 and
 * the DimodeAtt session. If a tree node is selected, it then reloads attendance with MakeAtt and
 * FillAttendInfo.
 */
namespace DimodeChurch.Forms.출결
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using IxveNix.Common;
    using IxveNix.Win;
    using IxveNix.Win.DimodeUtils;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.Controls;

    public partial class 종합출결 : DimodeBaseSDI
    {
        /// <summary>
        /// The result is three parts: an IN subquery on STCA filtered by YEAR and GNAME entries,
        /// the _strState, _strState1 and _strState3 fragments, and a NOT IN subquery on ATT for the
        /// same year.
        /// </summary>
        private StringBuilder GetStcaQryNotinAtt()
        {
            StringBuilder stbQry = new StringBuilder();

            try
            {
                ArrayList alParameters = new ArrayList();
                // Despite its name, month holds SelectionStart.Year as text, and both subqueries
                // use it as their year filter.
                string month = monthWeekPicker.SelectionStart.Year.ToString();
                alParameters.Add(new DictionaryEntry("YEAR", month));
                // With no node selected, only YEAR and a "1 = 1" entry reach GetWhere, so no group
                // level narrows the STCA subquery.
                if (treeArea.SelectedNode == null)
                {
                    alParameters.Add(new DictionaryEntry("", "1 = 1"));
                }
                else
                {
                    // A node at level n supplies GNAME through GNAMEn by walking up its Parent
                    // chain. For example, a level-2 node gives GNAME = root text, GNAME1 = parent
                    // text and GNAME2 = its own text. Nodes deeper than level 4 add no GNAME
                    // entries.
                    if (treeArea.SelectedNode.Level == 0)
                    {
                        alParameters.Add(new DictionaryEntry("GNAME", treeArea.SelectedNode.Text));
                    }
                    if (treeArea.SelectedNode.Level == 1)
                    {
                        alParameters.Add(new DictionaryEntry("GNAME", treeArea.SelectedNode.Parent.Text));
                        alParameters.Add(new DictionaryEntry("GNAME1", treeArea.SelectedNode.Text));
                    }
                    if (treeArea.SelectedNode.Level == 2)
                    {
                        alParameters.Add(new DictionaryEntry("GNAME", treeArea.SelectedNode.Parent.Parent.Text));
                        alParameters.Add(new DictionaryEntry("GNAME1", treeArea.SelectedNode.Parent.Text));
                        alParameters.Add(new DictionaryEntry("GNAME2", treeArea.SelectedNode.Text));
                    }
                    if (treeArea.SelectedNode.Level == 3)
                    {
                        alParameters.Add(new DictionaryEntry("GNAME", treeArea.SelectedNode.Parent.Parent.Parent.Text));
                        alParameters.Add(new DictionaryEntry("GNAME1", treeArea.SelectedNode.Parent.Parent.Text));
                        alParameters.Add(new DictionaryEntry("GNAME2", treeArea.SelectedNode.Parent.Text));
                        alParameters.Add(new DictionaryEntry("GNAME3", treeArea.SelectedNode.Text));
                    }
                    if (treeArea.SelectedNode.Level == 4)
                    {
                        alParameters.Add(new DictionaryEntry("GNAME", treeArea.SelectedNode.Parent.Parent.Parent.Parent.Text));
                        alParameters.Add(new DictionaryEntry("GNAME1", treeArea.SelectedNode.Parent.Parent.Parent.Text));
                        alParameters.Add(new DictionaryEntry("GNAME2", treeArea.SelectedNode.Parent.Parent.Text));
                        alParameters.Add(new DictionaryEntry("GNAME3", treeArea.SelectedNode.Parent.Text));
                        alParameters.Add(new DictionaryEntry("GNAME4", treeArea.SelectedNode.Text));
                    }
                }

                stbQry.AppendLine(@" SELECT ID, NAME, NAMEDISTINCT ");
                stbQry.AppendLine(@" FROM " + TblNm.PTABLE);
                stbQry.AppendLine(@" WHERE ID IN ( ");
                stbQry.AppendLine(@"               SELECT DISTINCT ID  ");
                stbQry.AppendLine(@"               FROM " + TblNm.STCA);
                stbQry.AppendLine(@"               " + SQLStringBuilder.GetWhere(alParameters, SQLStringBuilder.AndOr.And));
                stbQry.AppendLine(@"             ) ");
                // These fragments sit between the IN clause and the AND that follows, so each must
                // be empty or start with its own conjunction for the SQL to stay valid.
                stbQry.AppendLine(_strState);
                stbQry.AppendLine(_strState1);
                stbQry.AppendLine(_strState3);
                stbQry.AppendLine(@" AND [ID] NOT IN  ");
                stbQry.AppendLine(@"                  (");
                stbQry.AppendLine(@"                  SELECT DISTINCT ID ");
                stbQry.AppendLine(@"                  FROM " + TblNm.ATT);
                // The year comes from DateTime.Year, so only digits are placed inside this quoted
                // literal.
                stbQry.AppendLine(@"                  WHERE [YEAR] = '" + month + "'");
                stbQry.AppendLine(@"                  )");
            }
            finally
            {
            }
            return stbQry;
        }

        /// <summary>
        /// The buttons start hidden and are shown only when a matching GROUPMENUPROGRAM row marks
        /// them through GetBoolByStar. With no row or with an error, they stay hidden.
        /// </summary>
        private void SetVisitVisible()
        {
            try
            {
                /* 현재 폼 버튼 비활성화 */
                this.btnNew.Visible = false;
                this.btnModify.Visible = false;
                this.btnDelete.Visible = false;
                StringBuilder stbQry = new StringBuilder();
                // An empty GROUPNO falls back to the permission row for group 0.
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    stbQry.AppendLine(@" SELECT * ");
                    stbQry.AppendLine(@" FROM " + TblNm.GROUPMENUPROGRAM);
                    stbQry.AppendLine(@" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = 1 AND PROGRAMID = 'SearchVisit' ");
                }
                else
                {
                    stbQry.AppendLine(@" SELECT * ");
                    stbQry.AppendLine(@" FROM " + TblNm.GROUPMENUPROGRAM);
                    // Convert.ToInt32 lets only a number into the SQL. A non-numeric GROUPNO
                    // throws, and the catch below reports it through DisplayError.
                    stbQry.AppendLine(@" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                    stbQry.AppendLine(@" AND SUBSYSTEMNO = 1 ");
                    stbQry.AppendLine(@" AND PROGRAMID = 'SearchVisit' ");
                }
                DataSet dsTemp = DataAccess.GetDataSet(stbQry.ToString());
                if (dsTemp.Tables[0].Rows.Count > 0)
                {
                    this.btnNew.Visible = Code.GetBoolByStar(dsTemp.Tables[0].Rows[0]["NEW"].ToString());
                    this.btnModify.Visible = Code.GetBoolByStar(dsTemp.Tables[0].Rows[0]["MODIFY"].ToString());
                    this.btnDelete.Visible = Code.GetBoolByStar(dsTemp.Tables[0].Rows[0]["DELETE"].ToString());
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

        /// <summary>
        /// Both dates become yyyyMMdd numbers so that a plain comparison tells whether the user
        /// moved forward or backward in time.
        /// </summary>
        private void monthWeekPicker_DateChanged(object sender, DateRangeEventArgs e)
        {
            try
            {
                decimal oldDate = Convert.ToDecimal(timeWeek.Value.Replace("-", ""));
                decimal newDate = Convert.ToDecimal(this.monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd").Replace("-", ""));

                int year = Convert.ToInt32(timeWeek.Value.Replace("-", "").Substring(0, 4));
                int yearOfMonth = this.monthWeekPicker.SelectionStart.Year;
                int month = Convert.ToInt32(timeWeek.Value.Replace("-", "").Substring(4, 2));
                int monthOfMonth = this.monthWeekPicker.SelectionStart.Month;

                // Moves within the same month do nothing here. For example, if timeWeek's month is
                // 3 and the picker's month is 4, newDate is larger and the forward branch runs.
                if (!year.Equals(yearOfMonth) || !month.Equals(monthOfMonth))
                {
                    if (oldDate < newDate)
                    {
                        // The handler is detached because the SetDate call inside
                        // ChangeMonthFisrtSunDay would otherwise re-enter this method. It is
                        // reattached once attendance has been refreshed.
                        this.monthWeekPicker.DateChanged -= new DateRangeEventHandler(monthWeekPicker_DateChanged);
                        ChangeMonthFisrtSunDay();
                        /* 출석체크 */
                        if (treeArea.SelectedNode != null)
                        {
                            this.MakeAtt();
                            this.FillAttendInfo();
                        }
                        this.monthWeekPicker.DateChanged += new DateRangeEventHandler(monthWeekPicker_DateChanged);
                    }
                    if (oldDate > newDate)
                    {
                        this.monthWeekPicker.DateChanged -= new DateRangeEventHandler(monthWeekPicker_DateChanged);
                        // Moving backward lands on the previous month's last day and then its
                        // week's Sunday, so the view opens on that month's final week.
                        ChangeMonthLastDate();
                        /* 출석체크 */
                        if (treeArea.SelectedNode != null)
                        {
                            this.MakeAtt();
                            this.FillAttendInfo();
                        }
                        this.monthWeekPicker.DateChanged += new DateRangeEventHandler(monthWeekPicker_DateChanged);
                    }
                }

            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the "yyyy-MM-01" string for the picker's month and asks DimodeDate for that
        /// month's first Sunday. It selects that date, then mirrors it into timeWeek, the DimodeAtt
        /// session, txtWeek and lblFREE1.
        /// </summary>
        private void ChangeMonthFisrtSunDay()
        {
            try
            {
                string month = "{0:0000}" + "-" + "{1:00}" + "-01";
                string stringDate = string.Format(month, this.monthWeekPicker.SelectionStart.Year, this.monthWeekPicker.SelectionStart.Month);
                string GetFirstSunDay = DimodeDate.GetMonthFirstSunDay(stringDate);
                DateTime dtTime = DateTime.Parse(GetFirstSunDay);
                this.monthWeekPicker.SelectionStart = dtTime;
                // GetHashCode on DayOfWeek yields its underlying value, from Sunday = 0 to
                // Saturday = 6. Subtracting it steps back to the week's Sunday, so a Wednesday (3)
                // moves back three days and a Sunday stays put.
                this.monthWeekPicker.SetDate(this.monthWeekPicker.SelectionStart.AddDays(-this.monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));
                // timeWeek must be set before lblFREE1 reads it, and it is also the value the next
                // DateChanged compares against.
                this.timeWeek.Value = this.monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                // The shared DimodeAtt instance gets the selected date and the ATT table name
                // before GetDateByEtc is asked about that same date.
                DimodeAtt.Instance.SetSession(this.monthWeekPicker.SelectionStart.ToShortDateString(), IxveNix.Win.Constants.TblNm.ATT);
                this.txtWeek.Text = DimodeAtt.Instance.GetDateByEtc(this.monthWeekPicker.SelectionStart.ToShortDateString());
                this.lblFREE1.Text = DimodeDate.GetMonthType2(timeWeek.Value);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Selects the last day of the picker's current month, then steps back to that week's
        /// Sunday. For example, if the last day is a Tuesday (2), it moves back two days.
        /// Afterwards it re-syncs the same controls as ChangeMonthFisrtSunDay, in the same order.
        /// </summary>
        private void ChangeMonthLastDate()
        {
            try
            {

                DateTime dtNowDate = this.monthWeekPicker.SelectionStart;
                string GetNowDate = DimodeDate.GetShortDateString(dtNowDate);
                string GetLastDay = DimodeDate.GetMonthLastDay(GetNowDate);
                DateTime dtTime = DateTime.Parse(GetLastDay);
                this.monthWeekPicker.SelectionStart = dtTime;
                this.monthWeekPicker.SetDate(this.monthWeekPicker.SelectionStart.AddDays(-this.monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));

                this.timeWeek.Value = this.monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                DimodeAtt.Instance.SetSession(this.monthWeekPicker.SelectionStart.ToShortDateString(), IxveNix.Win.Constants.TblNm.ATT);
                this.txtWeek.Text = DimodeAtt.Instance.GetDateByEtc(this.monthWeekPicker.SelectionStart.ToShortDateString());
                this.lblFREE1.Text = DimodeDate.GetMonthType2(timeWeek.Value);
            }
            finally
            {
            }
        }


        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created none, so it is disposed only when
            // present and only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
