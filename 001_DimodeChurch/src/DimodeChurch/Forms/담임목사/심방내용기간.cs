/*
 * Shows one calendar month of visit records for one pastoral staff member at a time, and sends
 * them to a report dialog or an Excel sheet. FillP1 loads the staff list into DvName. Moving its
 * current row, by click or with the ▲/▼ buttons, calls FillDayPlanInfo, which queries that
 * person's visits between _strMonthStartDay and _strMonthEndDay into DvDayPlan. The hidden
 * calendar's DateChanged handler writes those two fields, and the ◀/▶ buttons drive it by setting
 * the calendar to the first of the previous or next month. Preview and print rebuild _printTable1
 * from a second, wider query and hand it to 새레포트출력, while the Excel button copies the rows already
 * shown in DvDayPlan.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Text;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using DimodeChurch.Forms.공통;

namespace DimodeChurch.Forms.담임목사
{
    public partial class 심방내용기간 : DimodeBaseSDI
    {
        /// <summary>
        /// First day of the shown month as "yyyy-MM-01" text. The calendar's DateChanged handler
        /// and the ◀/▶ buttons set it; both visit queries and the report date line read it.
        /// </summary>
        string _strMonthStartDay = "";
        /// <summary>
        /// Last day of the shown month. Only dimodeMonthCalendar1_DateChanged writes it, through
        /// ToShortDateString, so its text follows the machine's short date format rather than a
        /// fixed pattern.
        /// </summary>
        string _strMonthEndDay = "";
        /// <summary>
        /// Report rows. InitDataType1 replaces this with an empty copy of the sample schema and
        /// GetHistoryV then fills it, before each preview or print.
        /// </summary>
        private DataTable _printTable1 = null;     // 출력용 DataTable
        public 심방내용기간()
        {
            InitializeComponent();
        }
        private void 일일업무보고상세_Load(object sender, EventArgs e)
        {
            try
            {
                // Sorting is turned off and rows wrap, so the long visit text in CONT shows across
                // several lines of the tall rows.
                DvDayPlan.SortDisable();
                this.DvDayPlan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                this.DvDayPlan.RowsDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                // The calendar date is set before FillP1 because binding DvName can move its
                // current cell, which runs FillDayPlanInfo. That query needs the month range the
                // DateChanged handler derives from the calendar.
                dimodeMonthCalendar1.SetDate(DateTime.Now);
                FillP1();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex); return;
            }
            finally
            {
            }
        }
        #region 이벤트-사용자별 심방내용 조회
        /// <summary>
        /// "◀" 버튼 클릭 => 이전 달로 전월로 이동 시킴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            try
            {
                // Formatting as "yyyy-MM" and parsing back drops the day and leaves the first of
                // the selected month, so AddMonths never has to clamp a 31st. For example, any day
                // in January becomes January 1st, and one month back is December 1st of the
                // previous year.
                DateTime startTime = Convert.ToDateTime(dimodeMonthCalendar1.SelectionStart.ToString("yyyy-MM"));
                _strMonthStartDay = startTime.AddMonths(-1).ToString("yyyy-MM") + "-" + "01";

                DateTime setMonthCalendar = Convert.ToDateTime(_strMonthStartDay);
                // Moving the calendar raises DateChanged, which recomputes lbDay and both range
                // fields before FillDayPlanInfo queries with them.
                dimodeMonthCalendar1.SetDate(setMonthCalendar);

                FillDayPlanInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex); return;
            }
            finally
            {
            }
        }
        /// <summary>
        /// "▶" 버튼 클릭 => 다음 달로 후월로 이동 시킴
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFwd_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime startTime = Convert.ToDateTime(dimodeMonthCalendar1.SelectionStart.ToString("yyyy-MM"));
                // Same month-first arithmetic as the ◀ button, one month ahead: any day in
                // December becomes January 1st of the next year.
                _strMonthStartDay = startTime.AddMonths(1).ToString("yyyy-MM") + "-" + "01";

                DateTime setMonthCalendar = Convert.ToDateTime(_strMonthStartDay);
                dimodeMonthCalendar1.SetDate(setMonthCalendar);

                FillDayPlanInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex); return;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Moves DvName's current row one step up. Setting CurrentCell raises CurrentCellChanged,
        /// which reloads the visits for the newly selected person. Nothing happens when there is no
        /// current row, only one row, or the top row is already selected.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvName.CurrentRow != null)
                {
                    int icnt = DvName.Rows.Count;
                    int ilocal = DvName.CurrentRow.Index;
                    if (icnt == 1)
                    {
                        return;
                    }
                    else if (ilocal == 0)
                    {
                        return;
                    }
                    else
                    {
                        ilocal--;
                        // Column index 1 is USERNAME in FillP1's SELECT order; the row becomes
                        // current by selecting that cell.
                        DvName.CurrentCell = DvName.Rows[ilocal].Cells[1];
                    }
                }
                else
                {
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex); return;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Mirror of btnUp_Click: steps one row down and stops at the last row, where icnt equals
        /// the current index plus one. For example, with 5 rows, index 4 is the end.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvName.CurrentRow != null)
                {
                    int icnt = DvName.Rows.Count;
                    int ilocal = DvName.CurrentRow.Index;
                    if (icnt == 1)
                    {
                        return;
                    }
                    else if (icnt == ilocal + 1)
                    {
                        return;
                    }
                    else
                    {
                        ilocal++;
                        DvName.CurrentCell = DvName.Rows[ilocal].Cells[1];
                    }
                }
                else
                {
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex); return;
            }
            finally
            {
            }
        }
        #endregion

        #region Programmer-defined methods(사용자 함수, 메소드)
        /// <summary>
        /// 사용자 그리드에 사용자 정보를 조회.
        /// </summary>
        private void FillP1()
        {
            try
            {
                StringBuilder strQry = new StringBuilder();

                // Selects staff whose pastor or evangelist flags are set and whose USERPID is
                // positive, in DAYPLANORD order. The three selected columns map one-to-one onto
                // the labels and widths set below, so changing the SELECT order means changing
                // those calls too.
                strQry.AppendLine(" SELECT DAYPLANETC, USERNAME, USERPID");
                strQry.AppendLine(" FROM " + Constants.TblNm.USERINFO);
                strQry.AppendLine(" WHERE (IS_PASTOR = 2 OR IS_PASTOR = 1 OR IS_PRIME_PASTOR = 1 OR IS_EVENGELIST = 1)  and USERPID > 0 ");
                strQry.AppendLine(" ORDER BY DAYPLANORD ");

                DataSet ds = DataAccess.GetDataSet(strQry.ToString());
                // Binding the table can make the first row current and so fire
                // DvName_CurrentCellChanged, which loads that person's visits at once.
                DvName.DataSource = ds.Tables[0];
                DvName.SortDisable();
                DvName.ColumnsLabelText("담당", "이름", "ID");
                DvName.ColumnsSize(100, 70, 100);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex); return;
            }
            finally
            {
            }
        }

        private void DvName_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // The label is cleared first so it stays empty when the grid has no current row;
                // in that case the visit grid is left as it was.
                lbNAME.Text = string.Empty;
                if (DvName.CurrentRow != null)
                {
                    lbNAME.Text = DvName.CurrentRow.Cells["USERNAME"].Value.ToString();
                    FillDayPlanInfo(); //사용자 별 심방내용 나타내기
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex); return;
            }
            finally
            {
            }
        }
        /// <summary>
        /// 캘린더 변경시 날짜 label 변경 및 MonthCalendar 월 계산
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dimodeMonthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
        {
            try
            {
                // lbDay shows only year and month, matching the whole-month range computed below.
                lbDay.Text = dimodeMonthCalendar1.SelectionStart.ToString("yyyy-MM");

                // The range runs from the first of the month to the day before the first of the
                // next month. This handles 28-, 29-, 30- and 31-day months without a table: for
                // February of a leap year, March 1st minus one day gives February 29th.
                _strMonthStartDay = dimodeMonthCalendar1.SelectionStart.ToString("yyyy-MM") + "-" + "01";
                DateTime startTime = Convert.ToDateTime(_strMonthStartDay);
                DateTime monthTime = startTime.AddMonths(1);
                DateTime endTime = monthTime.AddDays(-1);
                _strMonthEndDay = endTime.ToShortDateString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex); return;
            }
            finally
            {
            }
        }
        /// <summary>
        /// 사용자별 심방내용 나타내기.
        /// </summary>
        private void FillDayPlanInfo()
        {
            DataSet dsInfo = null;          // 심방내용 정보 담기

            try
            {
                StringBuilder sb = new StringBuilder();
                ArrayList alParameters = new ArrayList();// 단일 조건절 Parameter 
                // The person comes from DvName's current row. An empty or "0" USERPID stops here
                // and leaves DvDayPlan and lblCount unchanged.
                string strUserid = DvName.CurrentRow.Cells["USERPID"].Value.ToString();
                string strUsernameten = DvName.CurrentRow.Cells["USERNAME"].Value.ToString();

                if (strUserid.Equals("") || strUserid.Equals("0"))
                {
                    return;
                }

                // A visit matches when the person appears in any of P1ID, P2ID or P5ID. The
                // empty-key entry carries this ready-made condition and the DAY entry carries the
                // start/end pair; SQLStringBuilder.GetWhere joins them with AND.
                string iParam2 = " ( P1ID = " + strUserid + " OR P2ID = " + strUserid + " OR P5ID = " + strUserid + " ) ";
                alParameters.Add(new DictionaryEntry("", iParam2));
                alParameters.Add(new DictionaryEntry("DAY", new DictionaryEntry(_strMonthStartDay, _strMonthEndDay)));

                ArrayList arrlstHistory = new ArrayList();
                sb.AppendLine(" SELECT A.DAY, B.PIMAGE, A.NAME, A.PARTNER, A.RANGE, ");
                // The database function ftnGetDecryptNData produces the displayed CONT column from
                // CONTENC with Constants.EVNKEY, so the grid never holds the CONTENC value itself.
                sb.AppendLine(" A.RANGE1, A.RANGE2, A.SEC, A.SEC1, [dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONT ");
                sb.AppendLine(" ");
                sb.AppendLine(" FROM " + Constants.TblNm.V_P + " A ");

                // LEFT JOIN keeps visits that have no PIMAGE row; their photo cell is null.
                sb.AppendLine(" LEFT JOIN ");
                sb.AppendLine(" ");

                sb.AppendLine(" ( ");
                sb.AppendLine(" SELECT ID, PIMAGE ");
                sb.AppendLine(" FROM " + Constants.TblNm.PIMAGE);
                sb.AppendLine(" ) B on a.ID = b.ID ");

                sb.AppendLine(SQLStringBuilder.GetWhere(alParameters, SQLStringBuilder.AndOr.And));
                // Newest visits come first, which also sets the order of the printed report query
                // below.
                sb.AppendLine(" order by a.DAY DESC ");

                dsInfo = DataAccess.GetDataSet(sb.ToString());
                DvDayPlan.DataSource = dsInfo.Tables[0];
                // Count of rows returned for the month; for example, 12 rows shows "12건".
                lblCount.Text = dsInfo.Tables[0].Rows.Count.ToString() + "건";

                // Columns are looked up by the names in the SELECT above, so renaming a selected
                // column means updating these lookups. DisplayIndex fixes the on-screen order from
                // 0 to 9 regardless of the query's column order.
                DvDayPlan.Columns["DAY"].HeaderText = "심방일자";
                DvDayPlan.Columns["DAY"].Width = 75;
                DvDayPlan.Columns["DAY"].DisplayIndex = 0;

                DataGridViewImageColumn imgCol = new DataGridViewImageColumn();
                // The cast depends on PIMAGE coming back as binary data, for which the grid
                // generates an image column. Stretch fits each photo to the 105-pixel column and
                // the tall rows. A null NullValue draws an empty cell, instead of the default
                // missing-image icon, for visits without a photo.
                imgCol = (DataGridViewImageColumn)DvDayPlan.Columns["PIMAGE"];
                imgCol.ImageLayout = DataGridViewImageCellLayout.Stretch;
                imgCol.HeaderText = "사진";
                imgCol.DisplayIndex = 1;
                imgCol.Width = 105;
                imgCol.DefaultCellStyle.NullValue = null;

                DvDayPlan.Columns["NAME"].HeaderText = "이름";
                DvDayPlan.Columns["NAME"].Width = 65;
                DvDayPlan.Columns["NAME"].DisplayIndex = 2;

                DvDayPlan.Columns["PARTNER"].HeaderText = "배우자";
                DvDayPlan.Columns["PARTNER"].Width = 65;
                DvDayPlan.Columns["PARTNER"].DisplayIndex = 3;

                DvDayPlan.Columns["RANGE"].HeaderText = Constants.StDf.TRANGENAME;
                DvDayPlan.Columns["RANGE"].Width = 60;
                DvDayPlan.Columns["RANGE"].DisplayIndex = 4;

                DvDayPlan.Columns["RANGE1"].HeaderText = Constants.StDf.TRANGE1NAME;
                DvDayPlan.Columns["RANGE1"].Width = 70;
                DvDayPlan.Columns["RANGE1"].DisplayIndex = 5;

                DvDayPlan.Columns["RANGE2"].HeaderText = Constants.StDf.TRANGE2NAME;
                DvDayPlan.Columns["RANGE2"].Width = 70;
                DvDayPlan.Columns["RANGE2"].DisplayIndex = 6;

                DvDayPlan.Columns["SEC"].HeaderText = "심방구분";
                DvDayPlan.Columns["SEC"].Width = 60;
                DvDayPlan.Columns["SEC"].DisplayIndex = 7;

                DvDayPlan.Columns["SEC1"].HeaderText = "상세구분";
                DvDayPlan.Columns["SEC1"].Width = 60;
                DvDayPlan.Columns["SEC1"].DisplayIndex = 8;
                // SEC1 stays in the bound data, and the Excel export still writes it, but it is
                // hidden on screen.
                DvDayPlan.Columns["SEC1"].Visible = false;

                DvDayPlan.Columns["CONT"].HeaderText = "심방내용";
                DvDayPlan.Columns["CONT"].Width = 400;
                DvDayPlan.Columns["CONT"].DisplayIndex = 9;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex); return;
            }
            finally
            {
            }
        }
        #endregion
        #region Programmer-defined methods(사용자 정의 함수)
        /// <summary>
        /// 미리보기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            try
            {
                // Both buttons are disabled while the report is prepared and enabled again
                // afterwards. When Constants.USEFASTREPORT is false, the click does nothing else.
                btn_Preview.Enabled = false;
                btnPrint.Enabled = false;

                if (Constants.USEFASTREPORT)
                {
                    // false selects preview mode.
                    PrintDataFast(false);
                }

                btn_Preview.Enabled = true;
                btnPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex); return;
            }
            finally
            {
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                btn_Preview.Enabled = false;
                btnPrint.Enabled = false;

                if (Constants.USEFASTREPORT)
                {
                    // true selects direct printing, which also ignores the 창유지 checkbox.
                    PrintDataFast(true);
                }

                btn_Preview.Enabled = true;
                btnPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex); return;
            }
            finally
            {
            }
        }
        /// <summary>
        /// 프린트
        /// </summary>
        /// <param name="printMode"></param>
        private void PrintDataFast(bool printMode)
        {
            try
            {
                // InitDataType1 must run first. It replaces _printTable1 with an empty table of
                // the report's columns, and GetHistoryV adds rows through _printTable1.NewRow, so
                // each run starts from no rows.
                InitDataType1();
                GetHistoryV();

                새레포트출력 frmDlg = new 새레포트출력();

                // The report dialog reports back through FormSendEvent; CallBackGetCode closes
                // this form when asked.
                frmDlg.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                frmDlg._reportName = "pastor_vrpt1.frx";
                frmDlg._dataTable = _printTable1;

                frmDlg._tReporter = lbNAME.Text;

                // A single date is printed when both ends are the same text; otherwise the line
                // reads "start ~ end". Both ends pass through DimodeDate.GetTimeType2 first.
                if (_strMonthStartDay.Equals(_strMonthEndDay))
                {
                    frmDlg._tReportDay = DimodeDate.GetTimeType2(_strMonthStartDay);
                }
                else
                {
                    frmDlg._tReportDay = DimodeDate.GetTimeType2(_strMonthStartDay) + " ~ " + DimodeDate.GetTimeType2(_strMonthEndDay);
                }
                frmDlg._printDate = DimodeDate.GetServerYearMonthDay10();
                frmDlg._printMode = printMode;

                // _screenKeep is true only for a preview with 창유지 (chkPreview) checked; printing
                // always passes false.
                if (printMode)
                {
                    frmDlg._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        frmDlg._screenKeep = true;
                    }
                    else
                    {
                        frmDlg._screenKeep = false;
                    }
                }
                // Show is modeless, so this form stays usable while the report window is open.
                frmDlg.Show();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex); return;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Only the close flag is used; code and cont are ignored.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            try
            {
                if (close)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex); return;
            }
            finally
            {
            }
        }

        private void InitDataType1()
        {
            try
            {
                // Only the schema of the sample query is kept. DataTable.Clone copies columns and
                // constraints but no rows, giving GetHistoryV a table with the columns it fills.
                DataSet ds = DataAccess.GetDataSet(PTable.GetSampleDayPlanQuery());
                DataTable printTable = ds.Tables[0];
                _printTable1 = printTable.Clone();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex); return;
            }
            finally
            {
            }
        }

        private void GetHistoryV()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                // An empty grid or a missing person leaves _printTable1 empty, so the report opens
                // with no rows.
                if (DvDayPlan.Rows.Count == 0)
                {
                    return;
                }
                ArrayList alParameters = new ArrayList();// 단일 조건절 Parameter 
                string strUserid = DvName.CurrentRow.Cells["USERPID"].Value.ToString();
                string strUsernameten = DvName.CurrentRow.Cells["USERNAME"].Value.ToString();

                if (strUserid.Equals("") || strUserid.Equals("0"))
                {
                    return;
                }

                string iParam2 = " ( P1ID = " + strUserid + " OR P2ID = " + strUserid + " OR P5ID = " + strUserid + " ) ";
                alParameters.Add(new DictionaryEntry("", iParam2));
                alParameters.Add(new DictionaryEntry("DAY", new DictionaryEntry(_strMonthStartDay, _strMonthEndDay)));
                // Unlike FillDayPlanInfo, this query also filters DELETE_FLAG to "S", so the
                // printed rows can differ from the rows shown.
                alParameters.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                // SELECT * brings the raw view columns. The aliased columns added after it supply
                // the readable BUNJIDEC, CONTDEC, HANDPHONEDEC and TELDEC that the row mapping
                // below reads.
                sb.AppendLine(" SELECT *,  ");
                if (chkPic.Checked)
                {
                    // With USEENCYPTOPT empty or "ALL", all four values are decrypted from their
                    // ENC columns. With "PART", only the content is decrypted, and address detail
                    // and phone numbers come from the plain columns under the same aliases, so the
                    // mapping code reads one set of names in both modes.
                    if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        sb.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', BUNJIENC) BUNJIDEC, ");
                        sb.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONTDEC, ");
                        sb.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONEDEC, ");
                        sb.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC) TELDEC, ");
                        sb.AppendLine("PIMAGE.PIMAGE ");
                    }
                    else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        sb.AppendLine("BUNJI BUNJIDEC, ");
                        sb.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONTDEC, ");
                        sb.AppendLine("HANDPHONE HANDPHONEDEC, ");
                        sb.AppendLine("TEL TELDEC, ");
                        sb.AppendLine("PIMAGE.PIMAGE ");
                    }

                    sb.AppendLine(" FROM " + Constants.TblNm.V_P + " A");
                    // The image table's ID is renamed ID1 so SELECT * does not produce a second ID
                    // column; item["ID"] below then reads the visit's own ID.
                    sb.AppendLine(" LEFT JOIN  (SELECT ID ID1, PIMAGE FROM PIMAGE) PIMAGE ");
                    sb.AppendLine(" ON A.ID = PIMAGE.ID1 ");
                }
                else
                {
                    if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        sb.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', BUNJIENC) BUNJIDEC, ");
                        sb.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONTDEC, ");
                        sb.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONEDEC, ");
                        sb.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC) TELDEC ");
                    }
                    else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        sb.AppendLine("BUNJI BUNJIDEC, ");
                        sb.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONTDEC, ");
                        sb.AppendLine("HANDPHONE HANDPHONEDEC, ");
                        sb.AppendLine("TEL TELDEC ");
                    }

                    sb.AppendLine(" FROM " + Constants.TblNm.V_P + " A");
                }
                
                sb.AppendLine(SQLStringBuilder.GetWhere(alParameters, SQLStringBuilder.AndOr.And));
                sb.AppendLine(" order by a.DAY DESC ");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    int ord = 1;
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        DataRow drHistory = _printTable1.NewRow();
                        // Parts are joined with single spaces. A DBNull part becomes empty text,
                        // so one missing part leaves a double space: SIDO, a null GUGUN, DONG and
                        // BUNJIDEC give "SIDO  DONG BUNJIDEC".
                        drHistory["ADDR"] = item["SIDO"] + " " + item["GUGUN"] + " " + item["DONG"] + " " + item["BUNJIDEC"];
                        drHistory["RANGE"] = item["RANGE"];
                        drHistory["RANGE1"] = item["RANGE1"];
                        drHistory["RANGE2"] = item["RANGE2"];
                        // Each TOTAL column ends with a trailing space after its third part.
                        drHistory["RANGETOTAL"] = item["RANGE"] + " " + item["RANGE1"] + " " + item["RANGE2"] + " ";
                        drHistory["SRANGE"] = item["SRANGE"];
                        drHistory["SRANGE1"] = item["SRANGE1"];
                        drHistory["SRANGE2"] = item["SRANGE2"];
                        drHistory["SRANGETOTAL"] = item["SRANGE"] + " " + item["SRANGE1"] + " " + item["SRANGE2"] + " ";

                        drHistory["NAME"] = item["NAME"];
                        drHistory["NAMEDISTINCT"] = item["NAMEDISTINCT"];
                        // NAMETOTAL appends NAMEDISTINCT directly to NAME with no separator.
                        drHistory["NAMETOTAL"] = item["NAME"].ToString() + item["NAMEDISTINCT"];

                        drHistory["DAY"] = item["DAY"];
                        drHistory["STATE"] = item["STATE"];
                        drHistory["STATE1"] = item["STATE1"];
                        drHistory["CVNAME"] = item["CVNAME"];
                        drHistory["CVNAME1"] = item["CVNAME1"];
                        
                        // Report CONT, TEL and HANDPHONE take the readable aliased columns, not
                        // the raw ones from SELECT *.
                        drHistory["CONT"] = item["CONTDEC"]; 
                        drHistory["CONT1"] = item["CONT1"];
                        drHistory["TEL"] = item["TELDEC"];
                        drHistory["HANDPHONE"] = item["HANDPHONEDEC"];
                        drHistory["SEC"] = item["SEC"];
                        drHistory["SEC1"] = item["SEC1"];
                        drHistory["P1"] = item["P1"];
                        drHistory["P2"] = item["P2"];
                        drHistory["P3"] = item["P3"];
                        drHistory["P4"] = item["P4"];
                        drHistory["ILEVEL"] = item["ILEVEL"];
                        drHistory["HID"] = item["ID"];
                        drHistory["CORE"] = item["CORE"];
                        drHistory["PARTNER"] = item["PARTNER"];

                        // PIMAGE is read only when the photo variant of the query was built, since
                        // only that variant selects it.
                        if (chkPic.Checked)
                        {
                            drHistory["PIMAGE"] = item["PIMAGE"];
                        }
                        // ORD numbers rows from 1 in the query's newest-first order.
                        drHistory["ORD"] = ord;

                        _printTable1.Rows.Add(drHistory);
                        ord++;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex); return;
            }
            finally
            {
            }
        }
        /// <summary>
        /// 엑셀
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Excel is started only when there are rows to write.
                if (DvDayPlan.Rows.Count == 0)
                    return;

                InformationMessage("엑셀로 출력할 때에는 사진 출력을 지원하지 않습니다.");

                int irow = 1;
                // Excel runs through COM Interop with a new workbook and is made visible before
                // filling, so the cells appear as they are written.
                Excel.Application objApp = new Excel.Application();
                Excel._Workbook objBook = objApp.Workbooks.Add(Type.Missing);
                Excel._Worksheet objSheet = (Excel._Worksheet)objBook.ActiveSheet;
                objApp.Visible = true;

                // Row 1 holds the headers. Excel cell indexes are 1-based, so data starts at row
                // 2, and the nine columns follow the grid's display order, including the hidden
                // SEC1.
                objSheet.Cells[irow, 1] = "심방일자";
                objSheet.Cells[irow, 2] = "이름";
                objSheet.Cells[irow, 3] = "배우자";
                objSheet.Cells[irow, 4] = Constants.StDf.TRANGENAME;
                objSheet.Cells[irow, 5] = Constants.StDf.TRANGE1NAME;
                objSheet.Cells[irow, 6] = Constants.StDf.TRANGE2NAME;
                objSheet.Cells[irow, 7] = "심방구분";
                objSheet.Cells[irow, 8] = "상세구분";
                objSheet.Cells[irow, 9] = "심방내용";

                irow++;
                foreach (DataGridViewRow row in DvDayPlan.Rows)
                {
                    // Values come from the grid, that is, from the FillDayPlanInfo query, so the
                    // export matches the screen and not the printed report. The photo column is
                    // skipped, as the message above says.
                    objSheet.Cells[irow, 1] = row.Cells["DAY"].Value.ToString();
                    objSheet.Cells[irow, 2] = row.Cells["NAME"].Value.ToString();
                    objSheet.Cells[irow, 3] = row.Cells["PARTNER"].Value.ToString();
                    objSheet.Cells[irow, 4] = row.Cells["RANGE"].Value.ToString();
                    objSheet.Cells[irow, 5] = row.Cells["RANGE1"].Value.ToString();
                    objSheet.Cells[irow, 6] = row.Cells["RANGE2"].Value.ToString();
                    objSheet.Cells[irow, 7] = row.Cells["SEC"].Value.ToString();
                    objSheet.Cells[irow, 8] = row.Cells["SEC1"].Value.ToString();
                    objSheet.Cells[irow, 9] = row.Cells["CONT"].Value.ToString();
                    irow++;
                }

                InformationMessage("완료하였습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex); return;
            }
            finally
            {
            }
        }
        #endregion
    }
}
