/*
 * Handles the attendance form's buttons, text boxes, options and calendar for the partial 목장예배출결
 * class. The offering button marks the chosen week as attended for everyone with an offering row
 * on that date, then reloads the grid. Choosing a grid row shows that person in the main window,
 * either through the 검색결과 docking form with state counts or through the MDI form's own person
 * fill. Three name boxes resolve typed names to IDs through the same-name selector, and ordering
 * options are saved to and read from the "ATT" registry profile. The calendar handler keeps
 * monthWeekPicker, timeWeek, txtWeek and lblFREE1 in step. While it rewrites the selection, it
 * detaches itself so the rewrite does not call it again.
 */
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DateRangeEventArgs = System.Windows.Forms.DateRangeEventArgs;
using DateRangeEventHandler = System.Windows.Forms.DateRangeEventHandler;
using DataGridView = System.Windows.Forms.DataGridView;
using DialogResult = System.Windows.Forms.DialogResult;
using MouseButtons = System.Windows.Forms.MouseButtons;
using Point = System.Drawing.Point;
using TextBox = System.Windows.Forms.TextBox;


namespace DimodeChurch.Forms.출결
{
    public partial class 목장예배출결 : 예배출결
    {
        /// <summary>
        /// 헌금출결반영 - 헌금 입력 데이터를 기준으로 출결 데이터를 입력합니다.
        /// </summary>
        private void btnAttGetCollection_Click(object sender, System.EventArgs e)
        {
            // The week column name comes from txtWeek zero-padded to two digits, so week 7 gives
            // W07, and a non-numeric week makes int.Parse throw. The year is the session year of
            // the calendar selection, and the date is timeWeek with its dashes removed, so
            // yyyy-MM-dd becomes yyyyMMdd.
            try
            {
                //예배 코드
                string sAttWeekFieldName = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                //선택한 달력의 회계연도
                string sYear = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                //선택한 달력의 날짜
                string sDate = timeWeek.Value.ToString().Replace("-", "");

                //헌금이 입력된 사람의 예배 데이터를 체크 해준다.
                StringBuilder sb = new StringBuilder();


                // One UPDATE sets the week column to 'O' in every ATT_S row of that year whose ID
                // appears in any of the ten offering detail tables on that date. Rows that match
                // nothing are left as they were, so existing marks are never cleared here.
                sb.AppendLine(" UPDATE " + TblNm.ATT_S);
                sb.AppendLine(" SET " + sAttWeekFieldName + " = 'O' ");
                sb.AppendLine(" WHERE [YEAR] = '" + sYear + "' ");
                sb.AppendLine(" AND [ID] IN ");
                sb.AppendLine("              ( ");
                sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL1D + "");
                // IODATE1 is compared with the yyyyMMdd text converted to an integer. The
                // condition IOPERSID > 0 leaves out offering rows that are not linked to a person.
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(sDate) + "");
                sb.AppendLine("                  AND IOPERSID > 0 ");

                // UNION ALL keeps duplicates from different tables. That does no harm because IN
                // only tests whether an ID is present, and each SELECT DISTINCT already removes
                // duplicates within its own table.
                sb.AppendLine("                  union all  ");
                sb.AppendLine("                   SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL2D + "");
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(sDate) + "");
                sb.AppendLine("                  AND IOPERSID > 0  ");


                sb.AppendLine("                  union all ");
                sb.AppendLine("                   SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL3D + "");
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(sDate) + "");
                sb.AppendLine("                  AND IOPERSID > 0  ");

               sb.AppendLine("                 union all");
                sb.AppendLine("                   SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL4D + "");
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(sDate) + "");
                sb.AppendLine("                  AND IOPERSID > 0  ");

               sb.AppendLine("                  union all ");
               sb.AppendLine("                   SELECT DISTINCT IOPERSID ");
               sb.AppendLine("                  FROM " + TblNm.IODETAIL5D + "");
               sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(sDate) + "");
               sb.AppendLine("                  AND IOPERSID > 0  ");

