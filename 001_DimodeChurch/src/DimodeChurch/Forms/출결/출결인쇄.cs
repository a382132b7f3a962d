/*
 * Lets the user pick one of several attendance report layouts and then print it, preview it, or,
 * for the weekly statistics layout on a "torlanix" site, export it to Excel. Each PrintDataType
 * method creates a 새레포트출력 report form and hands it a report file name, one of the public
 * _printTable fields, the title box text and SelectedWeek. It also subscribes CallBackGetCode so
 * the report form can close this one, then shows the report form. The statistics paths ignore any
 * earlier _printTable3 and rebuild it from the open 출결 form, which they reach through _mdiForm.
 * Load sets the captions from StDf names, fills cboRange and applies the site rules for which
 * controls are visible.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.공통;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.Win.Structs;

namespace DimodeChurch.Forms.출결
{
    public partial class 출결인쇄 : DimodeBaseSDI
    {
        #region Field(s)

        /// <summary>
        /// Rows for both 주일 출석 독려표 layouts and the blank area report. PrintDataType1_bdja writes
        /// RANGE2BOSS1 into these same rows, so that change stays in the table for any later report
        /// built from it.
        /// </summary>
        public DataTable _printTable1 = null;
        /// <summary>
        /// Shared by the two absentee list layouts, 3pab_bdc.frx and 3pab_bdc2.frx.
        /// </summary>
        public DataTable _printTable2 = null;
        /// <summary>
        /// Overwritten from the 출결 form each time the statistics report or the Excel export runs,
        /// so any value set beforehand is replaced.
        /// </summary>
        public DataTable _printTable3 = null;
        /// <summary>
        /// Feeds only the area report layout.
        /// </summary>
        public DataTable _printTable4 = null;
        /// <summary>
        /// Used to find the open 출결 form under the key "출결". If it is not set before the statistics
        /// report or the Excel export is requested, the lookup fails and the error goes to
        /// DisplayError.
        /// </summary>
        public MDIForm _mdiForm = null;
        /// <summary>
        /// Passed unchanged as _weekDate to every report form opened here.
        /// </summary>
        public string SelectedWeek = string.Empty;
        #endregion

        #region Constructor
        public 출결인쇄()
        {
            InitializeComponent();
        }
        #endregion

        #region Private Method(s)
        /// <summary>
        /// radioType1_bdja is shown only when C_ENV is "alritia". The Excel button starts hidden
        /// on every site and is shown only when the statistics option is chosen on a "torlanix"
        /// site.
        /// </summary>
        public void 출결인쇄C_ENV()
        {
            if (Constants.StDf.C_ENV.Equals("alritia"))
            {
                radioType1_bdja.Visible = true;
            }
            else
            {
                radioType1_bdja.Visible = false;
            }

            btnExcel_torlanix.Visible = false;
        }

        // 닫기
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                base.Close();
            }
            catch (Exception er)
            {
                base.DisplayError(base.Name, er.Message, er);
            }
            finally
            {
            }
        }

        // 인쇄
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Checks the options in a fixed order and runs the first one that is checked; they
            // share one group box, so only one is checked. The argument true selects print mode
            // instead of preview.
            if (radioType1.Checked)
                PrintDataType1(true);
            else if (radioType1_bdja.Checked)
                PrintDataType1_bdja(true);
            else if (radioType11.Checked)
                PrintDataType11(true);
            else if (radioType2.Checked)
                PrintDataType2(true);
            else if (radioType22.Checked)
                PrintDataType22(true);
            else if (radioType3.Checked)
                PrintDataType3(true);
            else if (radioType4.Checked)
                PrintDataType4(true);
        }

        // 미리보기
        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // Both buttons stay disabled while the report form is created, which blocks a
                // second click during that time. Each PrintDataType method catches its own
                // exceptions, so control normally reaches the lines that enable the buttons again.
                btnPreview.Enabled = false;
                btnPrint.Enabled = false;

                if (radioType1.Checked)
                    PrintDataType1(false);
                else if (radioType1_bdja.Checked)
                    PrintDataType1_bdja(false);
                else if (radioType11.Checked)
                    PrintDataType11(false);
                else if (radioType2.Checked)
                    PrintDataType2(false);
                else if (radioType22.Checked)
                    PrintDataType22(false);
                else if (radioType3.Checked)
                    PrintDataType3(false);
                else if (radioType4.Checked)
                    PrintDataType4(false);

                btnPreview.Enabled = true;
                btnPrint.Enabled = true;
            }
            catch (Exception er)
            {
                base.DisplayError(base.Name, er.Message, er);
            }
            finally
            {
            }
        }

        /// 인쇄모드에 따른 인쇄 실행
        /// <summary>
        /// 인쇄모드에 따른 인쇄 실행
        /// </summary>
        /// <param name="printMode">
        /// print Mode : true
        /// View Mode  : false
        /// </param>
        private void PrintDataType1(bool printMode)
        {
            try
            {
                새레포트출력 form = new 새레포트출력();
                form.FormSendEvent +=
                    new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                // _screenKeep is always false when printing. For a preview it copies the 창유지 check
                // box, which starts checked.
                if (printMode)
                {
                    form._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        form._screenKeep = true;
                    }
                    else
                    {
                        form._screenKeep = false;
                    }
                }

                // This layout is rendered from _printTable1 with the title box text and the
                // selected week.
                form._reportName = "3ppreab_bdc.frx";
                form._dataTable = _printTable1;
                form._printMode = printMode;
                form._title = txtPrintTitle.Text;
                form._weekDate = SelectedWeek;

                // Show is modeless, so this method returns while the report form is still open.
                // The subscription above lets that form close this one later through
                // CallBackGetCode.
                form.Show();
            }
            catch (Exception er)
            {
                base.DisplayError(base.Name, er.Message, er);
            }
            finally
            {
            }
        }

        /// 인쇄모드에 따른 인쇄 실행
        /// <summary>
        /// 인쇄모드에 따른 인쇄 실행
        /// </summary>
        /// <param name="printMode">
        /// print Mode : true
        /// View Mode  : false
        /// </param>
        private void PrintDataType1_bdja(bool printMode)
        {
            try
            {
                새레포트출력 form = new 새레포트출력();
                form.FormSendEvent +=
                    new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                // Same _screenKeep rule as in PrintDataType1.
                if (printMode)
                {
                    form._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        form._screenKeep = true;
                    }
                    else
                    {
                        form._screenKeep = false;
                    }
                }

                //구역장
                string areaBoss1 = "  ";
                // areaBoss1 starts as two spaces and is rebuilt for each group below. titleString
                // will hold the name of the column used to group the rows.
                string titleString = string.Empty;

                // RANGEDEPTH must be "2" or "3". For any other value titleString stays empty, the
                // column lookup in the next loop throws, and the catch reports it.
                if (Constants.StDf.RANGEDEPTH.Equals("2"))
                {
                    titleString = "RANGE";
                }
                else if (Constants.StDf.RANGEDEPTH.Equals("3"))
                {
                    titleString = "RANGE1";
                }

                // listRANGE2 holds each distinct grouping value once, in the order first seen.
                // listRANGETOTAL takes the RANGETOTAL of the row where that value first appeared,
                // so the two lists stay index-aligned.
                List<string> listRANGE2 = new List<string>();
                List<string> listRANGETOTAL = new List<string>();

                foreach (DataRow dr in _printTable1.Rows)
                {
                    string _range2 = dr[titleString].ToString();

                    // Every row's RANGE2BOSS1 is cleared here, so a row that the per-group
                    // assignment below does not reach keeps an empty value.
                    dr["RANGE2BOSS1"] = string.Empty;

                    if (listRANGE2.Contains(_range2).Equals(false))
                    {
                        listRANGE2.Add(dr[titleString].ToString());
                        listRANGETOTAL.Add((dr["RANGETOTAL"].ToString()));
                    }
                }

                // An empty table skips all the lookups, which leaves areaBoss1 at its two-space
                // start.
                if (listRANGE2.Count != 0)
                {
                    foreach (var _item in listRANGETOTAL)
                    {
                        // The format string is filled below: {0} with the table name from TblNm.P
                        // and {1} with the quoted ID list. Only rows with CELLATT = 'Y' come back,
                        // in the ORDER BY order.
                        string sqltext = @"SELECT ID,NAME,CELLATT FROM {0} WHERE CELLATT = 'Y' AND ID IN ({1}) ORDER BY dbo.ftnRVORD1(id),HID,RELAORD,BIRTH";
                        string _id = string.Empty;
                        // Selects every row of the group by its RANGETOTAL. Each value in the list
                        // was read from a row of this table, so the filter is expected to match at
                        // least that row, and _id is not empty when its last character is checked.
                        string w_area_change = string.Format("{0} = '{1}'", "RANGETOTAL", _item);
                        DataRow[] newDR = _printTable1.Select(w_area_change);

                        for (int j = 0; j < newDR.Length; j++)
                        {
                            // Builds a comma-separated list of quoted IDs and doubles any single
                            // quote inside an ID so it stays within its literal. For example, IDs
                            // 12 and 15 give '12','15' once the trailing comma is cut below.
                            _id = _id + "'" + newDR[j]["ID"].ToString().Replace("'", "''") + "',";
                        }

                        if (_id[_id.Length - 1].Equals(','))
                        {
                            _id = _id.Substring(0, _id.Length - 1);
                        }

                        sqltext = string.Format(sqltext, TblNm.P, _id);
                        // Runs the query and reads only its first result table.
                        DataTable dtTemp = DataAccess.GetDataSet(sqltext, base.Name, "telratra 구역보고서(빈양식)").Tables[0];
                        int cnt = 0;

                        foreach (DataRow drtemp in dtTemp.Rows)
                        {
                            // Puts the two-space lead back at the start of each later group,
                            // because areaBoss1 is emptied after every group.
                            if (areaBoss1.Length == 0)
                            {
                                areaBoss1 = "  ";
                            }

                            areaBoss1 = areaBoss1 + "□" + drtemp["NAME"].ToString() + "  ";
                            cnt++;

                            if (cnt == 7)
                            {
                                cnt = 0;
                                areaBoss1 = areaBoss1 + Environment.NewLine + "  ";
                            }
                        }

                        // Writes the finished name block to every row of this group, including
                        // rows whose ID did not pass the CELLATT filter. A group with no
                        // qualifying names gets an empty string, or two spaces if it is the first
                        // group.
                        foreach (DataRow dr in _printTable1.Rows)
                        {
                            if (dr["RANGETOTAL"].ToString() == _item)
                                dr["RANGE2BOSS1"] = areaBoss1;
                        }

                        // Emptied so the next group starts fresh; the check at the top of the name
                        // loop restores the two-space lead.
                        areaBoss1 = string.Empty;
                    }
                }

                // If the group loop ran, areaBoss1 is empty at this point; with an empty table it
                // is still two spaces. In both cases _printDate receives a single space.
                if (areaBoss1.Trim().Length == 0)
                    areaBoss1 = " ";

                form._reportName = "3ppreab_bdja.frx";
                form._printDate = areaBoss1;
                foreach (DataRow dr in _printTable1.Rows)
                {
                    if (dr["RANGE2BOSS"].ToString() != string.Empty)
                    {
                    }
                }
                // The table passed on carries the RANGE2BOSS1 text filled above.
                form._dataTable = _printTable1;
                form._printMode = printMode;
                form._title = txtPrintTitle.Text;
                form._weekDate = SelectedWeek;
                form.Show();
            }
            catch (Exception er)
            {
                base.DisplayError(base.Name, er.Message, er);
            }
            finally
            {
            }
        }

        // 부목회자
        private void PrintDataType11(bool printMode)
        {
            try
            {
                새레포트출력 form = new 새레포트출력();
                form.FormSendEvent +=
                    new 새레포트출력.FormSendDataHandler(CallBackGetCode);

                if (printMode)
                {
                    form._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        form._screenKeep = true;
                    }
                    else
                    {
                        form._screenKeep = false;
                    }
                }

                // Same as PrintDataType1 except for the report file 3ppreab_bdc_srange.frx.
                form._reportName = "3ppreab_bdc_srange.frx";
                form._dataTable = _printTable1;
                form._printMode = printMode;
                form._title = txtPrintTitle.Text;
                form._weekDate = SelectedWeek;

                form.Show();
            }
            catch (Exception er)
            {
                base.DisplayError(base.Name, er.Message, er);
            }
            finally
            {
            }
        }

        /// 인쇄모드에 따른 인쇄 실행
        /// <summary>
        /// 인쇄모드에 따른 인쇄 실행
        /// </summary>
        /// <param name="printMode">
        /// print Mode : true
        /// View Mode  : false
        /// </param>
        private void PrintDataType2(bool printMode)
        {
            try
            {
                새레포트출력 form = new 새레포트출력();
                form.FormSendEvent +=
                    new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                if (printMode)
                {
                    form._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        form._screenKeep = true;
                    }
                    else
                    {
                        form._screenKeep = false;
                    }
                }

                // The two absentee layouts differ only in their report file; both read
                // _printTable2.
                form._reportName = "3pab_bdc.frx";
                form._dataTable = _printTable2;
                form._printMode = printMode;
                form._weekDate = SelectedWeek;
                form._title = txtPrintTitle.Text;
                form.Show();
            }
            catch (Exception er)
            {
                base.DisplayError(base.Name, er.Message, er);
            }
            finally
            {
            }
        }

        /// 인쇄모드에 따른 인쇄 실행
        /// <summary>
        /// 인쇄모드에 따른 인쇄 실행
        /// </summary>
        /// <param name="printMode">
        /// print Mode : true
        /// View Mode  : false
        /// </param>
        private void PrintDataType22(bool printMode)
        {
            try
            {
                새레포트출력 form = new 새레포트출력();
                form.FormSendEvent +=
                    new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                if (printMode)
                {
                    form._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        form._screenKeep = true;
                    }
                    else
                    {
                        form._screenKeep = false;
                    }
                }

                form._reportName = "3pab_bdc2.frx";
                form._dataTable = _printTable2;
                form._printMode = printMode;
                form._weekDate = SelectedWeek;
                form._title = txtPrintTitle.Text;
                form.Show();
            }
            catch (Exception er)
            {
                base.DisplayError(base.Name, er.Message, er);
            }
            finally
            {
            }
        }

        /// 인쇄모드에 따른 인쇄 실행
        /// <summary>
        /// 인쇄모드에 따른 인쇄 실행
        /// </summary>
        /// <param name="printMode">
        /// print Mode : true
        /// View Mode  : false
        /// </param>
        private void PrintDataType3(bool printMode)
        {
            try
            {
                // Reads the 출결 form that the MDI form stores under "출결". If no such form is stored
                // there, this line or the calls below fail and the error reaches DisplayError.
                출결 form = (출결)_mdiForm._htModalLessFormsNew["출결"];

                // The key of the selected cboRange item, "1" to "4", picks both the depth method
                // that rebuilds the 출결 form's table and the matching report file below. With no
                // item selected, the cast fails and the catch reports it.
                string rangeDepthString =
                    ((DictionaryEntryPair)cboRange.SelectedItem).Key.ToString();
                //출결의 해당 하는 날짜(전 주) 출결을 사용하기 위해서...
                if (rangeDepthString.Equals("1"))
                {
                    form.InitDataType3();
                    form.SetDataType3_Depth1();
                }
                else if (rangeDepthString.Equals("2"))
                {
                    form.InitDataType3();
                    form.SetDataType3_Depth2();
                }
                else if (rangeDepthString.Equals("3"))
                {
                    form.InitDataType3();
                    form.SetDataType3_Depth3();
                }
                else if (rangeDepthString.Equals("4"))
                {
                    form.InitDataType3();
                    form.SetDataType3_Depth4();
                }

                // Takes the freshly built table from the 출결 form. For a key outside "1" to "4" no
                // rebuild ran, so this is whatever that form held before.
                _printTable3 = form._printTable3;

                새레포트출력 form1 = new 새레포트출력();
                form1.FormSendEvent +=
                    new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                if (printMode)
                {
                    form1._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        form1._screenKeep = true;
                    }
                    else
                    {
                        form1._screenKeep = false;
                    }
                }

                // Depths 1 to 4 map in that order to weekly_attn_stat.frx, weekly_attn_stat1.frx,
                // weekly_attn_stat2.frx and weekly_attn_stat3.frx.
                if (rangeDepthString.Equals("1"))
                {
                    form1._reportName = "weekly_attn_stat.frx";
                }
                else if (rangeDepthString.Equals("2"))
                {
                    form1._reportName = "weekly_attn_stat1.frx";
                }
                else if (rangeDepthString.Equals("3"))
                {
                    form1._reportName = "weekly_attn_stat2.frx";
                }
                else if (rangeDepthString.Equals("4"))
                {
                    form1._reportName = "weekly_attn_stat3.frx";
                }

                form1._dataTable = _printTable3;
                form1._printMode = printMode;
                form1._weekDate = SelectedWeek;
                form1._title = txtPrintTitle.Text;
                form1.Show();
            }
            catch (Exception er)
            {
                base.DisplayError(base.Name, er.Message, er);
            }
            finally
            {
            }
        }

        /// 인쇄모드에 따른 인쇄 실행
        /// <summary>
        /// 인쇄모드에 따른 인쇄 실행
        /// </summary>
        /// <param name="printMode">
        /// print Mode : true
        /// View Mode  : false
        /// </param>
        private void PrintDataType4(bool printMode)
        {
            try
            {
                새레포트출력 form = new 새레포트출력();
                form.FormSendEvent +=
                    new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                if (printMode)
                {
                    form._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        form._screenKeep = true;
                    }
                    else
                    {
                        form._screenKeep = false;
                    }
                }

                // Area report layout, read from _printTable4.
                form._reportName = "3ppreab_evvelin.frx";
                form._dataTable = _printTable4;
                form._printMode = printMode;
                form._weekDate = SelectedWeek;
                form._title = txtPrintTitle.Text;
                form.Show();
            }
            catch (Exception er)
            {
                base.DisplayError(base.Name, er.Message, er);
            }
            finally
            {
            }
        }

        // 폼 시작
        private void 출결인쇄_Load(object sender, EventArgs e)
        {
            try
            {
                // All captions are built from the StDf naming values. For example, radioType1
                // becomes "주일 출석 독려표(" plus TRANGENAME plus ")".
                this.Text = StDf.ATTNAME + "인쇄";
                radioType4.Text = StDf.TRANGE2NAME + "보고서";
                radioType1.Text = "주일 출석 독려표(" + StDf.TRANGENAME + ")";
                radioType11.Text = "주일 출석 독려표(부" + StDf.TRANGENAME + ")";
                // The starting title is set here and not by radioType1_CheckedChanged. The
                // designer checks radioType1 before attaching that handler, so the handler does
                // not fire at startup.
                txtPrintTitle.Text = string.Format("[{0}] 출석현황", StDf.TRANGE2NAME);
                // cboRange must be filled before the statistics option can be chosen, since that
                // option's handler and PrintDataType3 read its text and selected item.
                DefineLists.FillAttRangeGubun(ref cboRange);

                // Runs last, so the site rules override the default visibility the designer leaves
                // on radioType1_bdja and the Excel button.
                출결인쇄C_ENV();
            }
            finally
            {
            }
        }

        /// <summary>
        /// 콜백함수
        /// </summary>
        /// <param name="code"></param>
        /// <param name="cont"></param>
        /// <param name="close"></param>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            try
            {
                // The report form raises FormSendEvent with close set to true to close this
                // selection form; code and cont are not used here.
                if (close)
                {
                    base.Close();
                }
            }
            catch (Exception er)
            {
                base.DisplayError(base.Name, er.Message, er);
            }
            finally
            {
            }
        }

        // 주일출석통계
        private void radioType3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged fires both when the option is checked and when it is unchecked,
                // and this handler does not test Checked, so it runs in both cases.
                cboRange.Visible = true;
                // The title takes cboRange's text at this moment; changing the combo box
                // afterwards does not update it.
                txtPrintTitle.Text = cboRange.Text + " " + "주간 출석통계표";

                if (StDf.C_ENV.Equals("torlanix"))
                {
                    // Only this handler makes the Excel button visible, and nothing else in this
                    // form hides it after Load.
                    btnExcel_torlanix.Visible = true;
                }
            }
            catch (Exception er)
            {
                base.DisplayError(base.Name, er.Message, er);
            }
            finally
            {
            }
        }

        private void radioType1_CheckedChanged(object sender, EventArgs e)
        {
            // Each layout handler hides the depth selector, which only the statistics layout uses,
            // and resets the title.
            cboRange.Visible = false;
            txtPrintTitle.Text = StDf.TRANGE2NAME + " 출석현황";
        }

        private void radioType11_CheckedChanged(object sender, EventArgs e)
        {
            cboRange.Visible = false;
            txtPrintTitle.Text = StDf.TRANGE2NAME + " 출석현황";
        }

        private void radioType2_CheckedChanged(object sender, EventArgs e)
        {
            cboRange.Visible = false;
            txtPrintTitle.Text = "주간 결석 교인명단";
        }

        private void radioType4_CheckedChanged(object sender, EventArgs e)
        {
            cboRange.Visible = false;
            txtPrintTitle.Text = StDf.TRANGE2NAME + " 보고서";
        }

        private void radioType1_bdja_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the other handlers, this one leaves the title text unchanged.
            cboRange.Visible = false;
        }

        private void btnExcel_torlanix_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds the statistics table the same way PrintDataType3 does, with the same 출결
                // lookup and cboRange key rules, so both outputs read the same data.
                출결 form = (출결)_mdiForm._htModalLessFormsNew["출결"];

                string rangeDepthString =
                    ((DictionaryEntryPair)cboRange.SelectedItem).Key.ToString();
                //출결의 해당 하는 날짜(전 주) 출결을 사용하기 위해서...
                if (rangeDepthString.Equals("1"))
                {
                    form.InitDataType3();
                    form.SetDataType3_Depth1();
                }
                else if (rangeDepthString.Equals("2"))
                {
                    form.InitDataType3();
                    form.SetDataType3_Depth2();
                }
                else if (rangeDepthString.Equals("3"))
                {
                    form.InitDataType3();
                    form.SetDataType3_Depth3();
                }
                else if (rangeDepthString.Equals("4"))
                {
                    form.InitDataType3();
                    form.SetDataType3_Depth4();
                }

                _printTable3 = form._printTable3;

                // Starts a new Excel instance through COM interop and adds a blank workbook; the
                // data goes into its active sheet.
                Excel.Application _excelApp = new Excel.Application();

                Excel._Workbook _workBook = _excelApp.Workbooks.Add();
                Excel._Worksheet _workSheet = (Excel._Worksheet)_workBook.ActiveSheet;

                int _row = 1;
                int _col = 1;

                // Row 1 holds four headers: the three area level names from StDf, then 합계. Cells
                // indices start at 1, and _col++ moves one column right after each write.
                _workSheet.Cells[_row, _col++] = StDf.TRANGENAME;
                _workSheet.Cells[_row, _col++] = StDf.TRANGE1NAME;
                _workSheet.Cells[_row, _col++] = StDf.TRANGE2NAME;
                _workSheet.Cells[_row, _col++] = "합계";
                _row++;

                // Each data row fills columns 1 to 4 from RANGE, RANGE1, RANGE2 and TOTAL,
                // starting at row 2, so three table rows end up in rows 2 to 4.
                foreach (DataRow dr in _printTable3.Rows)
                {
                    _col = 1;
                    _workSheet.Cells[_row, _col++] = dr["RANGE"].ToString();
                    _workSheet.Cells[_row, _col++] = dr["RANGE1"].ToString();
                    _workSheet.Cells[_row, _col++] = dr["RANGE2"].ToString();
                    _workSheet.Cells[_row, _col++] = dr["TOTAL"].ToString();
                    _row++;
                }

                // Excel becomes visible only after all cells are written, and the workbook is not
                // saved here.
                _excelApp.Visible = true;

                InformationMessage("완료하였습니다.");
            }
            catch (Exception er)
            {
                base.DisplayError(base.Name, er.Message, er);
            }
            finally
            {
            }
        }

        #endregion

        #region EventHandler Method(s)


        #endregion

        /// <summary>
        /// Has no body, so choosing this option changes neither cboRange nor the title.
        /// </summary>
        private void radioType22_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
