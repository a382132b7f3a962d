/*
 * Windows form that works with a yearly GROUP1 hierarchy of up to four levels. Cascading combo
 * boxes narrow a selection one level at a time and put the chosen key into txtRANGE2CODE. A text
 * box searches the year's joined section paths by literal text or by Hangul initial consonants and
 * lists the matches in grdData. On load it fills the year and range combos, loads the section list
 * into Group1Items, and renders a FastReport chart-and-grid report of GROUP1_MANAGER rows grouped
 * by WEEKMEET into preview1. The report template is copied from the RIMAGE table to a local folder
 * only when the local copy is missing or older than the server timestamp.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Text.RegularExpressions;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.구역관리
{
    public partial class 공동체관리 : DimodeBaseSDI
    {
        #region New Used Variables
        private MDIForm _mdiForm = null;
        private DimodeTabControl tcMain;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private DimodeDataGridView grdMEET;
        private DimodeComboBox cboRange;
        private DimodeComboBox cboRange1;
        private DimodeComboBox cboRange2;
        private DimodeLabel lblRangeName;
        private DimodeComboBox cboWEEKMEET;
        private DimodeLabel dimodeLabel1;
        private DimodeComboBox cboMANAGERMEET;
        private DimodeComboBox cboAgeMeet;
        private DimodeLabel dimodeLabel6;
        private DimodeLabel dimodeLabel3;
        private DimodeComboBox cboONMEET;
        private DimodeLabel dimodeLabel5;
        private DimodeComboBox cboTimeMeet;
        private DimodeComboBox cboFMEET;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel4;
        private DimodeFlatButton btnGroup1ManagerSave;
        private DimodeRadioButton rdoReport6;
        private DimodeRadioButton rdoReport3;
        private DimodeRadioButton rdoReport5;
        private DimodeRadioButton rdoReport2;
        private DimodeRadioButton rdoReport4;
        private DimodeRadioButton rdoReport1;
        private DimodeRadioButton rdoReport12;
        private DimodeRadioButton rdoReport11;
        private DimodeFlatButton btnSaveATTReport;
        private DimodeDataGridView grdATT;
        private DimodeFlatButton btnSearchATTReport;
        private DimodeComboBox rdoATTRange;
        private DimodeComboBox rdoATTRange1;
        private DimodeLabel dimodeLabel7;
        private DimodeMonthCalendar monthWeekPicker;
        private DimodeTextBox txtWeek;
        private DimodeDateTimePicker timeWeek;
        private DimodeLabel dimodeLabel8;
        private DimodeComboBox cboYear;
        private DimodeComboBox cboRange3;
        private DimodeTableLayoutPanel dimodeTableLayoutPanel1;
        private DimodePanel pnlTab1Top;
        private DimodeTableLayoutPanel dimodeTableLayoutPanel3;
        private DimodePanel dimodePanel2;
        private DimodeTextBox txtSearchRange;
        private DimodeLabel dimodeLabel9;
        private DimodeDataGridView grdData;
        private DimodeFlatButton btnDefineSetup;
        private DimodeLabel dimodeLabel10;
        private DimodeFlatButton btnGroup1ManagerModify;
        private DimodeTextBox txtRANGE2CODE;
        private DimodeFlatButton btnGroup1ManagerDelete;
        private DimodeFlatButton btnMeetingSearch_All;
        private DimodeLabel dimodeLabel11;
        private DimodeTimePicker timeREGDAY;
        private DimodeLabel dimodeLabel12;
        private DimodeTimePicker dimodeTimePicker1;
        private DimodeFlatButton btnMeetingSearch_Pannel;
        private DimodeLabel dimodeLabel13;
        private DimodeComboBox cboYearReport1;
        private DimodeLabel dimodeLabel14;
        private DimodeLabel dimodeLabel15;
        private DimodeComboBox rdoATTRange2;
        private DimodeLabel dimodeLabel16;
        private DimodeComboBox cboYear_CountChart;
        private DimodeLabel lblMonth_CountChart;
        private DimodeComboBox cboMonth_CountChart;
        private DimodeComboBox cboATT_Range;
        private DimodeComboBox cboATT_Range1;
        private DimodeComboBox dimodeComboBox4;
        private DimodeLabel dimodeLabel18;
        private DimodeFlatButton btnGroup1ManagerExcel;
        private DimodeFlatButton btnSaveATTExcel;
        private DimodeTextBox txtETCMEET;
        private DimodeLabel dimodeLabel19;
        private FastReport.Preview.PreviewControl preview1;
        private DimodeFlatButton btnTestFastReport;
        private DimodeTableLayoutPanel dimodeTableLayoutPanel2;
        private DimodePanel dimodePanel1;
        private FastReport.Preview.PreviewControl preview2;
        private DimodeComboBox cboETCMEET;
        private DimodeLabel dimodeLabel20;
        private DimodeComboBox cboMEET_range1;
        private DimodeComboBox cboMEET_range;
        private DimodeTextBox txtMEETRANGE2CODE;
        private DimodeRadioButton rdoReport13;
        private DimodeRadioButton rdoReport7;
        private DimodeFlatButton btnGroup1ManagerClear;
        private DimodeCheckBox chkSearchOption;
        /// <summary>
        /// Used only in the FROM clause of the detail query in rdoReport1_CheckedChanged; the count
        /// query there names GROUP1_MANAGER directly, so changing this value does not change that
        /// query.
        /// </summary>
        private readonly string TableName = "GROUP1_MANAGER";
        /// <summary>
        /// Serves both as the RFILENAME lookup key in RIMAGE and as the local file name under
        /// LISTREPORTSTORAGE, so it must be set before MakeReportToLocal runs and before the
        /// template is loaded from disk.
        /// </summary>
        private string _reportName = string.Empty;

        #endregion

        #region Used Variables
        private string optionRange  = string.Empty;
        private string optionRange1 = string.Empty;
        private string optionRange2 = string.Empty;
        private string optionRange3 = string.Empty;
        
        //  불러올 한글 초성
        private char[] chr = new char[] { 'ㄱ', 'ㄲ', 'ㄴ', 'ㄷ', 'ㄸ', 'ㄹ', 'ㅁ', 'ㅂ', 'ㅃ', 'ㅅ', 'ㅆ', 'ㅇ', 'ㅈ', 'ㅉ', 'ㅊ', 'ㅋ', 'ㅌ', 'ㅍ', 'ㅎ' };
        //  변경할 한글 초성
        private string[] str = new string[] { "가", "까", "나", "다", "따", "라", "마", "바", "빠", "사", "싸", "아", "자", "짜", "차", "카", "타", "파", "하" };
        //  한글 초성 인트형 코드
        private int[] chrint = new int[] { 0xAC00, 0xAE4C, 0xB098, 0xB2E4, 0xB530, 0xB77C, 0xB9C8, 0xBC14, 0xBE60, 0xC0AC, 0xC2F8, 0xC544, 0xC790, 0xC9DC, 0xCC28, 0xCE74, 0xD0C0, 0xD30C, 0xD558, 0xD7A4, };

        /// <summary>
        /// Rebuilt by FillSections for the year selected at that moment; txtSearchRange_TextChanged
        /// searches only this in-memory list and never queries the database.
        /// </summary>
        List<Group1Item> Group1Items = new List<Group1Item>();

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 초기화
        public 공동체관리()
        {
            InitializeComponent();
        }

        private void 공동체관리_Load(object sender, System.EventArgs e)
        {
            try
            {
                cboATT_Range.Text = "새가족동산";
                rdoATTRange.Text = "교역자";

                // The order matters: FillComboBox sets cboYear and cboYearReport1 to the current
                // year, which FillSections and the report query below read.
                FillComboBox();
                FillSections();
                LoadComboControls();
                // Called directly with null arguments to draw the first report at load; it does
                // nothing unless rdoReport1 is already checked.
                rdoReport1_CheckedChanged(null, null);
                ChangeDate();

                // Fills the second-level list under whatever text cboATT_Range holds now, then
                // preselects an entry by its text.
                DefineLists.FillGroup1Type2(ref cboATT_Range1, cboYear.Text,
                    StDf.TRANGECODEFROM, StDf.TRANGECODETO, cboATT_Range.Text, "", "", "", 2);
                cboATT_Range1.Text = "1구역";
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
        /// Brings the local report template up to date from the database; reads _reportName, so
        /// callers set that field first.
        /// </summary>
        private void MakeReportToLocal()
        {
            try
            {
                StringBuilder SQL = new StringBuilder();
                SQL.AppendLine(" SELECT *");
                SQL.AppendLine(" FROM " + TblNm.RIMAGE);
                SQL.AppendLine(" WHERE GUBUN ='교적' AND RFILENAME = '" + _reportName.Replace("'", "''") + "' ");

                DataSet ds = DataAccess.GetDataSet(SQL.ToString());

                // With no matching row, nothing is written, and the caller then loads whatever
                // file is already at the local path.
                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;

                DataTable table = ds.Tables[0];
                byte[] b = (byte[])table.Rows[0]["RIMAGE"];
                string server_date = table.Rows[0]["SDATE"].ToString();
                string server_time = table.Rows[0]["STIME"].ToString();

                // A row without a server date or time is skipped, because the freshness comparison
                // below needs both parts.
                if (server_date.Equals("")) return;
                if (server_time.Equals("")) return;

                // The stored parts must join to exactly "yyyy-MM-dd HH:mm:ss"; any other shape
                // makes ParseExact throw, the catch shows the error, and no file is written.
                DateTime server_dateTime = DateTime.ParseExact(server_date + " " + server_time, "yyyy-MM-dd HH:mm:ss", null);

                if (table.Rows[0]["RIMAGE"] != System.DBNull.Value)
                {
                    string localpath = Constants.LISTREPORTSTORAGE + _reportName;
                    if (File.Exists(localpath))
                    {
                        //  로컬 파일 정보
                        FileInfo file = new FileInfo(localpath);

                        string[] local_fileInfo = new string[] { file.Name, file.FullName, file.LastWriteTime.ToString("yyyy-MM-dd"), file.LastWriteTime.ToString("HH:mm:ss") };

                        //  Server file time이 local_fileInfo time보다 작으면 수행하지 않음.
                        if (file.LastWriteTime < server_dateTime)
                        {
                            // FileMode.Create truncates the old file, so a shorter template leaves
                            // no stale bytes. For example, a local copy last written an hour
                            // before the server timestamp is overwritten, while one written after
                            // it is kept.
                            FileStream stream = new FileStream(localpath, FileMode.Create);
                            stream.Write(b, 0, b.Length);
                            stream.Close();
                        }
                    }
                    else
                    {
                        // No local copy exists yet, so the server bytes are written without any
                        // date check.
                        FileStream stream = new FileStream(localpath, FileMode.Create);
                        stream.Write(b, 0, b.Length);
                        stream.Close();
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
        /// 사용할 컴보 구성하기 
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // The year combos are set to the current year before any range list is filled,
                // because each FillGroup1Type2 call reads cboYear.Text.
                DefineLists.FillYear10M(ref cboYear);
                DefineLists.FillMonthsType1(ref cboMonth_CountChart);

                cboYear.Text = DateTime.Now.Year.ToString();
                                
                DefineLists.FillGroup1Type2(ref cboRange, cboYear.Text, StDf.TRANGECODEFROM, StDf.TRANGECODETO, "", "", "", "", 1);
                DefineLists.FillGroup1Type2(ref cboMEET_range, cboYear.Text, StDf.TRANGECODEFROM, StDf.TRANGECODETO, "", "", "", "", 1);

                DefineLists.FillGroup1Type2(ref rdoATTRange, cboYear.Text, StDf.TRANGECODEFROM, StDf.TRANGECODETO,"","","","",1);
                DefineLists.FillGroup1Type2(ref cboATT_Range, cboYear.Text, StDf.TRANGECODEFROM, StDf.TRANGECODETO,"","","","",1);

                // The handler is detached while the list is filled and its text is set, then
                // reattached, so filling the list does not run
                // cboYear_CountChart_SelectedIndexChanged.
                cboYear_CountChart.SelectedIndexChanged -= cboYear_CountChart_SelectedIndexChanged;
                
                DefineLists.FillYear10M(ref cboYear_CountChart);
                cboYear_CountChart.Text = DateTime.Now.Year.ToString();
                
                cboYear_CountChart.SelectedIndexChanged += cboYear_CountChart_SelectedIndexChanged;
                                                                                                                                              
                DefineLists.FillYear10M(ref cboYearReport1);
                cboYearReport1.Text = DateTime.Now.Year.ToString();

                monthWeekPicker.SelectionStart = DateTime.Now;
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
        /// Initialize Sections
        /// </summary>
        private void FillSections()
        {
            try
            {
                StringBuilder SQL = new StringBuilder();
                SQL.AppendLine("select ID");
                SQL.AppendLine(",SEC1 ,SEC2 ,SEC3 ,SEC4 ,SEC5");
                SQL.AppendLine(",SECTION, SECTION1,SECTION2,SECTION3,SECTION4,");
                // DEPTH decides how many section names are joined with " / " into SECTIONS. For
                // example, DEPTH 3 with sections A, B, C gives "A / B / C". A DEPTH outside 1–5
                // yields NULL, which becomes an empty string through ToString.
                SQL.AppendLine(" CASE DEPTH ");
                SQL.AppendLine(" WHEN 1 THEN SECTION1 ");
                SQL.AppendLine(" WHEN 2 THEN SECTION1 + ' / '  + SECTION2  ");
                SQL.AppendLine(" WHEN 3 THEN SECTION1 + ' / '  + SECTION2  + ' / '  + SECTION3");
                SQL.AppendLine(" WHEN 4 THEN SECTION1 + ' / '  + SECTION2  + ' / '  + SECTION3 + ' / '  + SECTION4");
                SQL.AppendLine(" WHEN 5 THEN SECTION1 + ' / '  + SECTION2  + ' / '  + SECTION3 + ' / '  + SECTION4 + ' / '  + SECTION5");
                SQL.AppendLine(" END SECTIONS");
                SQL.AppendLine(" from GROUP1 where year= '{0}' and ID Between {1} and {2}");

                // Only the year is quoted and has its quotes doubled; the two ID bounds go into
                // the SQL as bare numbers.
                string sQuery = string.Format(SQL.ToString(), cboYear.Text.Replace("'", "''"), StDf.TRANGECODEFROM, StDf.TRANGECODETO);
                DataTable dt = DataAccess.GetDataSet(sQuery).Tables[0];

                Group1Items = new List<Group1Item>();

                foreach (DataRow item in dt.Rows)
                {
                    Group1Items.Add(new Group1Item()
                    {
                        ID = item["ID"].ToString(),
                        SEC1 = item["SEC1"].ToString(),
                        SEC2 = item["SEC2"].ToString(),
                        SEC3 = item["SEC3"].ToString(),
                        SEC4 = item["SEC4"].ToString(),
                        SEC5 = item["SEC5"].ToString(),
                        SECTION1 = item["SECTION1"].ToString(),
                        SECTION2 = item["SECTION2"].ToString(),
                        SECTION3 = item["SECTION3"].ToString(),
                        SECTION4 = item["SECTION4"].ToString(),
                        SECTIONS = item["SECTIONS"].ToString()
                    });

                }

                // Columns are created only while the grid has none, so later calls reuse the first
                // layout. Only ID and SECTION1–SECTION4 stay visible, in that display order, under
                // the configured level names.
                if (grdData.Columns.Count == 0)
                {
                    foreach (DataColumn dc in dt.Columns)
                        grdData.Columns.Add(dc.ColumnName, dc.ColumnName);					//  컬럼 생성				

                    int disIndex = 0;
                    grdData.Columns["ID"].Width = 40;
                    grdData.Columns["ID"].DisplayIndex = disIndex++;
                    grdData.Columns["SECTION1"].DisplayIndex = disIndex++;
                    grdData.Columns["SECTION2"].DisplayIndex = disIndex++;
                    grdData.Columns["SECTION3"].DisplayIndex = disIndex++;
                    grdData.Columns["SECTION4"].DisplayIndex = disIndex++;
                    grdData.Columns["SECTION1"].HeaderText = StDf.TRANGENAME;
                    grdData.Columns["SECTION2"].HeaderText = StDf.TRANGE1NAME;
                    grdData.Columns["SECTION3"].HeaderText = StDf.TRANGE2NAME;
                    grdData.Columns["SECTION4"].HeaderText = StDf.TRANGE3NAME;
                    grdData.Columns["SECTION"].Visible = false;
                    grdData.Columns["SECTIONS"].Visible = false;
                    grdData.Columns["SEC1"].Visible = false;
                    grdData.Columns["SEC2"].Visible = false;
                    grdData.Columns["SEC3"].Visible = false;
                    grdData.Columns["SEC4"].Visible = false;
                    grdData.Columns["SEC5"].Visible = false;


                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// A new year invalidates every level, so all four combos are emptied and only the top
        /// level is refilled. Lower levels refill as the user picks parents.
        /// </summary>
        private void cboYear_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                cboRange.SelectedIndex = -1;
                cboRange1.SelectedIndex = -1;
                cboRange2.SelectedIndex = -1;
                cboRange3.SelectedIndex = -1;

                cboRange.Text = "";
                cboRange1.Text = "";
                cboRange2.Text = "";
                cboRange3.Text = "";

                DefineLists.FillGroup1Type2(ref cboRange, cboYear.Text, StDf.TRANGECODEFROM, StDf.TRANGECODETO, "", "", "", "", 1);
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
        /// Turns the typed text into a regular expression and lists every Group1Items entry whose
        /// SECTIONS contains a match. An empty box hides the results grid.
        /// </summary>
        private void txtSearchRange_TextChanged(object sender, EventArgs e)
        {
            grdData.Rows.Clear();             //  조회(F4)때 마다 그리드 초기화

            string findString = txtSearchRange.Text;

            if (findString == string.Empty)
            {
                grdData.Visible = false;
                return;
            }

            // With no loaded sections, the grid stays cleared and keeps its current visibility.
            if (Group1Items.Count == 0) return;

            string pattern = "";
            for (int i = 0; i < findString.Length; i++)
            {
                // Characters from the start of the Hangul compatibility jamo up to the first
                // precomposed syllable are checked against the initial consonants. A jamo in this
                // range that is not one of them, such as a vowel, adds nothing to the pattern.
                if (findString[i] >= 0x3131 && findString[i] < 0xAC00)
                {
                    for (int j = 0; j < chr.Length; j++)
                    {
                        if (findString[i] == chr[j])
                        {
                            // An initial consonant becomes a class covering every syllable that
                            // starts with it. For example, 'ㄴ' gives j = 2 and the range from "나"
                            // to one below chrint[3], which is the last syllable before "다".
                            // Typing "ㄴ1" therefore matches any ㄴ-syllable followed by '1'.
                            pattern += "[" + str[j] + "-" + (char)(chrint[j + 1] - 1) + "]";
                        }
                    }
                }
                else
                {
                    // Full syllables and other characters are escaped so that symbols such as '('
                    // or '.' match literally.
                    pattern += Regex.Escape(findString[i].ToString());
                }
            }

            // The range variable reuses the field's name; inside the query it is one item. IsMatch
            // finds the pattern anywhere in SECTIONS, and a pattern left empty, for example from
            // vowels only, matches every entry.
            var searchResult = from Group1Items in Group1Items
                                             where System.Text.RegularExpressions.Regex.IsMatch(Group1Items.SECTIONS.ToString(), pattern)
                                             select Group1Items;

            foreach (var item in searchResult)
            { 
                grdData.Rows.Add(item.all);
            }

            // The result grid is brought in front of the other controls because it is shown over
            // them only while a search is active.
            grdData.BringToFront();
            grdData.Visible = true;
        }
        
        /// <summary>
        /// Top level of the cascade: lower selections are reset and the second level is refilled
        /// under the chosen name.
        /// </summary>
        private void cboRange_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Setting lower combos to -1 below can re-enter their handlers; each handler's -1
                // guard makes those resets do nothing.
                if (cboRange.SelectedIndex == -1) return;

                cboRange1.SelectedIndex = -1;
                cboRange2.SelectedIndex = -1;
                cboRange3.SelectedIndex = -1;
                cboRange3.Items.Clear();
                cboRange2.Items.Clear();

                DefineLists.FillGroup1Type2(ref cboRange1, cboYear.Text, StDf.TRANGECODEFROM, StDf.TRANGECODETO, cboRange.Text, "", "", "", 2);
                                
                btnGroup1ManagerClear_Click(sender, e);
                // The key is assigned after the clear call, so txtRANGE2CODE holds the key of
                // whichever level changed most recently. Choosing a higher level again replaces a
                // deeper key.
                txtRANGE2CODE.Text = cboRange.SelectedItemKey;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboRange1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboRange1.SelectedIndex == -1) return;

                cboRange2.SelectedIndex = -1;
                cboRange3.SelectedIndex = -1;
                cboRange3.Items.Clear();

                // Each deeper level passes every parent name plus a level number one higher than
                // the previous call (here 3).
                DefineLists.FillGroup1Type2(ref cboRange2, cboYear.Text, StDf.TRANGECODEFROM, StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, "", "", 3);

                btnGroup1ManagerClear_Click(sender, e);

                txtRANGE2CODE.Text = cboRange1.SelectedItemKey;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboRange2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cboRange2.SelectedIndex == -1) return;

                cboRange3.SelectedIndex = -1;
                

                DefineLists.FillGroup1Type2(ref cboRange3, cboYear.Text, StDf.TRANGECODEFROM, StDf.TRANGECODETO,
                    cboRange.Text, cboRange1.Text, cboRange2.Text, "", 4);

                btnGroup1ManagerClear_Click(sender, e);

                txtRANGE2CODE.Text = cboRange2.SelectedItemKey;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        
        private void cboRange3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cboRange3.SelectedIndex == -1) return;
            // Also returns when the third level has a selected index but blank text, leaving the
            // code of the previous level in place.
            if (cboRange3.Text == string.Empty) return;

            btnGroup1ManagerClear_Click(sender, e);

            txtRANGE2CODE.Text = cboRange3.SelectedItemKey;
        }   
        
        /// <summary>
        /// Redraws _Chart from _dt. Each row becomes one column-type series named by its first
        /// cell, and each later column becomes a point with the column name as X.
        /// </summary>
        private void DrawChartDefault(DimodeMSChart _Chart, DataTable _dt)
        {
            try
            {
                SeriesChartType ChartType = SeriesChartType.Column;
                // Column 0 holds the series name, so values start at column 1.
                int startIndex = 1;
                bool ChartIsValue = false;
                _Chart.Series.Clear();

                int i = 1;
                foreach (DataRow dr in _dt.Rows)
                {
                    string key = dr[0].ToString();
                    // A blank name becomes the fixed prefix plus the 1-based row count; for
                    // example, a blank third row is named with "3".
                    if (string.IsNullOrEmpty(key)) { 
                        key = "통계" + i.ToString();
                    }
                    _Chart.Series.Add(key);
                    _Chart.Series[key].ChartType = ChartType;
                    _Chart.Series[key].IsValueShownAsLabel = ChartIsValue;

                    for (int cn = startIndex; cn < _dt.Columns.Count; cn++)
                    {
                        string xkey = _dt.Columns[cn].ColumnName;
                        // The unboxing cast requires each value cell to hold an int; any other
                        // type throws, the catch shows the error, and the series added before the
                        // failing row stay on the chart.
                        int value = (int)dr[xkey];
                        _Chart.Series[key].Points.AddXY(xkey, value);
                    }

                    i++;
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

        #endregion

        /// <summary>
        /// Runs only while rdoReport1 is checked. Two queries sent in one batch return the detail
        /// rows first and the per-category counts second, in that table order.
        /// </summary>
        private void rdoReport1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdoReport1.Checked == false) return;

                StringBuilder SQL1 = new StringBuilder();
                SQL1.AppendLine("SELECT [SECTION1], [SECTION2], [SECTION3], [WEEKMEET] FROM " + TableName);
                SQL1.AppendLine("WHERE [YEAR] = '" + cboYearReport1.Text.Replace("'", "''") + "'");

                // The section filters are optional: a blank combo adds no condition, and the same
                // filters are repeated inside the count subquery so both tables cover the same
                // managers.
                if (cboMEET_range.Text.Trim().Length != 0)
                {
                    SQL1.AppendLine(string.Format("AND [SECTION1] = '{0}'", cboMEET_range.Text.Replace("'", "''")));
                }
                if (cboMEET_range1.Text.Trim().Length != 0)
                {
                    SQL1.AppendLine(string.Format("AND [SECTION2] = '{0}'", cboMEET_range1.Text.Replace("'", "''")));
                }
                SQL1.AppendLine("ORDER BY [GID]");
                
                StringBuilder SQL2 = new StringBuilder();
                // Every WEEKMEET category item gets a row, even with zero managers. For example,
                // three category items give three rows, and each CNT counts that year's managers
                // with that WEEKMEET under the same filters.
                SQL2.AppendLine("SELECT CategoryItem as [WEEKMEET]");
                SQL2.AppendLine("    , (SELECT COUNT(*) FROM GROUP1_MANAGER WHERE WEEKMEET = CategoryItem AND [YEAR] = '" + cboYearReport1.Text.Replace("'", "''") + "'");

                if (cboMEET_range.Text.Trim().Length != 0)
                {
                    SQL2.AppendLine(string.Format("AND [SECTION1] = '{0}'", cboMEET_range.Text.Replace("'", "''")));
                }
                if (cboMEET_range1.Text.Trim().Length != 0)
                {
                    SQL2.AppendLine(string.Format("AND [SECTION2] = '{0}'", cboMEET_range1.Text.Replace("'", "''")));
                }

                SQL2.AppendLine(") CNT");
                SQL2.AppendLine("FROM DefMannaCategoryItem WHERE CATEGORYNAME = 'WEEKMEET'");

                string strSQL = SQL1.ToString() + Environment.NewLine + SQL2.ToString();                                                
                DataSet ds = DataAccess.GetDataSet(strSQL);

                DataTable dt1 = ds.Tables[0];
                DataTable dt2 = ds.Tables[1];

                FastReport.Report report = new FastReport.Report();
                report.Preview = this.preview1;
                _reportName = "MANNA_CHART1.frx";
                // The template must be refreshed before Load, which reads the same local path
                // built from _reportName.
                MakeReportToLocal();
                report.Load(Constants.LISTREPORTSTORAGE + _reportName);

                // SAMPLE_P_HIS supplies the column layout for both report tables; the detail rows
                // are appended to the table as returned, and Clone copies the columns into dt2A
                // without any rows.
                DataTable dt = DataAccess.GetDataSet("SELECT * FROM SAMPLE_P_HIS").Tables[0];
                DataTable dt2A = dt.Clone();
                int i = 0;
                foreach (DataRow row in dt1.Rows)
                {
                    DataRow r = dt.NewRow();
                    r["RANGE"] = row["SECTION1"];
                    r["RANGE1"] = row["SECTION2"];
                    r["RANGE2"] = row["SECTION3"];
                    r["FREE1"] = row["WEEKMEET"];
                    dt.Rows.Add(r);
                }

                foreach (DataRow row in dt2.Rows)
                {
                    DataRow r = dt2A.NewRow();
                    // IDs are numbered from 0 in the order the category rows were returned.
                    r["ID"] = i++;
                    r["FREE1"] = row["WEEKMEET"];
                    r["CVORD"] = row["CNT"];
                    dt2A.Rows.Add(r);
                }

                report.SetParameterValue("COLNAME1", "부서");
                report.SetParameterValue("COLNAME2", "모임요일");
                // The names "CHART" and "GRID" are the data source names the loaded template is
                // bound to, so they must stay as they are; each source is enabled right after it
                // is registered.
                report.RegisterData(dt2A, "CHART");
                report.GetDataSource("CHART").Enabled = true;

                report.RegisterData(dt, "GRID");
                report.GetDataSource("GRID").Enabled = true;
                // Prepare builds the pages, and ShowPrepared then displays them in preview1, which
                // was assigned as the report's Preview before loading.
                report.Prepare();
                report.ShowPrepared();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
    }
}
