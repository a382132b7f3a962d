/*
 * Works on the attendance grid DvAttend and the controls around it. One button copies the grid
 * into a new Excel sheet, filtered by radio buttons. Another marks one week column with 'O' for
 * every person whose ID appears in any of ten detail tables on a chosen date, then reloads the
 * grid. Leave and TextChanged handlers keep each name text box in step with its ID box, either
 * through a name-lookup form or by clearing the ID. Order type, a check box and a visit combo
 * index are kept as registry profile values under "ATT" and "VISIT": SetReistryInformation writes
 * them and GetReistryInformation reads them back onto the controls.
 */
namespace DimodeChurch.Forms.출결
{
    #region DLL 참조
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.DimodeUtils;
    using System.Reflection;
    using IxveNix.Win.Controls;
using IxveNix.Win;
    using Excel = Microsoft.Office.Interop.Excel;
    #endregion

    #region 예닮 생성 Class
    /// <summary>
    /// 예닮 생성 Class
    /// </summary>
    public partial class 예닮출결 : DimodeChurch.Forms.DimodeBaseSDI
    {
        #region 예닮 엑셀변환
        /// <summary>
        /// 예닮 엑셀변환
        /// </summary>
        /// <param name="sender">객체</param>
        /// <param name="e">이벤트</param>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {

                // An empty grid returns before Excel is started, so no application or workbook is
                // created and the completion message is not shown.
                if (DvAttend.Rows.Count == 0) return;
                // Excel is started through COM interop and stays hidden while the cells are
                // filled; it only becomes visible at the end, after every row has been written.
                Excel.Application excel = new Excel.ApplicationClass();
                // Passing Missing.Value gives no template, so Add creates a default workbook, and
                // its active sheet receives the header and all data rows.
                Excel._Workbook workbook = excel.Workbooks.Add(System.Reflection.Missing.Value);
                Excel._Worksheet workSheet = (Excel._Worksheet)workbook.ActiveSheet;


                // Excel Cells indexes are 1-based. colATT++ writes a cell and then moves one
                // column right, so the 17 headers fill columns 1 to 17 of row 1: 교번 in column 1,
                // 이름 in 2, and so on up to the last StDf name in 17.
                int rowATT = 1;
                int colATT = 1;
                workSheet.Cells[rowATT, colATT++] = "교번";
                workSheet.Cells[rowATT, colATT++] = "이름";
                workSheet.Cells[rowATT, colATT++] = "직분";
                workSheet.Cells[rowATT, colATT++] = "관계";
                workSheet.Cells[rowATT, colATT++] = "예닮교번";
       
                // These six headers match the grid columns M5, M4, M3, M2, M1 and C1, which each
                // data row writes in that order. Header "-5" therefore sits in column 6 and "금주"
                // in column 11, above the C1 values.
                workSheet.Cells[rowATT, colATT++] = "-5";
                workSheet.Cells[rowATT, colATT++] = "-4";
                workSheet.Cells[rowATT, colATT++] = "-3";
                workSheet.Cells[rowATT, colATT++] = "-2";
                workSheet.Cells[rowATT, colATT++] = "-1";
                workSheet.Cells[rowATT, colATT++] = "금주";
                workSheet.Cells[rowATT, colATT++] = "집전화";
                workSheet.Cells[rowATT, colATT++] = "핸드폰";
                workSheet.Cells[rowATT, colATT++] = "결석사유";
                // The last three headers are taken from StDf settings rather than literals. They
                // title columns 15 to 17, which hold the RANGE, RANGE1 and RANGE2 values of each
                // row.
                workSheet.Cells[rowATT, colATT++] = StDf.TRANGENAME;
                workSheet.Cells[rowATT, colATT++] = StDf.TRANGE1NAME;
                workSheet.Cells[rowATT, colATT++] = StDf.TRANGE2NAME;
                // Data starts at row 2, directly under the header row.
                rowATT++;

