/*
 * Loads daily ministry plans from the DAYPLAN table into the DvDayPlanRes grid for the period set
 * by timeIODateStart and timeIODateEnd, and copies a chosen grid row back into the edit controls.
 * The constructor shows or hides controls by the environment name in StDf.C_ENV. The same
 * environment value decides which columns both grid fills select and how they are labelled.
 * FillDayPlan_First_load writes its WHERE text by hand and filters by the login's admin, range and
 * pastor rights. FillDayPlanInfo filters only by the entered pastor id and the period, and is the
 * refill used after a comment is saved. FillDayPlanResPanelInfo reads the hidden columns kept in
 * the grid, so the column lists of the fill methods and the cell names it reads must stay in step.
 */
using System;
using System.Collections;
using System.Data;
using System.Net.Mail;
using System.Net.Mime;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.보고서
{
    public partial class 일일사역보고서 : DimodeBaseSDI
    {
        private DimodeTabControl dimodeTabControl1;
        private TabPage tabDayPlan;
        private TabPage tabHistoryVisit;
        private DimodeComboBox comboP1;
        private DimodeTextBox txtP1ID;
        private DimodeLabel dimodeLabel1;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeComboBox comboDAWNPRAY;
        private DimodeRichTextBox memoBOSSSAY;
        private DimodeRichTextBox memoBOSSMEMO;
        private DimodeRichTextBox memoDAYRESULT;
        private DimodeRichTextBox memoDAYPLAN;
        private DimodeLabel dimodeLabel7;
        private DimodeLabel dimodeLabel6;
        private DimodeLabel lblBOSSSAY;
        private DimodeLabel dimodeLabel3;
        private DimodeGroupBox dimodeGroupBox3;
        private MDIForm _mdiForm = null;
        private DimodeComboBox comboSPORTS;
        private DimodeDataGridView DvHistoryVisit;
        private DimodeGroupBox gbHistoryVisit;
        private DimodeRichTextBox memoCONT;
        private DimodeComboBox comboiLevel;
        private DimodeTextBox txtFOLLOW;
        private DimodeTextBox txtP4;
        private DimodeLabel dimodeLabel15;
        private DimodeTextBox txtP3;
        private DimodeComboBox cboSec1;
        private DimodeComboBox cboSec;
        private DimodeLabel dimodeLabel14;
        private DimodeLabel dimodeLabel12;
        private DimodeLabel dimodeLabel11;
        private DimodeLabel lblLevel;
        private DimodeLabel dimodeLabel9;
        private DimodeLabel dimodeLabel16;
        private DimodeDateTimePicker timeIODateEnd;
        private DimodeDateTimePicker timeIODateStart;
        private DimodeLabel dimodeLabel17;
        private DimodeRichTextBox memoCONT1;
        private DimodeLabel lblCont1;
        private DimodeTextBox txtID;
        private DimodeTextBox txtName;
        private DimodeLabel dimodeLabel4;
        private string _reportName = string.Empty;
        /// <summary>
        /// The three fields below hold the plan, result and comment texts. GetDayPlan sets them
        /// from the last matching DAYPLAN row and leaves them unchanged when no row matches.
        /// </summary>
        private string _tDayPlan = string.Empty;
        private string _tDayResult = string.Empty;
        private string _tBossSay = string.Empty;
        private DimodeTextBox txtP2ID;
        private DimodeTextBox txtP2;
        private DimodeComboBox comboLEAVINGTIME2;
        private DimodeComboBox comboLEAVINGTIME1;
        private DimodeComboBox comboATTENDANCETIME2;
        private DimodeComboBox comboATTENDANCETIME1;
        private DimodeLabel dimodeLabel18;
        private DimodeRichTextBox memoNextDAYPLAN;
        private TabPage tabDayPlanRes;
        private DimodeDataGridView DvDayPlanRes;
        private DimodeTimePicker timeIODATE;
        private DimodeLabel dimodeLabel20;
        private DimodeLabel dimodeLabel5;
        private DimodeTimePicker timeDAY;
        private DimodeLabel dimodeLabel21;
        private DimodeButton btnManSearch;
        private DimodeRadioButton radioSapn;
        private DimodeRadioButton radioDay;
        private string _lastQry = "";
        private DimodeCheckBox chkPreview;
        private RadioButton rdoSTCA;
        private RadioButton rdoYouth;
        private RadioButton rdoGu;
        private RadioButton rdoBasic;
        public DimodeTextBox txtTitle;
        private DimodeRadioButton radioDayNew;
        private DimodeComboBox cboP2;
        private DimodeRadioButton radioSapn2;
        private DimodeRadioButton radioSapn1;
        private DimodeTextBox txtVPlace;
        private DimodeLabel dimodeLabel8;
        private DimodeRadioButton rdoDayPlanMe;
        private DimodeRadioButton rdoDayPlanAll;
        /// <summary>
        /// GetHistoryVisitInfoSpan adds day-plan rows to _printDataWeekPlan and visit rows to
        /// _printDataPlan by calling NewRow on them. Each must therefore hold a table with the
        /// written columns before that method runs, and rows are added to whatever the table
        /// already holds.
        /// </summary>
        private DataTable _printDataWeekPlan = null;
        private DataTable _printDataPlan = null;
        private DataTable _printDataP = null;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnRangeSearch;
        private DimodeFlatButton btnDelete;
        private DimodeFlatButton btnExcel;
        private DimodeFlatButton btnPreSearch;
        private DimodeFlatButton btnPrint;
        private DimodeFlatButton btnPrev;
        private DimodeFlatButton btnNew;
        private DimodeFlatButton btnBOSSMEMODAY;
        private DimodeFlatButton btnBOSSSAY;
        private DimodeFlatButton btnVisitClear;
        private DimodeFlatButton btnVisitNew;
        private DimodeFlatButton btnVisitModify;
        private DimodeFlatButton btnVisitDelete;
        private DimodeFlatButton dimodeButton1;
        private DimodeFlatButton btnCurrentPersonLoad;
        private DimodeFlatButton btnUpdateDayPlan;
        private DimodeFlatButton btnLastCont;
        private DimodeFlatButton btnLastContDel;
        private DimodeCheckBox chkSEC;
        private DimodeCheckBox chkDay;
        private DimodeCheckBox chkiLevel;
        private DimodeRichTextBox memoBOSSSAYRE;
        private DimodeFlatButton btnBOSSSAYRE;
        private DimodeLabel lblBOSSSAYRE;
        private DimodeComboBox combostartMinute;
        private DimodeComboBox combostartHour;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel10;
        private DimodeLabel dimodeLabel19;
        private DimodeComboBox comboendMinute;
        private DimodeComboBox comboendHour;
        private DimodeLabel dimodeLabel22;
        private DimodeLabel dimodeLabel23;
        private DimodeLabel dimodeLabel13;
        private DimodeLabel yoil;
        private DimodeLabel juganend;
        private DimodeLabel juganstart;
        private DimodeRichTextBox nextweek;

        /// <summary>
        /// These hold the texts last written to the juganstart and juganend labels by
        /// FillNextweekPlan and FillNextweekPlan2.
        /// </summary>
        private string _juganstart = "";
        private string _juganend = "";

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public 일일사역보고서()
        {
            InitializeComponent();
            // SetPermissions gets the form name, and GetPermCode is called right after it, both
            // once InitializeComponent has created the controls.
            SetPermissions(Name);

            GetPermCode();

            // The search button keeps no caption text.
            btnManSearch.Text = string.Empty;

            btnLastCont.Visible = false;
            btnLastContDel.Visible = false;

            // In "cs_manna" the pastor is picked from the cboP2 combo instead of typed into txtP2,
            // and the dawn prayer and sports inputs are hidden. FillDayPlan_First_load also hides
            // their grid columns for this environment.
            if (StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
            {
                cboP2.Visible = true;
                txtP2.Visible = false;

                dimodeLabel7.Visible = false;
                comboDAWNPRAY.Visible = false;
                comboSPORTS.Visible = false;
            }
            else
            {
                cboP2.Visible = false;
                txtP2.Visible = true;
            }

            // In "skch_cs" the visit content box starts with five heading lines, each ending in a
            // line break, for the user to fill in.
            if (StDf.C_ENV.Trim().ToLower().Equals("skch_cs"))
            {
                this.memoCONT.Text = "▶ 영적 영역 :  " + Environment.NewLine +
                                     "▶ 신체적 영역 : " + Environment.NewLine +
                                     "▶ 사회정서적 영역 : " + Environment.NewLine +
                                     "▶ 목양 영역 : " + Environment.NewLine +
                                     "▶ 사역적 영역 : " + Environment.NewLine;
            }
        }

        void FillPanelInfo()
        {
        }

        /// <summary>
        /// Copies the grid's current row into the edit controls. CurrentRow must not be null, and
        /// DvDayPlanRes_CellDoubleClick checks this before it calls here. Each cell is read with
        /// Value.ToString(), so a DBNull value becomes an empty string.
        /// </summary>
        void FillDayPlanResPanelInfo()
        {

            // The plan date is set first, because the double-click handler reads timeIODATE
            // afterwards for the next-day plan and the weekday label.
            timeIODATE.timeDateValue = DvDayPlanRes.CurrentRow.Cells["IODATE"].Value.ToString();

            ((ComboBox)comboP1).SelectedItem = DvDayPlanRes.CurrentRow.Cells["P1"].Value.ToString();
            ((TextBox)txtP1ID).Text = DvDayPlanRes.CurrentRow.Cells["P1ID"].Value.ToString();
            // In "snnc" the grid has a nextweek column and no DAYPLAN column, and the reverse
            // holds elsewhere. This branch therefore has to match the column lists used by both
            // fill methods.
            if (StDf.C_ENV.Trim().ToLower().Equals("snnc"))
            {
                ((Control)nextweek).Text = DvDayPlanRes.CurrentRow.Cells["nextweek"].Value.ToString();

            }
            else
            {
                ((Control)memoDAYPLAN).Text = DvDayPlanRes.CurrentRow.Cells["DAYPLAN"].Value.ToString();
            }
            ((Control)memoDAYRESULT).Text = DvDayPlanRes.CurrentRow.Cells["DAYRESULT"].Value.ToString();
            ((Control)memoBOSSSAY).Text = DvDayPlanRes.CurrentRow.Cells["BOSSSAY"].Value.ToString();
            ((ComboBox)comboDAWNPRAY).SelectedItem = DvDayPlanRes.CurrentRow.Cells["DawnPray"].Value.ToString();
            ((ComboBox)comboSPORTS).SelectedItem = DvDayPlanRes.CurrentRow.Cells["SPORTS"].Value.ToString();
            ((Control)memoBOSSSAYRE).Text = DvDayPlanRes.CurrentRow.Cells["BOSSSAYRE"].Value.ToString();
            // In "snnc" the start and end times fill the two hour and minute combo pairs. The
            // local names are crossed, but the starttime cell goes to combostartHour/Minute and
            // the endtime cell to comboendHour/Minute.
            if (StDf.C_ENV.Trim().ToLower().Equals("snnc"))
            {
                string endtime1 = DvDayPlanRes.CurrentRow.Cells["starttime"].Value.ToString();
                string starttime1 = DvDayPlanRes.CurrentRow.Cells["endtime"].Value.ToString();

                // An empty time leaves its combos as they were. A non-empty one must have at least
                // three characters for Substring(3).
                if (starttime1.ToString() == "")
                {

                }
                else
                {
                    // The hour is the first two characters and the minute is everything from index
                    // 3 on, for example "09:30" gives "09" and "30".
                    string start_s1 = starttime1.Substring(0, 2);
                    string start_m2 = starttime1.Substring(3);
                    ((ComboBox)comboendHour).SelectedItem = start_s1.ToString();
                    ((ComboBox)comboendMinute).SelectedItem = start_m2.ToString();
                }
                if (endtime1.ToString() == "")
                {

                }
                else
                {
                    string end_e1 = endtime1.Substring(0, 2);
                    string end_e2 = endtime1.Substring(3);
                    ((ComboBox)combostartHour).SelectedItem = end_e1.ToString();
                    ((ComboBox)combostartMinute).SelectedItem = end_e2.ToString();
                }
            }
        }

        /// <summary>
        /// Fills the grid on first load, with access limited by the login flags. There is no catch,
        /// so query errors go to the caller, and the finally block still disposes the data set.
        /// </summary>
        void FillDayPlan_First_load()
        {
            DataSet ds = null;

            try
            {
                // If either end of the period is empty, nothing is loaded. ds is still null then,
                // so the finally block skips Dispose.
                if (timeIODateStart.Value == "" || timeIODateEnd.Value == "") return;

                // The server year limits the g subquery below to that year's rows.
                string yearDt = DimodeDate.GetServerYear();
                // The range code bounds become doubles for the "gid Between" test in the range
                // branch. These values are used only there.
                double fromGid = System.Convert.ToDouble(IxveNix.Win.DimodeUtils.Code.GetZero(StDf.TRANGECODEFROM));
                double toGid = System.Convert.ToDouble(IxveNix.Win.DimodeUtils.Code.GetZero(StDf.TRANGECODETO));

                StringBuilder sb_pid = new StringBuilder();
                StringBuilder sb_level = new StringBuilder();

                ArrayList outColumn = new ArrayList();
                // In "snnc" DAYPLAN and IODATE1 are replaced by starttime, endtime, yoil and
                // nextweek. The header labels set after the query follow this same order.
                if (StDf.C_ENV.Trim().ToLower().Equals("snnc"))
                {
                    outColumn.Add("IODATE");
                    outColumn.Add("P1");
                    outColumn.Add("starttime");
                    outColumn.Add("endtime");
                    outColumn.Add("yoil");
                    outColumn.Add("nextweek");
                    outColumn.Add("DAYRESULT");
                    outColumn.Add("DAWNPRAY");
                    outColumn.Add("SPORTS");
                    outColumn.Add("ATTENDANCETIME");
                    outColumn.Add("LEAVINGTIME");
                    outColumn.Add("P1ID");
                    outColumn.Add("U");
                    outColumn.Add("BOSSSAY");
                    outColumn.Add("BOSSSAYRE");
                }
                else
                {
                    outColumn.Add("IODATE");
                    outColumn.Add("P1");
                    outColumn.Add("DAYPLAN");
                    outColumn.Add("DAYRESULT");
                    outColumn.Add("IODATE1");
                    outColumn.Add("DAWNPRAY");
                    outColumn.Add("SPORTS");
                    outColumn.Add("ATTENDANCETIME");
                    outColumn.Add("LEAVINGTIME");
                    outColumn.Add("P1ID");
                    outColumn.Add("U");
                    outColumn.Add("BOSSSAY");
                    outColumn.Add("BOSSSAYRE");
                }

                ArrayList orderParameterList = new ArrayList();
                // "snnc" lists dates oldest first and other environments newest first. Plans of
                // the same date are ordered by P1.
                if (StDf.C_ENV.Trim().ToLower().Equals("snnc"))
                {
                    orderParameterList.Add(new DictionaryEntry("IODATE", "ASC"));
                    orderParameterList.Add(new DictionaryEntry("P1", "ASC"));
                }
                else
                {
                    orderParameterList.Add(new DictionaryEntry("IODATE", "DESC"));
                    orderParameterList.Add(new DictionaryEntry("P1", "ASC"));
                }

                // Every later condition starts with AND, so this base clause must come first.
                sb_pid.AppendLine(" WHERE u > 0 ");

                // Prime pastors and admins get no pastor filter and see every plan in the period.
                if (Constants.Login.IS_PRIMEPASTOR || Constants.Login.IS_ADMIN)
                {

                }
                else if (Constants.Login.IS_RANGELIMITUSE) //관리범위 제한 사용일 경우
                {
                    // With range limits on, "youngnak" still filters by the entered pastor id
                    // only, the same way as the last branch.
                    if (StDf.C_ENV.Trim().ToLower().Equals("youngnak"))
                    {
                        // An empty or "0" id matches P1ID 0.
                        if (((TextBox)txtP1ID).Text.Equals(string.Empty) || ((TextBox)txtP1ID).Text.Equals("0"))
                        {
                            sb_pid.AppendLine(" AND (P1ID = 0)");
                        }
                        else
                        {
                            sb_pid.AppendLine(" AND (P1ID = " + Convert.ToInt32(((TextBox)txtP1ID).Text) + ")");
                        }
                    }
                    else
                    {
                        // When IS_RANGE is true, no pastor filter is added in this branch.
                        if (!Constants.Login.IS_RANGE)
                        {
                            // Each non-empty range level adds one cgname condition, so 1 to 3
                            // levels can apply at once.
                            if (!Constants.Login.m_RangeStrLevel1.Equals(""))
                            {
                                sb_level.AppendLine(" AND (cgname1 IN (" + Constants.Login.m_RangeStrLevel1 + "))");
                            }
                            if (!Constants.Login.m_RangeStrLevel2.Equals(""))
                            {
                                sb_level.AppendLine(" AND (cgname2 IN (" + Constants.Login.m_RangeStrLevel2 + "))");
                            }
                            if (!Constants.Login.m_RangeStrLevel3.Equals(""))
                            {
                                sb_level.AppendLine(" AND (cgname3 IN (" + Constants.Login.m_RangeStrLevel3 + "))");
                            }
                            // With any level condition, the user's own plans are shown together
                            // with plans of pastors in g for the server year. Those pastors need
                            // auth_flag '1' (a NULL counts as ''), a srvname in TRANGEALLSRVNAME,
                            // a gid inside the bounds, and the level conditions.
                            if (sb_level.ToString().Length > 0)
                            {
                                sb_pid.AppendLine(" and (p1id = '" + Constants.Login.USERPID + "' ");
                                sb_pid.AppendLine(" or p1id in (select id from g where [year]=" + yearDt + " ");
                                sb_pid.AppendLine(" and isnull (auth_flag,'')='1' AND srvname IN (" + StDf.TRANGEALLSRVNAME + ")  ");
                                sb_pid.AppendLine(" AND gid Between " + fromGid + " AND " + toGid + sb_level.ToString() + ")) ");
                            }
                            else
                            {
                                // With no level condition, only the user's own plans are shown.
                                sb_pid.AppendLine(" and (p1id = '" + Constants.Login.USERPID + "') ");
                            }
                        }
                    }
                }
                else
                {
                    // Users without admin or range-limit rights see only the entered pastor's
                    // plans, or P1ID 0 when none is entered.
                    if (((TextBox)txtP1ID).Text.Equals(string.Empty) || ((TextBox)txtP1ID).Text.Equals("0"))
                    {
                        sb_pid.AppendLine(" AND (P1ID = 0)");
                    }
                    else
                    {
                        sb_pid.AppendLine(" AND (P1ID = " + Convert.ToInt32(((TextBox)txtP1ID).Text) + ")");
                    }
                }

                // BETWEEN includes both the start date and the end date.
                sb_pid.AppendLine(" AND (IODATE BETWEEN '" + timeIODateStart.Value + "' AND '" + timeIODateEnd.Value + "' ) ");

                StringBuilder query = new StringBuilder();

                // The text is put together as SELECT, FROM, the WHERE text from sb_pid, then ORDER
                // BY.
                query.AppendLine(
                    SQLStringBuilder.GetSelect(outColumn));
                query.AppendLine(" FROM " + TblNm.DAYPLAN );
                query.AppendLine(sb_pid.ToString());

                query.AppendLine(
                    SQLStringBuilder.GetOrder(orderParameterList));

                ds = DataAccess.GetDataSet(query.ToString());

                // The grid shows the first table of the result.
                DvDayPlanRes.DataSource = ds.Tables[0];
                if (StDf.C_ENV.Trim().ToLower().Equals("snnc"))
                {
                    DvDayPlanRes.ColumnHeadersHeight = 40;
                    // The labels follow the snnc column order: date, pastor, start, end, weekday,
                    // next-week plan, report, dawn prayer, sports, then arrival and leaving time.
                    DvDayPlanRes.ColumnsLabelText(new string[]
                    {
                        "날짜", 
                        "담당" + Environment.NewLine + "교역자", 
                        "출근", 
                        "퇴근",
                        "요일",
                        "다음주사역계획", 
                        "보고", 
                        "새벽" + Environment.NewLine + "기도", 
                        "운동",
                        "출근시간", 
                        "퇴근시간"
                    }
                    );
                    DvDayPlanRes.ColumnsSize(new int[] { 70, 70, 70, 70, 55, 340, 340, 75, 40,40,40,40 });
                    DvDayPlanRes.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "IODATE" });
                    DvDayPlanRes.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "P1" });
                    DvDayPlanRes.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "starttime" });
                    DvDayPlanRes.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "endtime" });
                    DvDayPlanRes.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "yoil" });
                    DvDayPlanRes.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "DAWNPRAY" });
                    DvDayPlanRes.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "SPORTS" });
                    // These columns stay in the bound data but are hidden. FillDayPlanResPanelInfo
                    // still reads P1ID, BOSSSAY and BOSSSAYRE from the current row.
                    DvDayPlanRes.ColumnsInvisible(new string[] { "U", "P1ID", "BOSSSAY", "BOSSSAYRE", "ATTENDANCETIME", "LEAVINGTIME" }
                );
                }
                else
                {
                    DvDayPlanRes.ColumnHeadersHeight = 40;
                    DvDayPlanRes.ColumnsLabelText(new string[]
                    {
                        "날짜", 
                        "담당" + Environment.NewLine + "교역자", 
                        "일일사역계획", 
                        "일일사역보고", 
                        "확인" + Environment.NewLine + "일자", 
                        "새벽" + Environment.NewLine + "기도", 
                        "운동", 
                        "출근시간", 
                        "퇴근시간"
                    }
                    );
                    // The widths follow the same column order as the labels above.
                    DvDayPlanRes.ColumnsSize(new int[] { 70, 55, 340, 340, 75, 40, 40, 40, 40 });
                    DvDayPlanRes.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "IODATE" });
                    DvDayPlanRes.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "P1" });
                    DvDayPlanRes.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "DAWNPRAY" });
                    DvDayPlanRes.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "SPORTS" });
                    // The hidden columns are the same as in the snnc branch, so the row-to-panel
                    // copy finds them in either environment.
                    DvDayPlanRes.ColumnsInvisible(new string[] { "U", "P1ID", "BOSSSAY", "BOSSSAYRE", "ATTENDANCETIME", "LEAVINGTIME" }
                );
                }

                DvDayPlanRes.SortDisable();

                // This matches the constructor, which hides the dawn prayer and sports inputs for
                // "cs_manna".
                if (StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                {
                    DvDayPlanRes.Columns["DAWNPRAY"].Visible = false;
                    DvDayPlanRes.Columns["SPORTS"].Visible = false;
                }

                // The boss memo is filled only after the grid has been bound.
                FillBossMemo();

            }
            finally
            {
                if (ds != null)
                {
                    ds.Dispose();
                }
            }
        }
        /// <summary>
        /// Refills the grid after a comment is saved. Unlike FillDayPlan_First_load, it has no
        /// admin or range checks and filters only by the entered pastor id and the period. It has
        /// no catch either, so a non-numeric id's FormatException goes to the caller.
        /// </summary>
        void FillDayPlanInfo()
        {
            DataSet ds = null;

            try
            {
                // If either end of the period is empty, nothing is loaded.
                if (timeIODateStart.Value == "" || timeIODateEnd.Value == "") return;

                ArrayList outColumn = new ArrayList();
                // The column choice matches FillDayPlan_First_load, so the same labels, sizes and
                // hidden columns work here.
                if (StDf.C_ENV.Trim().ToLower().Equals("snnc"))
                {
                    outColumn.Add("IODATE");
                    outColumn.Add("P1");
                    outColumn.Add("starttime");
                    outColumn.Add("endtime");
                    outColumn.Add("yoil");
                    outColumn.Add("nextweek");
                    outColumn.Add("DAYRESULT");
                    outColumn.Add("DAWNPRAY");
                    outColumn.Add("SPORTS");
                    outColumn.Add("ATTENDANCETIME");
                    outColumn.Add("LEAVINGTIME");
                    outColumn.Add("P1ID");
                    outColumn.Add("U");
                    outColumn.Add("BOSSSAY");
                    outColumn.Add("BOSSSAYRE");
                }
                else
                {
                    outColumn.Add("IODATE");
                    outColumn.Add("P1");
                    outColumn.Add("DAYPLAN");
                    outColumn.Add("DAYRESULT");
                    outColumn.Add("IODATE1");
                    outColumn.Add("DAWNPRAY");
                    outColumn.Add("SPORTS");
                    outColumn.Add("ATTENDANCETIME");
                    outColumn.Add("LEAVINGTIME");
                    outColumn.Add("P1ID");
                    outColumn.Add("U");
                    outColumn.Add("BOSSSAY");
                    outColumn.Add("BOSSSAYRE");
                }

                ArrayList conditionParameterList = new ArrayList();
                // An empty or "0" id is looked up as P1ID 0, the same value btnBOSSSAY_Click
                // stores for a plan with no pastor.
                if (((DimodeTextBox)txtP1ID).Text.Equals(string.Empty) || ((DimodeTextBox)txtP1ID).Text.Equals("0"))
                {
                    conditionParameterList.Add(new DictionaryEntry("P1ID", 0));
                }
                else
                {
                    conditionParameterList.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(((DimodeTextBox)txtP1ID).Text)));
                }

                // The period is passed as a start/end pair, the same form GetHistoryVisitInfoSpan
                // uses for DAY and IODATE.
                conditionParameterList.Add(new DictionaryEntry("IODATE", new DictionaryEntry( timeIODateStart.Value, timeIODateEnd.Value)));

                ArrayList orderParameterList = new ArrayList();
                if (StDf.C_ENV.Trim().ToLower().Equals("snnc"))
                {
                    orderParameterList.Add(new DictionaryEntry("IODATE", "ASC"));
                }
                else
                {
                    orderParameterList.Add(new DictionaryEntry("IODATE", "DESC"));
                }

                // P1 ascending is added after the date order in both environments, so it only
                // orders plans that share a date.
                orderParameterList.Add(new DictionaryEntry("P1", "ASC"));

                // GetSelectClause builds the whole query here, where FillDayPlan_First_load writes
                // its WHERE text by hand.
                string qry = SQLStringBuilder.GetSelectClause(outColumn, TblNm.DAYPLAN, conditionParameterList, orderParameterList);

                ds = DataAccess.GetDataSet(qry);

                // The grid is rebound to the new result, so any earlier current row is replaced.
                // btnBOSSSAY_Click then clears CurrentCell.
                DvDayPlanRes.DataSource = ds.Tables[0];
                if (StDf.C_ENV.Trim().ToLower().Equals("snnc"))
                {
                    DvDayPlanRes.ColumnHeadersHeight = 40;
                    DvDayPlanRes.ColumnsLabelText(new string[]
                    {
                        "날짜", 
                        "담당" + Environment.NewLine + "교역자", 
                        "출근", 
                        "퇴근",
                        "요일",
                        "다음주사역계획", 
                        "보고", 
                        "새벽" + Environment.NewLine + "기도", 
                        "운동",
                        "출근시간", 
                        "퇴근시간"
                    }
                    );
                    DvDayPlanRes.ColumnsSize(new int[] { 70, 70, 70, 70,55, 340, 340, 75, 40,40,40,40 });
                    DvDayPlanRes.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "IODATE" });
                    DvDayPlanRes.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "P1" });
                    DvDayPlanRes.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "starttime" });
                    DvDayPlanRes.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "endtime" });
                    DvDayPlanRes.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "yoil" });
                    DvDayPlanRes.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "DAWNPRAY" });
                    DvDayPlanRes.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "SPORTS" });
                    DvDayPlanRes.ColumnsInvisible(new string[] { "U", "P1ID", "BOSSSAY", "BOSSSAYRE", "ATTENDANCETIME", "LEAVINGTIME" }
                );
                }
                else
                {
                    DvDayPlanRes.ColumnHeadersHeight = 40;
                    DvDayPlanRes.ColumnsLabelText(new string[]
                    {
                        "날짜", 
                        "담당" + Environment.NewLine + "교역자", 
                        "일일사역계획", 
                        "일일사역보고", 
                        "확인" + Environment.NewLine + "일자", 
                        "새벽" + Environment.NewLine + "기도", 
                        "운동", 
                        "출근시간", 
                        "퇴근시간"
                    }
                    );
                    DvDayPlanRes.ColumnsSize(new int[] { 70, 55, 340, 340, 75, 40, 40, 40, 40 });
                    DvDayPlanRes.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "IODATE" });
                    DvDayPlanRes.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "P1" });
                    DvDayPlanRes.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "DAWNPRAY" });
                    DvDayPlanRes.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "SPORTS" });
                    DvDayPlanRes.ColumnsInvisible(new string[] { "U", "P1ID", "BOSSSAY", "BOSSSAYRE", "ATTENDANCETIME", "LEAVINGTIME" }
                );
                }
                DvDayPlanRes.SortDisable();
            }
            finally
            {
                // The finally block disposes the data set whenever the query was run, including
                // when an exception occurs after it.
                if (ds != null)
                {
                    ds.Dispose();
                }
            }
        }
    }
}
