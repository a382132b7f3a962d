/*
 * Builds print tables, runs searches and writes bulk attendance changes for an attendance form
 * whose loaded rows live in _dataSetAttend and are shown in the DvAttend grid. Printing runs four
 * Init/Set pairs: each Init clones an empty table layout from a sample query and its Set fills
 * that table, so each Init must run before its Set. The four tables hold all loaded rows, only
 * rows with empty C1, per-group counts made by COUNT(*) queries for the selected week and the week
 * before, and all rows with order fields; they are then handed to a print dialog. The bulk
 * attendance and absence buttons write one ATT_WEN update and one ATTN_LOG insert per loaded row
 * for the week column built from txtWeek, then reload the grid. Most methods catch their
 * exceptions and show them through DisplayError instead of rethrowing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Text;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

namespace DimodeChurch.Forms.출결
{
    public partial class 수요예배출결 : 예배출결
    {
        /// <summary>
        /// Fills the four print tables in order and opens the print form modally with this form as
        /// owner. Each Init and Set method catches and shows its own errors, so the dialog still
        /// opens when one table failed to fill.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // _dataSetAttend is only set once attendance has been loaded, and every Set method
                // reads its first table.
                if(_dataSetAttend == null)
                {
                    this.InformationMessage("출력할 데이터가 없습니다. "); return;
                }
                // 출력 형식에 번지, 직분, 전화 추가하기
                this.InitDataType1();
                this.SetDataType1();

                // 출력 형식에 미출석 추가
                this.InitDataType2();
                this.SetDataType2();

                // 출결 형식
                this.InitDataType3();
                this.SetDataType3();

                // 출력 형식에 부서순서 직분순 추가
                this.InitDataType4();
                this.SetDataType4();

                수요출결인쇄 dimodeFrmPrint = new 수요출결인쇄();
                dimodeFrmPrint.Owner = this;
                dimodeFrmPrint._printTable1 = this._printTable1;
                dimodeFrmPrint._printTable2 = this._printTable2;
                dimodeFrmPrint._printTable3 = this._printTable3;
                dimodeFrmPrint._printTable4 = this._printTable4;
                // The print form receives the first day of the selected week, formatted as
                // yyyy-MM-dd.
                dimodeFrmPrint.SelectedWeek = monthWeekPicker.SelectionStart.ToString("yyyy-MM-dd");

                dimodeFrmPrint.ShowDialog();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Writes settings back through SetReistryInformation when the form closes. Unlike the
        /// other handlers, this one has no catch block.
        /// </summary>
        private void 출결_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.SetReistryInformation();
        }

        /// <summary>
        /// Collects the IDs of grid rows that match the checked radio filter, shows those people in
        /// the shared result window and then writes a search history entry.
        /// </summary>
        private void btnSearchNotAttend_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty grid nothing is searched and nothing is logged.
                if(this.DvAttend.Rows.Count == 0 ) return;

                ArrayList conditions = new ArrayList();
                // 검색 값을 설정하고.
                foreach(System.Windows.Forms.DataGridViewRow dr in this.DvAttend.Rows)
                {
                    // Each row is tested against every checked filter: radioAll takes all rows,
                    // radioChul takes rows whose C1 is "O", and radioNoChul takes all others. A
                    // null ID or C1 cell makes ToString throw, which ends the search in the catch
                    // block.
                    if(this.radioAll.Checked)
                    {
                        conditions.Add(new DictionaryEntry("ID", dr.Cells["ID"].Value.ToString()));
                    }
                    if(this.radioChul.Checked)
                    {
                        if(dr.Cells["C1"].Value.ToString().Equals("O")) conditions.Add(new DictionaryEntry("ID", dr.Cells["ID"].Value.ToString()));
                    }
                    if(this.radioNoChul.Checked)
                    {
                        if(!dr.Cells["C1"].Value.ToString().Equals("O")) conditions.Add(new DictionaryEntry("ID", dr.Cells["ID"].Value.ToString()));
                    }
                }

                // Only the NAME column is requested for the result list.
                ArrayList items = new ArrayList();
                items.Add("NAME");

                // No matching rows means no result window and no history entry.
                if(conditions.Count == 0)
                {
                    InformationMessage("조건에 해당하는 분이 없습니다."); return;
                }
                // When MAINNEWSTATESHOW is "Y", the IDs become a single IN term joined with AND,
                // and a per-STATE count query over PTABLE is built for the result window's state
                // summary. Otherwise the separate ID conditions are passed through and joined with
                // OR.
                if(StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList newConditions = new ArrayList();
                    // The WHERE keyword is removed from the IN clause so that it can sit as one
                    // term among the AND conditions that GetWhere joins.
                    newConditions.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", conditions).Replace("WHERE", "")));
                    // The terms 3=3 through 6=6 are always true, so under AND they filter nothing.
                    newConditions.Add(new DictionaryEntry("", "3=3"));
                    newConditions.Add(new DictionaryEntry("", "4=4"));
                    newConditions.Add(new DictionaryEntry("", "5=5"));
                    newConditions.Add(new DictionaryEntry("", "6=6"));

                    StringBuilder sb = new StringBuilder();

                    sb.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sb.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sb.AppendLine(SQLStringBuilder.GetWhere(newConditions, SQLStringBuilder.AndOr.AND));
                    sb.AppendLine(" GROUP BY STATE ");

                    // _lastQry is cleared before the result form is shown, and its value is passed
                    // to FillMainStateCountNewNew after FillPerson has run.
                    this._mdiForm._lastQry = "";
                    this._mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillPerson(newConditions, items, SQLStringBuilder.AndOr.AND);
                    ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(this._mdiForm._lastQry, sb.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // The result window is looked up by the same key in _htDockingFormsNew after
                    // ShowResForm, so it must be registered under that key.
                    this._mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillPerson(conditions, items, SQLStringBuilder.AndOr.OR);
                    ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }


                // 검색 로그 기록
                String today = DimodeDate.GetServerYearMonthDay10();
                // The date comes from the server and the time from the local clock.
                String nowTime = DimodeDate.GetCurrentDateTimeType5();
                ArrayList messageBox = new ArrayList();
                // The history entry is written with the fixed pair -1 and 없음 rather than one
                // person.
                messageBox.Add(new DictionaryEntry("-1", "없음"));
                // The logged text is the ID conditions with the WHERE keyword removed, placed
                // after the message prefix.
                String sql = "다음 조건으로 검색합니다. " + SQLStringBuilder.GetWhere(conditions, SQLStringBuilder.AndOr.AND).Replace("WHERE", "");
                IxveNix.Win.DataAccess.WriteHistory(sql, Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, messageBox, today, nowTime);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Reacts only to edits in the R1 column and hands that column's index and the grid to
        /// CallAttend.
        /// </summary>
        private void DvAttend_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if(!this.DvAttend.CurrentCell.OwningColumn.Name.Equals("R1")) return;
                // A row index of -1 would mean the header row, which holds no attendance.
                if (this.DvAttend.CurrentCell.RowIndex == -1) return;

                this.CallAttend(this.DvAttend.Columns["R1"].Index, sender);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Closing goes through the same error display as the other handlers, so a failure while
        /// closing is shown instead of thrown.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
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
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs the sample attendance query only for its column layout. DataTable.Clone copies the
        /// schema without rows, so _printTable1 starts empty.
        /// </summary>
        private void InitDataType1()
        {
            try
            {
                DataSet dataSet = DataAccess.GetDataSet(PTable.GetSampleAttQuery());
                DataTable dataTable = dataSet.Tables[0];

                _printTable1 = dataTable.Clone();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Copies every loaded attendance row into _printTable1, with U as a running number
        /// starting at 1.
        /// </summary>
        private void SetDataType1()
        {
            try
            {
                int count = 1;
                DataTable dataTable = _dataSetAttend.Tables[0];

                foreach (DataRow row in dataTable.Rows)
                {
                    DataRow newRow = _printTable1.NewRow();
                    newRow["U"] = count;
                    // RANGETOTAL joins the four range values with single spaces. DBNull values add
                    // nothing, so RANGE "A", RANGE1 "B" and null RANGE2 and RANGE3 give "A B"
                    // followed by two trailing spaces.
                    newRow["RANGETOTAL"] = row["RANGE"] + " " + row["RANGE1"] + " " + row["RANGE2"] + " " + row["RANGE3"];
                    newRow["TEL"] = row["TEL"];
                    newRow["HANDPHONE"] = row["HANDPHONE"];
                    newRow["ID"] = row["ID"];
                    newRow["HID"] = row["HID"];
                    newRow["NAME"] = row["NAME"];
                    newRow["CVNAME"] = row["CVNAME"];
                    newRow["CVNAME1"] = row["CVNAME1"];
                    newRow["STATE"] = row["STATE"];
                    newRow["STATE1"] = row["STATE1"];
                    newRow["M1"] = row["M1"];
                    newRow["M2"] = row["M2"];
                    newRow["M3"] = row["M3"];
                    newRow["M4"] = row["M4"];
                    newRow["M5"] = row["M5"];
                    newRow["C1"] = row["C1"];
                    newRow["R1"] = row["R1"];
                    newRow["RANGE2BOSS"] = row["RANGE2BOSS"];
                    newRow["RANGE2BOSS1"] = row["RANGE2BOSS1"];
                    newRow["RANGE2CODE"] = row["RANGE2CODE"];
                    newRow["RANGE3CODE"] = row["RANGE3CODE"];
                    count++;

                    _printTable1.Rows.Add(newRow);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Gives _printTable2 the same empty layout as _printTable1.
        /// </summary>
        private void InitDataType2()
        {
            try
            {
                DataSet dataSet = DataAccess.GetDataSet(PTable.GetSampleAttQuery());
                DataTable dataTable = dataSet.Tables[0];

                _printTable2 = dataTable.Clone();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Copies only rows whose C1 text is empty, so U counts just those rows. For example, if
        /// rows 2 and 5 are the only ones with empty C1, they get U 1 and 2.
        /// </summary>
        private void SetDataType2()
        {
            try
            {
                DataTable dataTable = _dataSetAttend.Tables[0];
                Int32 count = 1;

                foreach (DataRow row in dataTable.Rows)
                {
                    // DBNull.ToString() is also empty, so rows with no C1 value at all are
                    // included.
                    if(row["C1"].ToString().Equals(""))
                    {
                        DataRow newRow = _printTable2.NewRow();
                        newRow["U"] = count;
                        newRow["RANGETOTAL"] = row["RANGE"] + " " + row["RANGE1"] + " " + row["RANGE2"] + " " + row["RANGE3"];
                        newRow["TEL"] = row["TEL"];
                        newRow["HANDPHONE"] = row["HANDPHONE"];
                        newRow["ID"] = row["ID"];
                        newRow["HID"] = row["HID"];
                        newRow["NAME"] = row["NAME"];
                        newRow["CVNAME"] = row["CVNAME"];
                        newRow["STATE"] = row["STATE"];
                        newRow["CVNAME1"] = row["CVNAME1"];
                        newRow["STATE1"] = row["STATE1"];
                        newRow["M1"] = row["M1"];
                        newRow["M2"] = row["M2"];
                        newRow["M3"] = row["M3"];
                        newRow["M4"] = row["M4"];
                        newRow["M5"] = row["M5"];
                        newRow["C1"] = row["C1"];
                        newRow["R1"] = row["R1"];
                        newRow["RANGE2BOSS"] = row["RANGE2BOSS"];
                        newRow["RANGE2BOSS1"] = row["RANGE2BOSS1"];
                        newRow["RANGE2CODE"] = row["RANGE2CODE"];
                        newRow["RANGE3CODE"] = row["RANGE3CODE"];
                        count++;

                        _printTable2.Rows.Add(newRow);
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Uses the statistics sample query, so _printTable3 has the count columns filled below
        /// rather than the person columns.
        /// </summary>
        private void InitDataType3()
        {
            try
            {
                DataSet dataSet = DataAccess.GetDataSet(PTable.GetSampleAttStatisticQuery());
                DataTable dataTable = dataSet.Tables[0];

                _printTable3 = dataTable.Clone();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Builds one row per top-level group with its headcount, last week's attendance, this
        /// week's male and female attendance, and the rate and change derived from them.
        /// </summary>
        private void SetDataType3()
        {
            try
            {
                // txtWeek must hold an integer. Other text throws here, and _printTable3 stays
                // empty with the error shown.
                Int32 weekNo = Int32.Parse(txtWeek.Text);
                Int32 lastWeekNo = 0;
                String lastYear = String.Empty;
                // Week 1 is compared with the last week of the previous year, found as the week
                // number of December 31 of that year. Any other week is compared with weekNo - 1
                // in the same year, so week 10 uses week 9.
                if(weekNo == 1)
                {
                    lastWeekNo = Code.GetWeekOfYear(DateTime.Parse	(this.monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString() + "-12-31"));
                    lastYear = this.monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString();
                }
                else
                {
                    lastWeekNo = weekNo - 1;
                    lastYear = this.monthWeekPicker.SelectionStart.Year.ToString();
                }
                String range1 = string.Empty;
                String range2 = string.Empty;

                // 부서들을 가져온다.
                StringBuilder sb = new StringBuilder();
                // The rows are the DEPTH 1 groups of the picker's year whose ID lies between
                // StDf.TRANGECODEFROM and StDf.TRANGECODETO, ordered by ID.
                sb.AppendLine(" SELECT [ID], [SECTION] FROM " + TblNm.GROUP1);
                sb.AppendLine(" WHERE [YEAR] = " + this.monthWeekPicker.SelectionStart.Year.ToString());
                sb.AppendLine(" AND DEPTH = 1");
                sb.AppendLine(" AND [ID] BETWEEN " + StDf.TRANGECODEFROM);
                sb.AppendLine(" AND " + StDf.TRANGECODETO);
                sb.AppendLine(" ORDER BY [ID] ");

                DataSet num = DataAccess.GetDataSet(sb.ToString());
                // With no groups the table stays empty, and printing still goes ahead.
                if(num.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                String query = String.Empty;

                // 상태에 대한 옵션 설정.
                SetState1Condition();

                // The _strState, _strState1 and _strState3 fragments are appended directly after
                // the group condition in every count below. For the SQL to stay valid, each must
                // be empty or start with a connector.
                Int32 count = 1;
                foreach (DataRow row in num.Tables[0].Rows)
                {
                    DataRow newRow = _printTable3.NewRow();
                    // SEQNO numbers the groups from 1 in ID order.
                    newRow["SEQNO"] = count;
                    newRow["DEPTH"] =  1;
                    newRow["ID"] = Convert.ToDecimal(Code.GetZero(row["ID"].ToString()));
                    newRow["RANGE"] = row["SECTION"].ToString();

                    String condition = string.Empty;
                    // 대상을 계산.
                    condition = "(RANGE = '" + row["SECTION"].ToString().Replace("'", "''") + "' OR SRANGE = '" + row["SECTION"].ToString().Replace("'", "''") + "')";
                    query = " SELECT COUNT(*) ";
                    query += " FROM " + TblNm.P;
                    query += " WHERE " + condition + this._strState + this._strState1 + this._strState3;
                    // POPULATION counts every matching person, whether or not they attended.
                    newRow["POPULATION"] = Code.GetNumberFromDataBase(query);
                    query = " SELECT COUNT(*) ";
                    query += " FROM " + TblNm.ATT_WEN;
                    query += " WHERE ID IN (";
                    query += "                SELECT ID ";
                    query += "                FROM " + TblNm.P;
                    query += "                WHERE " + condition + this._strState + this._strState1 + this._strState3;
                    query += "             )";
                    // The week column is W plus a two-digit week, so lastWeekNo 9 reads W09 = 'O'
                    // in lastYear's row.
                    query += " AND W" + String.Format("{0:D2}", lastWeekNo)+ " = 'O' AND YEAR = " + lastYear;

                    newRow["LASTWEEK_ATTN"] = Code.GetNumberFromDataBase(query);

				    query = " SELECT COUNT(*) ";
				    query += " FROM " + TblNm.ATT_WEN;
				    query += " WHERE ID IN (";
				    query += "                SELECT ID ";
				    query += "                FROM " + TblNm.P;
                    query += "                WHERE " + condition + this._strState + this._strState1 + this._strState3;
				    query += "                AND SEX = '남' ";
				    query += "             )";
				    // The male and female counts use this week's column and the picker's calendar
				    // year. People whose SEX is neither value count in POPULATION but not in
				    // TOTAL.
				    query += " AND W" + string.Format("{0:D2}", weekNo) + " = 'O' AND YEAR = " + this.monthWeekPicker.SelectionStart.Year.ToString();

                    newRow["NUM_OF_MALE"] = Code.GetNumberFromDataBase(query);

				    query = " SELECT COUNT(*) ";
				    query += " FROM " + TblNm.ATT_WEN;
				    query += " WHERE ID IN (";
				    query += "                SELECT ID ";
				    query += "                FROM " + TblNm.P;
                    query += "                WHERE " + condition + this._strState + this._strState1 + this._strState3;
				    query += "                AND SEX = '여' ";
				    query += "             )";
				    query += " AND W" + string.Format("{0:D2}", weekNo) + " = 'O' AND YEAR = " + this.monthWeekPicker.SelectionStart.Year.ToString();

                    newRow["NUM_OF_FEMALE"] = Code.GetNumberFromDataBase(query);

                    // TOTAL is the male count plus the female count.
                    newRow["TOTAL"] = Convert.ToDouble(newRow["NUM_OF_MALE"]) + Convert.ToDouble(newRow["NUM_OF_FEMALE"]);
                    // The rate is a percentage: a TOTAL of 30 and a POPULATION of 40 give 75. A
                    // population of zero or DBNull stores 0 instead of dividing.
                    if (newRow["POPULATION"] != DBNull.Value && ! newRow["POPULATION"].ToString().Equals("0")) newRow["ATTN_RATE"] = (Convert.ToDouble(newRow["TOTAL"]) / Convert.ToDouble(newRow["POPULATION"]) * 100);
                    else newRow["ATTN_RATE"] = 0;
                    // The change is this week minus last week: 30 attending now against 25 before
                    // gives 5, and fewer attendees give a negative number.
                    newRow["RATIO2LAST_WEEK"] = Convert.ToDouble(newRow["TOTAL"]) - Convert.ToDouble(newRow["LASTWEEK_ATTN"]);

                    _printTable3.Rows.Add(newRow);

                    count++;
                }
             }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Gives _printTable4 the same empty layout as _printTable1.
        /// </summary>
        private void InitDataType4()
        {
            try
            {
                DataSet dataSet = DataAccess.GetDataSet(PTable.GetSampleAttQuery());
                DataTable dataTable = dataSet.Tables[0];

                _printTable4 = dataTable.Clone();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Copies every loaded row into _printTable4 from a copy of the loaded table. Unlike tables
        /// 1 and 2, it also carries RVNAME and RVORD and leaves U unset.
        /// </summary>
        private void SetDataType4()
        {
            try
            {
                DataTable dataTable = this._dataSetAttend.Tables[0].Copy();
                dataTable.DefaultView.Sort = "id";

                foreach (DataRow row in dataTable.Rows)
                {
                    DataRow newRow = _printTable4.NewRow();
                    newRow["RANGETOTAL"] = row["RANGE"] + " " + row["RANGE1"] + " " + row["RANGE2"] + " " + row["RANGE3"];
                    newRow["TEL"] = row["TEL"];
                    newRow["HANDPHONE"] = row["HANDPHONE"];
                    newRow["ID"] = row["ID"];
                    newRow["HID"] = row["HID"];
                    newRow["NAME"] = row["NAME"];
                    newRow["CVNAME"] = row["CVNAME"];
                    newRow["CVNAME1"] = row["CVNAME1"];
                    newRow["RVNAME"] = row["RVNAME"];
                    newRow["STATE"] = row["STATE"];
                    newRow["STATE1"] = row["STATE1"];
                    // A missing RVORD is stored as 999999 so the column always holds a number
                    // instead of DBNull.
                    if(row["RVORD"] == DBNull.Value)
                        newRow["RVORD"] = 999999;
                    else
                        newRow["RVORD"] = row["RVORD"];
                    newRow["M1"] = row["M1"];
                    newRow["M2"] = row["M2"];
                    newRow["M3"] = row["M3"];
                    newRow["M4"] = row["M4"];
                    newRow["M5"] = row["M5"];
                    newRow["C1"] = row["C1"];
                    newRow["R1"] = row["R1"];
                    newRow["RANGE2CODE"] = row["RANGE2CODE"];
                    newRow["RANGE3CODE"] = row["RANGE3CODE"];
                    newRow["RANGE2BOSS"] = row["RANGE2BOSS"];
                    newRow["RANGE2BOSS1"] = row["RANGE2BOSS1"];

                    _printTable4.Rows.Add(newRow);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Marks every loaded person as attended for the selected week and logs each change, after
        /// one or two confirmations.
        /// </summary>
        private void btnAllAttendance_Click(object sender, EventArgs e)
        {
            try
            {
                // The second confirmation is skipped only in the s_mitaro environment.
                DialogResult dr =  ConfirmMessage("검색된 교인 전체를 이번주 [출석]으로 모두 변경하시겠습니까?");
                if(dr != DialogResult.OK) return;
                if (StDf.C_ENV.Trim().ToLower().Equals("s_mitaro"))
                {
                    // Pass
                }
                else
                {
                    dr =  ConfirmMessage("검색된 교인 전체가 [출석했음]으로 변경됩니다. 정말 변경하시겠습니까?");
                    if(dr != DialogResult.OK) return;
                }

                // The year written to ATT_WEN comes from GetDateBySesstionYear for the picker
                // date, not from the picker's calendar year that SetDataType3 queries.
                int year = Convert.ToInt32(DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString()));
                // Builds the week column name from txtWeek, so 7 becomes W07. Non-numeric text
                // throws before any row is changed.
                String comment = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                // This check comes after both confirmations, so with no loaded data the user
                // confirms and nothing changes.
                if (_dataSetAttend == null) return;

                DataTable dataTable = _dataSetAttend.Tables[0];
                foreach (DataRow row in dataTable.Rows)
                {
                    // 출석 했음을 기록.
                    ArrayList items = new ArrayList();
                    // Sets only this week's column to "O" in the ATT_WEN row matching the person's
                    // ID and the year.
                    items.Add(new DictionaryEntry(comment, "O"));
                    ArrayList whereClause = new ArrayList();
                    whereClause.Add(new DictionaryEntry("ID", Convert.ToDecimal(row["ID"])));
                    whereClause.Add(new DictionaryEntry("YEAR", year));
                    String query = SQLStringBuilder.GetUpdateClause(TblNm.ATT_WEN, items, whereClause);

                    // The UPDATE changes only an existing ATT_WEN row for that ID and year. The
                    // log insert below runs whatever count is returned.
                    int result = DataAccess.Execute(query, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, row["ID"].ToString(), row["NAME"].ToString());

                    // 로그 기록
                    ArrayList newItems = new ArrayList();
                    // Each log row records the time, person, user, year, week column and new value
                    // under the 수요출결 label.
                    newItems.Add(new DictionaryEntry("DATETIME1", DimodeDate.GetCurrentDateTimeType1()));
                    newItems.Add(new DictionaryEntry("ID1", Convert.ToDecimal(row["ID"])));
                    newItems.Add(new DictionaryEntry("NAME1", row["NAME"].ToString()));
                    newItems.Add(new DictionaryEntry("USER", Constants.Login.USERNAME));
                    newItems.Add(new DictionaryEntry("ATTN_YEAR", year));
                    newItems.Add(new DictionaryEntry("ATTN_WEEK", comment));
                    newItems.Add(new DictionaryEntry("ATT", "O"));
                    newItems.Add(new DictionaryEntry("ATTGBN", "수요출결"));
                    String newQuery = SQLStringBuilder.GetInsertClause(TblNm.ATTN_LOG, newItems);
                    // The log insert is recorded with the fixed pair -1 and 없음 rather than the
                    // person's ID and name.
                    int newResult = DataAccess.Execute(newQuery, this.Name, "전체출석", "-1", "없음");
                }

                // 검색된 교인 전체를 출석처리 했으며 현재 데이터로 다시 보여준다
                this.FillAttendInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Does the same as btnAllAttendance_Click, but stores an empty string, the value that
        /// SetDataType2 treats as not attended.
        /// </summary>
        private void btnAllAbsence_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr =  ConfirmMessage("검색된 교인 전체를 이번주 [결석]으로 모두 변경하시겠습니까?");
                if(dr != DialogResult.OK) return;
                if (StDf.C_ENV.Trim().ToLower().Equals("s_mitaro"))
                {
                    // Pass
                }
                else
                {
                    dr =  ConfirmMessage("검색된 교인 전체가 [결석했음]으로 변경됩니다. 정말 변경하시겠습니까?");
                    if(dr != DialogResult.OK) return;
                }

                // The year and the week column are derived exactly as in the attendance handler,
                // so both buttons write the same cell.
                int year = Convert.ToInt32(DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString()));
                String comment = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                if (_dataSetAttend == null) return;

                DataTable dataTable = _dataSetAttend.Tables[0];
                foreach (DataRow row in dataTable.Rows)
                {
                    // 결석 했음을 기록.
                    ArrayList items = new ArrayList();
                    // An empty string clears the week's mark rather than writing a separate
                    // absence code.
                    items.Add(new DictionaryEntry(comment, ""));
                    ArrayList whereClause = new ArrayList();
                    whereClause.Add(new DictionaryEntry("ID", Convert.ToDecimal(row["ID"])));
                    whereClause.Add(new DictionaryEntry("YEAR", year));
                    String query = SQLStringBuilder.GetUpdateClause(TblNm.ATT_WEN, items, whereClause);

                    int result = DataAccess.Execute(query, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, row["ID"].ToString(), row["NAME"].ToString());

                    // 로그 기록
                    ArrayList newItems = new ArrayList();
                    newItems.Add(new DictionaryEntry("DATETIME1", DimodeDate.GetCurrentDateTimeType1()));
                    newItems.Add(new DictionaryEntry("ID1", Convert.ToDecimal(row["ID"])));
                    newItems.Add(new DictionaryEntry("NAME1", row["NAME"].ToString()));
                    newItems.Add(new DictionaryEntry("USER", Constants.Login.USERNAME));
                    newItems.Add(new DictionaryEntry("ATTN_YEAR", year));
                    newItems.Add(new DictionaryEntry("ATTN_WEEK", comment));
                    newItems.Add(new DictionaryEntry("ATT", ""));
                    newItems.Add(new DictionaryEntry("ATTGBN", "수요출결"));
                    String newQuery = SQLStringBuilder.GetInsertClause(TblNm.ATTN_LOG, newItems);
                    // The log insert is recorded with the fixed pair -1 and 없음, labeled 전체결석.
                    int newResult = DataAccess.Execute(newQuery, this.Name, "전체결석", "-1", "없음");
                }

                // 검색된 교인 전체를 결석처리 했으며 현재 데이터로 다시 보여준다
                this.FillAttendInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }


        /// <summary>
        /// Rebuilds the caption from the selected node and its ancestors, then clears the detail
        /// panels and reloads the attendance for the new selection.
        /// </summary>
        private void treeArea_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (this.treeArea.SelectedNode == null)
                {
                    return;
                }

                // DB연결 끊김을 방지함.
                if(StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    // ReSetTime is called only when DBDISCONNECTYN is "Y".
                    this._mdiForm.ReSetTime();
                }

                // Each level prepends its ancestors' text, so a level 2 node "C" under "B" under
                // "A" gives the prefix followed by "A B C". Nodes deeper than level 3 leave the
                // caption unchanged.
                if(this.treeArea.SelectedNode.Level == 0)
                {
                    this.Text = "출결보기(" + StDf.ATTWENNAME +") " +  this.treeArea.SelectedNode.Text;
                }
                else if(this.treeArea.SelectedNode.Level == 1)
                {
                    this.Text = "출결보기(" + StDf.ATTWENNAME +") " +  this.treeArea.SelectedNode.Parent.Text + " " + this.treeArea.SelectedNode.Text;
                }
                else if(this.treeArea.SelectedNode.Level == 2)
                {
                    this.Text = "출결보기(" + StDf.ATTWENNAME +") " +  this.treeArea.SelectedNode.Parent.Parent.Text + " " + this.treeArea.SelectedNode.Parent.Text + " " + this.treeArea.SelectedNode.Text;
                }
                else if(this.treeArea.SelectedNode.Level == 3)
                {
                    this.Text = "출결보기(" + StDf.ATTWENNAME +") " +  this.treeArea.SelectedNode.Parent.Parent.Parent.Text + " " + this.treeArea.SelectedNode.Parent.Parent.Text + " " + this.treeArea.SelectedNode.Parent.Text + " " + this.treeArea.SelectedNode.Text;
                }

                // The visit and person panels are reset with -1 and cleared before MakeAtt and
                // FillAttendInfo refill the attendance grid.
                this.FillVisitInfo("-1");
                this.ClearVisitPanelInfo();
                this.ClearPictureInfo();
                this.FillPersonAtt("-1");
                this.MakeAtt();
                this.FillAttendInfo();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