                // colATT goes back to 1 for every grid row, but rowATT only advances when a row is
                // actually written. Rows that a filter skips therefore leave no blank lines, and
                // three grid rows with one match fill only row 2.
                foreach (DataGridViewRow dRow in DvAttend.Rows)
                {
                    #region 엑셀로 작업하기[예닮]
                    colATT = 1;
                    // The radio buttons choose the filter: all rows, only rows whose C1 is "O", or
                    // only rows whose C1 is empty. If none of the three is checked, only the
                    // header row is written.
                    if (radioAll.Checked == true)
                    {
                        // Values are read by grid column name, and the order of these 17 writes
                        // must match the header order above. Adding or moving a column means
                        // changing both the header and all three copies of this block.
                        workSheet.Cells[rowATT, colATT++] = dRow.Cells["ID"].Value.ToString();
                        workSheet.Cells[rowATT, colATT++] = dRow.Cells["NAME"].Value.ToString();
                        workSheet.Cells[rowATT, colATT++] = dRow.Cells["CVNAME"].Value.ToString();
                        workSheet.Cells[rowATT, colATT++] = dRow.Cells["RELATIVE"].Value.ToString();
                        workSheet.Cells[rowATT, colATT++] = dRow.Cells["FREE5"].Value.ToString();
                        workSheet.Cells[rowATT, colATT++] = dRow.Cells["M5"].Value.ToString();
                        workSheet.Cells[rowATT, colATT++] = dRow.Cells["M4"].Value.ToString();
                        workSheet.Cells[rowATT, colATT++] = dRow.Cells["M3"].Value.ToString();
                        workSheet.Cells[rowATT, colATT++] = dRow.Cells["M2"].Value.ToString();
                        workSheet.Cells[rowATT, colATT++] = dRow.Cells["M1"].Value.ToString();
                        workSheet.Cells[rowATT, colATT++] = dRow.Cells["C1"].Value.ToString();
                        workSheet.Cells[rowATT, colATT++] = dRow.Cells["TEL"].Value.ToString();
                        workSheet.Cells[rowATT, colATT++] = dRow.Cells["HANDPHONE"].Value.ToString();
                        workSheet.Cells[rowATT, colATT++] = dRow.Cells["R1"].Value.ToString();
                        workSheet.Cells[rowATT, colATT++] = dRow.Cells["RANGE"].Value.ToString();
                        workSheet.Cells[rowATT, colATT++] = dRow.Cells["RANGE1"].Value.ToString();
                        workSheet.Cells[rowATT, colATT++] = dRow.Cells["RANGE2"].Value.ToString();
                        rowATT++;
                    }
                    else if (radioChul.Checked == true)
                    {
                        // This is an exact, case-sensitive comparison, so a C1 holding "o", "X" or
                        // " O" is not exported under this filter.
                        if (dRow.Cells["C1"].Value.ToString().Equals("O"))
                        {
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["ID"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["NAME"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["CVNAME"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["RELATIVE"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["FREE5"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["M5"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["M4"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["M3"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["M2"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["M1"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["C1"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["TEL"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["HANDPHONE"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["R1"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["RANGE"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["RANGE1"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["RANGE2"].Value.ToString();
                            rowATT++;
                        }

                    }
                    else if (radioNoChul.Checked == true)
                    {
                        // Only a C1 whose text is exactly empty counts here. A cell holding a
                        // space or any other mark is skipped, so a row with C1 = "X" appears in
                        // neither the "O" export nor this one.
                        if (dRow.Cells["C1"].Value.ToString().Equals(""))
                        {
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["ID"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["NAME"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["CVNAME"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["RELATIVE"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["FREE5"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["M5"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["M4"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["M3"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["M2"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["M1"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["C1"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["TEL"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["HANDPHONE"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["R1"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["RANGE"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["RANGE1"].Value.ToString();
                            workSheet.Cells[rowATT, colATT++] = dRow.Cells["RANGE2"].Value.ToString();
                            rowATT++;
                        }

                    }
                    
                    #endregion
                }

                // The workbook is shown to the user but is not saved or closed here; saving is
                // left to whoever works in Excel.
                excel.Visible = true;
                InformationMessage("완료하였습니다.");
            }
            catch (System.Exception Ex)
            {
                // Any exception raised while building the sheet ends up here, including COM errors
                // from Excel and errors from reading grid cells. It is reported through
                // DisplayError with this form's name.
                DisplayError(this.Name, Ex.Message, Ex);
            }
        }
        #endregion

        #region 예닮출결 반영하기
        /// <summary>
        /// 예닮출결 반영하기
        /// </summary>
        /// <param name="sender">객체</param>
        /// <param name="e">이벤트</param>
        private void btnAttGetCollection_Click(object sender, EventArgs e)
        {
            try
            {
                 // The week number text is turned into a column name with two zero-padded digits:
                 // "5" gives W05 and "12" gives W12. Text that is not a number makes int.Parse
                 // throw, and the catch below handles it before any query runs.
                 string COLNAME = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                 // The year comes from DimodeAtt.GetDateBySesstionYear, applied to the short-date
                 // string of the picker's first selected date. It limits the UPDATE to rows whose
                 // [YEAR] equals that value.
                 string YYYY = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());
                 // Hyphens are removed from the time control's value text so that Convert.ToInt32
                 // can later read it as an integer to compare with IODATE1. If any other non-digit
                 // characters remain, the conversion throws and the catch reports it.
                 string DATETYPE = timeWeek.Value.ToString().Replace("-", "");

                 // The statement sets the chosen week column to 'O' for every row of the year
                 // whose ID appears as IOPERSID on that date in any of the ten detail tables. It
                 // never clears marks, so rerunning it only adds 'O' values.
                 StringBuilder sbQuery = new StringBuilder();

                 // The target table name comes from TblNm.ATT, and the week column name is placed
                 // into the SET clause as text.
                 sbQuery.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.ATT);
                 sbQuery.AppendLine(" SET " + COLNAME + " = 'O' ");
                 sbQuery.AppendLine(" WHERE [YEAR] = '" + YYYY + "' ");
                 // The IN subquery combines IOPERSID from IODETAIL1D to IODETAIL10D with UNION
                 // ALL. Duplicates across tables stay in the list, but IN only tests membership,
                 // so a person found in three tables still gets one 'O' on their row.
                 sbQuery.AppendLine(" AND [ID] IN ");
                 sbQuery.AppendLine("              ( ");
                 sbQuery.AppendLine("                  SELECT DISTINCT IOPERSID ");
                 sbQuery.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.IODETAIL1D);
                 // The date is placed into the statement as an integer literal, and
                 // Convert.ToInt32 runs again for each of the ten table branches.
                 sbQuery.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(DATETYPE));
                 // The IOPERSID > 0 condition keeps zero and negative IDs out of the list, so only
                 // positive person IDs can match an [ID].
                 sbQuery.AppendLine("                  AND IOPERSID > 0 ");
                 sbQuery.AppendLine("                  union all  ");
                 sbQuery.AppendLine("                   SELECT DISTINCT IOPERSID ");
                 sbQuery.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.IODETAIL2D);
                 sbQuery.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(DATETYPE));
                 sbQuery.AppendLine("                  AND IOPERSID > 0  ");
                 sbQuery.AppendLine("                  union all ");
                 sbQuery.AppendLine("                   SELECT DISTINCT IOPERSID ");
                 sbQuery.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.IODETAIL3D);
                 sbQuery.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(DATETYPE));
                 sbQuery.AppendLine("                  AND IOPERSID > 0  ");
                 sbQuery.AppendLine("                 union all");
                 sbQuery.AppendLine("                   SELECT DISTINCT IOPERSID ");
                 sbQuery.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.IODETAIL4D);
                 sbQuery.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(DATETYPE));
                 sbQuery.AppendLine("                  AND IOPERSID > 0  ");
                 sbQuery.AppendLine("                  union all ");
                 sbQuery.AppendLine("                   SELECT DISTINCT IOPERSID ");
                 sbQuery.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.IODETAIL5D);
                 sbQuery.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(DATETYPE));
                 sbQuery.AppendLine("                  AND IOPERSID > 0  ");
                 sbQuery.AppendLine("                  union all ");
                 sbQuery.AppendLine("                  SELECT DISTINCT IOPERSID ");
                 sbQuery.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.IODETAIL6D);
                 sbQuery.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(DATETYPE));
                 sbQuery.AppendLine("                  AND IOPERSID > 0 ");
                 sbQuery.AppendLine("                  union all ");
                 sbQuery.AppendLine("                  SELECT DISTINCT IOPERSID ");
                 sbQuery.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.IODETAIL7D);
                 sbQuery.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(DATETYPE));
                 sbQuery.AppendLine("                  AND IOPERSID > 0 ");
                 sbQuery.AppendLine("                  union all ");
                 sbQuery.AppendLine("                  SELECT DISTINCT IOPERSID ");
                 sbQuery.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.IODETAIL8D);
                 sbQuery.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(DATETYPE));
                 sbQuery.AppendLine("                  AND IOPERSID > 0 ");
                 sbQuery.AppendLine("                  union all ");
                 sbQuery.AppendLine("                  SELECT DISTINCT IOPERSID ");
                 sbQuery.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.IODETAIL9D);
                 sbQuery.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(DATETYPE));
                 sbQuery.AppendLine("                  AND IOPERSID > 0 ");
                 sbQuery.AppendLine("                  union all ");
                 sbQuery.AppendLine("                  SELECT DISTINCT IOPERSID ");
                 sbQuery.AppendLine("                  FROM " + IxveNix.Win.Constants.TblNm.IODETAIL10D);
                 sbQuery.AppendLine("                  WHERE IODATE1 = " + Convert.ToInt32(DATETYPE));
                 sbQuery.AppendLine("                  AND IOPERSID > 0 ");
                 sbQuery.AppendLine("              ) ");

                 // The four extra arguments (this form's name, the label "헌금예닮출결반영", "-1" and
                 // "없음") are passed to DataAccess.Execute along with the SQL text.
                 int Result = DataAccess.Execute(sbQuery.ToString(), this.Name, "헌금예닮출결반영", "-1", "없음");
                 // The grid is reloaded after the UPDATE so that the new 'O' marks appear in the
                 // attendance view.
                 FillAttendInfo();
                 // The completion message shows the date formatted by DimodeDate.GetTimeType1 from
                 // the same digit string that the query used.
                 InformationMessage(DimodeDate.GetTimeType1(DATETYPE) + " 헌금 데이터 기준으로 예닮출결 작업을 완료하였습니다. ");
                
            }
            catch (System.Exception Ex)
            {
                DisplayError(this.Name, Ex.Message, Ex);
            }
        }
        #endregion

        #region 선택한 가족의 배경정보보기 체크
        /// <summary>
        /// 선택한 가족의 배경정보보기 체크
        /// </summary> 
        private void FillMainData()
        {
            try
            {

                // With no current grid row there is no person to show, so the method returns
                // without touching the result forms.
                if (DvAttend.CurrentRow == null) return;

                // The ID cell of the current row is the only input. If it is empty, the method
                // stops here.
                string PID = DvAttend.CurrentRow.Cells["ID"].Value.ToString();
                if (PID == "") return;

                // alParameters holds a single ID = PID entry, which both branches below use to
                // build their filter.
                ArrayList alParameters = new ArrayList();
                alParameters.Add(new DictionaryEntry("ID", PID));

                ArrayList alParametersOrder = new ArrayList();
                // Results are ordered by NAME ascending in both branches.
                alParametersOrder.Add(new DictionaryEntry("NAME", "ASC"));

                // A StDf.MAINNEWSTATESHOW value of exactly "Y" sends the request to the docked
                // "검색결과" form. Any other value uses the main form's FillPerson with a plain
                // SELECT.
                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList alParametersWhereNew = new ArrayList();
                    // GetInCondition builds the ID condition, and the word "WHERE" is removed from
                    // it. This lets GetWhere join it with the entries below, each of which carries
                    // a condition fragment as its value under an empty key.
                    alParametersWhereNew.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", alParameters).Replace("WHERE", "")));
                    // "3=3" through "6=6" are always true, so these four entries do not narrow the
                    // result; only the ID condition filters rows.
                    alParametersWhereNew.Add(new DictionaryEntry("", "3=3"));
                    alParametersWhereNew.Add(new DictionaryEntry("", "4=4"));
                    alParametersWhereNew.Add(new DictionaryEntry("", "5=5"));
                    alParametersWhereNew.Add(new DictionaryEntry("", "6=6"));

                    // This query counts people per STATE in PTABLE, and the list of conditions
                    // that FillPerson receives is used again for its WHERE clause.
                    StringBuilder sbQuery = new StringBuilder();
                    sbQuery.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sbQuery.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    sbQuery.AppendLine(SQLStringBuilder.GetWhere(alParametersWhereNew, SQLStringBuilder.AndOr.And));
                    sbQuery.AppendLine(" GROUP BY STATE ");

                    // _lastQry is emptied first and then read back after FillPerson, when it is
                    // handed with the count query to FillMainStateCountNewNew. Keep this order of
                    // calls: clear, show, fill, count, select.
                    _mdiForm._lastQry = "";
                    // ShowResForm and the _htDockingFormsNew lookups use the same key, "검색결과", and
                    // each lookup is cast to 검색결과. The key and the form type must stay matched, or
                    // the cast fails and the catch reports it.
                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alParametersWhereNew, alParametersOrder, SQLStringBuilder.AndOr.And);
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, sbQuery.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // A SELECT of the basic PTABLE items is built with the single ID condition.
                    // The bracketed table name allows for special characters in TblNm.PTABLE.
                    string sSql = SQLStringBuilder.GetSelectClause(
                        IxveNix.Win.DimodeUtils.PTable.BasicSelectItems,
                        "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]",
                        alParameters,
                        IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.Or);

                    // The NAME ASC order clause is added to the end of the SELECT before it is
                    // passed to the main form.
                    sSql += IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(alParametersOrder);
                    _mdiForm.FillPerson(sSql);
                }
            }
            catch (System.Exception Ex)
            {
                DisplayError(this.Name, Ex.Message, Ex);
            }
        }
        #endregion

        #region 가족선택1 체크
        /// <summary>
        /// 가족선택1 체크
        /// </summary>
        /// <param name="sender">객체</param>
        /// <param name="e">이벤트</param>
        private void txtP1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the name also clears its ID, so that an ID chosen for an earlier name
                // is not left behind.
                if (txtP1.Text.Equals("")) txtP1ID.Text = "";
            }
            catch (System.Exception Ex)
            {
                DisplayError(this.Name, Ex.Message, Ex);
            }
        }
        #endregion

        #region 가족선택2 체크
        /// <summary>
        /// 가족선택2 체크
        /// </summary>
        /// <param name="sender">객체</param>
        /// <param name="e">이벤트</param>
        private void txtP1_Leave(object sender, EventArgs e)
        {
            try
            {
                //Leave이동시 이름이 비어있는 경우
                if (txtP1.Text.Equals(""))
                {
                    // Leaving an empty name box clears the ID and skips the lookup form entirely.
                    txtP1ID.Text = string.Empty;
                    return;
                }

                //동명이인 찾기Form 호출
                DimodeChurch.Forms.공통.동명이인선택 frmSameName = new DimodeChurch.Forms.공통.동명이인선택();
                // The lookup receives the encryption option and EVNKEY from the constants, the
                // typed name, and an empty string. It returns a DictionaryEntry whose Key is
                // written to the ID box and whose Value is written to the name box.
                DictionaryEntry deRes = frmSameName.FindPidByNameLike(
                    IxveNix.Win.Constants.StDf.USEENCYPTOPT,
                    IxveNix.Win.Constants.EVNKEY
                    , txtP1.Text, "");

                // A null Key or Value means no person was chosen. Both boxes then keep what they
                // held, including whatever the user typed.
                if (deRes.Key == null || deRes.Value == null) return;
                txtP1ID.Text = deRes.Key.ToString();
                txtP1.Text = deRes.Value.ToString();
            }
            catch (System.Exception Ex)
            {
                DisplayError(this.Name, Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Does the same as txtP1_Leave, but for txtP2 and txtP2ID: an empty name clears the ID,
        /// otherwise the lookup result fills both boxes.
        /// </summary>
        private void txtP2_Leave(object sender, EventArgs e)
        {
            try
            {
                //Leave이동시 이름이 비어있는 경우
                if (txtP2.Text.Equals(""))
                {
                    // Leaving an empty second name box clears txtP2ID and skips the lookup.
                    txtP2ID.Text = string.Empty;
                    return;
                }

                //동명이인 찾기Form 호출
                DimodeChurch.Forms.공통.동명이인선택 frmSameName = new DimodeChurch.Forms.공통.동명이인선택();
                DictionaryEntry deRes = frmSameName.FindPidByNameLike(
                    IxveNix.Win.Constants.StDf.USEENCYPTOPT,
                    IxveNix.Win.Constants.EVNKEY
                    , txtP2.Text, "");

                // If the lookup returns no person, txtP2 and txtP2ID stay unchanged.
                if (deRes.Key == null || deRes.Value == null) return;
                txtP2ID.Text = deRes.Key.ToString();
                txtP2.Text = deRes.Value.ToString();
            }
            catch (System.Exception Ex)
            {
                DisplayError(this.Name, Ex.Message, Ex);
            }
        }
        #endregion

        #region 가족선택 3
        /// <summary>
        /// 가족선택 3
        /// </summary>
        /// <param name="sender">객체</param>
        /// <param name="e">이벤트</param>
        private void txtP2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Emptying txtP2 also clears txtP2ID, matching what txtP1_TextChanged does for the
                // first pair.
                if (txtP2.Text.Equals("")) txtP2ID.Text = "";
            }
            catch (System.Exception Ex)
            {
                DisplayError(this.Name, Ex.Message, Ex);
            }
        }
        #endregion

        #region 이름체크4
        /// <summary>
        /// 이름체크4
        /// </summary>
        /// <param name="sender">객체</param>
        /// <param name="e">이벤트</param>
        private void txtNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                //Leave이동시 이름이 비어있는 경우
                if (txtName.Text.Equals(""))
                {
                    // Leaving an empty txtName clears txtID and skips the lookup.
                    txtID.Text = string.Empty;
                    return;
                }

                //동명이인 찾기Form 호출
                DimodeChurch.Forms.공통.동명이인선택 frmSameName = new DimodeChurch.Forms.공통.동명이인선택();
                // The call is the same as for txtP1 and txtP2; only the source box is txtName, and
                // the result goes to txtID and txtName.
                DictionaryEntry deRes = frmSameName.FindPidByNameLike(
                    IxveNix.Win.Constants.StDf.USEENCYPTOPT,
                    IxveNix.Win.Constants.EVNKEY
                    , txtName.Text, "");

                // A lookup that returns no person leaves txtID and txtName as they were.
                if (deRes.Key == null || deRes.Value == null) return;
                txtID.Text = deRes.Key.ToString();
                txtName.Text = deRes.Value.ToString();
            }
            catch (System.Exception Ex)
            {
                DisplayError(this.Name, Ex.Message, Ex);
            }
        }
        #endregion

        #region 이름체크5
        /// <summary>
        /// 이름체크5
        /// </summary>
        /// <param name="sender">객체</param>
        /// <param name="e">이벤트</param>
        private void txtNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Emptying txtName also clears txtID.
                if (txtName.Text.Equals("")) txtID.Text = "";
            }
            catch (System.Exception Ex)
            {
                DisplayError(this.Name, Ex.Message, Ex);
            }
        }
        #endregion

        #region 예닮출결 날짜변경
        /// <summary>
        /// 예닮출결 날짜변경
        /// </summary>
        /// <param name="sender">객체</param>
        /// <param name="e">이벤트</param>
        private void timeDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region 조회순서 저장
        /// <summary>
        /// 조회순서 저장
        /// </summary>
        /// <param name="sender">객체</param>
        /// <param name="e">이벤트</param>
        private void cboState1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the NAME and CORE orders are stored here. When radioRvname or
                // radioRange2code is checked, nothing is written to the registry.
                if (radioName.Checked == true)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "NAME");
                }
                else if (radioHid.Checked == true)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "CORE");
                }
            }
            catch (System.Exception Ex)
            {
                DisplayError(this.Name, Ex.Message, Ex);
            }
        }
        #endregion

        #region 레지스트리정보 저장
        /// <summary>
        /// 레지스트리정보 저장
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                // The four order types are saved as NAME, CORE, RVNAME and RANGE2CODE.
                // GetReistryInformation compares these strings in lower case when reading them
                // back.
                if (radioName.Checked == true)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "NAME");
                }
                else if (radioHid.Checked == true)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "CORE");
                }
                else if (radioRvname.Checked == true)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "RVNAME");
                }
                else if (radioRange2code.Checked == true)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "RANGE2CODE");
                }


                // The check box state is saved as "1" or "0". GetReistryInformation treats only
                // "1" as checked.
                if (chkNoPerAtt.Checked == true)
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT", "NOPERATT", "1");
                }
                else
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ATT", "NOPERATT", "0");
                }

                // A combo index from 0 to 6 is saved as the same digit. An index of -1 (no
                // selection) or above 6 writes nothing, so the previously stored value stays.
                if (cboVisitGubun.SelectedIndex.ToString().Equals("0")) IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "0");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("1")) IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "1");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("2")) IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "2");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("3")) IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "3");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("4")) IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "4");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("5")) IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "5");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("6")) IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "6");

            }
            catch (System.Exception Ex)
            {
                DisplayError(this.Name, Ex.Message, Ex);
            }
        }
        #endregion

        #region 레지스트리정보 가져오기
        /// <summary>
        /// 레지스트리정보 가져오기
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                // The stored order is lower-cased before comparing, so "NAME" and "name" both
                // select radioName. An empty or unknown value also falls back to radioName.
                string OrderType = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("ATT", "ORDERTYPE");
                if (OrderType.ToLower().Equals("name"))
                {
                    radioName.Checked = true;
                }
                else if (OrderType.ToLower().Equals("core"))
                {
                    radioHid.Checked = true;
                }
                else if (OrderType.ToLower().Equals("rvname"))
                {
                    radioRvname.Checked = true;
                }
                else if (OrderType.ToLower().Equals("range2code"))
                {
                    radioRange2code.Checked = true;
                }
                else
                {
                    radioName.Checked = true;
                }

                // Only the exact value "1" checks the box. An empty or any other stored value
                // leaves it unchecked.
                string NoPerAtt = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("ATT", "NOPERATT");
                if (NoPerAtt.ToString().Equals("1"))
                {
                    chkNoPerAtt.Checked = true;
                }
                else
                {
                    chkNoPerAtt.Checked = false;
                }

                // The registry value is read again for each comparison. "0" to "6" select the
                // matching combo index, and anything else selects index 0. This requires the combo
                // to hold at least seven items, or setting index 6 throws.
                if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("0")) cboVisitGubun.SelectedIndex = 0; else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("1")) cboVisitGubun.SelectedIndex = 1; else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("2")) cboVisitGubun.SelectedIndex = 2;
                else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("3")) cboVisitGubun.SelectedIndex = 3;
                else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("4")) cboVisitGubun.SelectedIndex = 4;
                else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("5")) cboVisitGubun.SelectedIndex = 5;
                else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("6")) cboVisitGubun.SelectedIndex = 6;
                else cboVisitGubun.SelectedIndex = 0;
            }
            catch (System.Exception Ex)
            {
                DisplayError(this.Name, Ex.Message, Ex);
            }
        }
        #endregion

        #region 모두 불러오기
        /// <summary>
        /// 모두 불러오기
        /// </summary>
        /// <param name="sender">객체</param>
        /// <param name="e">이벤트</param>
        private void btnSearchAll_Click(object sender, EventArgs e)
        {
            try
            {
                // When StDf.DBDISCONNECTYN is "Y", the main form's ReSetTime runs before the
                // confirmation is shown, even if the user then cancels.
                if (IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }

                // Only an OK answer continues. Any other result returns before any data is loaded
                // or cleared.
                System.Windows.Forms.DialogResult DR = ConfirmMessage("모두 검색을 하면 시간이 오래 걸릴 수 있습니다. 정말로 모두 검색을 할까요? ");
                if (!DR.Equals(System.Windows.Forms.DialogResult.OK)) return;

                // Visit data is loaded first with the argument "-1". The visit panel and picture
                // are then cleared, person attendance is loaded with "-1", and finally MakeAtt and
                // FillAttendInfo run in that order.
                FillVisitInfo("-1");

                ClearVisitPanelInfo();
                ClearPictureInfo();

                FillPersonAtt("-1");

                MakeAtt();
                FillAttendInfo();
            }
            catch (System.Exception Ex)
            {
                DisplayError(this.Name, Ex.Message, Ex);
            }
        }
        #endregion

        #region 그리드 너비 변경
        /// <summary>
        /// 그리드 너비 변경
        /// </summary>
        /// <param name="sender">객체</param>
        /// <param name="e">이벤트</param>
        private void chkWidth_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                // When checked, the grid stretches to the form's width and moves to x = 0 while
                // keeping its Y position. When unchecked, it returns to the layout stored in
                // _gridPosition and _gridWidth, so those fields must already hold the original
                // position and width.
                if (chkWidth.Checked == true)
                {
                    DvAttend.Width = this.Width;
                    DvAttend.Location = new Point(0, DvAttend.Location.Y);

                }
                else
                {
                    DvAttend.Location = new Point(_gridPosition.X, _gridPosition.Y);
                    DvAttend.Width = _gridWidth;
                }
            }
            catch (System.Exception Ex)
            {
                DisplayError(this.Name, Ex.Message, Ex);
            }
        }
        #endregion

        #region 상태조회 변경
        /// <summary>
        /// 상태조회 변경
        /// </summary>
        /// <param name="sender">객체</param>
        /// <param name="e">이벤트</param>
        private void cboState_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region 출석목록 초기화
        /// <summary>
        /// 출석목록 초기화
        /// </summary>
        /// <param name="sender">객체</param>
        /// <param name="e">이벤트</param>
        private void chkNoPerAtt_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Setting DataSource to null empties the person attendance grid whenever the check
                // box changes, so rows listed under the old setting do not stay visible.
                dimodeDataGridViewPersonAtt.DataSource = null;
            }
            catch (System.Exception Ex)
            {
                DisplayError(this.Name, Ex.Message, Ex);
            }
        }
        #endregion

        #region 5주 예닮출결 체크 변경 이력 저장
        /// <summary>
        /// 5주 예닮출결 체크 변경 이력 저장
        /// </summary>
        /// <param name="sender">객체</param>
        /// <param name="e">이벤트</param>
        private void chkMinus5DayATTEdit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The server date and the current timestamp are read once, and both history calls
                // below receive the same pair.
                string YYYYMM10DATE = DimodeDate.GetServerYearMonthDay10();
                string YYYYMMDDHHMMSSFF = DimodeDate.GetCurrentDateTimeType5();

                ArrayList Key1 = new ArrayList();
                // Key1 holds one entry, "-1" with "없음", the same pair that the attendance UPDATE
                // passes to DataAccess.Execute.
                Key1.Add(new DictionaryEntry("-1", "없음"));

                string Contents = "";

                // Both branches call WriteHistory with identical arguments apart from Contents,
                // which records whether the box was checked or unchecked, under the action "선택"
                // and the logged-in user's ID, PID and name.
                if (chkMinus5DayATTEdit.Checked == true)
                {
                    Contents = "5주 예닮출결하기 체크박스를 체크함";
                    IxveNix.Win.DataAccess.WriteHistory(Contents, this.Name, "선택", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, Key1, YYYYMM10DATE, YYYYMMDDHHMMSSFF);
                }
                else
                {
                    Contents = "5주 예닮출결하기 체크박스를 체크 해제함";
                    IxveNix.Win.DataAccess.WriteHistory(Contents, this.Name, "선택", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, Key1, YYYYMM10DATE, YYYYMMDDHHMMSSFF);
                }
            }
            catch (System.Exception Ex)
            {
                DisplayError(this.Name, Ex.Message, Ex);
            }
        }
        #endregion
    }
    #endregion
}
