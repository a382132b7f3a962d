using System;
using System.Windows.Forms;
using IxveNix.Win;

namespace DimodeChurch.Forms.출결
{
    partial class 청년출결
    {
        #region  My Code
        private void SetReistryInformation()
        {
            try
            {
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(
                    "ATT", "STATE", cboState.Text);

                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(
                    "ATT", "STATE1", cboState1.Text);

                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(
                    "ATT", "STATE3", cboState3.Text);

                // With neither radio checked, ORDERTYPE is left as it was.
                if (radioName.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "NAME");
                }
                else if (radioHid.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "CORE");
                }

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        private void GetReistryInformation()
        {
            try
            {
                string strOrderBy = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("ATT", "ORDERTYPE");
                // Case is ignored. An empty or unknown value falls back to name order.
                if (strOrderBy.ToLower().Equals("name"))
                {
                    radioName.Checked = true;
                }
                else if (strOrderBy.ToLower().Equals("core"))
                {
                    radioHid.Checked = true;
                }
                else
                {
                    radioName.Checked = true;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnSearchAll_Click(object sender, System.EventArgs e)
        {
            try
            {
                // When DBDISCONNECTYN is "Y", the parent form's ReSetTime runs first, even if the
                // user then cancels.
                if (IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }
                
                // The searches run only after the user confirms with OK.
                DialogResult result =
                    this.ConfirmMessage("모두 검색을 하면 시간이 오래 걸릴 수 있습니다. 정말로 모두 검색을 할까요? ");
                if (result == DialogResult.OK)
                {

                    this.FillVisitInfo("-1");
                    this.ClearVisitPanelInfo();
                    this.ClearPictureInfo();
                    this.FillPersonAtt("-1");
                    this.MakeAtt();
                    this.FillAttendInfo();
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void chkWidth_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (chkWidth.Checked)
                {
                    DvAttend.Width = this.Width;
                    DvAttend.Location = new System.Drawing.Point(0,DvAttend.Location.Y);
                }
                else
                {
                    // This restores the layout saved in _gridPosition and _gridWidth, which must
                    // already hold the normal values before full width is first checked.
                    DvAttend.Location = new System.Drawing.Point(_gridPosition.X, _gridPosition.Y);
                    DvAttend.Width = _gridWidth;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void SetVisitVisible()
        {
            try
            {
                // The buttons start hidden, so they stay hidden when no permission row is found or
                // the query throws.
                this.btnNew.Visible = false;
                this.btnModify.Visible = false;
                this.btnDelete.Visible = false;

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // An empty GROUPNO reads the group 0 row. A non-numeric GROUPNO makes ToInt32
                // throw, and the catch reports it with the buttons still hidden.
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    sb.AppendLine(" SELECT * ");
                    sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUPROGRAM);
                    sb.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = 1 AND PROGRAMID = 'SearchVisit' ");
                }
                else
                {
                    sb.AppendLine(" SELECT * ");
                    sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUPROGRAM);
                    sb.AppendLine(" WHERE  GROUPNO = " + System.Convert.ToInt32(Constants.Login.GROUPNO));
                    sb.AppendLine(" AND SUBSYSTEMNO = 1 ");
                    sb.AppendLine(" AND PROGRAMID = 'SearchVisit' ");
                }

                System.Data.DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first matching row is used. NEW, MODIFY and DELETE are each turned
                    // into a flag by GetBoolByStar.
                    this.btnNew.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["NEW"].ToString());
                    this.btnModify.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["MODIFY"].ToString());
                    this.btnDelete.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["DELETE"].ToString());

                }

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }


        #endregion

        private void chkMinus5DayATTEdit_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                String nowDate = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                String nowTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                System.Collections.ArrayList alParameter = new System.Collections.ArrayList();
                alParameter.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                String logMessage = "";
                // This handler only writes a history entry for the toggle. The parameter list
                // holds the single entry "-1"/"없음".
                if (chkMinus5DayATTEdit.Checked)
                {
                    logMessage = "5주 출결하기 체크박스를 체크함(청년)";
                    IxveNix.Win.DataAccess.WriteHistory(logMessage, this.Name, "선택",
                                                                   Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,
                                                                   alParameter, nowDate, nowTime);
                }
                else
                {
                    logMessage = "5주 출결하기 체크박스를 체크 해제함(청년)";
                    IxveNix.Win.DataAccess.WriteHistory(logMessage, this.Name, "선택",
                                                                   Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,
                                                                   alParameter, nowDate, nowTime);
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }


        private void monthWeekPicker_DateChanged(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            try
            {
                // Removing the dashes from yyyy-MM-dd gives a yyyyMMdd number, so numeric
                // comparison orders the dates. Substring(0,4) and Substring(4,2) then give the
                // year and month.
                Decimal nowDate = System.Convert.ToDecimal(timeWeek.Value.Replace("-", ""));
                Decimal selDate = System.Convert.ToDecimal(monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd").Replace("-", ""));
                Int32 nowDateYear = System.Convert.ToInt32(timeWeek.Value.Replace("-", "").Substring(0, 4));
                Int32 selDateYear = monthWeekPicker.SelectionStart.Year;
                Int32 nowDateMonth = System.Convert.ToInt32(timeWeek.Value.Replace("-", "").Substring(4, 2));
                Int32 selDateMonth = monthWeekPicker.SelectionStart.Month;

                // Moves within the same month are ignored here. Only a change of month or year
                // triggers a jump.
                if (!nowDateYear.Equals(selDateYear) || !nowDateMonth.Equals(selDateMonth))
                {
                    // Moving forward lands on the first Sunday of the new month. Moving backward
                    // lands on the week of the new month's last day.
                    if (nowDate < selDate)
                    {
                        // The handler is detached before the selection is changed in code, so that
                        // change does not re-enter this method.
                        monthWeekPicker.DateChanged -= new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateChanged);
                        this.ChangeMonthFisrtSunDay();
                        if (this.treeArea.SelectedNode != null)
                        {
                            this.MakeAtt();
                            this.FillAttendInfo();
                        }
                    }

                    if (nowDate > selDate)
                    {
                        monthWeekPicker.DateChanged -= new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateChanged);

                        this.ChangeMonthLastDate();
                        if (this.treeArea.SelectedNode != null)
                        {
                            this.MakeAtt();
                            this.FillAttendInfo();
                        }
                    }
                }

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // Removing and then adding leaves exactly one subscription, whichever path ran.
                // Removing a delegate that is not attached does nothing.
                monthWeekPicker.DateChanged -= new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateChanged);
                monthWeekPicker.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateChanged);
            }    
        }

        private void ChangeMonthFisrtSunDay()
        {
            try
            {

                //달이 바뀌었으면, 해당월의 첫 주를 선택하도록 하고 
                //나머지는 그대로 구현함.
                string strYear = "{0:0000}";

                string strShortDate;
                // This builds the first day of the selected month, with zero-padded year and
                // month.
                strShortDate = String.Format(strYear, monthWeekPicker.SelectionStart.Year) + "-" + String.Format("{0:00}", monthWeekPicker.SelectionStart.Month) + "-01";
                strShortDate = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthFirstSunDay(strShortDate);

                DateTime strDateTime = DateTime.Parse(strShortDate);
                monthWeekPicker.SelectionStart = strDateTime;
                // DayOfWeek.GetHashCode returns the enum's integer value (Sunday is 0), so this
                // snaps to Sunday the same way ChangeDate does.
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-this.monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));
                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                IxveNix.Win.DimodeUtils.DimodeAtt.Instance.SetSession(monthWeekPicker.SelectionStart.ToShortDateString(), IxveNix.Win.Constants.TblNm.ATT);
                txtWeek.Text = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateByEtc(monthWeekPicker.SelectionStart.ToShortDateString());

                this.lblFREE1.Text = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthType2(timeWeek.Value);

            }
            finally
            {
            }
        }

        private void ChangeMonthLastDate()
        {
            try
            {

                DateTime nowDateTime = monthWeekPicker.SelectionStart;
                string strShortDate = IxveNix.Win.DimodeUtils.DimodeDate.GetShortDateString(nowDateTime);
                string strDateTime = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthLastDay(strShortDate);
                DateTime foundDateTime = DateTime.Parse(strDateTime);
                monthWeekPicker.SelectionStart = foundDateTime;
                // A month's last day is at least the 28th, so its Sunday is at least the 22nd. The
                // selection therefore stays in that month's last week.
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-this.monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));
                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                IxveNix.Win.DimodeUtils.DimodeAtt.Instance.SetSession(monthWeekPicker.SelectionStart.ToShortDateString(), IxveNix.Win.Constants.TblNm.ATT);
                txtWeek.Text = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateByEtc(monthWeekPicker.SelectionStart.ToShortDateString());

                this.lblFREE1.Text = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthType2(timeWeek.Value);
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
        
    }
}
