/*
 * Handles the weekly attendance grid of this form and builds the data for its printout. Clicks,
 * the space key and edits of the reason cell all go through CallAttend. CallAttend inserts a row
 * in TableName when the grid row has no U key yet and then reads the new U back into the grid;
 * otherwise it updates the row keyed by U. It then reloads the person's details through
 * FillPersonAtt, and the click and key handlers follow it with FillStatistic. The absentee search
 * collects IDs from the grid by the chosen radio button, hands them to the docked 검색결과 form and
 * writes a history record. For printing, each of four Init methods clones an empty schema from a
 * query, its Set method fills that table, and the four tables go to the 목장출결인쇄 dialog.
 */
using System;
using System.Data;
using System.Collections;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using System.Text;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Windows.Forms;
using FastReport;
using ThoughtWorks.QRCode.Codec;
using System.Drawing.Imaging;

namespace DimodeChurch.Forms.출결
{
    public partial class 목장예배출결 : 예배출결
    {
        /// <summary>
        /// Saves one grid cell of the current row to the database. A C1 click records attendance
        /// under the field named by CurWeekFieldName, and an R1 change stores the reason text under
        /// CurReasonFieldName. There is no catch, so any database or cell error reaches the calling
        /// event handler, which shows it through DisplayError.
        /// </summary>
        void CallAttend(int ColumnIndex, object sender)
        {
            try
            {
                // With no current row there is nothing to save, as on an empty grid.
                if (DvAttend.CurrentRow == null) return;

                // Only the attendance column C1 and the reason column R1 are saved; any other
                // column ends here with no database call.
                if (ColumnIndex != DvAttend.Columns["C1"].Index &&
                    ColumnIndex != DvAttend.Columns["R1"].Index) return;

                ArrayList alWeek = new ArrayList();
                bool IsInsert = false;
                ArrayList allsName = new ArrayList();

                var srt = DimodeAtt.Instance;
                string strYear;
                string strFromDate;
                string strToDate;

                //년도구하기
                strYear = srt.GetYearBySessionLastSortDatetime((monthWeekPicker.SelectionStart.AddYears(-1).Year).ToString());

                //년도기준 시작일
                strFromDate = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(strYear);

                //날짜 구하기
                strToDate = srt.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                // An empty or null U cell means no attendance row exists yet for this person and
                // period, so the first save must be an INSERT. Otherwise U is the key of the row
                // to UPDATE.
                if (DvAttend.CurrentRow.Cells["U"].Value == null || DvAttend.CurrentRow.Cells["U"].Value.ToString().Equals(""))
                {
                    ArrayList alData = new ArrayList();

                    // YEAR is filled with strToDate, the value GetDateBySesstionYear returns for
                    // the picker's selected date. The same value is used to find the row again
                    // after the insert.
                    alData.Add(new DictionaryEntry("YEAR", strToDate));
                    alData.Add(new DictionaryEntry("ID", DvAttend.CurrentRow.Cells["ID"].Value.ToString()));
                    alData.Add(new DictionaryEntry("NAME", DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));

                    // A first attendance click writes "O" whatever the cell shows; a first reason
                    // edit writes the cell text as it stands.
                    if (ColumnIndex == DvAttend.Columns["C1"].Index)
                        alData.Add(new DictionaryEntry(CurWeekFieldName, "O"));
                    else if (ColumnIndex == DvAttend.Columns["R1"].Index)
                        alData.Add(new DictionaryEntry(CurReasonFieldName, DvAttend.CurrentRow.Cells["R1"].Value.ToString()));

                    allsName.Add(new DictionaryEntry(DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));
                    string str = SQLStringBuilder.GetInsertClause(TableName, alData);
                    // Along with the SQL, DataAccess.Execute receives the form name, "출석표" and the
                    // person's ID and name.
                    var n = DataAccess.Execute(str, this.Name, "출석표",
                     DvAttend.CurrentRow.Cells["ID"].Value.ToString(),
                     DvAttend.CurrentRow.Cells["NAME"].Value.ToString());

                    // Marks that the new row's U key still has to be read back into the grid.
                    IsInsert = true;
                }
                else
                {
                    ArrayList alData = new ArrayList();

                    if (ColumnIndex == DvAttend.Columns["C1"].Index)
                    {
                        // On update the stored value is what Code.GetAttValueType1 returns for the
                        // cell's current text. The same call is applied to the cell further down,
                        // so the grid shows the value just written.
                        alData.Add(new DictionaryEntry(CurWeekFieldName, Code.GetAttValueType1(DvAttend.CurrentRow.Cells["C1"].Value.ToString())));
                    }
                    else if (ColumnIndex == DvAttend.Columns["R1"].Index)
                        alData.Add(new DictionaryEntry(CurReasonFieldName, DvAttend.CurrentRow.Cells["R1"].Value.ToString()));

                    allsName.Add(new DictionaryEntry(DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));

                    ArrayList alIDUSerU = new ArrayList();

                    // The UPDATE is limited to the row whose U matches the grid row's U.
                    alIDUSerU.Add(new DictionaryEntry("U", DvAttend.CurrentRow.Cells["U"].Value.ToString()));

                    string str = SQLStringBuilder.GetUpdateClause(TableName, alData, alIDUSerU);

                    var n = DataAccess.Execute(str, this.Name, "출석표",
                     DvAttend.CurrentRow.Cells["ID"].Value.ToString(),
                     DvAttend.CurrentRow.Cells["NAME"].Value.ToString());
                }

                // The cell changes only after the database write has returned; if Execute throws,
                // the grid keeps its old value.
                if (ColumnIndex == DvAttend.Columns["C1"].Index)
                {
                    DvAttend.CurrentRow.Cells["C1"].Value = Code.GetAttValueType1(DvAttend.CurrentRow.Cells["C1"].Value.ToString());
                }

                // After an insert, U is read back by the same YEAR and ID pair used in the insert
                // and stored in the grid. The next click on this row then takes the update branch
                // instead of inserting again.
                if (IsInsert)
                {
                    ArrayList alMaxValue = new ArrayList();

                    alMaxValue.Add("U");

                    ArrayList alCondition = new ArrayList();

                    alCondition.Add(new DictionaryEntry("YEAR", strToDate));
                    alCondition.Add(new DictionaryEntry("ID", DvAttend.CurrentRow.Cells["ID"].Value.ToString()));

                    string str = SQLStringBuilder.GetSelectClause(alMaxValue, TableName, alCondition);

                    DataSet dataSetAttendCase = DataAccess.GetDataSet(str);

                    // If the select returns no table or no row, a message is shown and the method
                    // returns before FillPersonAtt, leaving U empty in the grid.
                    if (dataSetAttendCase.Tables.Count == 0)
                    {
                        InformationMessage("출결데이타가 없습니다.");
                        return;
                    }

                    if (dataSetAttendCase.Tables[0].Rows.Count == 0)
                    {
                        InformationMessage("출결데이타가 없습니다.");
                        return;
                    }

                    // Only the first column of the first returned row is used as the row's U.
                    DvAttend.CurrentRow.Cells["U"].Value = dataSetAttendCase.Tables[0].Rows[0][0];
                }

                // Reloads the person's attendance details for the saved ID as the last step of
                // every save that gets this far.
                FillPersonAtt(DvAttend.CurrentRow.Cells["ID"].Value.ToString());
            }
            finally
            {
            }
        }

