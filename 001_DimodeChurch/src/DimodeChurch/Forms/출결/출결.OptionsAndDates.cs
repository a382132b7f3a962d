/*
 * Handles option checkboxes, button permissions, visit edits and month navigation for the
 * attendance form. One checkbox switches the attendance grid between full form width and a saved
 * position and width. Another writes a history log entry each time it is toggled. The new, modify
 * and delete buttons are shown or hidden from a permission query. The selected visit row can be
 * updated and then reselected. When the calendar picker moves to another month, the week snaps to
 * that month's first or last week. The value in timeWeek is the anchor the picker handler compares
 * against.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Common;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.출결
{
	public partial class 출결 : DimodeBaseSDI
	{
        #region 체크박스 이벤트
        /// <summary>
        /// 1.17.2008
        /// 너비 조정하기
        /// </summary>
        private void chkWidth_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // When checked, the grid takes the form's width and moves to the left edge,
                // keeping its vertical position.
                if (chkWidth.Checked)
                {
                    DvAttend.Width = Width;
                    DvAttend.Location = new Point(0, DvAttend.Location.Y);
                }
                else
                {
                    // Unchecking restores the layout saved in _gridPosition and _gridWidth, so
                    // those must be set before the box is first unchecked.
                    DvAttend.Location = new Point(_gridPosition.X, _gridPosition.Y);
                    DvAttend.Width = _gridWidth;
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

        private void cboState_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 불출석자 보기
        /// </summary>
        private void chkNoPerAtt_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the data source empties the per-person grid on every toggle, whether
                // the box ends up checked or unchecked.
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

        // 정보 저장 로그 
        private void chkMinus5DayATTEdit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                string sToday;
                // The server date and the current date-time are passed to WriteHistory as the log
                // entry's date stamps.
                sToday = DimodeDate.GetServerYearMonthDay10();

                string sDateTime;
                sDateTime = DimodeDate.GetCurrentDateTimeType5();

                // 내용
                ArrayList alMsg = new ArrayList();

                // The content list holds a single placeholder entry keyed "-1"; the checkbox
                // change itself is recorded only through the message text.
                alMsg.Add(new DictionaryEntry("-1", "없음"));

                string strMessage = "";

                // Both branches log with the same action label and login fields, so only the
                // message shows which way the box was toggled.
                if (chkMinus5DayATTEdit.Checked)
                {
                    strMessage = "5주 출결하기 체크박스를 체크함";
                    IxveNix.Win.DataAccess.WriteHistory(strMessage, Name, "선택", Constants.Login.USERID,
                                                                    Constants.Login.USERPID, Constants.Login.USERNAME, alMsg, sToday, sDateTime);
                }
                else
                {
                    strMessage = "5주 출결하기 체크박스를 체크 해제함";
                    IxveNix.Win.DataAccess.WriteHistory(strMessage, Name, "선택", Constants.Login.USERID,
                                                                    Constants.Login.USERPID, Constants.Login.USERNAME, alMsg, sToday, sDateTime);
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

        #endregion

        #region 기타

        /// <summary>
        /// 심방 => 메인, 새로만들기, 수정하기, 삭제하기 [버튼 보여주기]
        /// </summary>
        private void SetVisitVisible()
        {
            try
            {
                // The buttons start hidden, so they stay hidden if no permission row is found or
                // the query throws.
                btnNew.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;

                // 메인, 새로만들기, 수정하기, 삭제하기
                StringBuilder strQry = new StringBuilder();
                // An empty group number falls back to group 0. Otherwise the value goes through
                // Convert.ToInt32, so a non-numeric group throws into the catch and the buttons
                // remain hidden.
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    strQry.AppendLine(" SELECT * ");
                    strQry.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQry.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = 1 AND PROGRAMID = 'SearchVisit' ");
                }
                else
                {
                    strQry.AppendLine(" SELECT * ");
                    strQry.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    strQry.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                    strQry.AppendLine(" AND SUBSYSTEMNO = 1 ");
                    strQry.AppendLine(" AND PROGRAMID = 'SearchVisit' ");
                }

                DataSet dsTMP = DataAccess.GetDataSet(strQry.ToString());

                // Only the first matching row is read, and each of its NEW, MODIFY and DELETE
                // columns is mapped to visibility by Code.GetBoolByStar.
                if (dsTMP.Tables[0].Rows.Count > 0)
                {
                    btnNew.Visible = Code.GetBoolByStar(dsTMP.Tables[0].Rows[0]["NEW"].ToString());
                    btnModify.Visible = Code.GetBoolByStar(dsTMP.Tables[0].Rows[0]["MODIFY"].ToString());
                    btnDelete.Visible = Code.GetBoolByStar(dsTMP.Tables[0].Rows[0]["DELETE"].ToString());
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
        /// 그리드 너비 조정
        /// </summary>
        private void dimodeCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (dimodeCheckBox2.Checked)
            {
            }
        }

        /// <summary>
        /// 폼왁보드 OR 출석부 크기 조절 
        /// </summary>
        private void 출결_Resize(object sender, EventArgs e)
        {
            // In full-width mode the grid follows the group box's width on every resize, while its
            // height is kept. The checkbox handler, by contrast, uses the form's own width.
            if (chkWidth.Checked)
            {
                Size oSize = DvAttend.Size;
                DvAttend.Size = new Size(dimodeGroupBoxFill1.Size.Width, oSize.Height);
            }
        }

        /// <summary>
        /// 심방수정
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a selected visit row there is no U key to build the update condition
                // from, so the method stops here.
                if (DvVisit.CurrentRow == null)
                {
                    InformationMessage("수정할 심방을 선택해주세요.");
                    return;
                }

                DialogResult dlgResult;
                dlgResult = ConfirmMessage("정말 수정하시겠습니까?");

                // Any result other than OK cancels the update.
                if (dlgResult != DialogResult.OK) return;

                string hid = string.Empty;
                // HID is looked up from the member ID. If the ID is blank, or the lookup returns
                // zero or several rows, hid stays empty and is passed through Code.GetZero before
                // the decimal conversion.
                if (!txtID.Text.Trim().Equals(""))
                {
                    DataTable dt = PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, txtID.Text.Trim());

                    if (dt.Rows.Count == 1)
                    {
                        hid = dt.Rows[0]["HID"].ToString();
                    }
                }

                ArrayList alBindVal = new ArrayList();
                // Convert.ToDecimal throws on a blank or non-numeric ID, which ends in
                // DisplayError before any update runs.
                alBindVal.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                alBindVal.Add(new DictionaryEntry("NAME", txtName.Text));
                alBindVal.Add(new DictionaryEntry("DAY", timeDAY.timeDateValue));
                alBindVal.Add(new DictionaryEntry("HID", Convert.ToDecimal((Code.GetZero(hid)))));
                alBindVal.Add(new DictionaryEntry("P1", txtP1.Text));
                // An empty partner ID is bound as an empty string; otherwise it is bound as a
                // decimal. The same rule applies to P2ID below.
                if (txtP1ID.Text.Equals(""))
                    alBindVal.Add(new DictionaryEntry("P1ID", txtP1ID.Text));
                else
                    alBindVal.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));
                alBindVal.Add(new DictionaryEntry("P2", txtP2.Text));
                if (txtP2ID.Text.Equals(""))
                    alBindVal.Add(new DictionaryEntry("P2ID", txtP2ID.Text));
                else
                    alBindVal.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(txtP2ID.Text)));

                // CONTENC is bound as an SQL function-call expression with the key and memo text
                // embedded. Single quotes are stripped from the memo so they cannot end the string
                // literal early.
                alBindVal.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + memoCont.Text.Replace("'", "") + "')"));
                alBindVal.Add(new DictionaryEntry("FOLLOW", memoFollow.Text.Replace("'", "")));

                ArrayList condition = new ArrayList();
                // The update is limited to the row whose U value matches the currently selected
                // grid row.
                condition.Add(new DictionaryEntry("U", DvVisit.CurrentRow.Cells["U"].Value.ToString()));
                string sUpdateClouse = SQLStringBuilder.GetUpdateClause(TblNm.V, alBindVal, condition);

                int nRet = DataAccess.Execute(sUpdateClouse, Name, ((DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);

                // Zero affected rows is treated as failure and reported through the catch block.
                if (nRet == 0) throw new Exception("수정하기가 실패하였습니다.");

                // U is read before FillVisitInfo reloads the grid, so the same visit can be found
                // again by U and its CONT cell focused.
                string U = DvVisit.CurrentRow.Cells["U"].Value.ToString();

                FillVisitInfo(txtID.Text.Trim());

                DvVisit.CurrentCell = DvVisit.Rows[DvVisit.ColumnContainsIndex("U", U)].Cells["CONT"];
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 인쇄
       
        /// <summary>
        /// 먼슬리픽커(달력)에서 인식하는 날자 이벤트
        /// </summary>
        private void monthWeekPicker_DateChanged(object sender, DateRangeEventArgs e)
        {
            try
            {
                //Date1(컨트롤러의 날짜) Date2(선택한 날짜)
                decimal Date1 = Convert.ToDecimal(timeWeek.Value.Replace("-", ""));

                decimal Date2 = Convert.ToDecimal(monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd").Replace("-", ""));

                // Year and month come from characters 0–3 and 4–5 of the dash-stripped timeWeek
                // value.
                int ddec = Convert.ToInt32(timeWeek.Value.Replace("-", "").Substring(0, 4));
                int dsel = monthWeekPicker.SelectionStart.Year;
                int mdec = Convert.ToInt32(timeWeek.Value.Replace("-", "").Substring(4, 2));
                int msel = monthWeekPicker.SelectionStart.Month;

                // Only a change of year or month triggers navigation; picking another day in the
                // same month does nothing here.
                if (!ddec.Equals(dsel) || !mdec.Equals(msel))
                {
                    // A later month snaps to the week of its first Sunday, and an earlier month
                    // snaps to the week holding its last day.
                    if (Date1 < Date2)
                    {
                        // The handler is detached while the picker is moved programmatically, so
                        // SetDate does not re-enter this method. It is reattached afterwards.
                        monthWeekPicker.DateChanged -= new DateRangeEventHandler(monthWeekPicker_DateChanged);
                        ChangeMonthFisrtSunDay();

                        // Attendance is rebuilt and refilled only when an area node is selected in
                        // the tree.
                        if (treeArea.SelectedNode != null)
                        {
                            MakeAtt();
                            FillAttendInfo();
                        }
                        monthWeekPicker.DateChanged += new DateRangeEventHandler(monthWeekPicker_DateChanged);
                    }
                    if (Date1 > Date2)
                    {
                        monthWeekPicker.DateChanged -= new DateRangeEventHandler(monthWeekPicker_DateChanged);
                        ChangeMonthLastDate();
                        if (treeArea.SelectedNode != null)
                        {
                            MakeAtt();
                            FillAttendInfo();
                        }
                        monthWeekPicker.DateChanged += new DateRangeEventHandler(monthWeekPicker_DateChanged);
                    }
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// 월을 바꿀꺼다(그 달의 첫번째 주로)
        /// </summary>
        private void ChangeMonthFisrtSunDay()
        {
            try
            {
                // The format pads the year to four digits and the month to two, producing the
                // first day of the selected month.
                string GetData = "{0:0000}-{1:00}-01";
                string firstday;    //그 달의 첫번째 날짜
                string sundate;     //그 달의 첫번째 일요일

                firstday = string.Format(GetData, monthWeekPicker.SelectionStart.Year, monthWeekPicker.SelectionStart.Month);    // 그 달 첫째 날짜
                sundate = DimodeDate.GetMonthFirstSunDay(firstday);    // 그 달 첫째날짜가 있는 주의 첫째 날짜(일요일을 반환)
                DateTime SelectDate = DateTime.Parse(sundate);

                monthWeekPicker.SelectionStart = SelectDate;
                // DayOfWeek.GetHashCode returns the enum's integer value, with Sunday as 0 and
                // Saturday as 6. Subtracting it moves back to that week's Sunday; for example, a
                // Wednesday (3) moves back three days.
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-(monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()))); //일요일 시작으로 하려고...
                // timeWeek is updated to the new Sunday, so the next DateChanged compares against
                // this week.
                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");

                // The session, the week text and the month label are all derived from the same
                // Sunday, so they stay consistent with timeWeek.
                DimodeAtt.Instance.SetSession(monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd"), TblNm.ATT);
                txtWeek.Text = DimodeAtt.Instance.GetDateByEtc(monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd"));
                lblFREE1.Text = DimodeDate.GetMonthType2(timeWeek.Value);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 월을 바꿀꺼다(그 달의 마지막 주로)
        /// </summary>
        private void ChangeMonthLastDate()
        {
            try
            {
                // The last day of the selected month is found, and the same back-to-Sunday step
                // below selects the week that contains it.
                DateTime SelectDate = monthWeekPicker.SelectionStart;
                string ShorDate = DimodeDate.GetShortDateString(SelectDate);
                string lastdate = DimodeDate.GetMonthLastDay(ShorDate);

                DateTime d1 = DateTime.Parse(lastdate);
                monthWeekPicker.SelectionStart = d1;
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-(monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode())));
                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");

                DimodeAtt.Instance.SetSession(monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd"), TblNm.ATT);
                txtWeek.Text = DimodeAtt.Instance.GetDateByEtc(monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd"));
                lblFREE1.Text = DimodeDate.GetMonthType2(timeWeek.Value);
            }
            finally
            {
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalization; the base class always runs afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
