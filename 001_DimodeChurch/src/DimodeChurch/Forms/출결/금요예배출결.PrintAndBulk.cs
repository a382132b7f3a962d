/*
 * Handles the attendance grid, printing, bulk marking and tree selection for the 금요예배출결 form. In
 * the DvAttend grid, Space marks attendance in column C1 through CallAttend and then refreshes the
 * statistics, and Enter moves the cursor between rows. Printing pairs each InitDataTypeN with
 * SetDataTypeN: the Init method must run first because it creates the empty table that the Set
 * method fills from `_dataSetAttend`. The four tables are then handed to the 금요출결인쇄 dialog. Other
 * handlers send the listed people's IDs to the docked 검색결과 form, write a week's mark for every
 * listed row into ATT_F with one ATTN_LOG row each, or retitle and reload the form when a tree
 * node is selected.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.DataAccess;
using static IxveNix.Win.Constants;

using Excel = Microsoft.Office.Interop.Excel;
using DimodeChurch.Forms.보기;


namespace DimodeChurch.Forms.출결
{
    public partial class 금요예배출결 : DimodeBaseSDI
    {
        #region -- 그리드 모양변경

        /// <summary>
        /// 엔터,스페이스
        /// </summary>
        private void DvAttend_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {            
            // Any exception raised while moving the cursor or marking is caught below and shown
            // with DisplayError, so it never escapes the key handler.
            try
            {
                // A key the grid treats as an input key takes the first branch. Every other key
                // falls through to the Enter and Space checks below.
                if (e.IsInputKey)
                {
                    // 스페이스
                    if (e.KeyCode == Keys.Space)
                    {
                        // Space as an input key is passed straight to DvAttend_KeyDown with a new
                        // KeyEventArgs. It therefore marks attendance and refreshes the statistics
                        // exactly as a normal Space key press does.
                        DvAttend_KeyDown(sender,  new KeyEventArgs(Keys.Space));
                    }
                }
                // 엔터
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter puts the current cell in the R1 column of the row above. On the first
                    // row (index 0) nothing moves, which keeps the row index from going negative.
                    if (DvAttend.CurrentRow.Index > 0) DvAttend.CurrentCell = DvAttend.Rows[DvAttend.CurrentRow.Index - 1].Cells["R1"];
                }
                // 스페이스
                else if (e.KeyCode == Keys.Space)
                {
                    // Space that is not an input key only moves the cursor to the C1 cell of the
                    // current row. The actual marking happens through the KeyDown path.
                    DvAttend.CurrentCell = DvAttend.CurrentRow.Cells["C1"]; 
                }
            }
            catch (Exception err)
            {
                // A missing current row, such as on an empty grid, throws here and is reported to
                // the user instead of crashing.
                DisplayError(Name, err.Message, err);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 출석 체크
        /// </summary>
        private void DvAttend_KeyDown(object sender, KeyEventArgs e)
        {
            // Exceptions from CallAttend or FillStatistic are caught and shown, so a failed mark
            // leaves the form open.
            try
            {
                if (e.KeyCode == Keys.Space)
                {
                    // CallAttend receives the position of the C1 column plus the sender. C1 is the
                    // column that SetDataType2 later tests for an empty value to find people with
                    // no attendance mark.
                    CallAttend(DvAttend.Columns["C1"].Index, sender);

                    // The statistics are refreshed after every Space mark, so the summary follows
                    // the grid one key press at a time.
                    FillStatistic();
                }

            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
                ;
            }
        }

        #endregion

        #region -- 프린트

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The four Init/Set pairs below each catch their own exceptions. A failure in one pair
            // shows an error, and the following pairs and the dialog still run.
            try
            {
                // Only a missing data set stops printing. A data set with an empty table still
                // opens the dialog, with empty tables 1, 2 and 4.
                if (_dataSetAttend == null) 
                {
                    InformationMessage("출력할 데이터가 없습니다. ");
                    return;
                }

                // 주별,지역별 
                InitDataType1();
                // Each Init call replaces its table with a fresh empty clone, so printing twice
                // never doubles the rows. Only after that does the Set call add the rows.
                SetDataType1();

                // 미출석자만 
                InitDataType2();
                SetDataType2();

                // 통계 
                InitDataType3();
                SetDataType3();

                // 주내용 
                InitDataType4();
                SetDataType4();               
                 
                // The print dialog gets the four tables by direct field assignment. It is shown
                // modally with this form as owner, so this handler waits until the dialog closes.
                금요출결인쇄 formPrint = new 금요출결인쇄();
                formPrint.Owner = this;
                formPrint._printTable1 = _printTable1;
                formPrint._printTable2 = _printTable2;
                formPrint._printTable3 = _printTable3;
                formPrint._printTable4 = _printTable4;

                formPrint.ShowDialog();
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            { }
        }

        #endregion

        #region -- 폼이 없어질때 

        private void 출결_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs SetReistryInformation after the form has closed, whether the form was closed
            // with btnClose or some other way.
            SetReistryInformation();
        }

        #endregion

        #region -- 이걸로 보내기

        /// <summary>
        ///  이걸로
        /// </summary>
        private void btnSearchNotAttend_Click(object sender, EventArgs e)
        {
            // Collects the IDs of the grid rows that match the chosen radio filter and opens them
            // in the docked 검색결과 form. It then writes one history entry describing the search.
            try
            {
                // With no grid rows, nothing is searched and no history entry is written.
                if (DvAttend.Rows.Count == 0) return;

                // Each selected row adds one ("ID", value) pair. For example, three rows with C1
                // values "O", "" and "O" and radioChul checked give two pairs, while radioNoChul
                // gives one.
                ArrayList idConditions = new ArrayList();

                foreach (DataGridViewRow dataGridViewRow in DvAttend.Rows)
                {
                    // The three radio tests are independent checks on the same row. Each checked
                    // radio adds its own pair.
                    if (radioAll.Checked)
                    {
                        idConditions.Add(new DictionaryEntry("ID", dataGridViewRow.Cells["ID"].Value.ToString()));
                    }
                    if (radioChul.Checked)
                    {
                        if (dataGridViewRow.Cells["C1"].Value.ToString().Equals("O")) idConditions.Add(new DictionaryEntry("ID", dataGridViewRow.Cells["ID"].Value.ToString()));
                    }
                    if (radioNoChul.Checked)
                    {
                        if (!dataGridViewRow.Cells["C1"].Value.ToString().Equals("O")) idConditions.Add(new DictionaryEntry("ID", dataGridViewRow.Cells["ID"].Value.ToString()));
                    }
                }

                // This single-entry header list holding "NAME" is passed to FillPerson in both
                // branches.
                ArrayList alHeaderC = new ArrayList();
                alHeaderC.Add("NAME");

                // When no row matched, the user is told and no result form is opened.
                if (idConditions.Count == 0)
                {
                    InformationMessage("조건에 해당하는 분이 없습니다.");
                    return;
                }

                // When MAINNEWSTATESHOW is "Y", the ID pairs are turned into one IN condition with
                // the word WHERE removed. The constant-true terms 3=3 to 6=6 are joined to it with
                // AND and do not narrow the result. The same parameter list also becomes the WHERE
                // clause of a per-STATE count query on PTABLE.
                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList alParameterNew = new ArrayList();
                    alParameterNew.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", idConditions).Replace("WHERE", "")));
                    alParameterNew.Add(new DictionaryEntry("", "3=3"));
                    alParameterNew.Add(new DictionaryEntry("", "4=4"));
                    alParameterNew.Add(new DictionaryEntry("", "5=5"));
                    alParameterNew.Add(new DictionaryEntry("", "6=6"));
                    StringBuilder sbQueryNewStateCnt = new StringBuilder();
                    sbQueryNewStateCnt.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sbQueryNewStateCnt.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbQueryNewStateCnt.AppendLine(SQLStringBuilder.GetWhere(alParameterNew, SQLStringBuilder.AndOr.And));
                    sbQueryNewStateCnt.AppendLine(" GROUP BY STATE ");


                    // `_lastQry` is cleared before the result form is shown and filled. It is then
                    // passed, together with the count query, to FillMainStateCountNewNew, and
                    // MainSelectStateData runs last.
                    _mdiForm._lastQry = "";
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alParameterNew, alHeaderC, SQLStringBuilder.AndOr.And);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, sbQueryNewStateCnt.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();

                }
                else
                {
                    // Without the state view, the raw ID pairs are joined with OR, so the result
                    // form lists anyone whose ID equals one of the collected values.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(idConditions, alHeaderC, SQLStringBuilder.AndOr.Or);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }

                // The history entry records the server date and the current time. Its text is the
                // ID pairs joined with AND, with WHERE removed. The key list holds a single ("-1",
                // "없음") pair.
                string LogYEARMONTHDAY = DimodeDate.GetServerYearMonthDay10();
                string LogTIMESECOND = DimodeDate.GetCurrentDateTimeType5();
                ArrayList logHCVKEY = new ArrayList();
                logHCVKEY.Add(new DictionaryEntry("-1", "없음"));
                string contents = "다음 조건으로 검색합니다. " + SQLStringBuilder.GetWhere(idConditions, SQLStringBuilder.AndOr.And).Replace("WHERE", "");
                DataAccess.WriteHistory(contents, Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, logHCVKEY, LogYEARMONTHDAY, LogTIMESECOND);
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        #endregion

        /// <summary>
        ///  출석 버튼클릭중에 체크박스  COMPONENTS.Controls.DimodeDataGridView
        /// </summary>
        private void DvAttend_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Exceptions from the current-cell lookup or CallAttend are caught and shown.
            try
            {
                // Acts only when the edited cell is in the R1 column and not in the header row
                // (index -1). Edits to any other column are ignored here.
                if ((DvAttend.CurrentCell.OwningColumn.Name.Equals("R1")) && !(DvAttend.CurrentCell.RowIndex == -1))
                {
                    // The same CallAttend routine used for Space is called here, but with the R1
                    // column position.
                    CallAttend(DvAttend.Columns["R1"].Index, sender);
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
        ///  출결종료
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing raises FormClosed, which runs 출결_FormClosed.
                Close();
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        #region --  TreeView StepOne
        private void treeArea_DoubleClick(object sender, EventArgs e)
        {
        }

        #endregion

        #region -- Table Initalize

        private void InitDataType1()
        {
            try
            {
                // The sample query is run only for its column layout. Clone copies the columns
                // without rows, so `_printTable1` starts empty with the schema that SetDataType1
                // writes into. Every call goes to the database.
                DataSet sampleDataSet = DataAccess.GetDataSet(PTable.GetSampleAttQuery());
                DataTable tableDefinition = sampleDataSet.Tables[0];
                _printTable1 = tableDefinition.Clone();

            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }
        private void SetDataType1()
        {
            try
            {
                // `count` numbers the printed rows from 1 in column U, one per row of the
                // attendance table.
                int count = 1;
                DataTable attendTable = _dataSetAttend.Tables[0];

                foreach (DataRow attendRow in attendTable.Rows)
                {
                    DataRow printRow = _printTable1.NewRow();

                    printRow["U"] = count;
                    // RANGETOTAL joins the four range levels with single spaces. For example, "A",
                    // "B", "C" and "D" give "A B C D". A DBNull part adds nothing but keeps its
                    // separator, so "A", "B", null, null gives "A B  ".
                    printRow["RANGETOTAL"] = attendRow["RANGE"] + " " + attendRow["RANGE1"] + " " + attendRow["RANGE2"] + " " + attendRow["RANGE3"];
                    printRow["TEL"] = attendRow["TEL"];
                    printRow["HANDPHONE"] = attendRow["HANDPHONE"];
                    printRow["ID"] = attendRow["ID"];
                    printRow["HID"] = attendRow["HID"];
                    printRow["NAME"] = attendRow["NAME"];
                    printRow["CVNAME"] = attendRow["CVNAME"];
                    printRow["CVNAME1"] = attendRow["CVNAME1"];
                    printRow["STATE"] = attendRow["STATE"];
                    printRow["STATE1"] = attendRow["STATE1"];
                    printRow["M1"] = attendRow["M1"];
                    printRow["M2"] = attendRow["M2"];
                    printRow["M3"] = attendRow["M3"];
                    printRow["M4"] = attendRow["M4"];
                    printRow["M5"] = attendRow["M5"];
                    printRow["C1"] = attendRow["C1"];
                    printRow["R1"] = attendRow["R1"];
                    printRow["RANGE2BOSS"] = attendRow["RANGE2BOSS"];
                    printRow["RANGE2BOSS1"] = attendRow["RANGE2BOSS1"];
                    printRow["RANGE2CODE"] = attendRow["RANGE2CODE"];
                    printRow["RANGE3CODE"] = attendRow["RANGE3CODE"];

                    count = count + 1;
                    _printTable1.Rows.Add(printRow);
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

        private void InitDataType2()
        {
            try
            {
                // Uses the same sample layout as table 1, so tables 1, 2 and 4 share one schema.
                DataSet sampleDataSet = DataAccess.GetDataSet(PTable.GetSampleAttQuery());
                DataTable tableDefinition = sampleDataSet.Tables[0];
                _printTable2 = tableDefinition.Clone();
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        private void SetDataType2()
        {
            try
            {
                // Fills `_printTable2` with only the people who have no attendance mark.
                DataTable dtAttend = _dataSetAttend.Tables[0];

                int count = 1;
                foreach (DataRow attendRow in dtAttend.Rows)
                {
                    // A row is included when C1 renders as an empty string. DBNull also renders as
                    // "", so a null C1 counts as unmarked, while "O" is skipped.
                    if (attendRow["C1"].ToString().Equals(""))
                    {
                        DataRow printRow = _printTable2.NewRow();

                        printRow["U"] = count;
                        printRow["RANGETOTAL"] = attendRow["RANGE"] + " " + attendRow["RANGE1"] + " " + attendRow["RANGE2"] + " " + attendRow["RANGE3"];
                        printRow["TEL"] = attendRow["TEL"];
                        printRow["HANDPHONE"] = attendRow["HANDPHONE"];
                        printRow["ID"] = attendRow["ID"];
                        printRow["HID"] = attendRow["HID"];
                        printRow["NAME"] = attendRow["NAME"];
                        printRow["CVNAME"] = attendRow["CVNAME"];
                        printRow["STATE"] = attendRow["STATE"];
                        printRow["CVNAME1"] = attendRow["CVNAME1"];
                        printRow["STATE1"] = attendRow["STATE1"];
                        printRow["M1"] = attendRow["M1"];
                        printRow["M2"] = attendRow["M2"];
                        printRow["M3"] = attendRow["M3"];
                        printRow["M4"] = attendRow["M4"];
                        printRow["M5"] = attendRow["M5"];
                        printRow["C1"] = attendRow["C1"];
                        printRow["R1"] = attendRow["R1"];
                        printRow["RANGE2BOSS"] = attendRow["RANGE2BOSS"];
                        printRow["RANGE2BOSS1"] = attendRow["RANGE2BOSS1"];
                        printRow["RANGE2CODE"] = attendRow["RANGE2CODE"];
                        printRow["RANGE3CODE"] = attendRow["RANGE3CODE"];

                        // `count` goes up only for included rows, so U runs without gaps. For
                        // example, four people with the second one marked give U values 1, 2 and
                        // 3.
                        count = count + 1;

                        _printTable2.Rows.Add(printRow);
                    }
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
        /// 통계에 대한 초기화
        /// </summary>
        private void InitDataType3()
        {
            try
            {
                // The statistics table uses its own sample query, so `_printTable3` has columns
                // different from the other three print tables.
                DataSet sampleDataSet = DataAccess.GetDataSet(PTable.GetSampleAttStatisticQuery());
                DataTable tableDefinition = sampleDataSet.Tables[0];
                _printTable3 = tableDefinition.Clone();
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
        /// 통계에 대한 
        /// </summary>
        private void SetDataType3()
        {
            try
            {
                // The week number comes from txtWeek. Text that is not a whole number throws here,
                // and the catch shows the error with `_printTable3` left empty.
                int intWeek = int.Parse(txtWeek.Text);

                int formerWeek = 0;
                string former = string.Empty;
                string _strFYear = string.Empty;
                string _strDFYear = string.Empty;
                string _strDLYear = string.Empty;
                string _strDLYear1 = string.Empty;
                string _strDLYear2 = string.Empty;

                // `_strDFYear` is 31 December of the year before the selected date, written as
                // "(Y-1)-12-31" for a selection in year Y. It is used only to find the last week
                // of that year.
                _strDFYear = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString() + "-12-31"; ;
                // `_strDLYear1` is the session year of the previous year's last session date.
                // `_strDLYear2` is the session year of the selected date. These values fill the
                // YEAR filters of the attendance queries below.
                _strDLYear = DimodeAtt.Instance.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());
                _strDLYear1 = DimodeAtt.Instance.GetDateBySesstionYear(_strDLYear);
                _strDLYear2 = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                // Week 1 has no earlier week in the same year, so the previous week becomes the
                // week number of 31 December of the prior year. Otherwise it is simply one less,
                // so week 5 compares with week 4.
                if (intWeek == 1)
                {
                    formerWeek = Code.GetWeekOfYear(DateTime.Parse(_strDFYear));
                    former = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString();
                }
                else
                {
                    formerWeek = intWeek - 1;
                    former = monthWeekPicker.SelectionStart.Year.ToString();
                }

                _strFYear = string.Empty;

                StringBuilder sbQuery = new StringBuilder();
                // Each section to report comes from GROUP1 for the selected year, at depth 1 and
                // with an ID between TRANGECODEFROM and TRANGECODETO, in ID order. If no section
                // is found, the method returns and table 3 stays empty.
                sbQuery.AppendLine(" SELECT [ID], [SECTION] FROM " + TblNm.GROUP1);
                sbQuery.AppendLine(" WHERE [YEAR] = " + monthWeekPicker.SelectionStart.Year.ToString());
                sbQuery.AppendLine(" AND DEPTH = 1");
                sbQuery.AppendLine(" AND [ID] BETWEEN " + StDf.TRANGECODEFROM);
                sbQuery.AppendLine(" AND " + StDf.TRANGECODETO);
                sbQuery.AppendLine(" ORDER BY [ID] ");
                DataSet recordSet = DataAccess.GetDataSet(sbQuery.ToString());
                if (recordSet.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                string execute = string.Empty;

                // SetState1Condition is called once before the loop. Every count query below
                // appends the fields `_strState`, `_strState1` and `_strState3` to its WHERE
                // clause.
                SetState1Condition();

                int countX = 1;

                // 조회된 수 만큼 
                foreach (DataRow databaseRow in recordSet.Tables[0].Rows)
                {
                    DataRow printRow = _printTable3.NewRow();
                    // SEQNO numbers the sections from 1 in query order.
                    printRow["SEQNO"] = countX;
                    printRow["DEPTH"] = 1;
                    // The section ID is passed through Code.GetZero before the conversion, and the
                    // SECTION text becomes the printed RANGE.
                    printRow["ID"] = Convert.ToDecimal(Code.GetZero(databaseRow["ID"].ToString()));
                    printRow["RANGE"] = databaseRow["SECTION"].ToString();

                    string _strConditionSection = string.Empty;
                    // A person belongs to a section when either RANGE or SRANGE equals the section
                    // name. Single quotes are doubled to keep the name a SQL literal, so O'Brien
                    // becomes 'O''Brien'.
                    _strConditionSection = "(RANGE = '" + databaseRow["SECTION"].ToString().Replace("'", "''") + "' OR SRANGE = '" + databaseRow["SECTION"].ToString().Replace("'", "''") + "')";

                    // 전체 인원
                    execute = " SELECT COUNT(*) ";
                    // POPULATION counts every person in P who matches the section and state
                    // conditions.
                    execute = execute + " FROM " + TblNm.P;
                    execute = execute + " WHERE " + _strConditionSection + _strState + _strState1 + _strState3;
                    printRow["POPULATION"] = Code.GetNumberFromDataBase(execute);

                    // 지난주 출석자
                    execute = " SELECT COUNT(*) ";
                    // The previous-week count uses the same member subquery. It counts ATT_F rows
                    // for those IDs whose previous-week column holds 'O'.
                    execute = execute + " FROM " + TblNm.ATT_F;
                    execute = execute + " WHERE ID IN (";
                    execute = execute + "                SELECT ID ";
                    execute = execute + "                FROM " + TblNm.P;
                    execute = execute + "                WHERE " + _strConditionSection + _strState + _strState1 + _strState3;
                    execute = execute + "             )";
                    // The previous week's column is read with the current session year
                    // (_strDLYear2), or with the prior session year (_strDLYear1) for week 1.
                    execute = execute + " AND W" + String.Format("{0:D2}", formerWeek) + " = 'O' AND YEAR = " + (intWeek == 1 ? _strDLYear1 : _strDLYear2);
                    // The week column name is zero-padded to two digits, so previous week 4 reads
                    // column W04.
                    printRow["LASTWEEK_ATTN"] = Code.GetNumberFromDataBase(execute);


                    // 남성 
                    execute = " SELECT COUNT(*) ";
                    execute = execute + " FROM " + TblNm.ATT_F;
                    execute = execute + " WHERE ID IN (";
                    execute = execute + "                SELECT ID ";
                    execute = execute + "                FROM " + TblNm.P;
                    execute = execute + "                WHERE " + _strConditionSection + _strState + _strState1 + _strState3;
                    // The male and female counts use the current week's column with the session
                    // year `_strDLYear2`, for the same section members filtered by SEX.
                    execute = execute + "                AND SEX = '남' ";
                    execute = execute + "             )";
                    execute = execute + " AND W" + String.Format("{0:D2}", intWeek) + " = 'O' AND YEAR = " + _strDLYear2;
                    printRow["NUM_OF_MALE"] = Code.GetNumberFromDataBase(execute);

                    // 여성 
                    execute = " SELECT COUNT(*) ";
                    execute = execute + " FROM " + TblNm.ATT_F;
                    execute = execute + " WHERE ID IN (";
                    execute = execute + "                SELECT ID ";
                    execute = execute + "                FROM " + TblNm.P;
                    execute = execute + "                WHERE " + _strConditionSection + _strState + _strState1 + _strState3;
                    execute = execute + "                AND SEX = '여' ";
                    execute = execute + "             )";
                    execute = execute + " AND W" + String.Format("{0:D2}", intWeek) + " = 'O' AND YEAR = " + _strDLYear2;
                    printRow["NUM_OF_FEMALE"] = Code.GetNumberFromDataBase(execute);

                    //total
                    printRow["TOTAL"] = Convert.ToDouble(printRow["NUM_OF_MALE"]) + Convert.ToDouble(printRow["NUM_OF_FEMALE"]);

                    // attendance rate
                    if (printRow["POPULATION"] != System.DBNull.Value && !printRow["POPULATION"].ToString().Equals("0"))
                        printRow["ATTN_RATE"] = (double)Convert.ToDouble(printRow["TOTAL"]) / Convert.ToDouble(printRow["POPULATION"]) * 100;
                    else
                        printRow["ATTN_RATE"] = 0;

                    // ratio to last week
                    printRow["RATIO2LAST_WEEK"] = Convert.ToDouble(printRow["TOTAL"]) - Convert.ToDouble(printRow["LASTWEEK_ATTN"]);


                    // The derived columns are set before each row is added. For example,
                    // population 40, 12 men and 18 women give TOTAL 30, ATTN_RATE 75 and, against
                    // 27 last week, RATIO2LAST_WEEK 3. A population of 0 or null gives a rate of 0
                    // instead of dividing by zero.
                    _printTable3.Rows.Add(printRow);
                    countX++;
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

        private void InitDataType4()
        {
            try
            {
                DataSet sampleDataSet = DataAccess.GetDataSet(PTable.GetSampleAttQuery());
                DataTable tableDefinition = sampleDataSet.Tables[0];
                _printTable4 = tableDefinition.Clone();
            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        private void SetDataType4()
        {
            try
            {
                // Works on a copy, so sorting the copy's default view leaves the grid's own table
                // untouched.
                DataTable dtAttend = _dataSetAttend.Tables[0].Copy();
                dtAttend.DefaultView.Sort = "id";

                foreach (DataRow dr in dtAttend.Rows)
                {
                    DataRow dataRow = _printTable4.NewRow();

                    // Copies every attendance row into table 4 without numbering it. It also
                    // carries RVNAME and RVORD, which tables 1 and 2 do not take. A null RVORD is
                    // stored as 999999, so that column always holds a number.
                    dataRow["RANGETOTAL"] = dr["RANGE"] + " " + dr["RANGE1"] + " " + dr["RANGE2"] + " " + dr["RANGE3"];
                    dataRow["TEL"] = dr["TEL"];
                    dataRow["HANDPHONE"] = dr["HANDPHONE"];
                    dataRow["ID"] = dr["ID"];
                    dataRow["HID"] = dr["HID"];
                    dataRow["NAME"] = dr["NAME"];
                    dataRow["CVNAME"] = dr["CVNAME"];
                    dataRow["CVNAME1"] = dr["CVNAME1"];
                    dataRow["RVNAME"] = dr["RVNAME"];
                    dataRow["STATE"] = dr["STATE"];
                    dataRow["STATE1"] = dr["STATE1"];
                    if (dr["RVORD"] == System.DBNull.Value)
                        dataRow["RVORD"] = 999999;
                    else
                        dataRow["RVORD"] = dr["RVORD"];
                    dataRow["M1"] = dr["M1"];
                    dataRow["M2"] = dr["M2"];
                    dataRow["M3"] = dr["M3"];
                    dataRow["M4"] = dr["M4"];
                    dataRow["M5"] = dr["M5"];
                    dataRow["C1"] = dr["C1"];
                    dataRow["R1"] = dr["R1"];
                    dataRow["RANGE2CODE"] = dr["RANGE2CODE"];
                    dataRow["RANGE3CODE"] = dr["RANGE3CODE"];
                    dataRow["RANGE2BOSS"] = dr["RANGE2BOSS"];
                    dataRow["RANGE2BOSS1"] = dr["RANGE2BOSS1"];

                    _printTable4.Rows.Add(dataRow);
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

        #endregion


        /// <summary>
        /// 전체 출석으로
        /// </summary>
        private void btnAllAttendance_Click(object sender, EventArgs e)
        {
            // Sets the current week to 'O' for every loaded row in ATT_F and logs each change.
            try
            {
                // Both confirmations must be answered OK. Cancelling either one returns before
                // anything is read or written.
                DialogResult dResult = ConfirmMessage("검색된 교인 전체를 이번주 [출석]으로 모두 변경하시겠습니까?");
                if (dResult != DialogResult.OK) return;

                dResult = ConfirmMessage("검색된 교인 전체가 [출석했음]으로 변경됩니다. 정말 변경하시겠습니까?");
                if (dResult != DialogResult.OK) return;


                // The YEAR key is the session year of the selected date, and the week column comes
                // from txtWeek. For example, week 7 gives "W07".
                string stryear = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());
                int year = Convert.ToInt32(stryear);
                string colname = "W" + String.Format("{0:D2}", int.Parse(txtWeek.Text));

                // The null check comes after the confirmations and parsing, so with no loaded data
                // the user confirms twice and nothing is written.
                if (_dataSetAttend == null) return;

                DataTable table = _dataSetAttend.Tables[0];

                foreach (DataRow databaseRow in table.Rows)
                {
                    // Each row sends its own UPDATE, keyed on ID and YEAR, that sets the week
                    // column to 'O'.
                    ArrayList fds = new ArrayList();
                    fds.Add(new DictionaryEntry(colname, "O"));
                    ArrayList wds = new ArrayList();
                    wds.Add(new DictionaryEntry("ID", Convert.ToDecimal(databaseRow["ID"])));
                    wds.Add(new DictionaryEntry("YEAR", year));
                    string query = SQLStringBuilder.GetUpdateClause(TblNm.ATT_F, fds, wds);
                    int retVal = DataAccess.Execute(query, Name, ((DimodeFlatButton)sender).Text, databaseRow["ID"].ToString(), databaseRow["NAME"].ToString());

                    // Each update is followed by an ATTN_LOG insert. It records the time, person,
                    // user, year, week column, the value 'O' and the kind 금요출결.
                    ArrayList logColumns = new ArrayList();
                    logColumns.Add(new DictionaryEntry("DATETIME1", DimodeDate.GetCurrentDateTimeType1()));
                    logColumns.Add(new DictionaryEntry("ID1", Convert.ToDecimal(databaseRow["ID"])));
                    logColumns.Add(new DictionaryEntry("NAME1", databaseRow["NAME"].ToString()));
                    logColumns.Add(new DictionaryEntry("USER", Constants.Login.USERNAME));
                    logColumns.Add(new DictionaryEntry("ATTN_YEAR", year));
                    logColumns.Add(new DictionaryEntry("ATTN_WEEK", colname));
                    logColumns.Add(new DictionaryEntry("ATT", "O"));
                    logColumns.Add(new DictionaryEntry("ATTGBN", "금요출결"));

                    string logQuery = SQLStringBuilder.GetInsertClause(TblNm.ATTN_LOG, logColumns);
                    int logRetVal = DataAccess.Execute(logQuery, Name, "전체출석", "-1", "없음");
                }

                // The grid is reloaded only after every row has been written.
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
        /// 전체 결석으로
        /// </summary>
        private void btnAllAbsence_Click(object sender, EventArgs e)
        {
            // Works like the all-attendance handler, but writes an empty value into the week
            // column instead of 'O'.
            try
            {
                DialogResult dResult = ConfirmMessage("검색된 교인 전체를 이번주 [결석]으로 모두 변경하시겠습니까?");
                if (dResult != DialogResult.OK) return;

                dResult = ConfirmMessage("검색된 교인 전체가 [결석했음]으로 변경됩니다. 정말 변경하시겠습니까?");
                if (dResult != DialogResult.OK) return;

                string stryear = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());
                int year = Convert.ToInt32(stryear);
                string colname = "W" + String.Format("{0:D2}", int.Parse(txtWeek.Text));

                if (_dataSetAttend == null) return;

                DataTable table = _dataSetAttend.Tables[0];

                foreach (DataRow databaseRow in table.Rows)
                {
                    ArrayList fds = new ArrayList();
                    // The empty value matches what SetDataType2 treats as unmarked.
                    fds.Add(new DictionaryEntry(colname, ""));
                    ArrayList wds = new ArrayList();
                    wds.Add(new DictionaryEntry("ID", Convert.ToDecimal(databaseRow["ID"])));
                    wds.Add(new DictionaryEntry("YEAR", year));
                    string query = SQLStringBuilder.GetUpdateClause(TblNm.ATT_F, fds, wds);
                    int retVal = DataAccess.Execute(query, Name, ((DimodeFlatButton)sender).Text, databaseRow["ID"].ToString(), databaseRow["NAME"].ToString());

                    ArrayList logColumns = new ArrayList();
                    logColumns.Add(new DictionaryEntry("DATETIME1", DimodeDate.GetCurrentDateTimeType1()));
                    logColumns.Add(new DictionaryEntry("ID1", Convert.ToDecimal(databaseRow["ID"])));
                    logColumns.Add(new DictionaryEntry("NAME1", databaseRow["NAME"].ToString()));
                    logColumns.Add(new DictionaryEntry("USER", Constants.Login.USERNAME));
                    logColumns.Add(new DictionaryEntry("ATTN_YEAR", year));
                    logColumns.Add(new DictionaryEntry("ATTN_WEEK", colname));
                    // The log row records the empty mark, so it can be told apart from 'O' entries
                    // for the same week.
                    logColumns.Add(new DictionaryEntry("ATT", ""));
                    logColumns.Add(new DictionaryEntry("ATTGBN", "금요출결"));

                    string logQuery = SQLStringBuilder.GetInsertClause(TblNm.ATTN_LOG, logColumns);
                    int logRetVal = DataAccess.Execute(logQuery, Name, "전체결석", "-1", "없음");
                }

                // The grid is reloaded after the loop so the cleared marks show up.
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

        private void treeArea_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // A cleared selection leaves the title and data unchanged.
                if (treeArea.SelectedNode == null)
                {
                    return;
                }

                // When DBDISCONNECTYN is "Y", selecting a node also calls `_mdiForm.ReSetTime`.
                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }

                // The title is built from the selected node's path, up to four levels deep. For
                // example, node C under B under A gives "출결보기(ATTFNAME) A B C". A node deeper than
                // level 3 keeps the previous title.
                if (treeArea.SelectedNode.Level == 0)
                {
                    this.Text = "출결보기(" + StDf.ATTFNAME + ") " + treeArea.SelectedNode.Text;
                }
                else if (treeArea.SelectedNode.Level == 1)
                {
                    this.Text = "출결보기(" + StDf.ATTFNAME + ") " + treeArea.SelectedNode.Parent.Text + " " + treeArea.SelectedNode.Text;
                }
                else if (treeArea.SelectedNode.Level == 2)
                {
                    this.Text = "출결보기(" + StDf.ATTFNAME + ") " + treeArea.SelectedNode.Parent.Parent.Text + " " + treeArea.SelectedNode.Parent.Text + " " + treeArea.SelectedNode.Text;
                }
                else if (treeArea.SelectedNode.Level == 3)
                {
                    this.Text = "출결보기(" + StDf.ATTFNAME + ") " + treeArea.SelectedNode.Parent.Parent.Parent.Text + " " + treeArea.SelectedNode.Parent.Parent.Text + " " + treeArea.SelectedNode.Parent.Text + " " + treeArea.SelectedNode.Text;
                }

                // The reload calls FillVisitInfo and FillPersonAtt with "-1" and clears the visit
                // and picture panels. It then runs MakeAtt before FillAttendInfo loads the grid.
                FillVisitInfo("-1");
                ClearVisitPanelInfo();
                ClearPictureInfo();
                FillPersonAtt("-1");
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
    }
}