        #region Event Handlers
        /// <summary>
        /// Clicks on the first two columns reload the whole grid through FillMainData, even on the
        /// header row. Clicks elsewhere on a data row save that cell and then recount the
        /// statistics.
        /// </summary>
        private void DvAttend_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int ColumnIndex = e.ColumnIndex;
                int RowIndex = e.RowIndex;

                if (ColumnIndex == 0 || ColumnIndex == 1)
                {
                    FillMainData();
                }
                else
                {
                    // RowIndex is -1 for the column header, which has no record to save.
                    if (RowIndex > -1)
                    {
                        // CallAttend ignores columns other than C1 and R1, so for such clicks
                        // FillStatistic still runs but nothing is written.
                        CallAttend(e.ColumnIndex, sender);
                        FillStatistic();
                    }
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        /// <summary>
        /// Routes keys before the grid handles them. Space as an input key is passed to
        /// DvAttend_KeyDown to mark attendance. When it is not an input key, Enter moves focus to
        /// the reason cell of the row above and Space moves focus to the C1 cell of the current
        /// row.
        /// </summary>
        private void DvAttend_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.IsInputKey)
                {
                    if (e.KeyCode == Keys.Space)
                    {
                        // The new KeyEventArgs carries only Keys.Space, so modifier keys held with
                        // Space are not passed on.
                        DvAttend_KeyDown(sender, new KeyEventArgs(Keys.Space));
                    }
                }
                else
                {
                    //비입력키
                    if (e.KeyCode == Keys.Return)
                    {
                        //ENTER 비입력키
                        if (DvAttend.CurrentRow.Index > 0)
                        {
                            // Focus moves up one row; on the first row (index 0) Enter does
                            // nothing here.
                            DvAttend.CurrentCell =
                                DvAttend.Rows[DvAttend.CurrentRow.Index - 1].Cells["R1"];

                        }
                    }
                    else if (e.KeyCode == Keys.Space)
                    {
                        DvAttend.CurrentCell = DvAttend.CurrentRow.Cells["C1"];
                    }
                }

            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Space records attendance in C1 of the current row whichever cell has focus, then
        /// recounts the statistics; other keys are ignored.
        /// </summary>
        private void DvAttend_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Space)
                {
                    CallAttend(DvAttend.Columns["C1"].Index, sender);
                    FillStatistic();
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the four print tables and opens the print dialog modally. Each Init call must run
        /// before its Set call, because Init replaces the table with an empty clone and Set adds
        /// rows through that table's NewRow. Running Set alone would append to the rows left from
        /// the previous print.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a null dataset stops printing; a loaded but empty dataset still opens the
                // dialog, with no member rows in tables 1, 2 and 4.
                if (_dataSetAttend == null)
                {
                    InformationMessage("출력할 데이터가 없습니다. ");
                    return;
                }
                InitDataType1();
                SetDataType1();

                InitDataType2();
                SetDataType2();

                InitDataType3();
                SetDataType3();

                InitDataType4();
                SetDataType4();

                목장출결인쇄 frm = new 목장출결인쇄();

                // Setting Owner ties the dialog to this form.
                frm.Owner = this;
                frm._printTable1 = _printTable1;
                frm._printTable2 = _printTable2;
                frm._printTable3 = _printTable3;
                frm._printTable4 = _printTable4;

                // The selected week is passed as text in yyyy-MM-dd format, not as a DateTime.
                frm.SelectedWeek = monthWeekPicker.SelectionStart.ToString("yyyy-MM-dd");

                frm.ShowDialog();



            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Stores the form's settings through SetReistryInformation once the form has closed.
        /// </summary>
        private void 출결_FormClosed(object sender, FormClosedEventArgs e)
        {
            SetReistryInformation();
        }

        /// <summary>
        /// 결석자 검색
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchNotAttend_Click(object sender, EventArgs e)
        {
            try
            {
                // There is nothing to search on an empty grid.
                if (DvAttend.Rows.Count == 0) return;

                ArrayList alID = new ArrayList();

                //PID를 다시 한번더 구해낸다
                foreach (DataGridViewRow dvr in DvAttend.Rows)
                {
                    // Each row is tested against every radio button separately. radioAll takes
                    // every row, radioChul only rows whose C1 is exactly "O", and radioNoChul
                    // every other row, including blank ones. Every ID is added under the same key
                    // "ID".
                    if (radioAll.Checked)
                    {
                        alID.Add(new DictionaryEntry("ID", dvr.Cells["ID"].Value.ToString()));
                    }

                    if (radioChul.Checked)
                    {
                        if (dvr.Cells["C1"].Value.ToString().Equals("O"))
                            alID.Add(new DictionaryEntry("ID", dvr.Cells["ID"].Value.ToString()));
                    }

                    if (radioNoChul.Checked)
                    {
                        if (!dvr.Cells["C1"].Value.ToString().Equals("O"))
                            alID.Add(new DictionaryEntry("ID", dvr.Cells["ID"].Value.ToString()));

                    }

                }//foreach 

                // Only the NAME column is requested from the result form's FillPerson.
                ArrayList alFieldName = new ArrayList();
                alFieldName.Add("NAME");
                
                // This check follows the loop, so a filter that matches no one shows a message
                // instead of opening an empty result. An example is "attended" for a week with no
                // "O".
                if (alID.Count == 0)
                {
                    InformationMessage("조건에 해당하는 분이 없습니다.");
                    return;
                }

                // When the MAINNEWSTATESHOW setting is "Y", the search also fills a per-state
                // count; otherwise only the person list is filled.
                if (Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList alCondition = new ArrayList();
                    // GetInCondition builds an ID IN condition from the collected IDs. Its WHERE
                    // keyword is removed so the text can stand as one entry in the condition list
                    // that GetWhere joins.
                    alCondition.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", alID).Replace("WHERE", "")));
                    alCondition.Add(new DictionaryEntry("", "3=3"));
                    alCondition.Add(new DictionaryEntry("", "4=4"));
                    alCondition.Add(new DictionaryEntry("", "5=5"));
                    alCondition.Add(new DictionaryEntry("", "6=6"));

                    StringBuilder sbQuery = new StringBuilder();

                    // The count query groups PTABLE rows by STATE under the same condition list
                    // joined by OR, giving one STATECNT per state.
                    sbQuery.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sbQuery.AppendLine(" FROM [" + Constants.TblNm.PTABLE + "]");
                    sbQuery.AppendLine(SQLStringBuilder.GetWhere(alCondition, SQLStringBuilder.AndOr.OR));
                    sbQuery.AppendLine(" GROUP BY STATE ");

                    // _lastQry on the main form is emptied before the result form is filled. It is
                    // then passed to FillMainStateCountNewNew together with the state count query.
                    _mdiForm._lastQry = "";

                    // The 검색결과 form is shown before it is looked up in _htDockingFormsNew and
                    // filled.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alCondition,
                                                                    alFieldName,
                                                                    SQLStringBuilder.AndOr.OR);

                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry,
                        sbQuery.ToString());

                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();

                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }
                else
                {
                    // Without the state display, the ID list goes straight to FillPerson joined by
                    // AND, and the detail form is filled from the result.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alID, alFieldName, SQLStringBuilder.AndOr.AND);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }

                // The date and time of the history record come from DimodeDate.
                string LogDate = DimodeDate.GetServerYearMonthDay10();//접속날자
                string LogTime = DimodeDate.GetCurrentDateTimeType5();//접속시간

                System.Collections.ArrayList NoUseID = new ArrayList();//사용하지 않겠다..
                NoUseID.Add(new DictionaryEntry("-1", "없음"));

                // The logged text is the ID list turned into a WHERE clause joined by OR, with the
                // WHERE keyword removed.
                string log = "다음 조건으로 검색합니다. " + SQLStringBuilder.GetWhere(alID, SQLStringBuilder.AndOr.OR).Replace("WHERE", "");

                // The history entry records the current login's ID, PID and name under the action
                // "검색", with NoUseID as the ID list.
                IxveNix.Win.DataAccess.WriteHistory(log, this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, NoUseID, LogDate, LogTime);
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves the reason as soon as an R1 cell leaves edit mode. Edits in other columns are not
        /// written here, and the statistics are not recounted.
        /// </summary>
        private void DvAttend_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex -1 would mean a header cell, which has no record.
                if (DvAttend.CurrentCell.OwningColumn.Name.Equals("R1") && DvAttend.CurrentCell.RowIndex != -1)
                {
                    CallAttend(DvAttend.Columns["R1"].Index, sender);
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception raised while closing is shown through DisplayError.
                this.Close();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void treeArea_DoubleClick(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #region 사용자정의  함수
        /// <summary>
        /// Gets the layout of print table 1 by running the sample attendance query and keeping only
        /// its schema. _printTable1 therefore starts each print with the query's columns and no
        /// rows.
        /// </summary>
        void InitDataType1()
        {
            try
            {
                string str = IxveNix.Win.DimodeUtils.PTable.GetSampleAttQuery();

                DataSet ds = DataAccess.GetDataSet(str);

                DataTable dataTableRR = ds.Tables[0];

                // Clone copies columns and constraints but no rows.
                _printTable1 = dataTableRR.Clone();

            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies every row of the grid's source table into _printTable1 in its current order.
        /// </summary>
        void SetDataType1()
        {
            try
            {
                int index = 1;

                DataTable dataTableRR = _dataSetAttend.Tables[0];

                foreach (DataRow drRR in dataTableRR.Rows)
                {
                    DataRow drNew = _printTable1.NewRow();

                    // U in the print table is the 1-based row number, not the database key held in
                    // the grid's U column.
                    drNew["U"] = index;
                    // The four range levels are joined with single spaces, and a DBNull part
                    // becomes an empty string. For example, RANGE "A", RANGE1 empty, RANGE2 "B"
                    // and RANGE3 "C" give "A  B C".
                    drNew["RANGETOTAL"] = drRR["RANGE"] + " " + drRR["RANGE1"] + " " + drRR["RANGE2"] + " " + drRR["RANGE3"];
                    drNew["HANDPHONE"] = drRR["HANDPHONE"];
                    drNew["TEL"] = drRR["TEL"];
                    drNew["ID"] = drRR["ID"];

                    drNew["HID"] = drRR["HID"];

                    drNew["NAME"] = drRR["NAME"];
                    drNew["CVNAME"] = drRR["CVNAME"];
                    drNew["CVNAME1"] = drRR["CVNAME1"];

                    drNew["REGDAY"] = drRR["REGDAY"];
                    drNew["STATE"] = drRR["STATE"];
                    drNew["STATE1"] = drRR["STATE1"];

                    drNew["M1"] = drRR["M1"];
                    drNew["M2"] = drRR["M2"];
                    drNew["M3"] = drRR["M3"];
                    drNew["M4"] = drRR["M4"];
                    drNew["M5"] = drRR["M5"];

                    drNew["C1"] = drRR["C1"];
                    drNew["R1"] = drRR["R1"];

                    drNew["RANGE2BOSS"] = drRR["RANGE2BOSS"];
                    drNew["RANGE2BOSS1"] = drRR["RANGE2BOSS1"];

                    drNew["RANGE2CODE"] = drRR["RANGE2CODE"];
                    drNew["RANGE3CODE"] = drRR["RANGE3CODE"];

                    index++;

                    _printTable1.Rows.Add(drNew);
                }

            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Uses the same schema source as table 1, giving _printTable2 an empty copy of the sample
        /// attendance columns.
        /// </summary>
        void InitDataType2()
        {
            try
            {
                string str = IxveNix.Win.DimodeUtils.PTable.GetSampleAttQuery();

                DataSet ds = DataAccess.GetDataSet(str);

                DataTable dataTableRR = ds.Tables[0];

                _printTable2 = dataTableRR.Clone();

            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies only rows whose C1 is empty, meaning people with no attendance mark for the week.
        /// </summary>
        void SetDataType2()
        {
            try
            {
                DataTable dataTableRR = _dataSetAttend.Tables[0];

                int index = 1;

                foreach (DataRow drRR in dataTableRR.Rows)
                {
                    // DBNull.ToString() is an empty string, so a null C1 counts as empty too; a
                    // row with "O" or any other mark is left out.
                    if (drRR["C1"].ToString().Equals(""))
                    {
                        DataRow drNew = _printTable2.NewRow();

                        // index grows only for kept rows, so if source rows 1 and 3 are kept they
                        // get U 1 and 2.
                        drNew["U"] = index;
                        drNew["RANGETOTAL"] = drRR["RANGE"] + " " + drRR["RANGE1"] + " " + drRR["RANGE2"] + " " + drRR["RANGE3"];
                        drNew["HANDPHONE"] = drRR["HANDPHONE"];
                        drNew["TEL"] = drRR["TEL"];
                        drNew["ID"] = drRR["ID"];

                        drNew["HID"] = drRR["HID"];

                        drNew["NAME"] = drRR["NAME"];
                        drNew["CVNAME"] = drRR["CVNAME"];

                        drNew["REGDAY"] = drRR["REGDAY"];
                        drNew["STATE"] = drRR["STATE"];
                        drNew["CVNAME1"] = drRR["CVNAME1"];
                        drNew["STATE1"] = drRR["STATE1"];

                        drNew["M1"] = drRR["M1"];
                        drNew["M2"] = drRR["M2"];
                        drNew["M3"] = drRR["M3"];
                        drNew["M4"] = drRR["M4"];
                        drNew["M5"] = drRR["M5"];

                        drNew["C1"] = drRR["C1"];
                        drNew["R1"] = drRR["R1"];

                        drNew["RANGE2BOSS"] = drRR["RANGE2BOSS"];
                        drNew["RANGE2BOSS1"] = drRR["RANGE2BOSS1"];

                        drNew["RANGE2CODE"] = drRR["RANGE2CODE"];
                        drNew["RANGE3CODE"] = drRR["RANGE3CODE"];

                        index++;

                        _printTable2.Rows.Add(drNew);
                    }

                }

            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Table 3 takes its schema from the attendance statistics query rather than the sample
        /// attendance query, because it holds one summary row per top-level group instead of one
        /// row per person.
        /// </summary>
        void InitDataType3()
        {
            try
            {
                string str = IxveNix.Win.DimodeUtils.PTable.GetSampleAttStatisticQuery();

                DataSet ds = DataAccess.GetDataSet(str);

                DataTable dataTableRR = ds.Tables[0];

                _printTable3 = dataTableRR.Clone();

            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds one statistics row per top-level group, holding its head count, last week's
        /// attendance, this week's male and female attendance, their total, the rate and the change
        /// from last week.
        /// </summary>
        void SetDataType3()
        {
            try
            {
                // txtWeek must hold a whole number. Any other text makes int.Parse throw; the
                // catch below shows the error through DisplayError and leaves _printTable3 without
                // rows.
                int nCurWeek = int.Parse(txtWeek.Text);
                int curYear = 0;
                string selectYear = string.Empty;//선택년도
                // Despite its name, curYear holds the number of the previous week. In week 10 it
                // is 9 and selectYear is the selected year. In week 1 it is the week number of the
                // last day of the previous year, and selectYear becomes that previous year.
                if (nCurWeek == 1)//년도가 넘어갔으므로 전년도 일자를 구한다.
                {
                    curYear = IxveNix.Win.DimodeUtils.Code.GetWeekOfYear(DateTime.Parse(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString() + "-12-31"));
                    selectYear = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString();
                }
                else
                {
                    curYear = nCurWeek - 1;
                    selectYear = monthWeekPicker.SelectionStart.Year.ToString();
                }

                string strMaleID = string.Empty;
                string strFemaleID = string.Empty;

                StringBuilder sb = new StringBuilder();

                // The top-level groups are GROUP1 rows of the selected year at DEPTH 1 whose ID
                // lies between TRANGECODEFROM and TRANGECODETO inclusive (SQL BETWEEN). They come
                // back in ID order, which is the order of the printed rows.
                sb.AppendLine(" SELECT [ID], [SECTION] FROM " + Constants.TblNm.GROUP1);
                sb.AppendLine(" WHERE [YEAR] = " + monthWeekPicker.SelectionStart.Year.ToString());
                sb.AppendLine(" AND DEPTH = 1");
                sb.AppendLine(" AND [ID] BETWEEN " + Constants.StDf.TRANGECODEFROM);
                sb.AppendLine(" AND " + Constants.StDf.TRANGECODETO);
                sb.AppendLine(" ORDER BY [ID] ");

                DataSet dataSetRanges = DataAccess.GetDataSet(sb.ToString());

                // With no such groups the method ends here and table 3 stays empty.
                if (dataSetRanges.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                string strSQL = string.Empty;

                // SetState1Condition runs once before the loop. Every query below appends
                // _strState, _strState1 and _strState3 to its WHERE clause.
                SetState1Condition();

                int index = 1;

                //최상위 본부
                foreach (DataRow drRanges in dataSetRanges.Tables[0].Rows)
                {
                    DataRow drNewU = _printTable3.NewRow();

                    drNewU["SEQNO"] = index;
                    drNewU["DEPTH"] = 1;
                    // The group's ID goes through Code.GetZero before being stored as a decimal.
                    drNewU["ID"] = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(drRanges["ID"].ToString()));
                    drNewU["RANGE"] = drRanges["SECTION"].ToString();

                    //총원
                    string strRange = string.Empty;
                    // A person belongs to the group if either RANGE or SRANGE equals the section
                    // name. Single quotes in the name are doubled so they stay inside the SQL
                    // string literal.
                    strRange = "(RANGE = '" + drRanges["SECTION"].ToString().Replace("'", "''") + "' OR SRANGE = '" + drRanges["SECTION"].ToString().Replace("'", "''") + "')";

                    strSQL = " SELECT COUNT(*) ";
                    strSQL += " FROM " + Constants.TblNm.P;
                    strSQL += " WHERE " + strRange + _strState + _strState1 + _strState3;

                    // POPULATION is the number of people in the group who pass the state filters.
                    drNewU["POPULATION"] = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(strSQL);

                    //지난주 
                    strSQL = " SELECT COUNT(*) ";
                    strSQL += " FROM " + Constants.TblNm.ATT_S;
                    strSQL += " WHERE ID IN (";
                    strSQL += "                SELECT ID ";
                    strSQL += "                FROM " + Constants.TblNm.P;
                    strSQL += "                WHERE " + strRange + _strState + _strState1 + _strState3;
                    strSQL += "             )";

                    // The week column is W followed by the week number padded to two digits, so
                    // week 9 reads W09 and week 23 reads W23. Only 'O' counts as attendance.
                    strSQL += " AND W" + string.Format("{0:D2}", curYear) + " = 'O' AND YEAR = " + selectYear;

                    drNewU["LASTWEEK_ATTN"] = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(strSQL);


                    //이번주  남자
                    strSQL = " SELECT COUNT(*) ";
                    strSQL += " FROM " + Constants.TblNm.ATT_S;
                    strSQL += " WHERE ID IN (";
                    strSQL += "                SELECT ID ";
                    strSQL += "                FROM " + Constants.TblNm.P;
                    strSQL += "                WHERE " + strRange + _strState + _strState1 + _strState3;
                    strSQL += "                AND SEX = '남' ";
                    strSQL += "             )";
                    // This week uses nCurWeek and the picker's year, while last week used curYear
                    // and selectYear; the two years differ in week 1.
                    strSQL += " AND W" + string.Format("{0:D2}", nCurWeek) + " = 'O' AND YEAR = " + monthWeekPicker.SelectionStart.Year.ToString();

                    drNewU["NUM_OF_MALE"] = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(strSQL);

                    //이번주 여자
                    strSQL = " SELECT COUNT(*) ";
                    strSQL += " FROM " + Constants.TblNm.ATT_S;
                    strSQL += " WHERE ID IN (";
                    strSQL += "                SELECT ID ";
                    strSQL += "                FROM " + Constants.TblNm.P;
                    strSQL += "                WHERE " + strRange + _strState + _strState1 + _strState3;
                    strSQL += "                AND SEX = '여' ";
                    strSQL += "             )";
                    strSQL += " AND W" + string.Format("{0:D2}", nCurWeek) + " = 'O' AND YEAR = " + monthWeekPicker.SelectionStart.Year.ToString();

                    // This count completes the figures used next. TOTAL is male plus female.
                    // ATTN_RATE is TOTAL over POPULATION times 100, so 30 of 120 gives 25, or 0
                    // when POPULATION is null or "0". RATIO2LAST_WEEK is a plain difference, so 30
                    // against 28 gives 2.
                    drNewU["NUM_OF_FEMALE"] = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(strSQL);

                    //합계
                    drNewU["TOTAL"] = Convert.ToDouble(drNewU["NUM_OF_MALE"]) + Convert.ToDouble(drNewU["NUM_OF_FEMALE"]);

                    //출석율
                    if (drNewU["POPULATION"] != DBNull.Value && !drNewU["POPULATION"].ToString().Equals("0"))
                        drNewU["ATTN_RATE"] = (Convert.ToDouble(drNewU["TOTAL"]) / Convert.ToDouble(drNewU["POPULATION"])) * 100;
                    else
                        drNewU["ATTN_RATE"] = 0;
                    //전주비교
                    drNewU["RATIO2LAST_WEEK"] = Convert.ToDouble(drNewU["TOTAL"]) - Convert.ToDouble(drNewU["LASTWEEK_ATTN"]);

                    _printTable3.Rows.Add(drNewU);

                    // SEQNO numbers the groups 1, 2, 3 in ID order.
                    index++;
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Table 4 again takes the sample attendance schema; it is filled with the extra RVNAME,
        /// RVORD and STATE3 fields.
        /// </summary>
        void InitDataType4()
        {
            try
            {
                string str = IxveNix.Win.DimodeUtils.PTable.GetSampleAttQuery();

                DataSet ds = DataAccess.GetDataSet(str);

                DataTable dataTableRR = ds.Tables[0];

                _printTable4 = dataTableRR.Clone();

            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies every row into _printTable4 with a 1-based U, adding RVNAME, STATE3 and RVORD,
        /// which tables 1 and 2 leave out.
        /// </summary>
        void SetDataType4()
        {
            try
            {
                int index = 1;

                // Copy() duplicates schema and rows, so the view sort set next applies to this
                // separate table and not to _dataSetAttend.
                DataTable dataTableRR = _dataSetAttend.Tables[0].Copy();
                dataTableRR.DefaultView.Sort = "id";

                foreach (DataRow drRR in dataTableRR.Rows)
                {
                    DataRow drNew = _printTable4.NewRow();

                    drNew["U"] = index;
                    drNew["RANGETOTAL"] = drRR["RANGE"] + " " + drRR["RANGE1"] + " " + drRR["RANGE2"] + " " + drRR["RANGE3"];
                    drNew["HANDPHONE"] = drRR["HANDPHONE"];
                    drNew["TEL"] = drRR["TEL"];
                    drNew["ID"] = drRR["ID"];

                    drNew["HID"] = drRR["HID"];

                    drNew["NAME"] = drRR["NAME"];
                    drNew["CVNAME"] = drRR["CVNAME"];
                    drNew["CVNAME1"] = drRR["CVNAME1"];

                    drNew["REGDAY"] = drRR["REGDAY"];
                    drNew["RVNAME"] = drRR["RVNAME"];
                    drNew["STATE"] = drRR["STATE"];
                    drNew["STATE1"] = drRR["STATE1"];
                    drNew["STATE3"] = drRR["STATE3"];

                    // A missing RVORD is stored as 999999, so the column always holds a number and
                    // such rows come after any smaller real value when ordered by it.
                    if (drRR["RVORD"] == DBNull.Value)
                        drNew["RVORD"] = 999999;
                    else
                        drNew["RVORD"] = drRR["RVORD"];


                    drNew["M1"] = drRR["M1"];
                    drNew["M2"] = drRR["M2"];
                    drNew["M3"] = drRR["M3"];
                    drNew["M4"] = drRR["M4"];
                    drNew["M5"] = drRR["M5"];

                    drNew["C1"] = drRR["C1"];
                    drNew["R1"] = drRR["R1"];

                    drNew["RANGE2CODE"] = drRR["RANGE2CODE"];
                    drNew["RANGE3CODE"] = drRR["RANGE3CODE"];

                    drNew["RANGE2BOSS"] = drRR["RANGE2BOSS"];
                    drNew["RANGE2BOSS1"] = drRR["RANGE2BOSS1"];

                    index++;

                    _printTable4.Rows.Add(drNew);
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
    }

}
