/*
 * Shows one month of daily work plans for a selected staff member, and previews, prints or exports
 * them. The left grid lists users with pastor, evangelist or day-plan flags. Choosing a row stores
 * that user's name and USERPID in labels and reloads the right grid for that person. The
 * calendar's DateChanged handler keeps the two month-bound strings that every query reads, and the
 * arrow buttons move the calendar by one month. Preview and print first build an empty table with
 * the report's columns, fill it from that person's DAYPLAN rows for the month, and then open the
 * report form with its header fields set.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;

using DimodeChurch.Forms.공통;

namespace DimodeChurch.Forms.담임목사
{
    /// <summary>
    /// Every handler below catches its own exceptions and passes them to DisplayError, so a failed
    /// query shows a message instead of closing the form.
    /// </summary>
    public class 일일업무보고기간 : DimodeBaseSDI
    {
        #region Control Define

        private DimodeLabel lbNAME;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeLabel lbDay;
        private DimodeDataGridView DvName;
        private DimodeGroupBox dimodeGroupBox3;
        private DimodeMonthCalendar dimodeMonthCalendar1;
        private DimodeTextBox txtU;
        private DimodeDataGridView DvDayPlan;
        /// <summary>
        /// Hidden label holding the current row's USERPID; GetHistoryVisitInfo parses it back to an
        /// int for its DAYPLAN filter.
        /// </summary>
        private DimodeLabel lblid;
        /// <summary>
        /// Read only for preview; when checked, the report form is told to keep the screen. The
        /// designer starts it checked.
        /// </summary>
        private DimodeCheckBox chkPreview;
        private DimodeFlatButton btnPrev1;
        private DimodeFlatButton btnFwd1;
        private DimodeFlatButton btnPrint;
        private DimodeFlatButton btnExcel;
        private DimodeFlatButton btn_Preview;
        private DimodeFlatButton btnDown1;
        private DimodeFlatButton btnUp1;



        #endregion

        //--PrintEvent
        string _strMonthStartDay = "";
        /// <summary>
        /// Month bounds shared by the grid query and the print query. The start is always written
        /// as "yyyy-MM-01"; the end comes from ToShortDateString and so follows the current
        /// culture's short date pattern.
        /// </summary>
        string _strMonthEndDay = "";
        /// <summary>
        /// Print rows for the report. InitDataType1 replaces it with an empty copy of the report
        /// schema before each preview or print.
        /// </summary>
        DataTable _printTable1 = null;

        private System.ComponentModel.IContainer components = null;

        #region Initialize
        public 일일업무보고기간()
        {
            InitializeComponent(); 
        }
        #endregion

        #region Event Region
        private void 일일업무보고상세_Load(object sender, System.EventArgs e)
        {
            try
            {
                DvDayPlan.SortDisable();
                DvDayPlan.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                DvDayPlan.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                DvDayPlan.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

                // The calendar is set before FillP1 because the DateChanged handler fills the
                // month-bound fields, and FillDayPlanInfo reads them once the name grid gets a
                // current row.
                dimodeMonthCalendar1.SetDate(DateTime.Now);
                // Binding the name list can make a row current, which runs
                // DvName_CurrentCellChanged and loads that person's plans.
                FillP1();
            }
            catch (Exception ex3)
            {

                this.DisplayError(this.Name, ex3.Message, ex3);
            }
            finally
            {
            }
        }

        private void btnPrev_Click(object sender, System.EventArgs e)
        {
            try
            {

                // Get month and go back a month. 
                string date = dimodeMonthCalendar1.SelectionStart.ToString("yyyy-MM");
                // Parsing the "yyyy-MM" text gives the first day of the selected month, so the day
                // of the month is dropped before the shift.
                DateTime cDt = Convert.ToDateTime(date);

                // In January, AddMonths(-1) also steps the year back, giving the first of December
                // of the year before.
                _strMonthStartDay = cDt.AddMonths(-1).ToString("yyyy-MM") + "-01";
                DateTime rDt = Convert.ToDateTime(_strMonthStartDay);
                // Set MonthCalendar to new day.
                dimodeMonthCalendar1.SetDate(rDt);
                // The end bound is set only by the DateChanged handler that SetDate triggers, so
                // the reload depends on that handler having run first.
                FillDayPlanInfo();
 
            }
            catch (Exception ex6)
            {

                this.DisplayError(this.Name, ex6.Message, ex6);
            }
            finally
            {
            }
        }

        private void btnFwd_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Get month and add a month. 

                string date = dimodeMonthCalendar1.SelectionStart.ToString("yyyy-MM");
                DateTime cDt = Convert.ToDateTime(date);

                // In December, AddMonths(1) rolls over to the first of January of the next year.
                _strMonthStartDay = cDt.AddMonths(1).ToString("yyyy-MM") + "-01";
                DateTime rDt = Convert.ToDateTime(_strMonthStartDay);
                // Set MonthCalendar to new day.
                dimodeMonthCalendar1.SetDate(rDt);
                FillDayPlanInfo(); 

            }
            catch (Exception ex6)
            {

                this.DisplayError(this.Name, ex6.Message, ex6);
            }
            finally
            {
            }
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvName.CurrentRow != null)
                {
                    int iRows = DvName.Rows.Count;
                    int index = DvName.CurrentRow.Index;

                    // Nothing happens on the first row or in a one-row list. Moving the current
                    // cell raises CurrentCellChanged, which reloads the plans for the newly
                    // selected person.
                    if (iRows == 1 || index == 0) return;

                    index--;
                    // Column 1 is USERNAME in FillP1's SELECT order (DAYPLANETC, USERNAME,
                    // USERPID).
                    DvName.CurrentCell = DvName.Rows[index].Cells[1];
                }
                else
                    return;
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvName.CurrentRow != null)
                {
                    int iRows = DvName.Rows.Count;
                    int index = DvName.CurrentRow.Index;

                    // With 5 rows and the current index at 4, 5 == 4 + 1, so the button does
                    // nothing on the last row.
                    if (iRows == 1 || iRows == (index + 1)) return;

                    index++;
                    DvName.CurrentCell = DvName.Rows[index].Cells[1];
                }
                else
                    return;
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void FillP1()
        { 
            try
            {
                StringBuilder m_sb = new StringBuilder();
                m_sb.AppendLine(" SELECT  DAYPLANETC ,USERNAME, USERPID ");
                m_sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.USERINFO);
                // A user is listed if any one role flag matches, and rows with USERPID of 0 or
                // less are left out. DAYPLANORD sets the display order.
                m_sb.AppendLine(" WHERE (IS_PASTOR = 2 OR IS_PASTOR = 1 OR IS_PRIME_PASTOR = 1 OR IS_EVENGELIST = 1 OR IS_DAYPLAN = 1)  and USERPID > 0 ");
                m_sb.AppendLine(" ORDER BY DAYPLANORD ");

                DataSet dataSet = DataAccess.GetDataSet(m_sb.ToString());
                DvName.DataSource = dataSet.Tables[0]; 
                DvName.SortDisable();
                // Labels and widths are applied by position to the three selected columns.
                this.DvName.ColumnsLabelText(new string[] { "담당", "이름", "ID" });
                DvName.ColumnsSize(new int[] { 100, 100, 100 });
            }
            catch (Exception ex3)
            {

                this.DisplayError(this.Name, ex3.Message, ex3);
            }
            finally
            {
            }
        }

        private void DvName_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Both labels are cleared first, so they stay empty rather than stale when no row
                // is current.
                lbNAME.Text = string.Empty; lblid.Text = string.Empty;
                if (DvName.CurrentRow != null)
                {
                    this.lbNAME.Text = this.DvName.CurrentRow.Cells["USERNAME"].Value.ToString();
                    this.lblid.Text = this.DvName.CurrentRow.Cells["USERPID"].Value.ToString();

                    FillDayPlanInfo();
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        #endregion
        
        #region Meun Events
        private void dimodeMonthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
        {
            try
            {
                // Derives the month range from whichever day is selected. For February of a leap
                // year, the first of March minus one day gives the 29th as the end.
                lbDay.Text = dimodeMonthCalendar1.SelectionStart.ToString("yyyy-MM");
                _strMonthStartDay = dimodeMonthCalendar1.SelectionStart.ToString("yyyy-MM") + "-01";
                DateTime startDt = Convert.ToDateTime(_strMonthStartDay);
                DateTime DtMonthEnd = startDt.AddMonths(1);
                DateTime toDay = DtMonthEnd.AddDays(-1);
                _strMonthEndDay = toDay.ToShortDateString();

            }
            catch (Exception ex6)
            {

                this.DisplayError(this.Name, ex6.Message, ex6);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads the selected person's plans for the current month. If DvName has no current row,
        /// reading its cell throws, and the catch below reports the error.
        /// </summary>
        private void FillDayPlanInfo()
        {
            DataSet dataSet = null;           

            try
            {
                ArrayList columns = new ArrayList();
                columns.Add("IODATE");
                columns.Add("P1");
                columns.Add("DAYPLAN");
                columns.Add("DAYRESULT");
                columns.Add("ATTENDANCETIME");
                columns.Add("LEAVINGTIME");
                columns.Add("DAWNPRAY");
                columns.Add("SPORTS");
                columns.Add("P1ID");
                columns.Add("U");
                columns.Add("BOSSSAY");

                ArrayList conditions = new ArrayList();
                // The filter value is parsed from the grid cell's text; a non-numeric USERPID
                // would throw here.
                conditions.Add(new DictionaryEntry("P1ID", Convert.ToInt32(DvName.CurrentRow.Cells["USERPID"].Value.ToString())));

                DictionaryEntry deWeek;

                // The date range is passed as a nested start/end pair; SQLStringBuilder turns it
                // into the IODATE condition.
                deWeek = new DictionaryEntry("IODATE", new DictionaryEntry(_strMonthStartDay, _strMonthEndDay));
                conditions.Add(deWeek);

                ArrayList sortlist = new ArrayList();
                DictionaryEntry sortname;
                // Rows are sorted by date, then by P1 within the same date.
                sortname = new DictionaryEntry("IODATE", "ASC");
                sortlist.Add(sortname);
                DictionaryEntry sortname1;
                sortname1 = new DictionaryEntry("P1", "ASC");
                sortlist.Add(sortname1);

                string _strsql = SQLStringBuilder.GetSelectClause(columns, Constants.TblNm.DAYPLAN, conditions, sortlist);
             
                dataSet = DataAccess.GetDataSet(_strsql);
                DvDayPlan.DataSource = dataSet.Tables[0];
                // Eight labels and eight widths cover the first eight of the eleven selected
                // columns, in SELECT order.
                this.DvDayPlan.ColumnsLabelText(new string[] { "날짜", "담당교역자", "일일사역계획", "일일사역보고", "출근시간", "퇴근시간", "새벽기도", "운동" });
                DvDayPlan.ColumnsSize(new int[] { 100, 100, 250, 250, 80, 80, 100, 100 });

                // After hiding these columns, the visible ones are date, P1, plan, result, dawn
                // prayer and sports.
                DvDayPlan.ColumnsInvisible(new string[] { "U","P1ID", "BOSSSAY", "ATTENDANCETIME", "LEAVINGTIME" });

            }
            catch (Exception ex3)
            {
                DisplayError(this.Name, ex3.Message, ex3);
            }
            finally
            {
            }
        }
        #endregion

        #region Print

        /// <summary>
        /// printMode true means print, false means preview. The order matters: InitDataType1 must
        /// create the table schema before GetHistoryVisitInfo adds rows to it.
        /// </summary>
        void PrintDataFast(bool printMode)
        {
            try
            {
                this.InitDataType1();
                this.GetHistoryVisitInfo();

                새레포트출력 orderForm = new 새레포트출력();
                orderForm._reportName = "3dayplan_pastor_month.frx";
                orderForm._dataTable = _printTable1;

                orderForm._tReporter = this.lbNAME.Text;
                // When the two bounds are equal, the header shows a single day; otherwise it shows
                // "start ~ end".
                if (_strMonthStartDay.Equals(_strMonthEndDay))
                {
                    orderForm._tReportDay = DimodeDate.GetTimeType2(_strMonthStartDay);
                }
                else {
                    orderForm._tReportDay = DimodeDate.GetTimeType2(_strMonthStartDay) + " ~ " + DimodeDate.GetTimeType2(_strMonthEndDay);
                }

                orderForm._printDate = DimodeDate.GetServerYearMonthDay10();
                orderForm._printMode = printMode;

                // The report form calls back through this handler, and a true close flag closes
                // this form as well.
                orderForm.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);

                if (printMode)
                {
                    // Printing never keeps the report screen; only a preview follows the
                    // chkPreview box.
                    orderForm._screenKeep = false;
                }
                else
                {
                    if (this.chkPreview.Checked)
                    {
                        orderForm._screenKeep = true;
                    }
                    else
                    {
                        orderForm._screenKeep = false;
                    }
                }

                // Show is modeless, so control returns here while the report window stays open.
                orderForm.Show();
            }
            catch (Exception ex2)
            {
                this.DisplayError(this.Name, ex2.Message, ex2);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Only the close flag is acted on; code and cont are not read.
        /// </summary>
        void CallBackGetCode(string code, string cont, bool close)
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

                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btn_Preview_Click(object sender, EventArgs e)
        {
            try
            {
                // Both report buttons are disabled while the report is built. PrintDataFast
                // catches its own errors, so the re-enable lines below normally run. When
                // USEFASTREPORT is false, the click does nothing.
                this.btn_Preview.Enabled = false;
                this.btnPrint.Enabled = false;
                if (Constants.USEFASTREPORT)
                {
                    this.PrintDataFast(false);
                }

                this.btn_Preview.Enabled = true;
                this.btnPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        void InitDataType1()
        {
            try
            {
                string strQry = PTable.GetSampleDayPlanQuery();

                DataSet dataSet1 = DataAccess.GetDataSet(strQry);
                DataTable dt1 = dataSet1.Tables[0];
                // Clone copies only the columns of the sample query's result, not its rows, so the
                // print table starts empty each time.
                _printTable1 = dt1.Clone();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        void GetHistoryVisitInfo()
        {
            try
            {
                // If either bound is empty, the method returns early and the report gets an empty
                // table.
                if (_strMonthStartDay == "" || _strMonthEndDay == "")
                    return;

                ArrayList conditionWeekVisit = new ArrayList();

                string sWhereCondition = "";

                if (!this.lbNAME.Text.Equals(""))
                {
                    // Doubling single quotes keeps a name such as O'Neil inside the quoted literal
                    // as O''Neil.
                    string safeName = this.lbNAME.Text.Replace("'", "''");
                    sWhereCondition = "P1 ='" + safeName + "'  OR P2 = '" + safeName + "' ";

                    // The empty key tells GetWhere to insert this text as a raw condition. The
                    // text holds an OR, and GetWhere joins it with AND to the conditions that
                    // follow.
                    conditionWeekVisit.Add(new DictionaryEntry("", sWhereCondition));                    
                }
                
                conditionWeekVisit.Add(new DictionaryEntry("DAY", new DictionaryEntry(_strMonthStartDay, _strMonthEndDay)));

                conditionWeekVisit.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                StringBuilder _strQryWeekVisit = new StringBuilder();
                _strQryWeekVisit.AppendLine(" SELECT * ");
                _strQryWeekVisit.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.V_P);
                _strQryWeekVisit.AppendLine(SQLStringBuilder.GetWhere(conditionWeekVisit, SQLStringBuilder.AndOr.And));
                _strQryWeekVisit.AppendLine(" ORDER BY DAY DESC ");


                ArrayList conditionWeek = new ArrayList();

                // The person filter for the plan query comes from lblid rather than the grid, so
                // it matches the last row shown in the labels.
                conditionWeek.Add(new DictionaryEntry("P1ID", Convert.ToInt32(this.lblid.Text)));

                conditionWeek.Add(new DictionaryEntry("IODATE", new DictionaryEntry(_strMonthStartDay, _strMonthEndDay)));

                StringBuilder _strQryWeek = new StringBuilder();
                _strQryWeek.AppendLine(" SELECT * ");
                _strQryWeek.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.DAYPLAN);
                _strQryWeek.AppendLine(SQLStringBuilder.GetWhere(conditionWeek, SQLStringBuilder.AndOr.And));
            

                DataSet dataSetWeek = DataAccess.GetDataSet(_strQryWeek.ToString());
                DataSet dataSetWeekVisit = DataAccess.GetDataSet(_strQryWeekVisit.ToString());

                // Each plan row becomes one print row; IODATE is copied into the report's DAY
                // column.
                foreach (DataRow dr in dataSetWeek.Tables[0].Rows)
                {
                    DataRow printRow = _printTable1.NewRow();

                    printRow["P1"] = dr["P1"];
                    printRow["DAY"] = dr["IODATE"];
                    printRow["DAYPLAN"] = dr["DAYPLAN"];
                    printRow["DAYRESULT"] = dr["DAYRESULT"];
                    printRow["BOSSSAY"] = dr["BOSSSAY"];

                    // A four-character value such as "0830" becomes "08시 30분". Values of any other
                    // length leave the print column unset.
                    if (dr["ATTENDANCETIME"].ToString().Length == 4)
                    {
                        printRow["ATTENDANCETIME"] = dr["ATTENDANCETIME"].ToString().Substring(0, 2) + "시 " + dr["ATTENDANCETIME"].ToString().Substring(2, 2) + "분";
                    }

                    if (dr["LEAVINGTIME"].ToString().Length == 4)
                    {
                        printRow["LEAVINGTIME"] = dr["LEAVINGTIME"].ToString().Substring(0, 2) + "시 " + dr["LEAVINGTIME"].ToString().Substring(2, 2) + "분";
                    }

                    // The match is case-insensitive, so "OK" and "ok" both print "O"; any other
                    // value leaves the column unset.
                    if (dr["DAWNPRAY"].ToString().ToLower().Equals("ok"))
                    {
                        printRow["DAWNPRAY"] = "O";
                    }                   

                    _printTable1.Rows.Add(printRow);
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.btn_Preview.Enabled = false;
                this.btnPrint.Enabled = false;
                if (Constants.USEFASTREPORT)
                {
                    this.PrintDataFast(true);
                }

                this.btn_Preview.Enabled = true;
                this.btnPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // With no plan rows, nothing is exported. Otherwise the displayed grid itself is
                // passed to DimodeExcel.
                if (this.DvDayPlan.Rows.Count == 0) return;

                DimodeExcel exForm = new DimodeExcel();
                exForm.ShowExcel(DvDayPlan);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        #region 생성된 코드
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the layout and connects the form's Load event, the name grid's
        /// CurrentCellChanged, the calendar's DateChanged and the Click events of all seven buttons
        /// to the handlers above. The calendar is placed at x 1198, past the 1190-pixel client
        /// width, yet it still drives the month range. txtU and lblid are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbNAME = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.lbDay = new IxveNix.Win.Controls.DimodeLabel();
            this.DvName = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeMonthCalendar1 = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.txtU = new IxveNix.Win.Controls.DimodeTextBox();
            this.DvDayPlan = new IxveNix.Win.Controls.DimodeDataGridView();
            this.lblid = new IxveNix.Win.Controls.DimodeLabel();
            this.chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnPrev1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnFwd1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btn_Preview = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDown1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnUp1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvDayPlan)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDown1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnUp1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn_Preview);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnFwd1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrev1);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkPreview);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblid);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvDayPlan);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtU);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeMonthCalendar1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvName);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbNAME);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1190, 652);
            // 
            // lbNAME
            // 
            this.lbNAME.BackColor = System.Drawing.Color.Transparent;
            this.lbNAME.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbNAME.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbNAME.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbNAME.Location = new System.Drawing.Point(8, 17);
            this.lbNAME.Name = "lbNAME";
            this.lbNAME.Size = new System.Drawing.Size(173, 20);
            this.lbNAME.TabIndex = 21;
            this.lbNAME.Text = "이름이 표시됩니다.";
            this.lbNAME.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbNAME.UseCustomBorder = false;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(8, 47);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 1;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = false;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(1175, 4);
            this.dimodeGroupBox2.TabIndex = 242;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(229, 12);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 1;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = false;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(4, 840);
            this.dimodeGroupBox1.TabIndex = 243;
            // 
            // lbDay
            // 
            this.lbDay.BackColor = System.Drawing.Color.Transparent;
            this.lbDay.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbDay.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbDay.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbDay.Location = new System.Drawing.Point(567, 12);
            this.lbDay.Name = "lbDay";
            this.lbDay.Size = new System.Drawing.Size(200, 20);
            this.lbDay.TabIndex = 244;
            this.lbDay.Text = "날짜가 표시됩니다.";
            this.lbDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbDay.UseCustomBorder = false;
            // 
            // DvName
            // 
            this.DvName.AllowUserToAddRows = false;
            this.DvName.AllowUserToDeleteRows = false;
            this.DvName.AllowUserToResizeRows = false;
            this.DvName.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvName.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvName.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvName.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvName.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvName.Location = new System.Drawing.Point(6, 54);
            this.DvName.Margin = new System.Windows.Forms.Padding(2);
            this.DvName.MultiSelect = false;
            this.DvName.Name = "DvName";
            this.DvName.ReadOnly = true;
            this.DvName.RowHeadersVisible = false;
            this.DvName.RowTemplate.Height = 23;
            this.DvName.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvName.Size = new System.Drawing.Size(218, 341);
            this.DvName.StandardTab = true;
            this.DvName.TabIndex = 251;
            this.DvName.CurrentCellChanged += new System.EventHandler(this.DvName_CurrentCellChanged);
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(8, 402);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 1;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox3.ShadowControl = false;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(221, 4);
            this.dimodeGroupBox3.TabIndex = 257;
            // 
            // dimodeMonthCalendar1
            // 
            this.dimodeMonthCalendar1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeMonthCalendar1.Location = new System.Drawing.Point(1198, 194);
            this.dimodeMonthCalendar1.Name = "dimodeMonthCalendar1";
            this.dimodeMonthCalendar1.TabIndex = 261;
            this.dimodeMonthCalendar1.Value = "2018-07-16";
            this.dimodeMonthCalendar1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.dimodeMonthCalendar1_DateChanged);
            // 
            // txtU
            // 
            this.txtU.BackColor = System.Drawing.SystemColors.Window;
            this.txtU.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtU.Location = new System.Drawing.Point(1198, 161);
            this.txtU.Name = "txtU";
            this.txtU.Size = new System.Drawing.Size(100, 21);
            this.txtU.TabIndex = 262;
            this.txtU.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtU.Visible = false;
            // 
            // DvDayPlan
            // 
            this.DvDayPlan.AllowUserToAddRows = false;
            this.DvDayPlan.AllowUserToDeleteRows = false;
            this.DvDayPlan.AllowUserToResizeRows = false;
            this.DvDayPlan.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvDayPlan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvDayPlan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvDayPlan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvDayPlan.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvDayPlan.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvDayPlan.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvDayPlan.Location = new System.Drawing.Point(238, 57);
            this.DvDayPlan.Margin = new System.Windows.Forms.Padding(2);
            this.DvDayPlan.MultiSelect = false;
            this.DvDayPlan.Name = "DvDayPlan";
            this.DvDayPlan.ReadOnly = true;
            this.DvDayPlan.RowHeadersVisible = false;
            this.DvDayPlan.RowTemplate.Height = 23;
            this.DvDayPlan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvDayPlan.Size = new System.Drawing.Size(943, 589);
            this.DvDayPlan.StandardTab = true;
            this.DvDayPlan.TabIndex = 263;
            // 
            // lblid
            // 
            this.lblid.BackColor = System.Drawing.Color.Transparent;
            this.lblid.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblid.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblid.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid.Location = new System.Drawing.Point(239, 17);
            this.lblid.Name = "lblid";
            this.lblid.Size = new System.Drawing.Size(173, 20);
            this.lblid.TabIndex = 266;
            this.lblid.Text = "이름이 표시됩니다.";
            this.lblid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblid.UseCustomBorder = false;
            this.lblid.Visible = false;
            // 
            // chkPreview
            // 
            this.chkPreview.AutoSize = true;
            this.chkPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPreview.Checked = true;
            this.chkPreview.CheckedByStar = "*";
            this.chkPreview.CheckedByYN = "Y";
            this.chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPreview.Location = new System.Drawing.Point(852, 17);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(60, 16);
            this.chkPreview.TabIndex = 317;
            this.chkPreview.Text = "창유지";
            this.chkPreview.UseVisualStyleBackColor = true;
            // 
            // btnPrev1
            // 
            this.btnPrev1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrev1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.버튼1;
            this.btnPrev1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPrev1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrev1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrev1.ForeColor = System.Drawing.Color.White;
            this.btnPrev1.Location = new System.Drawing.Point(486, 8);
            this.btnPrev1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Common;
            this.btnPrev1.Name = "btnPrev1";
            this.btnPrev1.Size = new System.Drawing.Size(75, 32);
            this.btnPrev1.TabIndex = 318;
            this.btnPrev1.Text = "◀";
            this.btnPrev1.UseVisualStyleBackColor = false;
            this.btnPrev1.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnFwd1
            // 
            this.btnFwd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnFwd1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.버튼1;
            this.btnFwd1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnFwd1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFwd1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFwd1.ForeColor = System.Drawing.Color.White;
            this.btnFwd1.Location = new System.Drawing.Point(767, 8);
            this.btnFwd1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Common;
            this.btnFwd1.Name = "btnFwd1";
            this.btnFwd1.Size = new System.Drawing.Size(75, 32);
            this.btnFwd1.TabIndex = 319;
            this.btnFwd1.Text = "▶";
            this.btnFwd1.UseVisualStyleBackColor = false;
            this.btnFwd1.Click += new System.EventHandler(this.btnFwd_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.인쇄;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("돋움", 9F);
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(1025, 12);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Common;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(74, 23);
            this.btnPrint.TabIndex = 353;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("돋움", 9F);
            this.btnExcel.ForeColor = System.Drawing.Color.Transparent;
            this.btnExcel.Location = new System.Drawing.Point(1103, 12);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Common;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(74, 23);
            this.btnExcel.TabIndex = 352;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btn_Preview
            // 
            this.btn_Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btn_Preview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.인쇄;
            this.btn_Preview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview.Font = new System.Drawing.Font("돋움", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Preview.ForeColor = System.Drawing.Color.Transparent;
            this.btn_Preview.Location = new System.Drawing.Point(945, 12);
            this.btn_Preview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Common;
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(74, 23);
            this.btn_Preview.TabIndex = 354;
            this.btn_Preview.Text = "미리보기";
            this.btn_Preview.UseVisualStyleBackColor = false;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btnDown1
            // 
            this.btnDown1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDown1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.버튼1;
            this.btnDown1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDown1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDown1.ForeColor = System.Drawing.Color.White;
            this.btnDown1.Location = new System.Drawing.Point(8, 450);
            this.btnDown1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Common;
            this.btnDown1.Name = "btnDown1";
            this.btnDown1.Size = new System.Drawing.Size(215, 32);
            this.btnDown1.TabIndex = 356;
            this.btnDown1.Text = "▼";
            this.btnDown1.UseVisualStyleBackColor = false;
            this.btnDown1.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp1
            // 
            this.btnUp1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUp1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.버튼1;
            this.btnUp1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnUp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUp1.ForeColor = System.Drawing.Color.White;
            this.btnUp1.Location = new System.Drawing.Point(8, 412);
            this.btnUp1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Common;
            this.btnUp1.Name = "btnUp1";
            this.btnUp1.Size = new System.Drawing.Size(215, 32);
            this.btnUp1.TabIndex = 355;
            this.btnUp1.Text = "▲";
            this.btnUp1.UseVisualStyleBackColor = false;
            this.btnUp1.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // 일일업무보고기간
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1190, 652);
            this.Name = "일일업무보고기간";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "일일사역(기간)";
            this.Load += new System.EventHandler(this.일일업무보고상세_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvDayPlan)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