               sb.AppendLine("                  union all ");
               sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
               sb.AppendLine("                  FROM " + TblNm.IODETAIL6D + "");
               sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(sDate) + "");
               sb.AppendLine("                  AND IOPERSID > 0 ");

               sb.AppendLine("                  union all ");
               sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
               sb.AppendLine("                  FROM " + TblNm.IODETAIL7D + "");
               sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(sDate) + "");
               sb.AppendLine("                  AND IOPERSID > 0 ");

               sb.AppendLine("                  union all ");
               sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
               sb.AppendLine("                  FROM " + TblNm.IODETAIL8D + "");
               sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(sDate) + "");
               sb.AppendLine("                  AND IOPERSID > 0 ");

               sb.AppendLine("                  union all ");
               sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
               sb.AppendLine("                  FROM " + TblNm.IODETAIL9D + "");
               sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(sDate) + "");
               sb.AppendLine("                  AND IOPERSID > 0 ");

               sb.AppendLine("                  union all ");
               sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
               sb.AppendLine("                  FROM " + TblNm.IODETAIL10D + "");
               sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(sDate) + "");
               sb.AppendLine("                  AND IOPERSID > 0 ");


               // Closes the ID subquery. An offering table counts toward attendance only if it is
               // listed in one of the SELECT blocks above.
               sb.AppendLine("              ) ");


               // The affected-row count is stored in iResult, but the completion message below
               // appears whatever the count is, including zero.
               int iResult = DataAccess.Execute(sb.ToString(), Name, "헌금출결반영", "-1", "없음");

                // Reloads the attendance grid so the new 'O' marks appear.
                FillAttendInfo();

                // The date in the message is formatted by DimodeDate.GetTimeType1 from the
                // yyyyMMdd string.
                InformationMessage(DimodeDate.GetTimeType1(sDate) + " 헌금 데이터 기준으로 출결 작업을 완료하였습니다. ");
            }
            catch (Exception err)
            {
                // Any failure is reported here, whether from parsing the week number, reading the
                // session year or running the database statement. If the UPDATE itself succeeded,
                // its changes stay in place.
                DisplayError(Name, err.Message, err);

            }
            finally
            {

            }
        }

        /// <summary>
        /// 선택한 사람을 메인에 뿌려줍니다. 
        /// </summary>
        private void FillMainData()
        {
            // Reads the ID of the current grid row and shows that one person in the main view.
            // Which path is used depends on the MAINNEWSTATESHOW setting.
            try
            {
                // With no current row there is nothing to show, so the method returns silently.
                if (DvAttend.CurrentRow == null) return;

                // If the ID cell holds null, ToString throws and the catch reports it. An empty
                // string simply returns.
                string sHID = DvAttend.CurrentRow.Cells["ID"].Value.ToString();
                if (sHID == "") return;



                // The ID filter is a list of DictionaryEntry pairs (column name, value), the form
                // SQLStringBuilder takes for its conditions.
                ArrayList htIDIF1 = new ArrayList();
                htIDIF1.Add(new DictionaryEntry("ID", sHID));

                // Results are ordered by NAME ascending in both paths.
                ArrayList htOrder = new ArrayList();
                htOrder.Add(new DictionaryEntry("NAME", "ASC"));


                // With MAINNEWSTATESHOW set to "Y", the 검색결과 docking form is used, together with a
                // per-state count query. Any other value takes the plain MDI fill in the else
                // branch.
                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList htCondition = new ArrayList();
                    // The word WHERE is removed from the IN clause so GetWhere can add its own
                    // WHERE and join the entries with AND. The four n=n entries are always true
                    // and filter nothing.
                    htCondition.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", htIDIF1).Replace("WHERE", "")));
                    htCondition.Add(new DictionaryEntry("", "3=3"));
                    htCondition.Add(new DictionaryEntry("", "4=4"));
                    htCondition.Add(new DictionaryEntry("", "5=5"));
                    htCondition.Add(new DictionaryEntry("", "6=6"));



                    // The state query counts PTABLE rows under the same conditions, grouped by
                    // STATE, so the counts match the person list.
                    StringBuilder sbStates = new StringBuilder();

                    sbStates.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sbStates.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbStates.AppendLine(SQLStringBuilder.GetWhere(htCondition, SQLStringBuilder.AndOr.And));
                    sbStates.AppendLine(" GROUP BY STATE ");

                    // _lastQry is emptied before the result form is filled and read again after
                    // FillPerson. So the value passed to FillMainStateCountNewNew is whatever was
                    // set during this call, or an empty string.
                    _mdiForm._lastQry = "";//초기화
                    // The form is shown before the table lookup, and the casts below expect the
                    // "검색결과" entry to hold a 검색결과 form. The order of the three calls is fill
                    // persons, fill state counts, then select state data.
                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(htCondition, htOrder, SQLStringBuilder.AndOr.And);

                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, sbStates.ToString());


                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // Builds a SELECT of PTable.BasicSelectItems filtered by the single ID and
                    // joined with Or, which has no effect with one condition. The ORDER BY clause
                    // is appended to it.
                    string sCmdText = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, "[" + TblNm.PTABLE + "]", htIDIF1, SQLStringBuilder.AndOr.Or);
                    sCmdText += SQLStringBuilder.GetOrder(htOrder);

                    _mdiForm.FillPerson(sCmdText);
                }

            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);

            }
            finally
            {

            }
        }

        /// <summary>
        /// Clearing the name box also clears its hidden ID, so a removed name keeps no old ID.
        /// </summary>
        private void txtP1_TextChanged(object sender, System.EventArgs e)
        {
            if (txtP1.Text.Equals("")) txtP1ID.Text = "";
        }

        private void txtP1_Leave(object sender, System.EventArgs e)
        {
            // On leaving the box, an empty name clears the ID. Otherwise the same-name selector
            // looks up the typed text with the encryption option and key, and returns the ID as
            // Key and the full name as Value.
            try
            {
                if (txtP1.Text.Equals(""))
                {
                    txtP1ID.Text = string.Empty;
                    return;
                }

                DimodeChurch.Forms.공통.동명이인선택 selector = new DimodeChurch.Forms.공통.동명이인선택();
                DictionaryEntry found = selector.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtP1.Text, "");



                // If nothing was chosen or found, both boxes are left exactly as they were.
                if (found.Key == null || found.Value == null) return;

                // The ID is set before the name. Rewriting txtP1 fires TextChanged, which clears
                // the ID only when the text is empty, so a found name keeps its ID.
                txtP1ID.Text = found.Key.ToString();
                txtP1.Text = found.Value.ToString();
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);

            }
            finally
            {

            }
        }

        /// <summary>
        /// Same lookup as for txtP1, applied to the txtP2 and txtP2ID pair.
        /// </summary>
        private void txtP2_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (txtP2.Text.Equals(""))
                {
                    txtP2ID.Text = string.Empty;
                    return;
                }

                DimodeChurch.Forms.공통.동명이인선택 selector = new DimodeChurch.Forms.공통.동명이인선택();
                DictionaryEntry found = selector.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtP2.Text, "");

                if (found.Key == null || found.Value == null) return;

                txtP2ID.Text = found.Key.ToString();
                txtP2.Text = found.Value.ToString();
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);

            }
            finally
            {

            }
        }

        /// <summary>
        /// Keeps txtP2ID empty whenever txtP2 is emptied, like the txtP1 handler.
        /// </summary>
        private void txtP2_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (txtP2.Text.Equals("")) txtP2ID.Text = "";
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);

            }
            finally
            {

            }
        }

        /// <summary>
        /// Same lookup applied to the txtName and txtID pair.
        /// </summary>
        private void txtNAME_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (txtName.Text.Equals(""))
                {
                    txtID.Text = string.Empty;
                    return;
                }

                DimodeChurch.Forms.공통.동명이인선택 selector = new DimodeChurch.Forms.공통.동명이인선택();
                DictionaryEntry found = selector.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, "");

                if (found.Key == null || found.Value == null) return;

                txtID.Text = found.Key.ToString();
                txtName.Text = found.Value.ToString();

            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);

            }
            finally
            {

            }
        }

        /// <summary>
        /// Clearing txtName also clears txtID.
        /// </summary>
        private void txtNAME_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (txtName.Text.Equals("")) txtID.Text = "";
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);

            }
            finally
            {

            }
        }

        /// <summary>
        /// Empty handler; a date change on timeDAY triggers nothing.
        /// </summary>
        private void timeDAY_userEventHandler_DateChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Although this handler belongs to the combo, it saves only the ORDERTYPE chosen by the
        /// radio buttons. If none of the three is checked, nothing is written.
        /// </summary>
        private void cboState1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (radioName.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "NAME");
                }
                else if (radioHid.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "CORE");
                }
                else if (radioRange2code.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "RANGE2CODE");
                }

            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);

            }
            finally
            {

            }
        }

        /// <summary>
        /// Saves the three state combo texts, the order type and the per-person option to the "ATT"
        /// profile. NOPERATT is stored as "1" or "0".
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                DimodeRegistry.SetRegistryProfile("ATT", "STATE", cboState.Text);//상태
                DimodeRegistry.SetRegistryProfile("ATT", "STATE1", cboState1.Text);//상태
                DimodeRegistry.SetRegistryProfile("ATT", "STATE3", cboState3.Text);//상태

                if (radioName.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "NAME");
                }
                else if (radioHid.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "CORE");
                }
                else if (radioRange2code.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "RANGE2CODE");
                }

                if (chkNoPerAtt.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("ATT", "NOPERATT", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("ATT", "NOPERATT", "0");
                }

            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);

            }
            finally
            {

            }
        }

        /// <summary>
        /// Restores the order type and the per-person option. The order value is compared without
        /// regard to case, and only "name" and "core" are recognised. Any other stored value,
        /// RANGE2CODE included, checks radioName, and the state combos are not restored here.
        /// </summary>
        protected override void GetReistryInformation()
        {
            try
            {
                string sOrderType = DimodeRegistry.GetRigistryProfile("ATT", "ORDERTYPE");
                if (sOrderType.ToLower().Equals("name"))
                {
                    radioName.Checked = true;
                }
                else if (sOrderType.ToLower().Equals("core"))
                {
                    radioHid.Checked = true;
                }
                else
                {
                    radioName.Checked = true;
                }

                // Only the exact string "1" checks the box; any other value clears it.
                string sNoPerAtt = DimodeRegistry.GetRigistryProfile("ATT", "NOPERATT");
                if (sNoPerAtt.ToString().Equals("1"))
                {
                    chkNoPerAtt.Checked = true;
                }
                else
                {
                    chkNoPerAtt.Checked = false;
                }

            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);

            }
            finally
            {

            }
        }

        /// <summary>
        /// When DBDISCONNECTYN is "Y", the MDI form's timer is reset before the confirmation
        /// dialog, even if the user then cancels.
        /// </summary>
        private void btnSearchAll_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }


                DialogResult DR = ConfirmMessage("모두 검색을 하면 시간이 오래 걸릴 수 있습니다. 정말로 모두 검색을 할까요? ");

                // Anything other than OK cancels, and no data is touched.
                if (DR != DialogResult.OK) return;

                // The "-1" argument asks for every record. Visit data is filled, the visit and
                // picture panels are cleared, all persons' attendance is loaded, and then
                // attendance is built and the grid refilled, in that order.
                FillVisitInfo("-1");
                ClearVisitPanelInfo();
                ClearPictureInfo();
                FillPersonAtt("-1");//전체를 조회하자.
                MakeAtt();
                FillAttendInfo();

            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {

            }
        }

        /// <summary>
        /// When checked, the grid is stretched to the form's width at x = 0 and keeps its current
        /// Y. When unchecked, it returns to _gridPosition and _gridWidth, which must already hold
        /// the grid's original layout.
        /// </summary>
        private void chkWidth_CheckedChanged(object sender, System.EventArgs e)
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
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);

            }
            finally
            {

            }
        }

        /// <summary>
        /// Empty handler; changing cboState saves nothing until SetReistryInformation runs.
        /// </summary>
        private void cboState_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Toggling the option drops the person-attendance grid's data, so rows loaded under the
        /// old setting are not shown until the next load.
        /// </summary>
        private void chkNoPerAtt_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                dimodeDataGridViewPersonAtt.DataSource = null;
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);

            }
            finally
            {

            }
        }
        /// <summary>
        /// The visit buttons are hidden first. They stay hidden if the permission row is missing or
        /// the query throws.
        /// </summary>
        protected override void SetVisitVisible()
        {
            try
            {
                btnNew.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;


                StringBuilder sbSql = new StringBuilder();

                // With no group number on the login, the permissions of group 0 are used.
                // Otherwise GROUPNO is converted to an integer, and a non-numeric value throws
                // into the catch.
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    sbSql.AppendLine(" SELECT * ");
                    sbSql.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM + "");
                    sbSql.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = 1 AND PROGRAMID = 'SearchVisit' ");
                }
                else
                {
                    sbSql.AppendLine(" SELECT * ");
                    sbSql.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM + "");
                    sbSql.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO) + "");

                    sbSql.AppendLine(" AND SUBSYSTEMNO = 1 ");
                    sbSql.AppendLine(" AND PROGRAMID = 'SearchVisit' ");
                }


                // Only the first row is read. Its NEW, MODIFY and DELETE flags are turned into
                // visibility through Code.GetBoolByStar.
                DataSet dsMenu = DataAccess.GetDataSet(sbSql.ToString());

                if (dsMenu.Tables[0].Rows.Count > 0)
                {
                    btnNew.Visible = Code.GetBoolByStar(dsMenu.Tables[0].Rows[0]["NEW"].ToString());
                    btnModify.Visible = Code.GetBoolByStar(dsMenu.Tables[0].Rows[0]["MODIFY"].ToString());
                    btnDelete.Visible = Code.GetBoolByStar(dsMenu.Tables[0].Rows[0]["DELETE"].ToString());
                }
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);

            }
            finally
            {

            }
        }

        /// <summary>
        /// Works only when the calendar moves to another month or year than timeWeek's. Both dates
        /// are compared as eight-digit yyyyMMdd numbers, so a later date is always the larger
        /// number. Picking another day in the same month changes nothing here.
        /// </summary>
        private void monthWeekPicker_DateChanged(object sender, DateRangeEventArgs e)
        {
            try
            {


                decimal dTreeYMD = Convert.ToDecimal(timeWeek.Value.Replace("-", ""));
                decimal dSelectYMD = Convert.ToDecimal(monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd").Replace("-", ""));

                int iTreeYMDYear = Convert.ToInt32(timeWeek.Value.Replace("-", "").Substring(0, 4));
                int iSelectYMDYear = monthWeekPicker.SelectionStart.Year;

                int iTreeYMDMonth = Convert.ToInt32(timeWeek.Value.Replace("-", "").Substring(4, 2));
                int iSelectYMDMonth = monthWeekPicker.SelectionStart.Month;

                // A different year with the same month number also counts as a change of month.
                if (!iTreeYMDYear.Equals(iSelectYMDYear) || !iTreeYMDMonth.Equals(iSelectYMDMonth))
                {
                    // Moving forward jumps to the first Sunday of the newly selected month.
                    if (dTreeYMD < dSelectYMD)
                    {
                        // The handler detaches itself so the SetSelectionStart and SetDate calls
                        // below do not re-enter it. The matching += after the block runs only if
                        // the steps in between finish without throwing, because it is not inside
                        // the finally block.
                        monthWeekPicker.DateChanged -= new DateRangeEventHandler(monthWeekPicker_DateChanged);

                        ChangeMonthFisrtSunDay();

                        //주일이 없으면 마지막 날이 오류가 발생합니다.
                        //트리를 선택 했다면 그때의 정보를 조회할 수 있도록 합시다.
                        if (treeArea.SelectedNode != null)
                        {
                            // The attendance data is rebuilt and reloaded for the new week only
                            // when an area node is selected in the tree.
                            MakeAtt();
                            FillAttendInfo();
                        }

                        monthWeekPicker.DateChanged += new DateRangeEventHandler(monthWeekPicker_DateChanged);
                    }

                    // Moving backward jumps to the last Sunday of the selected month, through
                    // ChangeMonthLastDate.
                    if (dTreeYMD > dSelectYMD)
                    {
                        monthWeekPicker.DateChanged -= new DateRangeEventHandler(monthWeekPicker_DateChanged);

                        ChangeMonthLastDate();

                        //주일이 없으면 마지막 날이 오류가 발생합니다.
                        //트리를 선택 했다면 그때의 정보를 조회할 수 있도록 합시다.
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

        private void ChangeMonthFisrtSunDay()
        {
            try
            {
                // Builds the first day of the selected month as yyyy-MM-01, zero-padded.
                // DimodeDate.GetMonthFirstSunDay turns it into the first Sunday, which is then
                // parsed back into a DateTime.
                string sDte = string.Format("{0:0000}", monthWeekPicker.SelectionStart.Year) + "-" + string.Format("{0:00}", monthWeekPicker.SelectionStart.Month) + "-01";

                string sFieDay = DimodeDate.GetMonthFirstSunDay(sDte);

                DateTime dtePick = DateTime.Parse(sFieDay);

                monthWeekPicker.SelectionStart = dtePick;

                // DayOfWeek.GetHashCode returns the enum's number, from Sunday 0 to Saturday 6, so
                // subtracting it moves back to the Sunday on or before the date. A Wednesday (3)
                // moves back three days, and a Sunday does not move.
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));
                // timeWeek is set as yyyy-MM-dd. SetSession runs before GetDateByEtc, so the week
                // number in txtWeek is read for the new session. lblFREE1 shows the month text for
                // timeWeek.
                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");

                DimodeAtt.Instance.SetSession(monthWeekPicker.SelectionStart.ToShortDateString(), TblNm.ATT);
                txtWeek.Text = DimodeAtt.Instance.GetDateByEtc(monthWeekPicker.SelectionStart.ToShortDateString());
                //출력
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
                //지난달이면 마지막 날로 해주자.
                DateTime dtePickLast = monthWeekPicker.SelectionStart;

                // The selection is turned into a short date string, and DimodeDate.GetMonthLastDay
                // returns the last day of that month.
                string sTmpLastDate = DimodeDate.GetShortDateString(dtePickLast);

                string sLastDay = DimodeDate.GetMonthLastDay(sTmpLastDate);

                DateTime dtePick = DateTime.Parse(sLastDay);

                monthWeekPicker.SelectionStart = dtePick;

                // The same step back to Sunday gives the last Sunday of the month. If the last day
                // is a Tuesday (2), the selection moves back two days.
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));
                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");

                DimodeAtt.Instance.SetSession(monthWeekPicker.SelectionStart.ToShortDateString(), TblNm.ATT);
                // Like the forward path, txtWeek is read only after SetSession has switched to the
                // new date.
                txtWeek.Text = DimodeAtt.Instance.GetDateByEtc(monthWeekPicker.SelectionStart.ToShortDateString());
                //출력
                lblFREE1.Text = DimodeDate.GetMonthType2(timeWeek.Value);




            }
            finally
            {

            }
        }
        #region Dispose
        /// <summary>
        /// The designer components are disposed only during explicit disposal and only when they
        /// exist. The base class Dispose is always called afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
