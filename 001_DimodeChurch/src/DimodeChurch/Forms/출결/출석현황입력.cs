/*
 * Shows attendance counts for each leaf section (ATTSTATMENU rows with HASCHILD = 0) for the
 * selected month beside those of the month before, and writes edited counts back to ATTSTATDATA.
 * On load the year and month combos are set, which leads into FillData. FillData builds one SQL
 * batch that picks up to five dates per month from TBLDATENEW and fetches the counts for them. It
 * then adds averages and lays out the columns. Only the current-month TM1..TM5 columns are
 * editable; btnSave writes each of them per row, then reloads through FillData, as do a month
 * change and closing the setting dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;

namespace DimodeChurch.Forms.출결
{
    public partial class 출석현황입력 : DimodeBaseSDI
    {
        public 출석현황입력()
        {
            InitializeComponent();
        }

        private void 출석현황입력_Load(object sender, EventArgs e)
        {
            // The designer leaves the grid read-only with programmatic editing. This opens it so
            // cells enter edit mode on focus, and SetGridStyle then decides per column which stay
            // read-only.
            dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
            dataGridView1.ReadOnly = false;
            SetCombobox();
        }

        private void SetCombobox()
        {
            // The year is set before the month because FillData reads comboCurYear.Text. Only the
            // month combo has a SelectedIndexChanged handler, so changing the year by itself does
            // not reload.
            IxveNix.Win.DimodeUtils.DefineLists.FillYear10M(ref comboCurYear);
            comboCurYear.Text = DateTime.Now.Year.ToString();

            IxveNix.Win.DimodeUtils.DefineLists.FillMonthsType1(ref comboCurMonth);
            // The text has the "N월" form that FillData strips back to a number, e.g. "3월" becomes
            // 3. If it matches a list item, the selection change can also run FillData before the
            // explicit call below.
            comboCurMonth.Text = DateTime.Now.Month.ToString() + "월";
            FillData();
        }

        bool numericCheck(string ss)
        {
            bool isNumeric = false; // 초기 isNumeric = false 로 처리

            try
            {
                int testInt = Convert.ToInt32(ss);
                isNumeric = true;
            }
            catch
            {
                isNumeric = false;
            }

            return isNumeric;
        }
        private void FillData()
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                // Temporary calendar holding, for each month of the selected year, the first five
                // dates found in TBLDATENEW in date order, one per column [1]..[5].
                sql.AppendLine("DECLARE @Calender TABLE (");
                sql.AppendLine("	Y nvarchar(4) 	, M nvarchar(2) , [1] nvarchar(2), [2] nvarchar(2) , [3] nvarchar(2), [4] nvarchar(2), [5] nvarchar(2)");
                sql.AppendLine(")");
                sql.AppendLine();

                sql.AppendLine("insert into @Calender");
                sql.AppendLine("SELECT YEAR AS 'Y' ,MONTH 'M'  ,ISNULL([1], '') [1] ,ISNULL([2], '') [2] ,ISNULL([3], '') [3] ,ISNULL([4], '') [4] ,ISNULL([5], '') [5]");
                sql.AppendLine(" FROM ");
                sql.AppendLine("(");
                // DATE1 is read as 'YYYY-MM-DD': characters 6-7 give the month and the last two
                // the day. ROW_NUMBER numbers the dates within each year-month so PIVOT can spread
                // them into [1]..[5], and a month with fewer dates gets '' in the rest.
                sql.AppendLine("	SELECT YEAR, SUBSTRING(DATE1, 6, 2) MONTH");
                sql.AppendLine("	, RIGHT(DATE1,2) DAY ");
                sql.AppendLine("	, ROW_NUMBER() OVER ( PARTITION BY LEFT(DATE1,7) ORDER BY DATE1) AR ");
                sql.AppendLine("	FROM TBLDATENEW WHERE YEAR = " + comboCurYear.Text);
                sql.AppendLine(") A ");
                sql.AppendLine("PIVOT (MAX(DAY) FOR AR IN ([1],[2],[3],[4],[5]) ) AB");
                sql.AppendLine();

                sql.AppendLine("select U, DEPTH, HASCHILD");
                sql.AppendLine(", ISNULL(SECTION1, '') AS SECTION1");
                sql.AppendLine(", ISNULL(SECTION2, '') AS SECTION2");
                sql.AppendLine(", ISNULL(SECTION3, '') AS SECTION3");
                // SECTIONS joins the section names down to DEPTH with ' > ', e.g. depth 2 gives "A
                // > B". A DEPTH outside 1..5 yields NULL.
                sql.AppendLine(", CASE DEPTH WHEN 1 THEN ISNULL(SECTION1,'') ");
                sql.AppendLine("				WHEN 2 THEN ISNULL(SECTION1,'') + ' > ' + ISNULL(SECTION2,'') ");
                sql.AppendLine("				WHEN 3 THEN ISNULL(SECTION1,'') + ' > ' + ISNULL(SECTION2,'') + ' > ' + ISNULL(SECTION3,'') ");
                sql.AppendLine("				WHEN 4 THEN ISNULL(SECTION1,'') + ' > ' + ISNULL(SECTION2,'') + ' > ' + ISNULL(SECTION3,'') + ' > ' + ISNULL(SECTION4,'') ");
                sql.AppendLine("				WHEN 5 THEN ISNULL(SECTION1,'') + ' > ' + ISNULL(SECTION2,'') + ' > ' + ISNULL(SECTION3,'') + ' > ' + ISNULL(SECTION4,'') + ' > ' + ISNULL(SECTION5,'') ");
                sql.AppendLine("				END SECTIONS	");
                sql.AppendLine();
                // January has no earlier month in the same @Calender year, so the previous-month
                // columns get 0 counts and empty dates instead.
                if (comboCurMonth.Text.Equals("1월"))
                {
                    foreach (var h in Enumerable.Range(1, 5))
                        sql.AppendLine(string.Format(", 0 as 'PM{0}', '' as 'PM{0}DAY'", h));
                    sql.AppendLine("				, '' AS 'PMAVG'");
                }
                else
                {
                    foreach (var h in Enumerable.Range(1, 5))
                    {
                        // M is nvarchar, so comparing it with the number "{2} - 1" is numeric: for
                        // "3월" the filter becomes m = 3 - 1 and matches '02'. If the h-th date is
                        // '', the built key ends in '-' and matches no ATTDATE, so the sum is 0.
                        sql.AppendLine(string.Format(", (SELECT ISNULL(SUM(ATTCOUNT),0) FROM ATTSTATDATA WHERE ATTDATE = (SELECT TOP 1 ([Y]+'-'+M+'-'+[{0}]) FROM @Calender where y = {1} and m = {2} - 1 ) AND GID = U) as 'PM{0}'", h, comboCurYear.Text, comboCurMonth.Text.Replace("월", "")));
                        // This date string does not depend on U, so every row carries the same
                        // value; the grid uses it as the column header.
                        sql.AppendLine(string.Format(", (SELECT TOP 1 ([Y]+'-'+M+'-'+[{0}]) FROM @Calender where y = {1} and m = {2} -1  ) as 'PM{0}DAY'", h, comboCurYear.Text, comboCurMonth.Text.Replace("월", "")));
                    }
                    sql.AppendLine("				, '' AS 'PMAVG'");
                }
                foreach (var h in Enumerable.Range(1, 5))
                {
                    // Same lookup as the previous-month one, for the selected month itself.
                    sql.AppendLine(string.Format(", (SELECT ISNULL(SUM(ATTCOUNT),0) FROM ATTSTATDATA WHERE ATTDATE = (SELECT TOP 1 ([Y]+'-'+M+'-'+[{0}]) FROM @Calender where y = {1} and m = {2} ) AND GID = U) as 'TM{0}'", h, comboCurYear.Text, comboCurMonth.Text.Replace("월", "")));
                    sql.AppendLine(string.Format(", (SELECT TOP 1 ([Y]+'-'+M+'-'+[{0}]) FROM @Calender where y = {1} and m = {2}  ) as 'TM{0}DAY'", h, comboCurYear.Text, comboCurMonth.Text.Replace("월", "")));
                }
                sql.AppendLine("				, '' AS 'TMAVG'");
                sql.AppendLine("from ATTSTATMENU");
                sql.AppendLine("WHERE HASCHILD = 0");

                // One row per leaf section, with counts PMn/TMn and their date strings
                // PMnDAY/TMnDAY.
                DataSet ds = DataAccess.GetDataSet(sql.ToString());
                DataTable dt = ds.Tables[0];
                foreach(DataRow dr in dt.Rows)
                {
                    //전월
                    int pm1 = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(dr["PM1"]));
                    int pm2 = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(dr["PM2"]));
                    int pm3 = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(dr["PM3"]));
                    int pm4 = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(dr["PM4"]));
                    int pm5 = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(dr["PM5"]));

                    // Only non-zero weeks count toward the average, and the division is integer:
                    // counts 30, 0, 45, 0, 0 give 75 / 2 = 37, formatted with thousands
                    // separators. If all five are zero, PMAVG stays ''.
                    int pmcount = 0;

                    pmcount = pm1.Equals(0) ? pmcount : pmcount + 1;
                    pmcount = pm2.Equals(0) ? pmcount : pmcount + 1;
                    pmcount = pm3.Equals(0) ? pmcount : pmcount + 1;
                    pmcount = pm4.Equals(0) ? pmcount : pmcount + 1;
                    pmcount = pm5.Equals(0) ? pmcount : pmcount + 1;

                    if (pmcount > 0)
                        dr["PMAVG"] = string.Format("{0:#,#0}", (pm1 + pm2 + pm3 + pm4 + pm5) / pmcount);

                    //올월
                    int tm1 = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(dr["TM1"]));
                    int tm2 = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(dr["TM2"]));
                    int tm3 = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(dr["TM3"]));
                    int tm4 = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(dr["TM4"]));
                    int tm5 = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(dr["TM5"]));

                    int tmcount = 0;

                    tmcount = tm1.Equals(0) ? tmcount : tmcount + 1;
                    tmcount = tm2.Equals(0) ? tmcount : tmcount + 1;
                    tmcount = tm3.Equals(0) ? tmcount : tmcount + 1;
                    tmcount = tm4.Equals(0) ? tmcount : tmcount + 1;
                    tmcount = tm5.Equals(0) ? tmcount : tmcount + 1;

                    // Same averaging for the selected month, e.g. 10, 20, 0, 0, 0 gives 30 / 2 =
                    // 15.
                    if (tmcount > 0)
                        dr["TMAVG"] = string.Format("{0:#,#0}", (tm1 + tm2 + tm3 + tm4 + tm5) / tmcount);
                }
                dataGridView1.DataSource = dt;
                dataGridView1.RowTemplate.Height = 40;
                
                dataGridView1.ColumnsInvisibleAll();
                // idx advances only for columns that are shown, so their DisplayIndex values run
                // 0, 1, 2, ... without gaps, with SECTIONS first.
                int idx = 0;
                SetGridStyle("SECTIONS", "부서", true, idx++, 200, ColorTranslator.FromHtml("#ffe8bc"));
                dataGridView1.Columns["SECTIONS"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Bold);
                //전월
                string filed, filedate,dtString;
                for (int i = 1; i <= 5; i++)
                {
                    filed = string.Format("PM{0}", i);
                    filedate = string.Format("PM{0}DAY", i);
                    // Header dates are read from the first row, since every row has the same date
                    // strings. Removing the "YYYY-" prefix leaves "MM-DD". Only that
                    // five-character form gets a column, so a missing date ("MM-" or the empty
                    // text of a DBNull) leaves its column unshown.
                    dtString =  dataGridView1[filedate, 0].Value.ToString().Replace(comboCurYear.Text + "-", "");
                    if(dtString.Length == 5)
                    {
                        // Previous-month counts are read-only; only the TM columns below pass
                        // readOnly false.
                        SetGridStyle(filed, dtString, true, idx++, 50, ColorTranslator.FromHtml("#f0f0ff"));
                        dataGridView1.Columns[filed].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                }
                SetGridStyle("PMAVG", "월평균", true, idx++, 65, ColorTranslator.FromHtml("#f0f8ff"));
                dataGridView1.Columns["PMAVG"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Bold);
                dataGridView1.Columns["PMAVG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                //이월
                for (int i = 1; i <= 5; i++)
                {
                    string filed_ = string.Format("TM{0}", i);
                    string filedate_ = string.Format("TM{0}DAY", i);
                    dtString = dataGridView1[filedate_, 0].Value.ToString().Replace(comboCurYear.Text + "-", "");
                    if (dtString.Length == 5)
                    {
                        // These are the editable cells whose values btnSave writes back.
                        SetGridStyle(filed_, dtString, false, idx++, 50, Color.White);
                        dataGridView1.Columns[filed_].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }

                }

                SetGridStyle("TMAVG", "월평균", true, idx++, 65, ColorTranslator.FromHtml("#f0f8ff"));
                dataGridView1.Columns["TMAVG"].DefaultCellStyle.Font = new Font("굴림", 9, FontStyle.Bold);
                dataGridView1.Columns["TMAVG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dataGridView1.RowTemplate.Height = 40;
            }
            catch (Exception ex) 
            {
                // Any failure in the query or layout, including reading row 0 when no section rows
                // come back, is shown through DisplayError instead of propagating.
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Filed must name a column of the bound table; otherwise col is null and the first
        /// assignment throws.
        /// </summary>
        private void SetGridStyle(string Filed, string headerText, bool readOnly, int idx,  int witdh, Color  bcolor)
        {
            DataGridViewColumn col = dataGridView1.Columns[Filed];
            col.DisplayIndex = idx;
            col.HeaderText = headerText;
            col.Width = witdh;
            col.DefaultCellStyle.BackColor = bcolor;
            col.ReadOnly = readOnly;
            col.Visible = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void comboCurMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads for the new month using whatever year text is current.
            FillData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Every row and all five TM columns are written whether or not they changed, so a
                // displayed 0 is stored as well.
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    // Single quotes are doubled because each value is placed inside a quoted SQL
                    // literal.
                    string gid = dr.Cells["U"].Value.ToString().Replace("'", "''");
                    string CGNAME1 = dr.Cells["SECTION1"].Value.ToString().Replace("'", "''");
                    string CGNAME2 = dr.Cells["SECTION2"].Value.ToString().Replace("'", "''");
                    string CGNAME3 = dr.Cells["SECTION3"].Value.ToString().Replace("'", "''");
                    for (int j = 1; j <= 5; j++)
                    {
                        string del = string.Format("TM{0}DAY", j);
                        string attDate = dr.Cells[del].Value.ToString().Replace("'", "''");

                        StringBuilder sql = new StringBuilder();
                        // The LEN = 10 test passes only a full YYYY-MM-DD date, so TM columns with
                        // an incomplete ('YYYY-MM-') or empty date are skipped. An existing row
                        // for the same GID and date gets the new ATTCOUNT; otherwise a row with
                        // the three section names is inserted.
                        sql.AppendLine("IF ((SELECT LEN('{0}')) = 10)");
                        sql.AppendLine("BEGIN");
                        sql.AppendLine("	IF((SELECT COUNT(*) FROM ATTSTATDATA WHERE GID = '{1}' AND  ATTDATE = '{0}') > 0 )");
                        sql.AppendLine("	BEGIN ");
                        sql.AppendLine("	UPDATE ATTSTATDATA ");
                        sql.AppendLine("	SET ATTCOUNT = '{5}'");
                        sql.AppendLine("	WHERE GID = '{1}' AND ATTDATE = '{0}'");
                        sql.AppendLine("	END");
                        sql.AppendLine("	ELSE");
                        sql.AppendLine("	INSERT INTO ATTSTATDATA");
                        sql.AppendLine("	(ATTDATE, GID, CGNAME1, CGNAME2, CGNAME3, ATTCOUNT)");
                        sql.AppendLine("	SELECT '{0}',  '{1}', '{2}', '{3}' , '{4}', '{5}'");
                        sql.AppendLine("END");

                        string attAbses = dr.Cells["TM" + j].Value.ToString().Replace("'", "''");
                        // Placeholders: {0} date, {1} GID, {2}-{4} section names, {5} the edited
                        // count. Each cell goes to the database as its own batch.
                        string sql1 = string.Format(sql.ToString(), attDate, gid, CGNAME1, CGNAME2, CGNAME3, attAbses);
                        DataAccess.Execute(sql1.ToString(), Name, "저장");
                        
                    }
                }
                // Reloads so the values and averages shown come from what is now stored.
                FillData();
                InformationMessage("완료되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            var f = new DimodeChurch.Forms.설정.주일출석정의();
            // FillData runs only after the modal dialog closes, so the grid is rebuilt from the
            // data as it stands then.
            f.ShowDialog();
            FillData();
        }
    }
}
