/*
 * Drives the attendance-report and chart side of a community management form, reading and writing
 * attendance rows through SQL text built as strings and run by DataAccess. A week is chosen in
 * monthWeekPicker, ChangeDate snaps it to that week's Sunday and keeps timeWeek.Value as a
 * yyyy-MM-dd string, and that string keys both the attendance load and the save. Cascading section
 * selectors refill the next level's list and reload the grid, and the save handler writes each
 * edited grid row back as an update or insert. Other handlers rerun whichever report radio button
 * is checked when a year or range selection changes, and one of them builds a FastReport chart
 * into a preview control.
 */
using DimodeUtils = IxveNix.Win.DimodeUtils;
namespace DimodeChurch.Forms.구역관리
{
    using FastReport;
    using FastReport.Data;
    using FastReport.Preview;
    using IxveNix.Win;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public partial class 공동체관리 : DimodeBaseSDI
    {
        /// <summary>
        /// ChangeDate
        /// </summary>
        private void ChangeDate()
        {
            try
            {
                //선택한 날짜와 해당주에 속해 있는 시작일(일요일) 날짜로 이동
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));

                // The quoted dashes force a 10-character date no matter the culture, and the save
                // handler's LEN(...) = 10 check and the ATTDATE comparisons in LoadATTData both
                // depend on this exact form.
                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                DimodeAtt.Instance.SetSession(monthWeekPicker.SelectionStart.ToShortDateString()
                    , IxveNix.Win.Constants.TblNm.ATT
                    , false);                

                // txtWeek shows a label for the Sunday, looked up by the short date string of the
                // snapped selection.
                txtWeek.Text = DimodeUtils.DimodeAtt.Instance.GetDateByEtc(monthWeekPicker.SelectionStart.ToShortDateString());
                
                // The top-level section list is filled only the first time, so a later week in
                // another year keeps the year the list was first filled with.
                if(rdoATTRange.Items.Count == 0)
                {
                    // Level 1 with all filter arguments empty fills the first selector with every
                    // top-level section for the picked year.
                    DefineLists.FillGroup1Type2(ref rdoATTRange, monthWeekPicker.SelectionStart.Year.ToString(), Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, "", "", "", "",1);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// btnSearch_Click
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// btnSearchATTReport_Click
        /// </summary>
        private void btnSearchATTReport_Click(object sender, EventArgs e)
        {
            // Search only reloads the grid from the current week and section filters; it writes
            // nothing.
            LoadATTData();
        }

        /// <summary>
        /// LoadATTData
        /// </summary>
        private void LoadATTData()
        {
            try
            {
                // Builds one row per leaf section for the selected year, with its path, leader
                // value, member count and the week's saved attendance count and reason.
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("select U, DEPTH, HASCHILD");
                sb.AppendLine(", ISNULL(SECTION1, '') AS SECTION1");
                sb.AppendLine(", ISNULL(SECTION2, '') AS SECTION2");
                sb.AppendLine(", ISNULL(SECTION3, '') AS SECTION3");
                // SECTIONS joins the section names with ' > ' up to DEPTH levels, for example
                // DEPTH 3 with A, B and C gives "A > B > C"; a DEPTH outside 1 to 5 matches no
                // WHEN and yields NULL.
                sb.AppendLine(", CASE DEPTH WHEN 1 THEN ISNULL(SECTION1,'') ");
                sb.AppendLine("				WHEN 2 THEN ISNULL(SECTION1,'') + ' > ' + ISNULL(SECTION2,'') ");
                sb.AppendLine("				WHEN 3 THEN ISNULL(SECTION1,'') + ' > ' + ISNULL(SECTION2,'') + ' > ' + ISNULL(SECTION3,'') ");
                sb.AppendLine("				WHEN 4 THEN ISNULL(SECTION1,'') + ' > ' + ISNULL(SECTION2,'') + ' > ' + ISNULL(SECTION3,'') + ' > ' + ISNULL(SECTION4,'') ");
                sb.AppendLine("				WHEN 5 THEN ISNULL(SECTION1,'') + ' > ' + ISNULL(SECTION2,'') + ' > ' + ISNULL(SECTION3,'') + ' > ' + ISNULL(SECTION4,'') + ' > ' + ISNULL(SECTION5,'') ");
                sb.AppendLine("				END SECTIONS	");
                // HH comes from a scalar database function given the event key, the three section
                // names, a fixed role string and the year.
                sb.AppendLine(", [dbo].[ftnGetNewRange2BossHP]('" + Constants.EVNKEY + "',SECTION1, SECTION2, SECTION3, '나무리더', " + monthWeekPicker.SelectionStart.Year + ") as HH");
                // PCNT counts only P rows whose three range columns match this section and whose
                // STATE and STATE1 hold the two literal values.
                sb.AppendLine(", ISNULL((SELECT COUNT(*) FROM P WHERE [RANGE] = SECTION1 AND [RANGE1] = SECTION2 AND [RANGE2] = SECTION3 AND [STATE] = '출석자' AND [STATE1] = '장년부'),'') AS PCNT");
                // ATTCOUNT and CONT come from ATTSTATDATA rows for the same week date and section
                // names, which are what the save handler writes back.
                sb.AppendLine(", ISNULL((SELECT SUM(attCount) FROM ATTSTATDATA WHERE [ATTDATE] = '" + timeWeek.Value + "' AND CGNAME1 = SECTION1 AND CGNAME2 = SECTION2 AND CGNAME3 = SECTION3),'') AS ATTCOUNT ");
                sb.AppendLine(", ISNULL((SELECT TOP 1 CONT FROM ATTSTATDATA WHERE [ATTDATE] = '" + timeWeek.Value + "' AND CGNAME1 = SECTION1 AND CGNAME2 = SECTION2 AND CGNAME3 = SECTION3),'') AS CONT");
                sb.AppendLine("");
                sb.AppendLine("from " + Constants.TblNm.GROUP1);
                // Only leaf rows (HASCHILD = 0) of the picked year whose ID falls in the 100000000
                // to 199999999 band are listed.
                sb.AppendLine("WHERE HASCHILD = 0 AND YEAR = " + monthWeekPicker.SelectionStart.Year + " AND [ID] BETWEEN 100000000 AND 199999999 ");
                // Sections with no P rows at all are left out, regardless of the state filters
                // used for PCNT.
                sb.AppendLine("AND ISNULL((SELECT COUNT(*) FROM P WHERE [RANGE] = SECTION1 AND [RANGE1] = SECTION2 AND [RANGE2] = SECTION3),'') != 0 ");
      
                // The first filter is an exact match on the top-level section, while the second
                // and third below are substring LIKE matches, so typing part of a name narrows
                // those levels.
                if(rdoATTRange.Text.Trim() != String.Empty)
                {
                    sb.AppendLine(string.Format("AND SECTION1 = '{0}'", EscapeSql(rdoATTRange.Text)));
                }
                
                if(rdoATTRange1.Text.Trim() != String.Empty)
                {
                    sb.AppendLine(string.Format("AND SECTION2 LIKE '%{0}%'", EscapeSql(rdoATTRange1.Text)));
                }

                if(rdoATTRange2.Text.Trim() != String.Empty)
                {
                    sb.AppendLine(string.Format("AND SECTION3 LIKE '%{0}%'", EscapeSql(rdoATTRange2.Text)));
                }

                sb.AppendLine("ORDER BY [ID] ");

                // The first table of the result set becomes the grid's data source; any later
                // tables are not read here.
                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                DataTable dt = ds.Tables[0];

                grdATT.DataSource = dt;
                grdATT.RowTemplate.Height = 40;
                // Every column is hidden first and then only the five styled below are shown, so U
                // and SECTION1 to SECTION3 stay in the rows, hidden, where the save handler reads
                // them.
                grdATT.ColumnsInvisibleAll();

                // EditOnEnter with the grid writable lets the two columns marked not read-only
                // below, the count and the reason, be typed into directly.
                grdATT.EditMode = DataGridViewEditMode.EditOnEnter;
                grdATT.ReadOnly = false;
                // i counts up from 0 so the five columns take display positions 0 to 4 in the
                // order they are styled here.
                int i = 0;
                SetGridStyle("SECTIONS", "부서", true, i++, 300, ColorTranslator.FromHtml("#ffe8bc"));
                SetGridStyle("HH", "리더 번호", true, i++, 100, Color.White);
                SetGridStyle("PCNT", "재적 ", true, i++, 70 , Color.White);
                SetGridStyle("ATTCOUNT",  "출석"+ Environment.NewLine + "인원"  , false , i++, 70, Color.White);
                SetGridStyle("CONT", "안모인사유", false, i++, 400, Color.White);

                grdATT.Columns["SECTIONS"].DefaultCellStyle.Font = new Font("굴림", 9F, FontStyle.Bold);
                // The reason column fills the space left after the fixed widths of the other four.
                grdATT.Columns["CONT"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grdATT.RowTemplate.Height = 40;
            }
            catch (Exception ex)
            {
                // Any failure in building, running or styling is reported through DisplayError and
                // leaves the grid as it was.
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b; null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Styles one column of grdATT found by name; a name that is not in the grid gives null
        /// here and throws on the next line, which the caller's catch reports.
        /// </summary>
        private void SetGridStyle(string Filed, string headerText, bool readOnly, int idx, int witdh, Color bcolor)
        {
            DataGridViewColumn column = grdATT.Columns[Filed];
            column.DisplayIndex = idx;
            column.HeaderText = headerText;
            column.Width = witdh;
            column.DefaultCellStyle.BackColor = bcolor;
            column.ReadOnly = readOnly;
            column.Visible = true;
        }

        /// <summary>
        /// rdoATTRange_SelectedIndexChanged
        /// </summary>
        private void rdoATTRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a top-level section refills the second-level list (level 2) with that
            // section's children for the picked year, then reloads the grid with the new filter.
            DefineLists.FillGroup1Type2(ref rdoATTRange1, monthWeekPicker.SelectionStart.Year.ToString(), Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, rdoATTRange.Text, "", "", "", 2);
            LoadATTData();
        }

        /// <summary>
        /// rdoATTRange1_SelectedIndexChanged
        /// </summary>
        private void rdoATTRange1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same cascade one level down: the third-level list is filled from both the first and
            // second selections before the grid is reloaded.
            DefineLists.FillGroup1Type2(ref rdoATTRange2, monthWeekPicker.SelectionStart.Year.ToString(), Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, rdoATTRange.Text, rdoATTRange1.Text, "", "",3);
            LoadATTData();
        }
        /// <summary>
        /// btnSaveATTReport_Click
        /// </summary>
        private void btnSaveATTReport_Click(object sender, EventArgs e)
        {
            // Writes each grid row's count and reason for the current week back to ATTSTATDATA,
            // one statement per row; an exception stops the loop, so rows before it stay saved and
            // the completion message is not shown.
            try
            {
                foreach (DataGridViewRow row in grdATT.Rows)
                {
                    // The hidden U and SECTION columns from LoadATTData identify the row;
                    // timeWeek.Value supplies the week date for every row.
                    string u = row.Cells["u"].Value.ToString();
                    string rangename = row.Cells["SECTION1"].Value.ToString();
                    string rangename1 = row.Cells["SECTION2"].Value.ToString();
                    string rangename2 = row.Cells["SECTION3"].Value.ToString();
                    string attcount = "ATTCOUNT";
                    string cont = "CONT";
                    string hh = "HH";
                    string attdate = timeWeek.Value;

                    StringBuilder strSql = new StringBuilder();

                    // The statement runs only when the date is exactly 10 characters, which the
                    // yyyy-MM-dd form from ChangeDate satisfies; otherwise it does nothing.
                    strSql.AppendLine("IF ((SELECT LEN('{0}')) = 10)");
                    strSql.AppendLine("BEGIN");
                    // An existing row for the same date and three section names is updated in
                    // place, otherwise a new row is inserted with U as GID, so saving twice keeps
                    // one row per section per week.
                    strSql.AppendLine("	IF((SELECT COUNT(*) FROM ATTSTATDATA WHERE ATTDATE = '{0}' AND CGNAME1 = '{2}' AND CGNAME2 = '{3}' AND CGNAME3 = '{4}') > 0 )");
                    strSql.AppendLine("	BEGIN ");
                    strSql.AppendLine("	UPDATE ATTSTATDATA ");
                    strSql.AppendLine("	SET ATTCOUNT = '{5}', CONT = '{6}'");
                    strSql.AppendLine("	WHERE CGNAME1 = '{2}' AND CGNAME2 = '{3}' AND CGNAME3 = '{4}' AND ATTDATE = '{0}'");
                    strSql.AppendLine("	END");
                    strSql.AppendLine("	ELSE");
                    strSql.AppendLine("	INSERT INTO ATTSTATDATA");
                    strSql.AppendLine("	(ATTDATE, GID, CGNAME1, CGNAME2, CGNAME3, ATTCOUNT, CONT)");
                    strSql.AppendLine("	SELECT '{0}',  '{1}', '{2}', '{3}' , '{4}', '{5}', '{6}'");
                    strSql.AppendLine("END");

                    // The cells are read by column name through the variables above, which hold
                    // the same names LoadATTData aliased in its query.
                    string c_attcount = row.Cells[attcount].Value.ToString();
                    string c_conts = row.Cells[cont].Value.ToString();

                    //Filter the unwanted data from SAVING input of count and 안모인사유
                    List<String> forbid = new List<string>();
                    forbid.Add("0");
                    forbid.Add("");
                    if (forbid.Contains(c_attcount) && (new List<String>() { "0", ""}.Contains(c_conts)))
                    {
                        continue;
                    }

                    // Placeholders {0} to {6} map to date, U, the three section names, count and
                    // reason, each with quotes doubled first.
                    string tmpStrSql = string.Format(
                       strSql.ToString()
                       , EscapeSql(attdate)
                       , EscapeSql(u)
                       , EscapeSql(rangename)
                       , EscapeSql(rangename1)
                       , EscapeSql(rangename2)
                       , EscapeSql(c_attcount)
                       , EscapeSql(c_conts)
                        );



                    DataAccess.Execute(tmpStrSql.ToString(), Name, "저장");
                }
                // Shown only after every row has been processed without an exception.
                InformationMessage("완료되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// grdMEET_CellClick
        /// </summary>
        private void grdMEET_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int Col = e.ColumnIndex;
            int Row = e.RowIndex;

            // A click on the header row has index -1 and is ignored.
            if (Row == -1) return;

            // Copies the clicked meeting row's code, section names and meeting attributes into the
            // edit controls; every named cell must exist in grdMEET or this throws, with no catch
            // here.
            DataGridViewRow dr = grdMEET.Rows[Row];
            string u = dr.Cells["U"].Value.ToString();
            string year = dr.Cells["YEAR"].Value.ToString();
            string gid = dr.Cells["GID"].Value.ToString();
            string range = dr.Cells["SECTION1"].Value.ToString();
            string range1 = dr.Cells["SECTION2"].Value.ToString();
            string range2 = dr.Cells["SECTION3"].Value.ToString();
            string range3 = dr.Cells["SECTION4"].Value.ToString();
            string weekmeet = dr.Cells["WEEKMEET"].Value.ToString();
            string timemeet = dr.Cells["TIMEMEET"].Value.ToString();
            string agemeet = dr.Cells["AGEMEET"].Value.ToString();
            string fmeet = dr.Cells["FMEET"].Value.ToString();
            string onmeet = dr.Cells["ONMEET"].Value.ToString();
            string managermeet = dr.Cells["MANAGERMEET"].Value.ToString();
            string etcmeet = dr.Cells["ETCMEET"].Value.ToString();

            txtRANGE2CODE.Text = gid;
            cboRange.Text = range;
            cboRange1.Text = range1;
            cboRange2.Text = range2;
            cboRange3.Text = range3;
            cboWEEKMEET.Text = weekmeet;
            cboTimeMeet.Text = timemeet;
            cboAgeMeet.Text = agemeet;
            cboFMEET.Text = fmeet;
            cboONMEET.Text = onmeet;
            cboMANAGERMEET.Text = managermeet;
            cboETCMEET.Text = etcmeet;
        }
        /// <summary>
        /// cboYear_CountChart_SelectedIndexChanged
        /// </summary>
        private void cboYear_CountChart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // rdoReport11 and rdoReport13 are redrawn through their own handlers. Anything else is
            // redrawn through rdoReport12's handler.
            if (rdoReport11.Checked)
            {
                // When the year changes, the chart behind whichever of rdoReport11 and rdoReport13
                // is checked is rebuilt.
                rdoReport11_CheckedChanged(null, null);
            }
            else if (rdoReport13.Checked)
            {
                rdoReport13_CheckedChanged(null, null);
            }
            else
            {
                // With neither checked, rdoReport12's handler rebuilds its chart.
                rdoReport12_CheckedChanged(null, null);
            }
        }

        /// <summary>
        /// btnGroup1ManagerExcel_Click
        /// </summary>
        private void btnGroup1ManagerExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid exits without opening an export.
                if (grdMEET.Rows.Count == 0) return;
                // Exports whatever grdMEET currently shows through DimodeExcel.
                DimodeUtils.DimodeExcel dExcel = new DimodeUtils.DimodeExcel();
                dExcel.ShowExcel(grdMEET);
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
        /// btnSaveATTExcel_Click
        /// </summary>
        private void btnSaveATTExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Same export for the attendance grid; nothing happens when it has no rows.
                if (grdATT.Rows.Count == 0) return;

                DimodeUtils.DimodeExcel dExcel = new DimodeUtils.DimodeExcel();
                dExcel.ShowExcel(grdATT);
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
        /// btnTestFastReport_Click
        /// </summary>
        private void btnTestFastReport_Click(object sender, EventArgs e)
        {
            try
            {
                Report rpt1 = new Report();
                // The report renders into preview1, which must already be on the form.
                rpt1.Preview = preview1;

                // _reportName has to be set before MakeReportToLocal, which uses it, and before
                // Load reads the file from LISTREPORTSTORAGE.
                _reportName = "MANNA_CHART1.frx";
                MakeReportToLocal();
                rpt1.Load(Constants.LISTREPORTSTORAGE + _reportName);

                DataTable dt = DataAccess.GetDataSet("SELECT * FROM SAMPLE_P_HIS").Tables[0];


                StringBuilder sb = new StringBuilder();
                // Counts GROUP1_MANAGER rows for the year 2018 by WEEKMEET value, each group once.
                sb.AppendLine("SELECT WEEKMEET, COUNT(*) CNT ");
                sb.AppendLine("FROM ( SELECT ");
                sb.AppendLine("		CASE DEPTH WHEN 1 THEN SECTION1 ");
                sb.AppendLine("				   WHEN 2 THEN SECTION1 + ' / ' + SECTION2 ");
                sb.AppendLine("				   WHEN 3 THEN SECTION1 + ' / ' + SECTION2 + ' / ' + SECTION3 ");
                sb.AppendLine("				   END AS 'SECTIONTOTAL' , *");
                // DEPTH is derived from which section columns are non-empty: a non-empty SECTION3
                // gives 3, else a non-empty SECTION2 gives 2, else 1.
                sb.AppendLine("		FROM (SELECT CASE WHEN SECTION3  <> '' THEN 3 ELSE ( CASE WHEN SECTION2  <> '' THEN 2 ELSE 1 END) END  AS DEPTH , * FROM GROUP1_MANAGER ) A ");
                sb.AppendLine("		WHERE YEAR =  2018");
                sb.AppendLine("	) A ");
                sb.AppendLine("GROUP BY WEEKMEET ");
                // Groups are ordered by the category item order; a WEEKMEET value with no entry in
                // DefMannaCategoryItem falls back to 9999 and sorts after the listed ones.
                sb.AppendLine("ORDER BY ISNULL((SELECT CategoryItemOrd FROM DefMannaCategoryItem WHERE CATEGORYNAME = 'WEEKMEET' AND CategoryItem = [WEEKMEET]), 9999 )");

                string strSql = sb.ToString();
                DataTable dt2 = DataAccess.GetDataSet(strSql).Tables[0];
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// rdoATTRange_TextChanged
        /// </summary>
        private void rdoATTRange_TextChanged(object sender, EventArgs e)
        {
            // Clearing the first section refills the third-level list without any section filter.
            if (rdoATTRange.Text.Equals(string.Empty))
            {
                DefineLists.FillGroup1Type2(ref rdoATTRange2, monthWeekPicker.SelectionStart.Year.ToString(), Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, "", "", "", "", 3);
            }
        }

        /// <summary>
        /// cboMEET_range_SelectedIndexChanged
        /// </summary>
        private void cboMEET_range_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cascades a first-level meeting section change into the second-level list and the
            // meeting code box, then redraws the checked meeting reports.
            try
            {
                // Index -1 means the selection was cleared, for example by cboYearReport1's
                // handler, so nothing is refilled or redrawn.
                if (cboMEET_range.SelectedIndex == -1) return;
                // Clearing the second level first keeps its old value from outliving a parent that
                // no longer contains it.
                cboMEET_range1.SelectedIndex = -1;

                DefineLists.FillGroup1Type2(ref cboMEET_range1, cboYearReport1.Text, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, cboMEET_range.Text, "", "", "", 2);
                // The code box takes the selected item's key, not its text.
                txtMEETRANGE2CODE.Text = cboMEET_range.SelectedItemKey;

                // These are separate ifs, not else-if, so every checked report among rdoReport1 to
                // rdoReport7 is redrawn.
                if (rdoReport1.Checked) rdoReport1_CheckedChanged(null, null);
                if (rdoReport2.Checked) rdoReport2_CheckedChanged(null, null);
                if (rdoReport3.Checked) rdoReport3_CheckedChanged(null, null);
                if (rdoReport4.Checked) rdoReport4_CheckedChanged(null, null);
                if (rdoReport5.Checked) rdoReport5_CheckedChanged(null, null);
                if (rdoReport6.Checked) rdoReport6_CheckedChanged(null, null);
                if (rdoReport7.Checked) rdoReport7_CheckedChanged(null, null);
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
        /// cboMEET_range1_SelectedIndexChanged
        /// </summary>
        private void cboMEET_range1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A cleared second-level selection changes nothing; otherwise its key replaces the
                // first level's in the code box.
                if (cboMEET_range1.SelectedIndex == -1) return;
                txtMEETRANGE2CODE.Text = cboMEET_range1.SelectedItemKey;

                if (rdoReport1.Checked) rdoReport1_CheckedChanged(null, null);
                if (rdoReport2.Checked) rdoReport2_CheckedChanged(null, null);
                if (rdoReport3.Checked) rdoReport3_CheckedChanged(null, null);
                if (rdoReport4.Checked) rdoReport4_CheckedChanged(null, null);
                if (rdoReport5.Checked) rdoReport5_CheckedChanged(null, null);
                if (rdoReport6.Checked) rdoReport6_CheckedChanged(null, null);
                if (rdoReport7.Checked) rdoReport7_CheckedChanged(null, null);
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
        /// cboMonth_CountChart_SelectedIndexChanged
        /// </summary>
        private void cboMonth_CountChart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chart is redrawn only when a month is selected and the rdoReport12 chart is the
            // active one.
            if (cboMonth_CountChart.Text == string.Empty) return;
            if (!rdoReport12.Checked) return;
            rdoReport12_CheckedChanged(null, null);
        }

        /// <summary>
        /// cboATT_Range_SelectedIndexChanged
        /// </summary>
        private void cboATT_Range_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 while rdoReport11 is checked shows a prompt to pick a department and
                // stops without redrawing.
                if (cboATT_Range.SelectedIndex == 0)
                {
                    if (rdoReport11.Checked)
                    {
                        InformationMessage("부서를 선택해주시기바랍니다");
                        return;
                    }
                }
                // A cleared selection (-1) stops before the second-level list is refilled.
                if (cboATT_Range.SelectedIndex == -1) return;
                cboMEET_range1.SelectedIndex = -1;

                // The second-level list is filled for the year in cboYear with the chosen
                // first-level section as its parent.
                DefineLists.FillGroup1Type2(ref cboATT_Range1, cboYear.Text, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, cboATT_Range.Text, "", "", "", 2);
                // Else-if means at most one chart is redrawn, the first checked of 11, 12 and 13.
                if (rdoReport11.Checked)
                {
                    rdoReport11_CheckedChanged(null, null);
                }
                else if (rdoReport12.Checked)
                {
                    rdoReport12_CheckedChanged(null, null);
                }
                else if (rdoReport13.Checked)
                {
                    rdoReport13_CheckedChanged(null, null);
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
        /// cboATT_Range1_SelectedIndexChanged
        /// </summary>
        private void cboATT_Range1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as the first level: index 0 with rdoReport11 checked only prompts.
            if (cboATT_Range1.SelectedIndex == 0 && rdoReport11.Checked)
            {
                InformationMessage("부서를 선택해주시기바랍니다");
                return;
            }

            // rdoReport13 is not redrawn here, which matches that it hides cboATT_Range1.
            if (rdoReport11.Checked) rdoReport11_CheckedChanged(null, null);
            if (rdoReport12.Checked) rdoReport12_CheckedChanged(null, null);
        }

        /// <summary>
        /// rdoReport13_CheckedChanged
        /// </summary>
        private void rdoReport13_CheckedChanged(object sender, EventArgs e)
        {
            // This chart has no month or second-level filter, so those controls are hidden while
            // it is shown.
            lblMonth_CountChart.Visible = false;
            cboMonth_CountChart.Visible = false;
            cboATT_Range1.Visible = false;
            try
            {

                // A year text that is not a whole number throws here and is reported by the catch,
                // so no query runs.
                int chartYear = int.Parse(cboYear_CountChart.Text);

                StringBuilder strSql = new StringBuilder();
                // Pairs each top-level section of the year with every TBLDATENEW date of the year;
                // G is WETC without its 'W' (for example "W12" gives "12") and CV sums that date's
                // saved attendance for the section.
                strSql.AppendLine("SELECT A.ID,[SECTION1] AS RANGETOTAL , REPLACE(WETC,'W','')  AS 'G' ,");
                strSql.AppendLine("ISNULL((SELECT SUM(ATTCOUNT) FROM ATTSTATDATA C WHERE C.ATTDATE = B.DATE1 AND C.CGNAME1 = A.SECTION1),0) CV");
                strSql.AppendLine("FROM GROUP1 A, TBLDATENEW B ");
                strSql.AppendLine("WHERE A.YEAR = " + chartYear + " AND A.DEPTH = 1 AND B.YEAR = " + chartYear);
                // The IN subquery keeps only top-level sections whose leaf rows have a non-zero
                // attendance total over the year's dates, so sections with no saved attendance are
                // left off the chart.
                strSql.AppendLine("AND ( a.[SECTION1] ) IN (");
                strSql.AppendLine("	SELECT RANGETOTAL--, SUM(ValueData) SUMValueData");
                strSql.AppendLine("	from  (");
                strSql.AppendLine("	SELECT A.ID,[SECTION1] AS RANGETOTAL , WETC ,");
                strSql.AppendLine("	ISNULL((SELECT SUM(ATTCOUNT) FROM ATTSTATDATA C WHERE C.ATTDATE = B.DATE1 AND C.CGNAME1 = A.SECTION1),0) ValueData");
                strSql.AppendLine("	FROM GROUP1 A, TBLDATENEW B ");
                strSql.AppendLine("		WHERE A.YEAR = " + chartYear + " AND A.HASCHILD = 0 AND B.YEAR = " + chartYear);

                // A chosen first-level range limits the subquery, and so the chart, to that one
                // section.
                if (cboATT_Range.Text.Trim().Length != 0)
                {
                    strSql.AppendLine(string.Format("		AND A.SECTION1= '{0}'", EscapeSql(cboATT_Range.Text)));
                }

                strSql.AppendLine("		) a  ");
                strSql.AppendLine("	group by rangetotal");
                strSql.AppendLine("	having sum(valueData) <> 0 ");
                strSql.AppendLine(")");
                // Rows are ordered by section ID and then G; G is text after the REPLACE, so the
                // ordering inside a section is by string.
                strSql.AppendLine("ORDER BY ID, G ");                                

                string strSql2 = strSql.ToString();

                DataSet parentDs = DataAccess.GetDataSet(strSql2);
                DataTable dt = parentDs.Tables[0];

                // SAMPLE_ATT is queried only for its schema: Clone copies the columns without rows
                // into ParentT.
                DataTable dt2 = DataAccess.GetDataSet("SELECT * FROM SAMPLE_ATT").Tables[0];

                DataTable ParentT = dt2.Clone();

                Report rpt = new Report();
                int deptIndex = 0;

                #region FastReport 만들기

                rpt.Preview = preview2;

                _reportName = "MANNA_ATT_CHART1.frx";
                // The report file is copied locally before Load reads it from LISTREPORTSTORAGE,
                // so the two calls must stay in this order.
                MakeReportToLocal();
                rpt.Load(Constants.LISTREPORTSTORAGE + _reportName);

                // The query rows are imported one by one into the table with the sample's schema,
                // which is what gets registered with the report.
                foreach (DataRow row in dt.Rows)
                {
                    ParentT.ImportRow(row);
                }

                rpt.SetParameterValue("COLNAME1", "부서");
                rpt.SetParameterValue("COLNAME2", "모임횟수");

                // The table is registered as CHART1 and enabled; the .frx report refers to its
                // data by that name.
                rpt.RegisterData(ParentT, "CHART1");
                rpt.GetDataSource("CHART1").Enabled = true;

                // Prepare builds the pages and ShowPrepared puts them in preview2; showing before
                // preparing would leave the preview empty.
                rpt.Prepare();
                rpt.ShowPrepared();
                #endregion

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// rdoATTRange2_KeyDown
        /// </summary>
        private void rdoATTRange2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Key value 13 is Enter, so pressing it in the third-level box runs the same
                // search as the button.
                if (e.KeyValue == 13 || e.KeyData == Keys.Return) btnSearchATTReport_Click(sender, e);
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
        /// btnGroup1ManagerClear_Click
        /// </summary>
        private void btnGroup1ManagerClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears only the meeting attribute selectors; the section selectors and the code
                // box filled by a grid click keep their values.
                cboWEEKMEET.SelectedIndex = -1;
                cboTimeMeet.SelectedIndex = -1;
                cboAgeMeet.SelectedIndex = -1;
                cboFMEET.SelectedIndex = -1;
                cboONMEET.SelectedIndex = -1;
                cboMANAGERMEET.SelectedIndex = -1;
                cboETCMEET.SelectedIndex = -1;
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
        /// cboYearReport1_SelectedIndexChanged
        /// </summary>
        private void cboYearReport1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Resetting both meeting ranges sends their handlers through the -1 early return,
                // so the checked reports below are redrawn once here with no section filter.
                cboMEET_range.SelectedIndex = -1;
                cboMEET_range1.SelectedIndex = -1;

                // Every checked report among rdoReport1 to rdoReport7 is redrawn for the new year.
                if (rdoReport1.Checked) rdoReport1_CheckedChanged(null, null);
                if (rdoReport2.Checked) rdoReport2_CheckedChanged(null, null);
                if (rdoReport3.Checked) rdoReport3_CheckedChanged(null, null);
                if (rdoReport4.Checked) rdoReport4_CheckedChanged(null, null);
                if (rdoReport5.Checked) rdoReport5_CheckedChanged(null, null);
                if (rdoReport6.Checked) rdoReport6_CheckedChanged(null, null);
                if (rdoReport7.Checked) rdoReport7_CheckedChanged(null, null);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose; the base class then releases
            // the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
