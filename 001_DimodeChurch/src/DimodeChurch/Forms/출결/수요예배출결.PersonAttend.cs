/*
 * Builds and edits weekly attendance for this form. It loads one person's row of week columns from
 * a per-year attendance table, and it can mark the current week 'O' for everyone recorded on a
 * chosen date in any of ten detail tables. Typed names are resolved to IDs through a name lookup.
 * Sort order, filters and the no-person-grid option are written to and read from registry profile
 * keys under "ATT". When the date picker moves into a different month than timeWeek, the handler
 * moves the date and then runs MakeAtt followed by FillAttendInfo, which is the same refresh order
 * the search-all button uses.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.Collections;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms;
using DimodeChurch.Forms.공통;
using IxveNix.Common;
using FastReport;
using FastReport.Data;
using FastReport.Preview;
using FastReport.Utils;




namespace DimodeChurch.Forms.출결
{
    public partial class 수요예배출결 : 예배출결
    {




        /// <summary>
        /// Fills the person grid with one row holding ID, NAME and one column per week for
        /// strTargetId, and does nothing while chkNoPerAtt is checked. The number of week columns
        /// depends on the date table. When it holds exactly one W53 row for the year, 53 columns
        /// (W01 to W53) are selected; otherwise 52 are selected. Every failure, including a bad ID
        /// or an unparsable week date, ends in DisplayError and leaves the grid as it was.
        /// </summary>
        protected override void FillPersonAtt(string strTargetId)
        {
            try
            {
                if (!this.chkNoPerAtt.Checked)
                {
                    string strYear = this.monthWeekPicker.SelectionStart.Year.ToString();
                    string lastSortYear = DimodeAtt.Instance.GetYearBySessionLastSortDatetime(this.monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());
                    string strFullDate = DimodeAtt.Instance.GetDateBySesstionYear(lastSortYear);
                    // strEndDate is the value matched against the [YEAR] column in both the W53
                    // count and the attendance query, so both use the same session year of the
                    // picked date.
                    string strEndDate = DimodeAtt.Instance.GetDateBySesstionYear(this.monthWeekPicker.SelectionStart.ToShortDateString());
                    int lastWeekCount = 0;
                    StringBuilder sbExistW53DateSql = new StringBuilder();

                    sbExistW53DateSql.AppendLine(" SELECT COUNT(*) ");
                    sbExistW53DateSql.AppendLine(" FROM " + TblNm.TBLDATENEW);
                    // Counts W53 rows for the year; the count decides whether a 53rd week column
                    // exists in the query and in the layout below.
                    sbExistW53DateSql.AppendLine(" WHERE WETC = 'W53' AND [YEAR] = '" + strEndDate + "' ");

                    lastWeekCount = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBaseType2(sbExistW53DateSql.ToString());

                    StringBuilder sb = new StringBuilder();
                    // Only a count of exactly 1 selects 53 weeks; a count of 0, or a duplicate
                    // giving 2 or more, falls back to 52.
                    if (lastWeekCount == 1)
                    {


                        sb.AppendLine(" SELECT [ID] , NAME ");
                        // The loop runs i = 1..53, producing W01..W53; the D2 format keeps the
                        // zero padding the column names need, so i = 7 gives W07.
                        for (int i = 1; i < 54; i++)
                        {
                            string strWeek = "W" + string.Format("{0:D2}", i);
                            // Each week's date comes from the date table for that year and week;
                            // if DateTime.Parse cannot read it, the exception skips the rest of
                            // the method.
                            string strDate = ExtUtil.GetDate1FromTBLDATENEW(strEndDate, strWeek);
                            DateTime dt = DateTime.Parse(strDate);

                            // Each week column is aliased by its date as MM-dd, so a week whose
                            // date is month 3, day 5 is shown under the header [03-05] while the
                            // source column stays W-numbered.
                            sb.AppendLine(" , " + strWeek + " AS [" + string.Format("{0:D2}", dt.Month) + "-" + string.Format("{0:D2}", dt.Day) + "]");
                        }
                        sb.AppendLine(" FROM " + TblNm.ATT_WEN);
                        sb.AppendLine(" WHERE [YEAR]  = " + strEndDate);
                        // Convert.ToInt64 turns the ID into a numeric literal; the search-all path
                        // passes "-1", which becomes -1 here, and text that isn't numeric throws
                        // and is reported through the catch.
                        sb.AppendLine(" AND [ID]  = " + Convert.ToInt64(strTargetId));
                    }
                    else
                    {
                        sb.AppendLine(" SELECT [ID] , NAME ");
                        // Same column list as above but stops at W52, since the loop runs i =
                        // 1..52 when the year has no single W53 row.
                        for (int i = 1; i < 53; i++)
                        {
                            string strWeek = "W" + string.Format("{0:D2}", i);
                            string strDate = ExtUtil.GetDate1FromTBLDATENEW(strEndDate, strWeek);
                            DateTime dt = DateTime.Parse(strDate);
                            sb.AppendLine(" , " + strWeek + " AS [" + string.Format("{0:D2}", dt.Month) + "-" + string.Format("{0:D2}", dt.Day) + "]");
                        }
                        sb.AppendLine(" FROM " + TblNm.ATT_WEN);
                        sb.AppendLine(" WHERE [YEAR]  = " + strEndDate);
                        sb.AppendLine(" AND [ID]  = " + Convert.ToInt64(strTargetId));
                    }

                    // The result replaces _dataSetPersonAtt, and its first table becomes the grid
                    // source, so the columns below are the ones this query produced.
                    _dataSetPersonAtt = DataAccess.GetDataSet(sb.ToString());
                    dimodeDataGridViewPersonAtt.DataSource = _dataSetPersonAtt.Tables[0];

                    if (lastWeekCount == 1)
                    {
                        (dimodeDataGridViewPersonAtt.Columns["ID"]).Visible = true;
                        (dimodeDataGridViewPersonAtt.Columns["ID"]).HeaderText = "아이디";
                        (dimodeDataGridViewPersonAtt.Columns["ID"]).Width = 80;
                        (dimodeDataGridViewPersonAtt.Columns["ID"]).DisplayIndex = 0;
                        (dimodeDataGridViewPersonAtt.Columns["NAME"]).Visible = true;
                        (dimodeDataGridViewPersonAtt.Columns["NAME"]).HeaderText = "이름";
                        (dimodeDataGridViewPersonAtt.Columns["NAME"]).Width = 80;
                        (dimodeDataGridViewPersonAtt.Columns["NAME"]).DisplayIndex = 1;

                        // Week columns start at index 2 because the SELECT puts ID at 0 and NAME
                        // at 1, so i = 1..53 styles indexes 2..54, one per selected week; this
                        // loop bound must match the query loop above or indexing goes past the
                        // last column.
                        for (int i = 1; i < 54; i++)
                        {
                            dimodeDataGridViewPersonAtt.Columns[i + 1].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                            dimodeDataGridViewPersonAtt.Columns[i + 1].DisplayIndex = i + 1;
                            dimodeDataGridViewPersonAtt.Columns[i + 1].Visible = true;
                            dimodeDataGridViewPersonAtt.Columns[i + 1].Width = 50;
                        }
                    }
                    else
                    {
                        (dimodeDataGridViewPersonAtt.Columns["ID"]).Visible = true;
                        (dimodeDataGridViewPersonAtt.Columns["ID"]).HeaderText = "아이디";
                        (dimodeDataGridViewPersonAtt.Columns["ID"]).Width = 80;
                        (dimodeDataGridViewPersonAtt.Columns["ID"]).DisplayIndex = 0;
                        (dimodeDataGridViewPersonAtt.Columns["NAME"]).Visible = true;
                        (dimodeDataGridViewPersonAtt.Columns["NAME"]).HeaderText = "이름";
                        (dimodeDataGridViewPersonAtt.Columns["NAME"]).Width = 80;
                        (dimodeDataGridViewPersonAtt.Columns["NAME"]).DisplayIndex = 1;

                        // Styles indexes 2..53 for the 52 week columns selected in the no-W53
                        // case.
                        for (int i = 1; i < 53; i++)
                        {
                            dimodeDataGridViewPersonAtt.Columns[i + 1].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                            dimodeDataGridViewPersonAtt.Columns[i + 1].DisplayIndex = i + 1;
                            dimodeDataGridViewPersonAtt.Columns[i + 1].Visible = true;
                            dimodeDataGridViewPersonAtt.Columns[i + 1].Width = 50;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are reported with the form's Name as their source.
                DisplayError(Name, e.Message, e);
            }
            finally
            {

            }
        }



        /// <summary>
        /// Exports the main attendance grid DvAttend to Excel through DimodeExcel; an empty grid
        /// returns before any export object is created.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvAttend.Rows.Count == 0) return;

                DimodeExcel dimodeExcel = new DimodeExcel();

                dimodeExcel.ShowExcel(DvAttend);
            }
            catch (Exception exceptionError)
            {
                DisplayError(Name, exceptionError.Message, exceptionError);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Sets the current week's column to 'O' for every person whose ID appears on the timeWeek
        /// date in any of the ten detail tables. It then reloads the attendance view and reports
        /// the date used. Rows of that year for people not found keep their existing value in that
        /// column.
        /// </summary>
        private void btnAttGetCollection_Click(object sender, EventArgs e)
        {
            try
            {
                // txtWeek holds a plain week number, padded to the column name, so "7" becomes
                // W07; non-numeric text throws and is shown through DisplayError before any update
                // runs.
                string todayWeek = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                string startYear = DimodeAtt.Instance.GetDateBySesstionYear(this.monthWeekPicker.SelectionStart.ToShortDateString());


                // timeWeek.Value is in yyyy-MM-dd form; removing the dashes gives an eight-digit
                // yyyyMMdd string, which Convert.ToInt32 below compares with IODATE1 as a number.
                string strState = this.timeWeek.Value.ToString().Replace("-", ""); 

                StringBuilder sb = new StringBuilder();

                sb.AppendLine(" UPDATE " + TblNm.ATT_WEN);
                sb.AppendLine(" SET " + todayWeek + " = 'O' ");
                sb.AppendLine(" WHERE [YEAR] = '" + startYear + "' ");
                // The subquery stacks the ten tables with UNION ALL; repeated IDs across tables
                // don't matter, because IN only tests membership. IOPERSID > 0 keeps rows with a
                // zero or negative person ID out of the match.
                sb.AppendLine(" AND [ID] IN ");
                sb.AppendLine("              ( ");
                sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL1D);
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strState));
                sb.AppendLine("                  AND IOPERSID > 0 ");
                sb.AppendLine("                  union all  ");
                sb.AppendLine("                   SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL2D);
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strState));
                sb.AppendLine("                  AND IOPERSID > 0  ");
                sb.AppendLine("                  union all ");
                sb.AppendLine("                   SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL3D);
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strState));
                sb.AppendLine("                  AND IOPERSID > 0  ");
                sb.AppendLine("                 union all");
                sb.AppendLine("                   SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL4D);
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strState));
                sb.AppendLine("                  AND IOPERSID > 0  ");
                sb.AppendLine("                  union all ");
                sb.AppendLine("                   SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL5D);
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strState));
                sb.AppendLine("                  AND IOPERSID > 0  ");
                sb.AppendLine("                  union all ");
                sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL6D);
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strState));
                sb.AppendLine("                  AND IOPERSID > 0 ");
                sb.AppendLine("                  union all ");
                sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL7D);
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strState));
                sb.AppendLine("                  AND IOPERSID > 0 ");
                sb.AppendLine("                  union all ");
                sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL8D);
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strState));
                sb.AppendLine("                  AND IOPERSID > 0 ");
                sb.AppendLine("                  union all ");
                sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL9D);
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strState));
                sb.AppendLine("                  AND IOPERSID > 0 ");
                sb.AppendLine("                  union all ");
                sb.AppendLine("                  SELECT DISTINCT IOPERSID ");
                sb.AppendLine("                  FROM " + TblNm.IODETAIL10D);
                sb.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(strState));
                sb.AppendLine("                  AND IOPERSID > 0 ");
                sb.AppendLine("              ) ");

                // Runs the update through DataAccess.Execute, passing this form's Name and an
                // action label along with the SQL.
                int af = DataAccess.Execute(sb.ToString(), Name, "헌금출결반영", "-1", "없음");

                
                // Reloads the attendance data so the new 'O' marks appear in the grid.
                FillAttendInfo();

                InformationMessage(DimodeDate.GetTimeType1(strState) + " 헌금 데이터 기준으로 출결 작업을 완료하였습니다. ");
            }
            catch (Exception exceptionError)
            {
                DisplayError(Name, exceptionError.Message, exceptionError);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Opens the person behind the current DvAttend row in the main window. It returns when no
        /// row is current or the ID cell is empty. StDf.MAINNEWSTATESHOW picks between two display
        /// paths: the search result form with per-STATE counts, or the main form's own person
        /// query.
        /// </summary>
        private void FillMainData()
        {
            try
            {
                if (this.DvAttend.CurrentRow == null) return;
                string strId = this.DvAttend.CurrentRow.Cells["ID"].Value.ToString();

                if (strId == "") return;

                ArrayList a = new ArrayList();
                // a holds the single ID condition, and b holds the sort on NAME ascending; both
                // paths use them.
                a.Add(new DictionaryEntry("ID", strId));

                ArrayList b = new ArrayList();
                b.Add(new DictionaryEntry("NAME", "ASC"));

                #region
                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {


                    ArrayList arBasicSearchItems = new ArrayList();

                    // The IN condition is built with WHERE stripped off, so it becomes one item
                    // that GetWhere joins with the others using AND.
                    arBasicSearchItems.Add(new DictionaryEntry("",  IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInCondition("ID", a).Replace("WHERE", "")));
                    // The 3=3 to 6=6 items are always true, so the filter is decided by the ID
                    // condition alone.
                    arBasicSearchItems.Add(new DictionaryEntry("", "3=3"));
                    arBasicSearchItems.Add(new DictionaryEntry("", "4=4"));
                    arBasicSearchItems.Add(new DictionaryEntry("", "5=5"));
                    arBasicSearchItems.Add(new DictionaryEntry("", "6=6"));

                    StringBuilder sb = new StringBuilder();

                    // Counts rows per STATE for the same condition; this query is handed to the
                    // result form together with the last query.
                    sb.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sb.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sb.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(arBasicSearchItems, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And));
                    sb.AppendLine(" GROUP BY STATE ");

                    // _lastQry is cleared before the result form is filled, and it is then read
                    // back and passed to FillMainStateCountNewNew together with the state-count
                    // query.
                    _mdiForm._lastQry = "";

                    // ShowResForm is called before the result form is fetched from
                    // _htDockingFormsNew under the same key and cast; FillPerson, the state count
                    // and MainSelectStateData then run on it in that order.
                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(arBasicSearchItems, b, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);

                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry,sb.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();

                }
                #endregion
                else
                {
                    // With one condition, the Or join has no effect; the ID filter and NAME
                    // ordering are built into a single query string for the main form.
                    String strQry = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(IxveNix.Win.DimodeUtils.PTable.BasicSelectItems, "[" + TblNm.PTABLE + "]", a, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.Or);
                    strQry += IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(b);

                    _mdiForm.FillPerson(strQry);
                }

            }
            catch (Exception exceptionError)
            {
                DisplayError(Name, exceptionError.Message, exceptionError);
            }
            finally
            {

            }
        }


        /// <summary>
        /// Emptying the name also empties the ID box, so no ID is left without a name.
        /// </summary>
        private void txtP1_TextChanged(object sender, EventArgs e)
        {
            if (txtP1.Text.Equals("")) txtP1ID.Text = "";
        }

        /// <summary>
        /// When focus leaves txtP1, the typed text is resolved through FindPidByNameLike using the
        /// configured encryption option and key. The returned key goes into txtP1ID and the
        /// returned value replaces the typed name. An empty box clears the ID. A result with a null
        /// key or value leaves both boxes as they were.
        /// </summary>
        private void txtP1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtP1.Text.Equals(""))
                {

                    txtP1ID.Text = string.Empty;
                    return;
                }

                동명이인선택 f동명이인선택 = new 동명이인선택();

                string strEnucryptOption = StDf.USEENCYPTOPT;


                DictionaryEntry result = f동명이인선택.FindPidByNameLike(strEnucryptOption, Constants.EVNKEY, this.txtP1.Text, "");

                if (result.Key == null || result.Value == null) return;


                this.txtP1ID.Text = result.Key.ToString();
                this.txtP1.Text = result.Value.ToString();

            }
            catch (Exception exceptionError)
            {
                DisplayError(Name, exceptionError.Message, exceptionError);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Same lookup as txtP1_Leave, applied to txtP2 and txtP2ID.
        /// </summary>
        private void txtP2_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtP2.Text.Equals(""))
                {

                    txtP2ID.Text = string.Empty;
                    return;
                }

                동명이인선택 f동명이인선택 = new 동명이인선택();

                string strEnucryptOption = StDf.USEENCYPTOPT;


                DictionaryEntry result = f동명이인선택.FindPidByNameLike(strEnucryptOption, Constants.EVNKEY, this.txtP2.Text, "");

                if (result.Key == null || result.Value == null) return;


                this.txtP2ID.Text = result.Key.ToString();
                this.txtP2.Text = result.Value.ToString();

            }
            catch (Exception exceptionError)
            {
                DisplayError(Name, exceptionError.Message, exceptionError);
            }
            finally
            {

            }

        }

        /// <summary>
        /// Emptying txtP2 clears txtP2ID so the pair stays consistent.
        /// </summary>
        private void txtP2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtP2.Text.Equals("")) txtP2ID.Text = "";
            }
            catch (Exception exceptionError)
            {
                DisplayError(Name, exceptionError.Message, exceptionError);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Same lookup as txtP1_Leave, applied to txtName and txtID.
        /// </summary>
        private void txtNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtName.Text.Equals(""))
                {

                    this.txtID.Text = string.Empty;
                    return;
                }

                동명이인선택 f동명이인선택 = new 동명이인선택();

                string strEnucryptOption = StDf.USEENCYPTOPT;


                DictionaryEntry result = f동명이인선택.FindPidByNameLike(strEnucryptOption, Constants.EVNKEY, this.txtName.Text, "");

                if (result.Key == null || result.Value == null) return;


                this.txtID.Text = result.Key.ToString();
                this.txtName.Text = result.Value.ToString();

            }
            catch (Exception exceptionError)
            {
                DisplayError(Name, exceptionError.Message, exceptionError);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Emptying txtName clears txtID.
        /// </summary>
        private void txtNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Equals("")) txtID.Text = "";
            }
            catch (Exception exceptionError)
            {
                DisplayError(Name, exceptionError.Message, exceptionError);
            }
            finally
            {

            }
        }

        private void timeDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the sort choice from the radio buttons rather than from the combo's own value.
        /// When neither radio is checked, nothing is written.
        /// </summary>
        private void cboState1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioName.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "NAME");
                }
                else if (radioHid.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "CORE");
                }
            }
            catch (Exception exceptionError)
            {
                DisplayError(Name, exceptionError.Message, exceptionError);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Stores the three state combo texts, the sort type and the no-person-grid flag as "1" or
        /// "0" under "ATT". GetReistryInformation reads back only ORDERTYPE and NOPERATT.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT", "STATE", this.cboState.Text);
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT", "STATE1", this.cboState1.Text);
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT", "STATE3", this.cboState3.Text);

                if (radioName.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "NAME");
                }
                else if (radioHid.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "CORE");
                }

                if (chkNoPerAtt.Checked)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT", "NOPERATT", "1");
                }
                else
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT", "NOPERATT", "0");
                }
            }
            catch (Exception exceptionError)
            {
                DisplayError(Name, exceptionError.Message, exceptionError);
            }
            finally
            {
            }
        }

        protected override void GetReistryInformation()
        {
            try
            {

                // The comparison ignores case; any stored value other than name or core, such as
                // an empty one, selects sorting by name.
                string order = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("ATT", "ORDERTYPE");
                if (order.ToLower().Equals("name"))
                {
                    this.radioName.Checked = true;
                }
                else if (order.ToLower().Equals("core"))
                {
                    this.radioHid.Checked = true;
                }
                else
                {
                    this.radioName.Checked = true;
                }

                string strNoPerAtt = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("ATT", "NOPERATT");
                // Only the exact text "1" checks the box; every other stored value leaves it
                // unchecked.
                if (strNoPerAtt.ToString().Equals("1"))
                {
                    this.chkNoPerAtt.Checked = true;
                }
                else
                {
                    this.chkNoPerAtt.Checked = false;
                }
            }
            catch (Exception exceptionError)
            {
                DisplayError(Name, exceptionError.Message, exceptionError);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads everything for all people after the user confirms. When StDf.DBDISCONNECTYN is
        /// "Y", the main form's timer is reset before the prompt. Anything but OK returns without
        /// changes.
        /// </summary>
        private void btnSearchAll_Click(object sender, EventArgs e)
        {
            try
            {

                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }

                DialogResult dr = ConfirmMessage("모두 검색을 하면 시간이 오래 걸릴 수 있습니다. 정말로 모두 검색을 할까요? ");

                if (dr != DialogResult.OK) return;


                // "-1" is passed as the ID to both fill calls. The visit and picture panels are
                // cleared between them, and attendance is rebuilt last with MakeAtt followed by
                // FillAttendInfo.
                FillVisitInfo("-1");
                ClearVisitPanelInfo();
                ClearPictureInfo();
                FillPersonAtt("-1");
                
                MakeAtt();
                FillAttendInfo();
            }
            catch (Exception exceptionError)
            {
                DisplayError(Name, exceptionError.Message, exceptionError);
            }
            finally
            {

            }
        }

        /// <summary>
        /// When checked, the grid is stretched to the form width at x = 0 and keeps its vertical
        /// position. When unchecked, it is restored from _gridPosition and _gridWidth, so those
        /// fields must already hold the grid's normal layout.
        /// </summary>
        private void chkWidth_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkWidth.Checked)
                {
                    this.DvAttend.Width = this.Width;
                    this.DvAttend.Location = new System.Drawing.Point(0, this.DvAttend.Location.Y);
                }
                else
                {
                    this.DvAttend.Location = new System.Drawing.Point(_gridPosition.X, _gridPosition.Y);
                    this.DvAttend.Width = _gridWidth;
                }
            }
            catch (Exception exceptionError)
            {
                DisplayError(Name, exceptionError.Message, exceptionError);
            }
            finally
            {

            }
        }

        private void cboState_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The person grid is emptied on every toggle. While the box is checked, FillPersonAtt
        /// returns early, so rows from before the toggle would otherwise stay on screen.
        /// </summary>
        private void chkNoPerAtt_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.dimodeDataGridViewPersonAtt.DataSource = null;
            }
            catch (Exception exceptionError)
            {
                DisplayError(Name, exceptionError.Message, exceptionError);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Sets the New, Modify and Delete buttons from the SearchVisit permission row of subsystem
        /// 1 for the logged-in group. An empty group number uses group 0. All three buttons are
        /// hidden first, so they stay hidden when no row is found or the query fails, for example
        /// on a GROUPNO that isn't numeric.
        /// </summary>
        protected override void SetVisitVisible()
        {
            try
            {
                this.btnNew.Visible = false;
                this.btnModify.Visible = false;
                this.btnDelete.Visible = false;
                StringBuilder sb = new StringBuilder();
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

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first matching row is used; each flag text is turned into
                    // visibility by GetBoolByStar.
                    this.btnNew.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["NEW"].ToString());
                    this.btnModify.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["MODIFY"].ToString());
                    this.btnDelete.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(ds.Tables[0].Rows[0]["DELETE"].ToString());
                }
            }
            catch (Exception exceptionError)
            {
                DisplayError(Name, exceptionError.Message, exceptionError);
            }
            finally
            {
            }
        }



        /// <summary>
        /// Reacts to the week picker only when it leaves the month of timeWeek, and does nothing
        /// when the year and month both match. Both dates are compared as yyyyMMdd numbers, whose
        /// numeric order is the same as calendar order. Different months imply different days, so
        /// exactly one of the two branches below runs.
        /// </summary>
        private void monthWeekPicker_DateChanged(object sender, DateRangeEventArgs e)
        {

            // After the dashes are removed, characters 0-3 give the year and characters 4-5 give
            // the month, so timeWeek.Value must be in yyyy-MM-dd form or these conversions fail.
            int intTimeWeekYear = Convert.ToInt32(timeWeek.Value.Replace("-", "").Substring(0, 4));
            int intMonthWeekPickerYear = this.monthWeekPicker.SelectionStart.Year;


            int intTimeWeekMonth = Convert.ToInt32(timeWeek.Value.Replace("-", "").Substring(4, 2));
            int intMonthWeekPickerMonth = this.monthWeekPicker.SelectionStart.Month;

            decimal strTimeDate = Convert.ToDecimal(this.timeWeek.Value.Replace("-", ""));

            // The picked date is formatted with a fixed pattern rather than the culture's short
            // date, so its digits line up with timeWeek's for the numeric comparison.
            decimal strweekViewDate = Convert.ToDecimal(this.monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd").Replace("-", ""));


            if (intTimeWeekYear.Equals(intMonthWeekPickerYear) && intTimeWeekMonth.Equals(intMonthWeekPickerMonth))
            {
            }
            else
            {
                // The picked date is later than timeWeek. The handler detaches itself while
                // ChangeMonthFisrtSunDay runs, so any DateChanged raised during that work does not
                // run this method again, and it reattaches afterward.
                if (strTimeDate < strweekViewDate)
                {
                    this.monthWeekPicker.DateChanged -= new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateChanged);
                    this.ChangeMonthFisrtSunDay();
                    // Attendance is rebuilt only when an area node is selected, again with MakeAtt
                    // before FillAttendInfo.
                    if (treeArea.SelectedNode != null)
                    {
                        this.MakeAtt();
                        this.FillAttendInfo();
                    }
                    this.monthWeekPicker.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateChanged);
                }

                // The picked date is earlier than timeWeek, so ChangeMonthLastDate runs with the
                // same detach, refresh and reattach sequence.
                if (strTimeDate > strweekViewDate)
                {
                    this.monthWeekPicker.DateChanged -= new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateChanged);
                    this.ChangeMonthLastDate();
                    if (treeArea.SelectedNode != null)
                    {
                        this.MakeAtt();
                        this.FillAttendInfo();
                    }
                    this.monthWeekPicker.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateChanged);
                }

            }


        }

    }
}
