/*
 * Builds the yearly statistics reports for the 공동체관리 form. Each radio-button handler queries the
 * database for one year and optional section filters, reshapes the results into DataTables and
 * shows a FastReport report in a preview control. The handlers rdoReport2 to rdoReport7 follow one
 * pattern: a batch of two SELECTs returns per-group detail rows and per-category counts for a
 * single attribute column, which become the GRID and CHART data sources. rdoReport11 instead
 * builds one query of attendance sums per group and date and feeds it to a chart only. Each
 * handler sets the shared _reportName field, calls MakeReportToLocal, then loads the template from
 * Constants.LISTREPORTSTORAGE, and exceptions are passed to DisplayError.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win;
using System.Text;
using System.Data;
using IxveNix.DataAccess;

namespace DimodeChurch.Forms.구역관리
{
    public partial class 공동체관리 : DimodeBaseSDI
    {
        #region 모임시간 통계
        #region rdoReport2_CheckedChanged
        /// <summary>
        /// Builds the TIMEMEET report for the year in cboYearReport1, narrowed by cboMEET_range
        /// (SECTION1) and cboMEET_range1 (SECTION2). It produces a grid of every matching group
        /// with its TIMEMEET value and a chart of how many groups hold each TIMEMEET category item.
        /// </summary>
        private void rdoReport2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged fires both on the radio button that loses the check and on the
                // one that gains it; returning when unchecked keeps the report from being built
                // twice per switch.
                if (rdoReport2.Checked == false) return;

                var sb = new StringBuilder();

                sb.AppendLine("SELECT [SECTION1], [SECTION2], [SECTION3], [TIMEMEET] FROM " + TableName);
                // int.Parse throws a FormatException when the year box is empty or not a number,
                // and the catch below turns that into a DisplayError message. Because the year is
                // parsed to int first, only a number reaches the SQL text.
                sb.AppendLine("WHERE [YEAR] = " + int.Parse(cboYearReport1.Text));
                // A blank or whitespace-only combo means no filter on that level. The test trims
                // the text, but the value inserted is the untrimmed Text. Single quotes are
                // doubled so the value stays one SQL string literal, e.g. O'Hara becomes
                // 'O''Hara'.
                if (cboMEET_range.Text.Trim().Length != 0)
                {
                    sb.AppendLine(string.Format("AND [SECTION1] = '{0}'", cboMEET_range.Text.Replace("'", "''")));
                }
                if (cboMEET_range1.Text.Trim().Length != 0)
                {
                    sb.AppendLine(string.Format("AND [SECTION2] = '{0}'", cboMEET_range1.Text.Replace("'", "''")));
                }
                // Detail rows come back in GID order, and that is the row order the GRID source
                // receives.
                sb.AppendLine("ORDER BY [GID]");

                // The second statement returns one row per category item stored under CATEGORYNAME
                // 'TIMEMEET', with a correlated COUNT of GROUP1_MANAGER rows holding that item for
                // the same year and filters. Items no group uses still appear with CNT 0; e.g.
                // items A, B and C, with three rows on A and one on C, give 3, 0 and 1.
                var sb1 = new StringBuilder();
                sb1.AppendLine("SELECT CategoryItem as [TIMEMEET] ");
                sb1.AppendLine("	, (SELECT COUNT(*) FROM GROUP1_MANAGER WHERE TIMEMEET = CategoryItem AND [YEAR] = " + int.Parse(cboYearReport1.Text));
                // These filter lines are appended before ") CNT", so they land inside the count
                // subquery and restrict what is counted, not which category items are listed.
                if (cboMEET_range.Text.Trim().Length != 0)
                {
                    sb1.AppendLine(string.Format("AND [SECTION1] = '{0}'", cboMEET_range.Text.Replace("'", "''")));
                }
                if (cboMEET_range1.Text.Trim().Length != 0)
                {
                    sb1.AppendLine(string.Format("AND [SECTION2] = '{0}'", cboMEET_range1.Text.Replace("'", "''")));
                }
                sb1.AppendLine(") CNT");
                sb1.AppendLine("FROM DefMannaCategoryItem");
                sb1.AppendLine("WHERE CATEGORYNAME = 'TIMEMEET'");

                // Both statements go to the server as one batch. The code takes the first result
                // as Tables[0] and the second as Tables[1], so sb must stay ahead of sb1.
                var list = sb.ToString() + Environment.NewLine + sb1;
                var ds1 = DataAccess.GetDataSet(list);

                DataTable dt0 = ds1.Tables[0];
                DataTable dt1 = ds1.Tables[1];


                var report1 = new FastReport.Report();
                // Assigning preview1 makes ShowPrepared display the finished report inside the
                // form's preview control.
                report1.Preview = preview1;

                // _reportName is shared form state. It is set before MakeReportToLocal is called
                // and then forms the Load path, so these three steps must keep this order.
                _reportName = "MANNA_CHART2.frx";
                MakeReportToLocal();
                report1.Load(Constants.LISTREPORTSTORAGE + _reportName);


                // SAMPLE_P_HIS serves as a column template. dt keeps its schema and any rows the
                // query returns, while Clone copies only the schema, so dt2 starts empty. Both
                // tables need RANGE, RANGE1, RANGE2, FREE1, ID and CVORD columns, or the
                // assignments below throw.
                DataTable dt = DataAccess.GetDataSet("SELECT * FROM SAMPLE_P_HIS").Tables[0];
                DataTable dt2 = dt.Clone();
                int Key = 0;



                // SECTION1, SECTION2 and SECTION3 go to RANGE, RANGE1 and RANGE2, and the TIMEMEET
                // value goes to FREE1. New rows are appended after whatever rows dt already held.
                foreach (DataRow dr in dt0.Rows)
                {
                    DataRow nr = dt.NewRow();
                    nr["RANGE"] = dr["SECTION1"];
                    nr["RANGE1"] = dr["SECTION2"];
                    nr["RANGE2"] = dr["SECTION3"];
                    nr["FREE1"] = dr["TIMEMEET"];

                    dt.Rows.Add(nr);
                }

                // Each category row gets a running ID starting at 0, in the order the server
                // returned the rows, since the category query has no ORDER BY. Its item goes in
                // FREE1 and its count in CVORD; e.g. three items get IDs 0, 1 and 2.
                foreach (DataRow dr in dt1.Rows)
                {
                    DataRow nr = dt2.NewRow();
                    nr["ID"] = Key++;
                    nr["FREE1"] = dr["TIMEMEET"];
                    nr["CVORD"] = dr["CNT"];
                    dt2.Rows.Add(nr);
                }

                // The two column captions are handed to the template as parameter values; only
                // COLNAME2 differs between the handlers.
                report1.SetParameterValue("COLNAME1", "부서");
                report1.SetParameterValue("COLNAME2", "모임시간");

                // "CHART" and "GRID" are the names the template uses to reach its data.
                // GetDataSource finds each source by the same name so it can be enabled for the
                // report bands.
                report1.RegisterData(dt2, "CHART");
                report1.GetDataSource("CHART").Enabled = true;

                report1.RegisterData(dt, "GRID");
                report1.GetDataSource("GRID").Enabled = true;

                // Prepare builds the pages from the registered tables, and only then can
                // ShowPrepared display them in preview1.
                report1.Prepare();
                report1.ShowPrepared();

            }
            catch (Exception ex)
            {
                // The form's Name, the message and the exception itself are all passed on for
                // display.
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion
        #endregion

        #region 주연령 통계
        #region rdoReport3_CheckedChanged
        /// <summary>
        /// Same steps as the TIMEMEET handler, applied to the AGEMEET column, its AGEMEET category
        /// items and the MANNA_CHART3.frx template, with 주연령 as the second caption.
        /// </summary>
        private void rdoReport3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The guard stops the handler when this button has just lost its check.
                if (rdoReport3.Checked == false) return;

                var sb = new StringBuilder();

                sb.AppendLine("SELECT [SECTION1], [SECTION2], [SECTION3], [AGEMEET] FROM " + TableName);
                sb.AppendLine("WHERE [YEAR] = " + int.Parse(cboYearReport1.Text));
                if (cboMEET_range.Text.Trim().Length != 0)
                {
                    sb.AppendLine(string.Format("AND [SECTION1] = '{0}'", cboMEET_range.Text.Replace("'", "''")));
                }
                if (cboMEET_range1.Text.Trim().Length != 0)
                {
                    sb.AppendLine(string.Format("AND [SECTION2] = '{0}'", cboMEET_range1.Text.Replace("'", "''")));
                }
                sb.AppendLine("ORDER BY [GID]");

                var sb1 = new StringBuilder();
                sb1.AppendLine("SELECT CategoryItem as [AGEMEET] ");
                // A group is counted for an item only when its AGEMEET value equals that
                // CategoryItem text in the chosen year and sections.
                sb1.AppendLine("	, (SELECT COUNT(*) FROM GROUP1_MANAGER WHERE AGEMEET = CategoryItem AND [YEAR] = " + int.Parse(cboYearReport1.Text));
                if (cboMEET_range.Text.Trim().Length != 0)
                {
                    sb1.AppendLine(string.Format("AND [SECTION1] = '{0}'", cboMEET_range.Text.Replace("'", "''")));
                }
                if (cboMEET_range1.Text.Trim().Length != 0)
                {
                    sb1.AppendLine(string.Format("AND [SECTION2] = '{0}'", cboMEET_range1.Text.Replace("'", "''")));
                }
                sb1.AppendLine(") CNT");
                sb1.AppendLine("FROM DefMannaCategoryItem");
                sb1.AppendLine("WHERE CATEGORYNAME = 'AGEMEET'");
                // The detail statement and the count statement form one batch, read back as
                // Tables[0] and Tables[1] in that order.
                var list = sb.ToString() + Environment.NewLine + sb1;

                DataSet ds1 = DataAccess.GetDataSet(list);
                DataTable dt0 = ds1.Tables[0];
                DataTable dt1 = ds1.Tables[1];

                var report1 = new FastReport.Report();
                report1.Preview = preview1;

                // The template name is set before MakeReportToLocal and reused for the Load path.
                _reportName = "MANNA_CHART3.frx";
                MakeReportToLocal();
                report1.Load(Constants.LISTREPORTSTORAGE + _reportName);



                // dt keeps the SAMPLE_P_HIS schema and rows, and dt2 is an empty copy of its
                // columns for the chart data.
                DataTable dt = DataAccess.GetDataSet("SELECT * FROM SAMPLE_P_HIS").Tables[0];
                DataTable dt2 = dt.Clone();
                int Key = 0;



                foreach (DataRow dr in dt0.Rows)
                {
                    DataRow nr = dt.NewRow();
                    nr["RANGE"] = dr["SECTION1"];
                    nr["RANGE1"] = dr["SECTION2"];
                    nr["RANGE2"] = dr["SECTION3"];
                    // The age value is written into the same FREE1 column the other handlers use,
                    // so one template layout fits each attribute.
                    nr["FREE1"] = dr["AGEMEET"];

                    dt.Rows.Add(nr);
                }

                foreach (DataRow dr in dt1.Rows)
                {
                    DataRow nr = dt2.NewRow();
                    nr["ID"] = Key++;
                    nr["FREE1"] = dr["AGEMEET"];
                    nr["CVORD"] = dr["CNT"];
                    dt2.Rows.Add(nr);
                }

                report1.SetParameterValue("COLNAME1", "부서");
                report1.SetParameterValue("COLNAME2", "주연령");

                // CHART carries the per-item counts and GRID the per-group detail rows.
                report1.RegisterData(dt2, "CHART");
                report1.GetDataSource("CHART").Enabled = true;

                report1.RegisterData(dt, "GRID");
                report1.GetDataSource("GRID").Enabled = true;

                report1.Prepare();
                report1.ShowPrepared();

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion
        #endregion

        #region 특성 통계
        #region rdoReport4_CheckedChanged
        /// <summary>
        /// Same steps as the TIMEMEET handler, applied to the FMEET column, the FMEET category
        /// items and the MANNA_CHART4.frx template, with 특성 as the second caption.
        /// </summary>
        private void rdoReport4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdoReport4.Checked == false) return;

                var sb = new StringBuilder();

                sb.AppendLine("SELECT [SECTION1], [SECTION2], [SECTION3], [FMEET] FROM " + TableName);
                sb.AppendLine("WHERE [YEAR] = " + int.Parse(cboYearReport1.Text));
                if (cboMEET_range.Text.Trim().Length != 0)
                {
                    sb.AppendLine(string.Format("AND [SECTION1] = '{0}'", cboMEET_range.Text.Replace("'", "''")));
                }
                if (cboMEET_range1.Text.Trim().Length != 0)
                {
                    sb.AppendLine(string.Format("AND [SECTION2] = '{0}'", cboMEET_range1.Text.Replace("'", "''")));
                }
                sb.AppendLine("ORDER BY [GID]");

                var sb1 = new StringBuilder();
                sb1.AppendLine("SELECT CategoryItem as [FMEET] ");
                // The FMEET count uses the same year and optional section filters as the detail
                // query, so chart and grid cover the same groups.
                sb1.AppendLine("	, (SELECT COUNT(*) FROM GROUP1_MANAGER WHERE FMEET = CategoryItem AND [YEAR] = " + int.Parse(cboYearReport1.Text));
                if (cboMEET_range.Text.Trim().Length != 0)
                {
                    sb1.AppendLine(string.Format("AND [SECTION1] = '{0}'", cboMEET_range.Text.Replace("'", "''")));
                }
                if (cboMEET_range1.Text.Trim().Length != 0)
                {
                    sb1.AppendLine(string.Format("AND [SECTION2] = '{0}'", cboMEET_range1.Text.Replace("'", "''")));
                }
                sb1.AppendLine(") CNT");
                sb1.AppendLine("FROM DefMannaCategoryItem");
                sb1.AppendLine("WHERE CATEGORYNAME = 'FMEET'");

                // Tables[0] holds the detail rows and Tables[1] the counts.
                var list = sb.ToString() + Environment.NewLine + sb1;
                var ds1 = DataAccess.GetDataSet(list);

                DataTable dt0 = ds1.Tables[0];
                DataTable dt1 = ds1.Tables[1];


                var report1 = new FastReport.Report();
                report1.Preview = preview1;

                _reportName = "MANNA_CHART4.frx";
                MakeReportToLocal();
                report1.Load(Constants.LISTREPORTSTORAGE + _reportName);


                DataTable dt = DataAccess.GetDataSet("SELECT * FROM SAMPLE_P_HIS").Tables[0];
                DataTable dt2 = dt.Clone();
                // IDs restart at 0 for every run because Key is local.
                int Key = 0;



                foreach (DataRow dr in dt0.Rows)
                {
                    DataRow nr = dt.NewRow();
                    nr["RANGE"] = dr["SECTION1"];
                    nr["RANGE1"] = dr["SECTION2"];
                    nr["RANGE2"] = dr["SECTION3"];
                    nr["FREE1"] = dr["FMEET"];

                    dt.Rows.Add(nr);
                }

                foreach (DataRow dr in dt1.Rows)
                {
                    DataRow nr = dt2.NewRow();
                    nr["ID"] = Key++;
                    // The FMEET item text is stored in FREE1 and its count in CVORD.
                    nr["FREE1"] = dr["FMEET"];
                    nr["CVORD"] = dr["CNT"];
                    dt2.Rows.Add(nr);
                }

                report1.SetParameterValue("COLNAME1", "부서");
                report1.SetParameterValue("COLNAME2", "특성");

                report1.RegisterData(dt2, "CHART");
                report1.GetDataSource("CHART").Enabled = true;

                report1.RegisterData(dt, "GRID");
                report1.GetDataSource("GRID").Enabled = true;

                report1.Prepare();
                report1.ShowPrepared();

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion
        #endregion

        #region 장소 통계
        #region rdoReport5_CheckedChanged
        /// <summary>
        /// Same steps as the TIMEMEET handler, applied to the ONMEET column, the ONMEET category
        /// items and the MANNA_CHART5.frx template, with 장소 as the second caption.
        /// </summary>
        private void rdoReport5_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdoReport5.Checked == false) return;

                var sb = new StringBuilder();

                sb.AppendLine("SELECT [SECTION1], [SECTION2], [SECTION3], [ONMEET] FROM " + TableName);
                sb.AppendLine("WHERE [YEAR] = " + int.Parse(cboYearReport1.Text));
                if (cboMEET_range.Text.Trim().Length != 0)
                {
                    sb.AppendLine(string.Format("AND [SECTION1] = '{0}'", cboMEET_range.Text.Replace("'", "''")));
                }
                if (cboMEET_range1.Text.Trim().Length != 0)
                {
                    sb.AppendLine(string.Format("AND [SECTION2] = '{0}'", cboMEET_range1.Text.Replace("'", "''")));
                }
                sb.AppendLine("ORDER BY [GID]");

                var sb1 = new StringBuilder();
                sb1.AppendLine("SELECT CategoryItem as [ONMEET] ");
                // Category items are read from DefMannaCategoryItem under CATEGORYNAME 'ONMEET';
                // an item with no matching group gets CNT 0.
                sb1.AppendLine("	, (SELECT COUNT(*) FROM GROUP1_MANAGER WHERE ONMEET = CategoryItem AND [YEAR] = " + int.Parse(cboYearReport1.Text));
                if (cboMEET_range.Text.Trim().Length != 0)
                {
                    sb1.AppendLine(string.Format("AND [SECTION1] = '{0}'", cboMEET_range.Text.Replace("'", "''")));
                }
                if (cboMEET_range1.Text.Trim().Length != 0)
                {
                    sb1.AppendLine(string.Format("AND [SECTION2] = '{0}'", cboMEET_range1.Text.Replace("'", "''")));
                }
                sb1.AppendLine(") CNT");
                sb1.AppendLine("FROM DefMannaCategoryItem");
                sb1.AppendLine("WHERE CATEGORYNAME = 'ONMEET'");

                var list = sb.ToString() + Environment.NewLine + sb1;
                var ds1 = DataAccess.GetDataSet(list);

                DataTable dt0 = ds1.Tables[0];
                DataTable dt1 = ds1.Tables[1];


                var report1 = new FastReport.Report();
                report1.Preview = preview1;

                // _reportName is set before MakeReportToLocal, and the same name then builds the
                // Load path.
                _reportName = "MANNA_CHART5.frx";
                MakeReportToLocal();
                report1.Load(Constants.LISTREPORTSTORAGE + _reportName);


                DataTable dt = DataAccess.GetDataSet("SELECT * FROM SAMPLE_P_HIS").Tables[0];
                DataTable dt2 = dt.Clone();
                int Key = 0;



                foreach (DataRow dr in dt0.Rows)
                {
                    DataRow nr = dt.NewRow();
                    nr["RANGE"] = dr["SECTION1"];
                    nr["RANGE1"] = dr["SECTION2"];
                    nr["RANGE2"] = dr["SECTION3"];
                    // Each group's ONMEET value becomes its FREE1 cell in the grid.
                    nr["FREE1"] = dr["ONMEET"];

                    dt.Rows.Add(nr);
                }

                foreach (DataRow dr in dt1.Rows)
                {
                    DataRow nr = dt2.NewRow();
                    nr["ID"] = Key++;
                    nr["FREE1"] = dr["ONMEET"];
                    nr["CVORD"] = dr["CNT"];
                    dt2.Rows.Add(nr);
                }

                report1.SetParameterValue("COLNAME1", "부서");
                report1.SetParameterValue("COLNAME2", "장소");

                report1.RegisterData(dt2, "CHART");
                report1.GetDataSource("CHART").Enabled = true;

                report1.RegisterData(dt, "GRID");
                report1.GetDataSource("GRID").Enabled = true;

                report1.Prepare();
                report1.ShowPrepared();

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion
        #endregion

        #region 모임횟수
        #region rdoReport6_CheckedChanged
        /// <summary>
        /// Same steps as the TIMEMEET handler, applied to the MANAGERMEET column, the MANAGERMEET
        /// category items and the MANNA_CHART6.frx template, with 모임횟수 as the second caption.
        /// </summary>
        private void rdoReport6_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdoReport6.Checked == false) return;

                var sb = new StringBuilder();

                sb.AppendLine("SELECT [SECTION1], [SECTION2], [SECTION3], [MANAGERMEET] FROM " + TableName);
                sb.AppendLine("WHERE [YEAR] = " + int.Parse(cboYearReport1.Text));
                if (cboMEET_range.Text.Trim().Length != 0)
                {
                    sb.AppendLine(string.Format("AND [SECTION1] = '{0}'", cboMEET_range.Text.Replace("'", "''")));
                }
                if (cboMEET_range1.Text.Trim().Length != 0)
                {
                    sb.AppendLine(string.Format("AND [SECTION2] = '{0}'", cboMEET_range1.Text.Replace("'", "''")));
                }
                sb.AppendLine("ORDER BY [GID]");

                var sb1 = new StringBuilder();
                sb1.AppendLine("SELECT CategoryItem as [MANAGERMEET] ");
                // MANAGERMEET values are compared with CategoryItem as stored, so the count
                // depends on exact matches.
                sb1.AppendLine("	, (SELECT COUNT(*) FROM GROUP1_MANAGER WHERE MANAGERMEET = CategoryItem AND [YEAR] = " + int.Parse(cboYearReport1.Text));
                if (cboMEET_range.Text.Trim().Length != 0)
                {
                    sb1.AppendLine(string.Format("AND [SECTION1] = '{0}'", cboMEET_range.Text.Replace("'", "''")));
                }
                if (cboMEET_range1.Text.Trim().Length != 0)
                {
                    sb1.AppendLine(string.Format("AND [SECTION2] = '{0}'", cboMEET_range1.Text.Replace("'", "''")));
                }
                sb1.AppendLine(") CNT");
                sb1.AppendLine("FROM DefMannaCategoryItem");
                sb1.AppendLine("WHERE CATEGORYNAME = 'MANAGERMEET'");
                var list = sb.ToString() + Environment.NewLine + sb1;
                var ds1 = DataAccess.GetDataSet(list);

                DataTable dt0 = ds1.Tables[0];
                DataTable dt1 = ds1.Tables[1];


                var report1 = new FastReport.Report();
                report1.Preview = preview1;

                // The template name must be assigned before MakeReportToLocal and Load.
                _reportName = "MANNA_CHART6.frx";
                MakeReportToLocal();
                report1.Load(Constants.LISTREPORTSTORAGE + _reportName);



                DataTable dt = DataAccess.GetDataSet("SELECT * FROM SAMPLE_P_HIS").Tables[0];
                DataTable dt2 = dt.Clone();
                int Key = 0;



                foreach (DataRow dr in dt0.Rows)
                {
                    DataRow nr = dt.NewRow();
                    nr["RANGE"] = dr["SECTION1"];
                    nr["RANGE1"] = dr["SECTION2"];
                    nr["RANGE2"] = dr["SECTION3"];
                    nr["FREE1"] = dr["MANAGERMEET"];

                    dt.Rows.Add(nr);
                }

                foreach (DataRow dr in dt1.Rows)
                {
                    DataRow nr = dt2.NewRow();
                    // Key numbers the category rows 0, 1, 2 and so on in returned order.
                    nr["ID"] = Key++;
                    nr["FREE1"] = dr["MANAGERMEET"];
                    nr["CVORD"] = dr["CNT"];
                    dt2.Rows.Add(nr);
                }

                report1.SetParameterValue("COLNAME1", "부서");
                report1.SetParameterValue("COLNAME2", "모임횟수");

                report1.RegisterData(dt2, "CHART");
                report1.GetDataSource("CHART").Enabled = true;

                report1.RegisterData(dt, "GRID");
                report1.GetDataSource("GRID").Enabled = true;

                report1.Prepare();
                report1.ShowPrepared();

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion
        #endregion

        #region 기타모임
        #region rdoReport7_CheckedChanged
        /// <summary>
        /// Same steps as the TIMEMEET handler, applied to the ETCMEET column, the ETCMEET category
        /// items and the MANNA_CHART7.frx template, with 모임횟수 passed as the second caption.
        /// </summary>
        private void rdoReport7_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdoReport7.Checked == false) return;

                var sb = new StringBuilder();

                sb.AppendLine("SELECT [SECTION1], [SECTION2], [SECTION3], [ETCMEET] FROM " + TableName);
                sb.AppendLine("WHERE [YEAR] = " + int.Parse(cboYearReport1.Text));
                if (cboMEET_range.Text.Trim().Length != 0)
                {
                    sb.AppendLine(string.Format("AND [SECTION1] = '{0}'", cboMEET_range.Text.Replace("'", "''")));
                }
                if (cboMEET_range1.Text.Trim().Length != 0)
                {
                    sb.AppendLine(string.Format("AND [SECTION2] = '{0}'", cboMEET_range1.Text.Replace("'", "''")));
                }
                sb.AppendLine("ORDER BY [GID]");

                var sb1 = new StringBuilder();
                sb1.AppendLine("SELECT CategoryItem as [ETCMEET] ");
                // ETCMEET counts follow the same year and section filters as the detail rows.
                sb1.AppendLine("	, (SELECT COUNT(*) FROM GROUP1_MANAGER WHERE ETCMEET = CategoryItem AND [YEAR] = " + int.Parse(cboYearReport1.Text));
                if (cboMEET_range.Text.Trim().Length != 0)
                {
                    sb1.AppendLine(string.Format("AND [SECTION1] = '{0}'", cboMEET_range.Text.Replace("'", "''")));
                }
                if (cboMEET_range1.Text.Trim().Length != 0)
                {
                    sb1.AppendLine(string.Format("AND [SECTION2] = '{0}'", cboMEET_range1.Text.Replace("'", "''")));
                }
                sb1.AppendLine(") CNT");
                sb1.AppendLine("FROM DefMannaCategoryItem");
                sb1.AppendLine("WHERE CATEGORYNAME = 'ETCMEET'");
                var list = sb.ToString() + Environment.NewLine + sb1;
                var ds1 = DataAccess.GetDataSet(list);

                DataTable dt0 = ds1.Tables[0];
                DataTable dt1 = ds1.Tables[1];


                var report1 = new FastReport.Report();
                report1.Preview = preview1;

                // The template name is assigned before MakeReportToLocal and Load.
                _reportName = "MANNA_CHART7.frx";
                MakeReportToLocal();
                report1.Load(Constants.LISTREPORTSTORAGE + _reportName);



                DataTable dt = DataAccess.GetDataSet("SELECT * FROM SAMPLE_P_HIS").Tables[0];
                DataTable dt2 = dt.Clone();
                int Key = 0;



                foreach (DataRow dr in dt0.Rows)
                {
                    DataRow nr = dt.NewRow();
                    nr["RANGE"] = dr["SECTION1"];
                    nr["RANGE1"] = dr["SECTION2"];
                    nr["RANGE2"] = dr["SECTION3"];
                    // The ETCMEET value fills FREE1 next to the three section columns.
                    nr["FREE1"] = dr["ETCMEET"];

                    dt.Rows.Add(nr);
                }

                foreach (DataRow dr in dt1.Rows)
                {
                    DataRow nr = dt2.NewRow();
                    nr["ID"] = Key++;
                    nr["FREE1"] = dr["ETCMEET"];
                    nr["CVORD"] = dr["CNT"];
                    dt2.Rows.Add(nr);
                }

                report1.SetParameterValue("COLNAME1", "부서");
                report1.SetParameterValue("COLNAME2", "모임횟수");

                report1.RegisterData(dt2, "CHART");
                report1.GetDataSource("CHART").Enabled = true;

                report1.RegisterData(dt, "GRID");
                report1.GetDataSource("GRID").Enabled = true;

                report1.Prepare();
                report1.ShowPrepared();

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion
        #endregion
        #region 출석율 통계
        #region rdoReport11_CheckedChanged
        /// <summary>
        /// 모임구분별 출석율 비교
        /// </summary>
        private void rdoReport11_CheckedChanged(object sender, EventArgs e)
        {
            // The month label and combo are hidden and the department combo is shown before the
            // try, so the layout changes even when the query later fails.
            lblMonth_CountChart.Visible = false; //월
            cboMonth_CountChart.Visible = false;
            cboATT_Range1.Visible = true;       //cbo 부서

            // There is no Checked test here, so the body runs on every CheckedChanged, including
            // when this button loses its check.
            try
            {
                var sb = new StringBuilder();
                //목장별 출석 인원 합

                sb.AppendLine("SELECT A.ID,[SECTION1] + '   ' + [SECTION2] + '   ' + [SECTION3] AS RANGETOTAL , REPLACE(WETC,'W','')  AS 'G' ,");
                // CV sums ATTCOUNT in ATTSTATDATA for date B.DATE1 and the group's three section
                // names, and ISNULL turns a date with no attendance rows into 0. The select also
                // joins the three sections with three spaces into RANGETOTAL, and removes every
                // 'W' from WETC to make G.
                sb.AppendLine("ISNULL((SELECT SUM(ATTCOUNT) FROM ATTSTATDATA C WHERE C.ATTDATE = B.DATE1 AND C.CGNAME1 = A.SECTION1 AND C.CGNAME2 = A.SECTION2 AND C.CGNAME3 = A.SECTION3),0) CV");
                // GROUP1 and TBLDATENEW are listed without a join condition, so each qualifying
                // group is paired with every date row of the year; e.g. 10 groups and 52 dates
                // give 520 rows.
                sb.AppendLine("FROM GROUP1 A, TBLDATENEW B ");
                // Outer rows are limited to the chosen year's groups with HASCHILD = 0 and DEPTH =
                // 3. A non-numeric year makes int.Parse throw, and the catch below handles it.
                sb.AppendLine("WHERE A.YEAR = " + int.Parse(cboYear_CountChart.Text) + " AND A.HASCHILD = 0 AND A.DEPTH = 3 AND B.YEAR = " + int.Parse(cboYear_CountChart.Text));
                // The section filters take effect only through this IN list. The inner query
                // collects the RANGETOTAL keys of matching groups with HASCHILD = 0, and each
                // outer row must carry one of them. The match is on the joined string; e.g.
                // sections X, Y and Z give "X   Y   Z".
                sb.AppendLine("AND ( a.[SECTION1] + '   ' + A.[SECTION2] + '   ' + A.[SECTION3] ) IN (");
                sb.AppendLine("	SELECT RANGETOTAL--, SUM(ValueData) SUMValueData");
                sb.AppendLine("	from  (");
                sb.AppendLine("	SELECT A.ID,[SECTION1] + '   ' + [SECTION2] + '   ' + [SECTION3] AS RANGETOTAL , WETC ,");
                sb.AppendLine("	ISNULL((SELECT SUM(ATTCOUNT) FROM ATTSTATDATA C WHERE C.ATTDATE = B.DATE1 AND C.CGNAME1 = A.SECTION1 AND C.CGNAME2 = A.SECTION2 AND C.CGNAME3 = A.SECTION3),0) ValueData");
                sb.AppendLine("	FROM GROUP1 A, TBLDATENEW B ");
                // This inner query has no DEPTH condition; the DEPTH = 3 test in the outer WHERE
                // still decides which groups appear.
                sb.AppendLine("		WHERE A.YEAR = " + int.Parse(cboYear_CountChart.Text) + " AND A.HASCHILD = 0 AND B.YEAR = " + int.Parse(cboYear_CountChart.Text));

                // A blank box leaves all SECTION1 values. Otherwise the text is quoted with
                // doubled single quotes, as in the other handlers.
                if (cboATT_Range.Text.Trim().Length != 0)   //1차부서
                {
                    sb.AppendLine(string.Format("		AND A.SECTION1= '{0}'", cboATT_Range.Text.Replace("'", "''")));
                }

                if (cboATT_Range1.Text.Trim().Length != 0)   //2차부서
                {
                    sb.AppendLine(string.Format("		AND A.SECTION2= '{0}'", cboATT_Range1.Text.Replace("'", "''")));
                }
                sb.AppendLine("		) a  ");
                // Grouping by RANGETOTAL reduces the list to one row per distinct key, however
                // many dates each group had.
                sb.AppendLine("	group by rangetotal");
                sb.AppendLine(")");
                // Rows come out by group ID and then by G. G is still text after REPLACE, so it
                // sorts character by character.
                sb.AppendLine("ORDER BY ID, G ");

                var query = sb.ToString();
                // Only the first result table is used.
                var ds1 = DataAccess.GetDataSet(query);
                var ds = ds1.Tables[0];

                // SAMPLE_ATT provides the CHART1 column layout, and t2 is its empty clone.
                DataTable t1 = DataAccess.GetDataSet("SELECT * FROM SAMPLE_ATT").Tables[0];
                DataTable t2 = t1.Clone();

                var report1 = new FastReport.Report();

                //차트만 붙여넣기
                report1.Preview = preview2;

                // The template name is set before MakeReportToLocal and then builds the Load path,
                // and the report shows in preview2.
                _reportName = "MANNA_ATT_CHART1.frx";
                MakeReportToLocal();
                report1.Load(Constants.LISTREPORTSTORAGE + _reportName);

                // ImportRow copies each query row into t2, filling only columns whose names match
                // those in SAMPLE_ATT. ID, RANGETOTAL, G and CV therefore need same-named columns
                // there to reach the chart.
                foreach (DataRow dr3 in ds.Rows)
                {
                    t2.ImportRow(dr3);
                }

                // The template receives the same two caption parameters as the other reports.
                report1.SetParameterValue("COLNAME1", "부서");
                report1.SetParameterValue("COLNAME2", "모임횟수");

                // Only CHART1 is registered; this report has no GRID source.
                report1.RegisterData(t2, "CHART1");
                report1.GetDataSource("CHART1").Enabled = true;

                // The pages are built from CHART1 and then shown in preview2.
                report1.Prepare();
                report1.ShowPrepared();
            }
            catch (Exception ex)
            {
                // Failures from parsing, querying or loading the template all end here and are
                // shown with the form's Name.
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion
        #endregion
    }
}
