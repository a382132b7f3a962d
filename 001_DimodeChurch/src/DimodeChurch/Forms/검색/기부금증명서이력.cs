/*
 * Shows issued donation-receipt records from one table in a grid, where the user can filter and
 * sort them, export them to Excel, mark a record as void or restore it, and open the annual
 * statement print form. The constructor binds an empty table whose columns are the SQL select
 * expressions for the current environment and encryption option, and keeps those expressions in
 * _gibugumSelectAttribute. Every search reuses them as its SELECT list. FillGibugum builds WHERE
 * and ORDER BY from the radios, the name box, the check box and the two order combos, queries the
 * database and rebinds the grid, and ApplyStyle then restyles the new columns. Void and restore
 * update ETC for the selected row's U key and search again, and the two sort choices are kept in
 * the registry between sessions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using System.Collections;
using IxveNix.Win.DimodeUtils;

using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;
using DimodeChurch.Forms.인쇄;

namespace DimodeChurch.Forms.검색
{
    public partial class 기부금증명서이력 : DimodeBaseSDI
    {
        ArrayList _selectAttribute = new ArrayList();
        /// <summary>
        /// SELECT expressions for this environment, filled once by InitData and read by every
        /// FillGibugum call. Entries are only ever appended, so the list holds exactly one set only
        /// while InitData runs a single time, as it does from the constructor.
        /// </summary>
        ArrayList _gibugumSelectAttribute = new ArrayList();
        /// <summary>
        /// Filter entries handed to SQLStringBuilder.GetWhere. FillGibugum replaces this list at
        /// the start of each search, so no condition carries over from an earlier search.
        /// </summary>
        ArrayList _whereCond = new ArrayList();

        public string gold = string.Empty;

        private string _calculateCashThisYear = string.Empty;
        private string _gibugumQueryString = string.Empty;
        /// <summary>
        /// The one table that the search reads from and that void and restore update.
        /// </summary>
        private string _tableName = Constants.TblNm.GIBUGUM;

        /// <summary>
        /// Builds the controls, applies the environment-specific visibility or permission setup,
        /// and binds the empty result table. The grid has its columns before the user runs a
        /// search.
        /// </summary>
        public 기부금증명서이력()
        {
            // Has to run first, because every later step reads or sets designer-created controls
            // such as the grid and the radios.
            InitializeComponent();

            // Only this environment skips SetPermissions. Here the comparison ignores case and
            // surrounding spaces.
            if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
            {
                // 이 환경에서는 온라인행정 표시 안함
                this.rdoGubun_ONLINE.Visible = false;
            }
            else
            {
                SetPermissions(this.Name);
            }

            // Runs after the permission step. It fixes the column set that the grid, the search
            // and the Excel export depend on for the rest of the form's life.
            InitData();
        }
        #region method

        /// <summary>
        /// Sets header text, widths, visibility, number format and alignment by column name, so
        /// MONEY, YEAR, RANGE1, RANGE2 and U must be present in the bound table or the indexer
        /// lookups throw. Callers catch that exception and report it through DisplayError.
        /// </summary>
        private void ApplyStyle()
        {
            // This match is exact and case-sensitive, unlike the trimmed, lower-cased environment
            // check in the constructor.
            if (Constants.StDf.C_ENV.Equals("garbedor"))
            {
                // Labels and widths are applied in order and must stay aligned with the select
                // list built in InitData: 17 entries here, 19 in the other branch.
                this.gibigumDataGridView.ColumnsLabelText(new string[] { "아이디", "신청자명", "발급일", "발급자명", "발급" + Environment.NewLine + "프로그램",
                                                                            "증제번호", "발급금액", "년도", "회기년도(부터)", "회기년도(까지)", "메모",
                                                                            "일련번호", "금전구분", "품명", "단가", "수량","생년월일" });
                // One width per label, in the same order. A count that differs from the label
                // array leaves columns mismatched.
                this.gibigumDataGridView.ColumnsSize(new int[] { 70, 80, 70, 80, 70, 
                                                                 70, 80, 60, 100, 100, 200,
                                                                 60, 60, 60, 60, 60, 80 });
            }
            else
            {
                this.gibigumDataGridView.ColumnsLabelText(new string[] { "아이디", "신청자명", "발급일", "발급자명", "발급" + Environment.NewLine + "프로그램",
                                                                            "증제번호", "발급금액", "년도", "회기년도(부터)", "회기년도(까지)", "메모",
                                                                            "일련번호", "금전구분", "품명", "단가", "수량","주소","주민번호", "사업자번호"});
                this.gibigumDataGridView.ColumnsSize(new int[] { 70, 80, 70, 80, 70, 
                                                                 70, 80, 60, 100, 100, 200,
                                                                 60, 60, 60, 60, 60, 80, 80, 100});
            }

            // Rebinding the grid regenerates its columns, so this styling has to be re-applied
            // after every DataSource change.
            this.gibigumDataGridView.SortDisable();
            // U is hidden but stays in the table because void and restore use it as the row key.
            this.gibigumDataGridView.ColumnsInvisible(new string[] { "U" });
            // For example, 1234567 is shown as "1,234,567".
            this.gibigumDataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,##0.##";
            // Amounts are right-aligned so digits line up. Years and period bounds are centered.
            this.gibigumDataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.gibigumDataGridView.Columns["YEAR"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.gibigumDataGridView.Columns["RANGE1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.gibigumDataGridView.Columns["RANGE2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The header height is fixed, and the 발급 프로그램 label carries a line break, so it spans
            // two lines.
            this.gibigumDataGridView.ColumnHeadersHeight = 30;

        }
        #endregion

        #region event
        /// <summary>
        /// Chooses one select list by environment and, outside "garbedor", by the encryption
        /// option. It records the list for later searches, binds an empty table built from it, and
        /// styles the grid. Any exception, including one from ApplyStyle, is shown through
        /// DisplayError rather than stopping the constructor.
        /// </summary>
        private void InitData()
        {
            DataTable table;
            try
            {
                if (Constants.StDf.C_ENV.Equals("garbedor"))
                {
                    // The resident number's digit after the six birth digits gives the century:
                    // 3, 4, 7 and 8 for those born from 2000, so "050315-3..." is 2005-03-15.
                    string century = "CASE WHEN SUBSTRING(REPLACE(dbo.ftnGetdecryptNData('DECRYPTION_KEY_PLACEHOLDER', persnalidenc),'-',''),7,1) IN ('3','4','7','8') THEN '20' ELSE '19' END";
                    // The GOLD expression turns a NULL or 0 gold flag into '금전' and any other
                    // value into '헌물'. The birth expression joins the century with the first six
                    // decrypted digits into an 8-character yyyyMMdd and cuts it into yyyy-MM-dd.
                    // An id that decrypts to an empty string gives '19--', which is shown as an
                    // empty cell.
                    string[] names1 = new string[] {"GIBID", "GIBNAME", "GIBDAY", "USENAME", "GUBUN",
                                                    "RECEIT", "MONEY", "YEAR", "RANGE1", "RANGE2", "ETC",
                                                    "U", "CASE ISNULL(gold ,0) WHEN 0 THEN '금전' ELSE '헌물' END AS 'GOLD'", "GOLDPUM", "GOLDDAN",
                                                    "GOLDNUM", "case(SUBSTRING(" + century + "+left(dbo.ftnGetdecryptNData('DECRYPTION_KEY_PLACEHOLDER', persnalidenc),6),1,4)+'-'+SUBSTRING(" + century + "+left(dbo.ftnGetdecryptNData('DECRYPTION_KEY_PLACEHOLDER', persnalidenc),6),5,2)+'-'+SUBSTRING(" + century + "+left(dbo.ftnGetdecryptNData('DECRYPTION_KEY_PLACEHOLDER', persnalidenc),6),7,2)) when '19--' then '' else SUBSTRING(" + century + "+left(dbo.ftnGetdecryptNData('DECRYPTION_KEY_PLACEHOLDER', persnalidenc),6),1,4)+'-'+SUBSTRING(" + century + "+left(dbo.ftnGetdecryptNData('DECRYPTION_KEY_PLACEHOLDER', persnalidenc),6),5,2)+'-'+SUBSTRING(" + century + "+left(dbo.ftnGetdecryptNData('DECRYPTION_KEY_PLACEHOLDER', persnalidenc),6),7,2) end as birth"};
                    // One type per expression, 17 in all, every one a string. This count must
                    // match names1 and the 17 headers in ApplyStyle.
                    string[] typesArr = new string[] {"System.String", "System.String", "System.String", "System.String", "System.String",
                                                        "System.String", "System.String", "System.String", "System.String", "System.String", "System.String",
                                                        "System.String", "System.String", "System.String", "System.String", "System.String", "System.String"};

                    // These entries are SQL select expressions that FillGibugum reuses as the
                    // SELECT list. Aliases such as GOLD, birth and persnalid become the column
                    // names the grid and the Excel export look up, so renaming one breaks those
                    // lookups.
                    _gibugumSelectAttribute.AddRange(names1);

                    // The empty table gives the grid its column layout before any search.
                    // FillGibugum later replaces it with real query results.
                    table = IxveNix.Win.DimodeUtils.ExtUtil.GetTable(names1, typesArr);
                    gibigumDataGridView.DataSource = table;

                    // Styling comes after binding, because the styling calls look up the columns
                    // the new data source created.
                    this.ApplyStyle();
                }
                else
                {
                    // "" and "ALL" decrypt the full address, personal id and business number.
                    // "PART" reads ADDR as stored and keeps only the first 7 characters of the
                    // decrypted id.
                    if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        // Full decryption of address, personal id and business number, each
                        // aliased (ADDR, persnalid, offnumber) so the result columns have fixed
                        // names. The key for these calls comes from Constants.EVNKEY, not the
                        // literal used in the "garbedor" branch.
                        string[] names1 = new string[] {"GIBID", "GIBNAME", "GIBDAY", "USENAME", "GUBUN",
                                                    "RECEIT", "MONEY", "YEAR", "RANGE1", "RANGE2", "ETC",
                                                    "U", "CASE ISNULL(gold ,0) WHEN 0 THEN '금전' ELSE '헌물' END AS 'GOLD'", "GOLDPUM", "GOLDDAN",
                                                    "GOLDNUM","[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', ADDRENC) ADDR", "dbo.ftnGetDecryptNdata('"  + Constants.EVNKEY + "',persnalidenc) persnalid","dbo.ftnGetDecryptNdata('"  + Constants.EVNKEY + "',offnumberenc) offnumber"};
                        // 19 string types, one per expression above. This must match the 19
                        // headers and widths in ApplyStyle's else branch.
                        string[] typesArr = new string[] {"System.String", "System.String", "System.String", "System.String", "System.String",
                                                        "System.String", "System.String", "System.String", "System.String", "System.String", "System.String",
                                                        "System.String", "System.String", "System.String", "System.String", "System.String","System.String","System.String","System.String"};

                        _gibugumSelectAttribute.AddRange(names1);

                        table = IxveNix.Win.DimodeUtils.ExtUtil.GetTable(names1, typesArr);
                        gibigumDataGridView.DataSource = table;

                    }
                    else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        // The same 19 columns and aliases as the full option, so ApplyStyle's else
                        // branch fits both lists. Only the source of ADDR and the length of
                        // persnalid differ.
                        string[] names1 = new string[] {"GIBID", "GIBNAME", "GIBDAY", "USENAME", "GUBUN",
                                                    "RECEIT", "MONEY", "YEAR", "RANGE1", "RANGE2", "ETC",
                                                    "U", "CASE ISNULL(gold ,0) WHEN 0 THEN '금전' ELSE '헌물' END AS 'GOLD'", "GOLDPUM", "GOLDDAN",
                                                    "GOLDNUM","ADDR", "left(dbo.ftnGetDecryptNdata('" + Constants.EVNKEY + "',persnalidenc),7) persnalid","dbo.ftnGetDecryptNdata('"  + Constants.EVNKEY + "',offnumberenc) offnumber"};
                        string[] typesArr = new string[] {"System.String", "System.String", "System.String", "System.String", "System.String",
                                                        "System.String", "System.String", "System.String", "System.String", "System.String", "System.String",
                                                        "System.String", "System.String", "System.String", "System.String", "System.String","System.String","System.String","System.String"};

                        _gibugumSelectAttribute.AddRange(names1);

                        table = IxveNix.Win.DimodeUtils.ExtUtil.GetTable(names1, typesArr);
                        
                        gibigumDataGridView.DataSource = table;

                        
                    }

                    // Called once for both encryption branches. With an option value other than
                    // "", "ALL" or "PART", no select list is added and no table is bound here
                    // before styling.
                    this.ApplyStyle();
                }

               
            }
            catch (Exception e)
            {
                DisplayError(Name, e.Message, e);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the year, period and order lists, then overrides the default order indexes with
        /// the saved ones. An exception from either call is shown through DisplayError.
        /// </summary>
        private void 가족단위검색_Load(object sender, EventArgs e)
        {
            try
            {
                // The order lists must be filled before the saved indexes are applied, so that the
                // saved values override the defaults set there.
                FillComboBox();
                GetReistryInformation();
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs a search with the current filters. FillGibugum reports its own errors, so this
        /// catch only sees failures outside it.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                FillGibugum();
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens the statement print form modally for the chosen year. Control returns here only
        /// after that form closes.
        /// </summary>
        private void btnContribution_Click(object sender, EventArgs e)
        {
            try
            {
                기부금발급명세서인쇄2012 frm = new 기부금발급명세서인쇄2012();
                // The statement uses the 년도기준 year, and the button is enabled only while that
                // radio is selected.
                frm.year = this.comboPYear.Text;
                frm.ShowDialog();
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes a header row and then one row per grid row into a new, unsaved workbook, adds a
        /// total under the amount column, and shows Excel. Only some grid columns are exported, and
        /// the order is fixed by the code below, not by the grid's current column order.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Returning here when the grid is empty means Excel is never started.
                if (this.gibigumDataGridView.Rows.Count == 0)
                    return;

                // Excel rows and columns are 1-based. Row 1 holds the headers and data starts in
                // row 2.
                int rowno = 1;

                // Starts a new Excel process through COM interop, so Excel must be installed on
                // the machine.
                Excel.Application excelApp = new Excel.ApplicationClass();

                Excel._Workbook workbook = excelApp.Workbooks.Add(Missing.Value);
                Excel._Worksheet worksheet = (Excel._Worksheet)workbook.ActiveSheet;

                // The form stays disabled while cells are written one by one, and it is re-enabled
                // on both the success path and the error path.
                this.Enabled = false;

                int cellNum = 1;



                // Uses the same exact environment test as InitData. The birth column is read only
                // where that select list created it, and reading it in the other environment would
                // throw on the missing column.
                if (Constants.StDf.C_ENV.Equals("garbedor"))
                {
                    cellNum = 1;
                    worksheet.Cells[rowno, cellNum++] = "아이디";
                    worksheet.Cells[rowno, cellNum++] = "신청자명";
                    worksheet.Cells[rowno, cellNum++] = "발급일";
                    worksheet.Cells[rowno, cellNum++] = "발급자명";
                    worksheet.Cells[rowno, cellNum++] = "발급프로그램";
                    worksheet.Cells[rowno, cellNum++] = "증제번호";
                    worksheet.Cells[rowno, cellNum++] = "발급금액";
                    worksheet.Cells[rowno, cellNum++] = "년도";
                    worksheet.Cells[rowno, cellNum++] = "회기년도(부터)";
                    worksheet.Cells[rowno, cellNum++] = "회기년도(까지)";
                    worksheet.Cells[rowno, cellNum++] = "메모";
                    worksheet.Cells[rowno, cellNum++] = "금전구분";
                    worksheet.Cells[rowno, cellNum++] = "품목";
                    worksheet.Cells[rowno, cellNum++] = "수량";
                    worksheet.Cells[rowno, cellNum++] = "단가";      
                    // Only this environment exports the birth-date column, matching its select
                    // list.
                    worksheet.Cells[rowno, cellNum++] = "생년월일";

                    // Moves past the header row, so the first data row lands in row 2.
                    rowno++;

                    foreach (DataGridViewRow dr in this.gibigumDataGridView.Rows)
                    {
                        // Each data row starts again in column A, so the columns line up with the
                        // headers written above.
                        cellNum = 1;


                        // Cells are read by column name, so this depends on the aliases fixed in
                        // InitData. A DBNull value gives an empty string, while a null Value would
                        // throw and end in DisplayError.
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["GIBID"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["GIBNAME"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["GIBDAY"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["USENAME"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["GUBUN"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["RECEIT"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["MONEY"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["YEAR"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["RANGE1"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["RANGE2"].Value.ToString();
                        // The leading apostrophe makes Excel keep the memo as text instead of
                        // parsing it as a number, date or formula.
                        worksheet.Cells[rowno, cellNum++] = "'" + dr.Cells["ETC"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["GOLD"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["GOLDPUM"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["GOLDNUM"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["GOLDDAN"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["birth"].Value.ToString();

                        // After the loop, rowno points at the first empty row under the data,
                        // which is where the total is written.
                        rowno++;
                    }

                }
                else
                {
                    // The other environment exports 15 columns. Address, personal id and business
                    // number are shown in the grid but not written to the sheet.
                    cellNum = 1;
                    worksheet.Cells[rowno, cellNum++] = "아이디";
                    worksheet.Cells[rowno, cellNum++] = "신청자명";
                    worksheet.Cells[rowno, cellNum++] = "발급일";
                    worksheet.Cells[rowno, cellNum++] = "발급자명";
                    worksheet.Cells[rowno, cellNum++] = "발급프로그램";
                    worksheet.Cells[rowno, cellNum++] = "증제번호";
                    worksheet.Cells[rowno, cellNum++] = "발급금액";
                    worksheet.Cells[rowno, cellNum++] = "년도";
                    worksheet.Cells[rowno, cellNum++] = "회기년도(부터)";
                    worksheet.Cells[rowno, cellNum++] = "회기년도(까지)";
                    worksheet.Cells[rowno, cellNum++] = "메모";
                    worksheet.Cells[rowno, cellNum++] = "금전구분";
                    worksheet.Cells[rowno, cellNum++] = "품목";
                    worksheet.Cells[rowno, cellNum++] = "수량";
                    worksheet.Cells[rowno, cellNum++] = "단가";

                    rowno++;

                    foreach (DataGridViewRow dr in this.gibigumDataGridView.Rows)
                    {
                        cellNum = 1;

                        // Same fields and order as the other branch, without the birth column. The
                        // header row above fixes the position of each field.
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["GIBID"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["GIBNAME"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["GIBDAY"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["USENAME"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["GUBUN"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["RECEIT"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["MONEY"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["YEAR"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["RANGE1"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["RANGE2"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = "'" + dr.Cells["ETC"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["GOLD"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["GOLDPUM"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["GOLDNUM"].Value.ToString();
                        worksheet.Cells[rowno, cellNum++] = dr.Cells["GOLDDAN"].Value.ToString();
                        rowno++;
                    }
                }

                // Column G is the seventh column, 발급금액, in both layouts. With 3 data rows in rows
                // 2 to 4, rowno is 5, so G5 gets "=SUM(G2:G4)".
                worksheet.get_Range("G" + rowno.ToString()).Formula = "=SUM(G2:G" + (rowno - 1).ToString() + ")";
                worksheet.get_Range("G" + rowno.ToString()).Calculate();

                // The range runs from the first data row through the total row, so the sum gets
                // the same thousands separators as the amounts.
                Excel.Range dataRange = worksheet.get_Range("G2", "G" + rowno.ToString());
                dataRange.NumberFormat = "#,###,###";

                // Re-enabled before Excel becomes visible, so the form is usable again while the
                // user works in the workbook.
                this.Enabled = true;

                // Showing Excel hands the unsaved workbook over to the user.
                excelApp.Visible = true;

                // The message appears after Excel has been shown.
                this.InformationMessage("완료하였습니다.");
            }
            catch (Exception exp)
            {
                this.Enabled = true;
                DisplayError(Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Closing the form raises FormClosed, which saves the sort choices to the registry.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Recomputes both date pairs, issue date and cash period, from the year text and the
        /// selected period when focus leaves the year combo. The logic matches the period handler,
        /// so changing either combo keeps the pickers in step.
        /// </summary>
        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                // With "전체", start pickers get the first day of the chosen year and end pickers
                // the day before the next year starts, so "2015" covers 2015 as a whole; another
                // period keeps its span in the new year. Non-numeric year text throws and is reported.
                if (this.comboMonth.Text.Equals("전체"))
                {
                    this.timeIODateStart.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetYearStartDateType1(this.comboYear.Text);
                    this.timeRangeStart.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetYearStartDateType1(this.comboYear.Text);

                    // The end date is built from the next year's start, e.g. 2015 gives 2016 and
                    // its first day, and the day before that becomes the end date.
                    int nextYear = Convert.ToInt32(this.comboYear.Text) + 1;

                    string nextYyyyStartDate = DimodeDate.GetYearStartDateType1(Convert.ToString(nextYear));

                    this.timeIODateEnd.Value = DimodeDate.GetYesterDayType1(nextYyyyStartDate);
                    this.timeRangeEnd.Value = DimodeDate.GetYesterDayType1(nextYyyyStartDate);
                }
                else
                {
                    // A month, quarter or half of the year: both date pairs get its first and last day.
                    DimodeDate.MakeDayFromTo8(this.comboYear.Text, this.comboMonth.SelectedIndex + 1, "12월", "PRE", ref this.timeIODateStart, ref this.timeIODateEnd);
                    DimodeDate.MakeDayFromTo8(this.comboYear.Text, this.comboMonth.SelectedIndex + 1, "12월", "PRE", ref this.timeRangeStart, ref this.timeRangeEnd);
                }
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same date calculation as cboYear_Leave, triggered by a change of period. The year text
        /// is read as it is at that moment.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.comboMonth.Text.Equals("전체"))
                {
                    this.timeIODateStart.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetYearStartDateType1(this.comboYear.Text);
                    this.timeRangeStart.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetYearStartDateType1(this.comboYear.Text);

                    int nextYear = Convert.ToInt32(this.comboYear.Text) + 1;

                    string nextYyyyStartDate = DimodeDate.GetYearStartDateType1(Convert.ToString(nextYear));

                    this.timeIODateEnd.Value = DimodeDate.GetYesterDayType1(nextYyyyStartDate);
                    this.timeRangeEnd.Value = DimodeDate.GetYesterDayType1(nextYyyyStartDate);
                }
                else
                {
                    // A month, quarter or half of the year: both date pairs get its first and last day.
                    DimodeDate.MakeDayFromTo8(this.comboYear.Text, this.comboMonth.SelectedIndex + 1, "12월", "PRE", ref this.timeIODateStart, ref this.timeIODateEnd);
                    DimodeDate.MakeDayFromTo8(this.comboYear.Text, this.comboMonth.SelectedIndex + 1, "12월", "PRE", ref this.timeRangeStart, ref this.timeRangeEnd);
                }
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
            finally
            {
            }
        }
        #endregion

        #region procedure
        /// <summary>
        /// Fills the two year lists, the period list and both sort lists, and sets their starting
        /// selections. It has no catch, so any failure goes straight to the Load handler's
        /// DisplayError.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // comboPYear feeds the YEAR filter and the statement form. comboYear only drives
                // the date pickers.
                IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref this.comboPYear);
                IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref this.comboYear);
                IxveNix.Win.DimodeUtils.DefineLists.FillBungi(ref this.comboMonth);
                // Starts on the whole-year period, matching the "전체" branch of the date handlers.
                this.comboMonth.SelectedItem = "전체";
                CashCode.FillGibugumSearchOrderListType1(ref comboOrder1);
                // The order list needs at least five entries. Otherwise this throws, and because
                // FillComboBox has no catch, the error is reported by the Load handler.
                this.comboOrder1.SelectedIndex = 4;

                CashCode.FillGibugumSearchOrderListType1(ref comboOrder2);
                // The secondary sort starts on the first entry of the same list used for the
                // primary sort.
                this.comboOrder2.SelectedIndex = 0;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Only the name box is cleared. The date, type and order choices keep their values until
        /// the next search.
        /// </summary>
        private void ClearControlData()
        {
            try
            {
                this.txtName.Text = "";
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Builds one SELECT ... FROM ... WHERE ... ORDER BY string, runs it and binds the first
        /// result table. Parts are joined with AppendLine, so each clause sits on its own line. The
        /// count label is refreshed from the same result. Any failure leaves the grid and label as
        /// they were and is shown through DisplayError.
        /// </summary>
        private void FillGibugum()
        {
            try
            {
                string SelectClause = string.Empty;
                string WhereClause = string.Empty;

                StringBuilder wc = new StringBuilder();
                StringBuilder queryAccmulated = new StringBuilder();
                
                this._whereCond = new ArrayList();

                ArrayList orderList = new ArrayList();
                // Reuses the expressions recorded in InitData, so the result columns carry the
                // same names the grid styling and the export look up.
                SelectClause = SQLStringBuilder.GetSelect(_gibugumSelectAttribute);

                // The three date radios share one container, so exactly one of these conditions is
                // added.
                if (this.radioYear.Checked)
                {
                    // The year filter compares YEAR with the text of comboPYear, not with the year
                    // used by the date pickers.
                    this._whereCond.Add(new DictionaryEntry("YEAR", this.comboPYear.Text));
                }
                if (this.radioGibDay.Checked)
                {
                    // The pickers hold "yyyy-MM-dd" text, so dropping the dashes gives a sortable
                    // integer, e.g. "2009-11-02" becomes 20091102. Text that is not a date throws
                    // here and ends in DisplayError with the grid unchanged.
                    this._whereCond.Add(new DictionaryEntry("GIBDAY", new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                }
                if (this.radioCash.Checked)
                {
                    // Both the period start and the period end are checked against the same picker
                    // range.
                    this._whereCond.Add(new DictionaryEntry("RANGE1", new DictionaryEntry(Convert.ToInt32(this.timeRangeStart.Value.Replace("-", "")), Convert.ToInt32(this.timeRangeEnd.Value.Replace("-", "")))));
                    // A record is kept only if both ends of its period pass the picker range
                    // condition that GetWhere builds from each start and end pair.
                    this._whereCond.Add(new DictionaryEntry("RANGE2", new DictionaryEntry(Convert.ToInt32(this.timeRangeStart.Value.Replace("-", "")), Convert.ToInt32(this.timeRangeEnd.Value.Replace("-", "")))));
                }

               
                this._whereCond.Add(new DictionaryEntry("USENAME", this.txtName.Text.Replace("'", "")));
              
                // Every entry collected above is joined with AND into a single WHERE clause. The
                // extra conditions below are appended to it as " AND ..." lines.
                WhereClause = SQLStringBuilder.GetWhere(_whereCond, SQLStringBuilder.AndOr.AND);

                wc.AppendLine(WhereClause);

                // ETC <> '폐기' alone would drop rows whose ETC is NULL, since a NULL comparison is
                // not true in SQL. The IS NULL branch keeps those unvoided rows in the list.
                if (chkEtc.Checked)
                    wc.AppendLine(" AND ( ETC <> '폐기' OR ETC IS NULL) ");

                // The name is trimmed and single quotes are doubled before it is placed inside the
                // quoted literal.
                if(! (txtName.Text.Trim().Equals("")))
                {
                    wc.AppendLine(" AND UseName = '"+this.txtName.Text.Trim().Replace("'", "''")+"'");
                }

                // "All" adds no company condition, so both individuals and companies are returned.
                if (this.rboGubunAll.Checked)
                {
                }
                else if (this.rboGubunSingle.Checked)
                {
                    // A NULL IS_COMPANY counts as an individual.
                    wc.AppendLine(" AND ISNULL(IS_COMPANY,'0') = '0'");
                }
                else if (this.rdoGubunCompany.Checked)
                {
                    wc.AppendLine(" AND ISNULL(IS_COMPANY,'0') = '1'");
                }

                // If none of the three program radios is checked, no GUBUN condition is added and
                // every program's records are returned.
                if (rdoGubun_CH.Checked)
                {
                    // A receipt with no GUBUN matches both the 교적 and the 재정 filters. 온라인행정
                    // matches only the exact value.
                    wc.AppendLine(" AND ISNULL(GUBUN,'') IN ('', 'CS교적', 'CSCHURCH')");
                }
                else if (rdoGubun_CC.Checked)
                {
                    wc.AppendLine(" AND ISNULL(GUBUN,'') IN ('', 'CSCASH', 'CSLKDCASH','CS재정','CS링크드재정')");
                }
                else if (rdoGubun_ONLINE.Checked)
                {
                    wc.AppendLine(" AND ISNULL(GUBUN,'') IN ('온라인행정')");
                }

                // comboOrder1 gives the primary sort and comboOrder2 the secondary one.
                orderList.Add(comboOrder1);
                // Passed to GetOrder in this order, so comboOrder1 comes first in the ORDER BY.
                orderList.Add(comboOrder2);

                queryAccmulated.AppendLine(SelectClause);

                // The table name comes from the field rather than user input, and the WHERE text
                // follows it on the next line.
                queryAccmulated.AppendLine(" FROM " + this._tableName + " ");
                queryAccmulated.AppendLine(wc.ToString() + " ");
                queryAccmulated.AppendLine(SQLStringBuilder.GetOrder(orderList) + " ");

                // The first table of the returned set is taken as the result. Void and restore
                // rely on this same call to refresh the grid.
                DataSet dsGibugum = DataAccess.GetDataSet(queryAccmulated.ToString());

                // The query result replaces the empty table created in InitData.
                gibigumDataGridView.DataSource = dsGibugum.Tables[0];

                // Styling and the summary are applied only when rows came back. An empty result is
                // bound without ApplyStyle.
                if (dsGibugum.Tables[0].Rows.Count > 0)
                {
                    // For example, 3 rows totalling 150000 show "총 3건 150,000원 입니다.". An empty
                    // result clears the label instead.
                    object total = dsGibugum.Tables[0].Compute("Sum(MONEY)", "");
                    // Count(U) counts rows with a non-null U, which is every row as long as U is
                    // always set.
                    object totalCount = dsGibugum.Tables[0].Compute("Count(U)", "");
                    this.toolStripLabelCount.Text = "총 " + string.Format("{0:#,##0}", totalCount) + "건 " + string.Format("{0:#,##0}", total) + "원 입니다.";
                    this.ApplyStyle();
                }
                else
                    this.toolStripLabelCount.Text = "";
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        #endregion

        #region Button Events

        /// <summary>
        /// Clears the name box without running a search.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.ClearControlData();
        }

        /// <summary>
        /// Marks the selected record as void after the user confirms, then refreshes the list. With
        /// chkEtc checked, the record disappears from the refreshed grid.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid has no rows or no current cell. The user is
                // told to pick a row first.
                if (gibigumDataGridView.CurrentRow == null)
                {
                    InformationMessage("폐기할 내용을 선택해주세요");
                    return;
                }

                // Anything other than OK, such as Cancel or closing the dialog, leaves the record
                // unchanged.
                DialogResult rtn = ConfirmMessage("정말 폐기하시겠습니까?");
                if (rtn != DialogResult.OK)
                    return;

                string sqlData = string.Empty;
                ArrayList pkColumns = new ArrayList();
                ArrayList columns = new ArrayList();

                // Voiding overwrites the whole ETC memo with '폐기'. The row is found by its U
                // value, and the list is then re-queried so the grid shows the saved state.
                columns.Add(new DictionaryEntry("ETC", "폐기"));
                // The key is read from the hidden U cell of the current row. This only works if U
                // is kept in the select list.
                pkColumns.Add(new DictionaryEntry("U", gibigumDataGridView.CurrentRow.Cells["U"].Value.ToString()));

                sqlData = SQLStringBuilder.GetUpdateClause(this._tableName, columns, pkColumns, SQLStringBuilder.AndOr.AND);

                int result = DataAccess.Execute(sqlData, Name, "폐기");

                // Searching again with the current filters makes the grid show the record's new
                // ETC value.
                this.FillGibugum();
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }
        #endregion

        #region registry

        /// <summary>
        /// Reads the two saved sort indexes, saved by SetReistryInformation, from the
        /// GIBUGUMHISTORYSEARCH section. Each one is read twice, once for the empty check and once
        /// for the conversion.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                // An empty string means no index was saved. A saved index outside the list throws,
                // and the second index is then skipped as well.
                if (!DimodeRegistry.GetRigistryProfile("GIBUGUMHISTORYSEARCH", "ORDERINDEX1").Equals(""))
                    this.comboOrder1.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile("GIBUGUMHISTORYSEARCH", "ORDERINDEX1"));

                // If the first index fails to convert or is out of range, this line never runs,
                // because the exception jumps to the catch.
                if (!DimodeRegistry.GetRigistryProfile("GIBUGUMHISTORYSEARCH", "ORDERINDEX2").Equals(""))
                    this.comboOrder2.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile("GIBUGUMHISTORYSEARCH", "ORDERINDEX2"));


            }

            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves the current sort indexes as strings. A combo with nothing selected stores "-1",
        /// which GetReistryInformation later tries to apply as an index.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                // Runs from FormClosed, so the sort choices come back the next time the form
                // opens.
                DimodeRegistry.SetRegistryProfile("GIBUGUMHISTORYSEARCH", "ORDERINDEX1", this.comboOrder1.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile("GIBUGUMHISTORYSEARCH", "ORDERINDEX2", this.comboOrder2.SelectedIndex.ToString());
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        #endregion

        /// <summary>
        /// Saves the sort settings whenever the form closes, whether by the close button or
        /// otherwise.
        /// </summary>
        private void 기부금증명서이력_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.SetReistryInformation();
        }

        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void timeIODateEnd_ValueChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Picking the issue-date filter disables the statement button, because that form needs the
        /// 년도기준 year.
        /// </summary>
        private void radioGibDay_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged also fires on the radio being cleared, so only the newly checked
                // radio changes the button.
                if (this.radioGibDay.Checked)
                {
                    this.btnContribution.Enabled = false;
                }
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Picking the cash-period filter disables the statement button in the same way.
        /// </summary>
        private void radioCash_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.radioCash.Checked)
                {
                    this.btnContribution.Enabled = false;
                }
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The three radio handlers between them keep the statement button enabled only while the
        /// year filter is selected.
        /// </summary>
        private void radioYear_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.radioYear.Checked)
                {
                    // Selecting the year radio re-enables the statement button that the other two
                    // radios disable.
                    this.btnContribution.Enabled = true;
                }
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Clears the void mark on the selected record after confirmation, then refreshes the list.
        /// The row is found through the same hidden U key as in btnDelete_Click.
        /// </summary>
        private void btnDeleteCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (gibigumDataGridView.CurrentRow == null)
                {
                    InformationMessage("폐기 취소할 내용을 선택해주세요");
                    return;
                }

                DialogResult rtn = ConfirmMessage("정말 폐기 취소하시겠습니까?");
                if (rtn != DialogResult.OK)
                    return;

                string sqlData = string.Empty;
                ArrayList pkColumns = new ArrayList();
                ArrayList columns = new ArrayList();

                // Restoring writes an empty memo, so the text that was in ETC before voiding does
                // not come back.
                columns.Add(new DictionaryEntry("ETC", ""));
                pkColumns.Add(new DictionaryEntry("U", gibigumDataGridView.CurrentRow.Cells["U"].Value.ToString()));

                sqlData = SQLStringBuilder.GetUpdateClause(this._tableName, columns, pkColumns, SQLStringBuilder.AndOr.AND);

                // Runs the update with the same label arguments as the void action. The returned
                // count is not checked.
                int result = DataAccess.Execute(sqlData, Name, "폐기");

                // After restoring, the record shows again even with chkEtc checked, because its
                // ETC is no longer '폐기'.
                this.FillGibugum();
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }
    }
}
