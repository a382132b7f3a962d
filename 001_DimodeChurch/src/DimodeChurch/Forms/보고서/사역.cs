/*
 * Fills the birthday and wedding-anniversary grids of a Windows Forms report page from database
 * records. Each fill method builds a column list, a list of filter entries and, for the birthday
 * queries, a sort list. It passes them to SQLStringBuilder.GetSelectClause, runs the resulting
 * SELECT through DataAccess.GetDataSet, binds the first returned table to its grid and writes the
 * grid's row count into a total box. The selection start of monthWeekPicker is the reference date
 * for every query, and the condition text in _strState and _strState1 is added to each filter
 * list. USEENCYPTOPT decides whether the phone number is read through a database decrypt function
 * or from a plain column, and RANGEDEPTH decides whether a fourth range level is selected and
 * labelled. FillBirth and FillBirthYouth both write DvBirth and txtBirthTotal, so whichever runs
 * last decides what those two controls show.
 */
namespace DimodeChurch.Forms.보고서
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;
    using IxveNix.Win;

    public partial class 사역 : DimodeBaseSDI
    {
        private MDIForm _mdiForm = null;
        private IxveNix.Win.Controls.DimodeTabControl dimodeTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private IxveNix.Win.Controls.DimodeDataGridView DvWorkPlan;
        private IxveNix.Win.Controls.DimodeDataGridView DvMarriage;
        /// <summary>
        /// Shared by FillBirth and FillBirthYouth; each call rebinds it to its own result table.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView DvBirth;
        private IxveNix.Win.Controls.DimodeLabel lblTodayMarrige;
        private IxveNix.Win.Controls.DimodeLabel lblTodayBirth;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeTextBox txtMarriageTotal;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        /// <summary>
        /// Written by both FillBirth and FillBirthYouth with the row count of DvBirth.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtBirthTotal;
        private IxveNix.Win.Controls.DimodeDataGridView DvVisitPlan;
        private System.Windows.Forms.TabPage tabPage3;
        private IxveNix.Win.Controls.DimodeDataGridView DvRangeAttendStatistic;
        private IxveNix.Win.Controls.DimodeDataGridView DvRangeNotAttend;
        private IxveNix.Win.Controls.DimodeLabel lblVisitPlan;
        private IxveNix.Win.Controls.DimodeLabel lblWorkPlan;
        private IxveNix.Win.Controls.DimodeLabel lblWorkPlan7;
        private IxveNix.Win.Controls.DimodeLabel lblRangeNotAttend;
        private IxveNix.Win.Controls.DimodeLabel lblRangeAttendStatistic;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtTotal;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel lblRangeName;
        /// <summary>
        /// Its text is the RANGE filter value in FillBirth, FillBirth7, FillBirth30 and
        /// FillMarriage; FillBirthYouth filters on cboYouth instead.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox cboRange;
        private IxveNix.Win.Controls.DimodeLabel lbDay;
        /// <summary>
        /// Bound by FillBirth30 to birthdays inside the 30-day window that starts at the picker's
        /// selection start.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView DvBirth30;
        /// <summary>
        /// Bound by FillBirth7 to birthdays inside the 7-day window that starts at the picker's
        /// selection start.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView DvBirth7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeTextBox txtBirth30Total;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeTextBox txtBirth7Total;
        private IxveNix.Win.Controls.DimodeLabel lblTodayBirth7;
        private IxveNix.Win.Controls.DimodeLabel lblTodayBirth30;
        private IxveNix.Win.Controls.DimodeDataGridView DvWorkPlan7;
        /// <summary>
        /// Its SelectionStart drives every query here: an exact day for FillBirth and
        /// FillBirthYouth, the start of a 7- or 30-day window for FillBirth7 and FillBirth30, and a
        /// month and day for FillMarriage.
        /// </summary>
        private IxveNix.Win.Controls.DimodeMonthCalendar monthWeekPicker;
        private IxveNix.Win.Controls.DimodeTextBox txtWeek;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeWeek;
        private IxveNix.Win.Controls.DimodeMonthCalendar monthWeekPicker2;
        private IxveNix.Win.Controls.DimodeCheckBox chkMainState;
        /// <summary>
        /// Its text is the YOUTH filter value in FillBirthYouth.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox cboYouth;
        private IxveNix.Win.Controls.DimodeLabel lblYouthName;
        private IxveNix.Win.Controls.DimodeRadioButton radioYouth;
        private IxveNix.Win.Controls.DimodeRadioButton radioRange;
        private IxveNix.Win.Controls.DimodeRadioButton radioSchool;
        private IxveNix.Win.Controls.DimodeLabel lblSchool;
        private IxveNix.Win.Controls.DimodeComboBox cboSchool;
        private IxveNix.Win.Controls.DimodeTabControl tcNoATT;
        private System.Windows.Forms.TabPage tabNoAtt_RANGE;
        private System.Windows.Forms.TabPage tabNoAtt_Youthca;
        private System.Windows.Forms.TabPage tabNoAtt_STCA;
        private IxveNix.Win.Controls.DimodeFlatButton btnFwd1;
        private IxveNix.Win.Controls.DimodeFlatButton btnPrev1;
        private IxveNix.Win.Controls.DimodeFlatButton btnMarriageToResult;
        private IxveNix.Win.Controls.DimodeFlatButton btnBirthToResult;
        private IxveNix.Win.Controls.DimodeFlatButton btnBirth7ToResult;
        private IxveNix.Win.Controls.DimodeFlatButton btnBirth30ToResult;
        private IxveNix.Win.Controls.DimodeFlatButton btnNotAttendToResult;
        private string PrevWeek = string.Empty;
        /// <summary>
        /// Condition text added to every filter list under an empty key, next to the column-keyed
        /// entries.
        /// </summary>
        private string _strState = string.Empty;
        /// <summary>
        /// Second condition text added the same way; FillBirth and FillBirthYouth call
        /// SetState1Condition before building their filters, while FillBirth7, FillBirth30 and
        /// FillMarriage use whatever value it already holds.
        /// </summary>
        private string _strState1 = string.Empty;
        private System.ComponentModel.IContainer components = null;

        public 사역()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the controls exist when permissions are
            // applied.
            this.SetPermissions(this.Name);
        }

        #region 생일

        /// <summary>
        /// 매주의 이달의 생일 Grid 채우기
        /// </summary>
        private void FillBirth()
        {
            try
            {
                // Runs before _strState1 is read into the filter list further down.
                SetState1Condition();

                ArrayList ALselect = new ArrayList();
                // Column choice follows USEENCYPTOPT: empty or ALL reads the phone from
                // HANDPHONEENC through the decrypt function, and PART reads the plain HANDPHONE
                // column. Both lists keep the same order, so the label arrays below line up with
                // either branch.
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    ALselect.Add("RANGE");
                    ALselect.Add("RANGE1");
                    ALselect.Add("RANGE2");
                    // RANGE3 is selected only at depth 4, which gives nine columns instead of
                    // eight; the two label arrays below have those same two sizes and must change
                    // together with this list.
                    if (Constants.StDf.RANGEDEPTH.Equals("4")) { ALselect.Add("RANGE3"); }
                    ALselect.Add("NAME");
                    ALselect.Add("CVNAME");
                    ALselect.Add("BIRTH");
                    // The HANDPHONE alias gives the decrypted value the same column name as the
                    // PART branch, so the bound table has one phone column name in both modes.
                    ALselect.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    ALselect.Add("ID");
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    ALselect.Add("RANGE");
                    ALselect.Add("RANGE1");
                    ALselect.Add("RANGE2");
                    if (Constants.StDf.RANGEDEPTH.Equals("4")) { ALselect.Add("RANGE3"); }
                    ALselect.Add("NAME");
                    ALselect.Add("CVNAME");
                    ALselect.Add("BIRTH");
                    ALselect.Add("HANDPHONE");
                    ALselect.Add("ID");
                }

                ArrayList ALwhere = new ArrayList();
                ALwhere.Add(new DictionaryEntry("RANGE", cboRange.Text));
                // The quoted hyphens keep the text as four-digit year, two-digit month and
                // two-digit day joined by '-', whatever separator the current culture uses; this
                // single value is matched against CBIRTH, so one day's birthdays are selected.
                ALwhere.Add(new DictionaryEntry("CBIRTH", monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd")));
                ALwhere.Add(new DictionaryEntry("", _strState));
                ALwhere.Add(new DictionaryEntry("", _strState1));

                // The member and deceased conditions are appended only when their constants are
                // non-empty; an empty constant adds no entry.
                if (!Constants.StDf.CMEMBERSQL.Equals("")) ALwhere.Add(new DictionaryEntry("", Constants.StDf.CMEMBERSQL));

                if (!Constants.StDf.TDEAD.Equals(""))
                {
                    ALwhere.Add(new DictionaryEntry("", Constants.StDf.TDEAD));
                }

                ArrayList arrOrder = new ArrayList();
                // ISNULL turns a missing RANGECODE into 9999, so rows without a code sort as that
                // value, after any lower code, and NAME orders rows within one code.
                arrOrder.Add(" ISNULL(RANGECODE,9999) ");
                arrOrder.Add(" NAME ");

                // All entries are joined with AND, so a row must meet the range, the date and
                // every added condition at once.
                string strSqlYosel = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(ALselect
                                                                                    , Constants.TblNm.PTABLE
                                                                                    , ALwhere
                                                                                    , IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And
                                                                                    , arrOrder);

                DataSet _DsYoungSelect = DataAccess.GetDataSet(strSqlYosel);
                // When no table comes back the method returns early, leaving the grid and its
                // total as the previous fill left them.
                if (_DsYoungSelect.Tables.Count == 0) { return; }

                // Layout stays suspended while the source, labels and sizes change and is resumed
                // once they are done.
                DvBirth.SuspendLayout();
                DvBirth.DataSource = _DsYoungSelect.Tables[0];

                if (Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    // Labels are applied in the order of the selected columns: configured
                    // range-level names first, then fixed headers for name, title, birthday, phone
                    // and ID.
                    DvBirth.ColumnsLabelText(new string[] { Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "이름", "직분", "생일", "핸드폰", "ID" });
                }
                else
                {
                    DvBirth.ColumnsLabelText(new string[] { Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, "이름", "직분", "생일", "핸드폰", "ID" });
                }
                DvBirth.ColumnsSize(new int[] { 100, 100, 100, 100 });
                // ID is selected but hidden, so each bound row keeps its key without showing it.
                DvBirth.Columns["ID"].Visible = false;
                DvBirth.AutoResizeColumns();

                DvBirth.ResumeLayout();

                // The count is read after binding, so it reflects the new result.
                txtBirthTotal.Text = DvBirth.Rows.Count.ToString();
                // Clearing CurrentCell leaves no cell selected after the refresh.
                DvBirth.CurrentCell = null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// 매주의 생일 7일 Grid 채우기
        /// </summary>
        private void FillBirth7()
        {
            try
            {
                // Same column rules as FillBirth, except that CBIRTH is selected instead of BIRTH.
                ArrayList ALselect = new ArrayList();
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    ALselect.Add("RANGE");
                    ALselect.Add("RANGE1");
                    ALselect.Add("RANGE2");
                    if (Constants.StDf.RANGEDEPTH.Equals("4")) { ALselect.Add("RANGE3"); }
                    ALselect.Add("NAME");
                    ALselect.Add("CVNAME");
                    ALselect.Add("CBIRTH");
                    ALselect.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    ALselect.Add("ID");
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    ALselect.Add("RANGE");
                    ALselect.Add("RANGE1");
                    ALselect.Add("RANGE2");
                    if (Constants.StDf.RANGEDEPTH.Equals("4")) { ALselect.Add("RANGE3"); }
                    ALselect.Add("NAME");
                    ALselect.Add("CVNAME");
                    ALselect.Add("CBIRTH");
                    ALselect.Add("HANDPHONE");
                    ALselect.Add("ID");
                }

                ArrayList ALwhere = new ArrayList();
                ALwhere.Add(new DictionaryEntry("RANGE", cboRange.Text));
                // CBIRTH gets a nested entry holding the start day and the day seven days later, a
                // window instead of FillBirth's single day. AddDays rolls over month and year
                // ends, so a start on the 28th of a 30-day month pairs with the 5th of the next
                // month.
                ALwhere.Add(new DictionaryEntry("CBIRTH", new DictionaryEntry(
                                                                        monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd")
                                                                        , monthWeekPicker.SelectionStart.AddDays(7).ToString("yyyy'-'MM'-'dd"))));

                // There is no SetState1Condition call in this method, so _strState1 holds whatever
                // an earlier call left.
                ALwhere.Add(new DictionaryEntry("", _strState));
                ALwhere.Add(new DictionaryEntry("", _strState1));

                if (!Constants.StDf.CMEMBERSQL.Equals("")) ALwhere.Add(new DictionaryEntry("", Constants.StDf.CMEMBERSQL));

                if (!Constants.StDf.TDEAD.Equals(""))
                {
                    ALwhere.Add(new DictionaryEntry("", Constants.StDf.TDEAD));
                }

                ArrayList arrOrder = new ArrayList();
                // Sorting by CBIRTH first lists the window in date order, then by range code, with
                // NAME within a code.
                arrOrder.Add(" CBIRTH ");
                arrOrder.Add(" ISNULL(RANGECODE,9999) ");
                arrOrder.Add(" NAME ");

                string strSqlYosel = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(ALselect
                                                                                    , Constants.TblNm.PTABLE
                                                                                    , ALwhere
                                                                                    , IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And
                                                                                    , arrOrder);

                DataSet _DsYoungSelect = DataAccess.GetDataSet(strSqlYosel);
                if (_DsYoungSelect.Tables.Count == 0) { return; }

                DvBirth7.SuspendLayout();
                DvBirth7.DataSource = _DsYoungSelect.Tables[0];

                if (Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    DvBirth7.ColumnsLabelText(new string[] { Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "이름", "직분", "생일", "핸드폰", "ID" });
                }
                else
                {
                    DvBirth7.ColumnsLabelText(new string[] { Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, "이름", "직분", "생일", "핸드폰", "ID" });
                }


                DvBirth7.Columns["ID"].Visible = false;
                // Here the widths are set after ID is hidden, and the columns are auto-resized
                // immediately afterwards.
                DvBirth7.ColumnsSize(new int[] { 100, 100, 100, 100 });
                DvBirth7.AutoResizeColumns();

                DvBirth7.ResumeLayout();

                // The total for the 7-day grid goes to its own box and is not shared with
                // FillBirth.
                txtBirth7Total.Text = DvBirth7.Rows.Count.ToString();
                DvBirth7.CurrentCell = null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// 매주의 생일 30일 Grid 채우기
        /// </summary>
        private void FillBirth30()
        {
            try
            {
                // Same column rules as FillBirth7; only the window length and the target grid
                // differ.
                ArrayList ALselect = new ArrayList();
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    ALselect.Add("RANGE");
                    ALselect.Add("RANGE1");
                    ALselect.Add("RANGE2");
                    if (Constants.StDf.RANGEDEPTH.Equals("4")) { ALselect.Add("RANGE3"); }
                    ALselect.Add("NAME");
                    ALselect.Add("CVNAME");
                    ALselect.Add("CBIRTH");
                    ALselect.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    ALselect.Add("ID");
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    ALselect.Add("RANGE");
                    ALselect.Add("RANGE1");
                    ALselect.Add("RANGE2");
                    if (Constants.StDf.RANGEDEPTH.Equals("4")) { ALselect.Add("RANGE3"); }
                    ALselect.Add("NAME");
                    ALselect.Add("CVNAME");
                    ALselect.Add("CBIRTH");
                    ALselect.Add("HANDPHONE");
                    ALselect.Add("ID");
                }

                ArrayList ALwhere = new ArrayList();
                ALwhere.Add(new DictionaryEntry("RANGE", cboRange.Text));
                // Same pairing as FillBirth7, but thirty days long; a start on the 10th of a
                // 31-day month ends on the 9th of the next month.
                ALwhere.Add(new DictionaryEntry("CBIRTH", new DictionaryEntry(
                                                                        monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd")
                                                                        , monthWeekPicker.SelectionStart.AddDays(30).ToString("yyyy'-'MM'-'dd"))));

                ALwhere.Add(new DictionaryEntry("", _strState));
                ALwhere.Add(new DictionaryEntry("", _strState1));

                if (!Constants.StDf.CMEMBERSQL.Equals("")) ALwhere.Add(new DictionaryEntry("", Constants.StDf.CMEMBERSQL));

                if (!Constants.StDf.TDEAD.Equals(""))
                {
                    ALwhere.Add(new DictionaryEntry("", Constants.StDf.TDEAD));
                }

                ArrayList arrOrder = new ArrayList();
                // The list is ordered by date across the whole window, then by range code and
                // name.
                arrOrder.Add(" CBIRTH ");
                arrOrder.Add(" ISNULL(RANGECODE,9999) ");
                arrOrder.Add(" NAME ");

                string strSqlYosel = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(ALselect
                                                                                    , Constants.TblNm.PTABLE
                                                                                    , ALwhere
                                                                                    , IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And
                                                                                    , arrOrder);

                DataSet _DsYoungSelect = DataAccess.GetDataSet(strSqlYosel);
                // An empty result set leaves DvBirth30 and txtBirth30Total as they were.
                if (_DsYoungSelect.Tables.Count == 0) { return; }

                DvBirth30.SuspendLayout();
                DvBirth30.DataSource = _DsYoungSelect.Tables[0];

                if (Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    DvBirth30.ColumnsLabelText(new string[] { Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "이름", "직분", "생일", "핸드폰", "ID" });
                }
                else
                {
                    DvBirth30.ColumnsLabelText(new string[] { Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, "이름", "직분", "생일", "핸드폰", "ID" });
                }

                DvBirth30.Columns["ID"].Visible = false;
                DvBirth30.ColumnsSize(new int[] { 100, 100, 100, 100 });
                DvBirth30.AutoResizeColumns();

                DvBirth30.ResumeLayout();

                // The total for the 30-day grid goes to its own box.
                txtBirth30Total.Text = DvBirth30.Rows.Count.ToString();
                DvBirth30.CurrentCell = null;
            }
            finally
            {

            }
        }
        #endregion

        #region 기념일

        /// <summary>
        /// 매주의 이달의 결혼기념일 Grid 채우기
        /// </summary>
        private void FillMarriage()
        {
            try
            {
                // MARDAY is selected in place of the birth column; otherwise the lists follow the
                // same encryption and depth rules as FillBirth.
                ArrayList ALselect = new ArrayList();
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    ALselect.Add("RANGE");
                    ALselect.Add("RANGE1");
                    ALselect.Add("RANGE2");
                    if (Constants.StDf.RANGEDEPTH.Equals("4")) { ALselect.Add("RANGE3"); }
                    ALselect.Add("NAME");
                    ALselect.Add("CVNAME");
                    ALselect.Add("MARDAY");
                    ALselect.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    ALselect.Add("ID");
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    ALselect.Add("RANGE");
                    ALselect.Add("RANGE1");
                    ALselect.Add("RANGE2");
                    if (Constants.StDf.RANGEDEPTH.Equals("4")) { ALselect.Add("RANGE3"); }
                    ALselect.Add("NAME");
                    ALselect.Add("CVNAME");
                    ALselect.Add("MARDAY");
                    ALselect.Add("HANDPHONE");
                    ALselect.Add("ID");
                }

                ArrayList ALwhere = new ArrayList();
                ALwhere.Add(new DictionaryEntry("RANGE", cboRange.Text));
                // SQL SUBSTRING counts from 1, so characters 6 to 10 of yyyy-MM-dd text are MM-dd
                // (month at 6-7, hyphen at 8, day at 9-10). Comparing them with the picker's MM-dd
                // matches the anniversary day in any year.
                ALwhere.Add(new DictionaryEntry("substring([MARDAY],6,5)", monthWeekPicker.SelectionStart.ToString("MM-dd")));

                ALwhere.Add(new DictionaryEntry("", _strState));
                ALwhere.Add(new DictionaryEntry("", _strState1));

                if (!Constants.StDf.CMEMBERSQL.Equals("")) ALwhere.Add(new DictionaryEntry("", Constants.StDf.CMEMBERSQL));

                if (!Constants.StDf.TDEAD.Equals(""))
                {
                    ALwhere.Add(new DictionaryEntry("", Constants.StDf.TDEAD));
                }

                // No sort list is passed here, unlike the birthday queries, so no ORDER BY columns
                // are supplied from this method.
                string strSqlYosel = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(ALselect
                                                                                    , Constants.TblNm.PTABLE
                                                                                    , ALwhere
                                                                                    , IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);

                DataSet _DsYoungSelect = DataAccess.GetDataSet(strSqlYosel);
                // With no table returned, DvMarriage and txtMarriageTotal keep their previous
                // content.
                if (_DsYoungSelect.Tables.Count == 0) { return; }

                DvMarriage.SuspendLayout();
                DvMarriage.DataSource = _DsYoungSelect.Tables[0];

                if (Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    DvMarriage.ColumnsLabelText(new string[] { Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "이름", "직분", "생일", "핸드폰", "ID" });
                }
                else
                {
                    DvMarriage.ColumnsLabelText(new string[] { Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, "이름", "직분", "생일", "핸드폰", "ID" });
                }

                DvMarriage.Columns["ID"].Visible = false;
                DvMarriage.ColumnsSize(new int[] { 100, 100, 100, 100 });
                DvMarriage.AutoResizeColumns();

                DvMarriage.ResumeLayout();

                // The anniversary count is written to its own total box.
                txtMarriageTotal.Text = DvMarriage.Rows.Count.ToString();
                DvMarriage.CurrentCell = null;
            }
            finally
            {

            }
        }

        #region 청년생일
        /// <summary>
        /// 매주의 이달의 생일 Grid 채우기
        /// </summary>
        private void FillBirthYouth()
        {
            try
            {
                // Runs before _strState1 is read into the filter list below, as in FillBirth.
                SetState1Condition();

                ArrayList ALselect = new ArrayList();
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    // Youth levels are four fixed columns with no depth check, so either branch
                    // selects nine columns, matching the nine fixed labels below.
                    ALselect.Add("YOUTH");
                    ALselect.Add("YOUTH1");
                    ALselect.Add("YOUTH2");
                    ALselect.Add("YOUTH3");
                    ALselect.Add("NAME");
                    ALselect.Add("CVNAME");
                    ALselect.Add("BIRTH");
                    ALselect.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    ALselect.Add("ID");
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    ALselect.Add("YOUTH");
                    ALselect.Add("YOUTH1");
                    ALselect.Add("YOUTH2");
                    ALselect.Add("YOUTH3");
                    ALselect.Add("NAME");
                    ALselect.Add("CVNAME");
                    ALselect.Add("BIRTH");
                    ALselect.Add("HANDPHONE");
                    ALselect.Add("ID");
                }
                ArrayList ALwhere = new ArrayList();
                // Filters on cboYouth and requires AUTH_FLAG 1, in addition to the same single-day
                // CBIRTH match that FillBirth uses.
                ALwhere.Add(new DictionaryEntry("YOUTH", cboYouth.Text));
                ALwhere.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                ALwhere.Add(new DictionaryEntry("CBIRTH", monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd")));
                ALwhere.Add(new DictionaryEntry("", _strState));
                ALwhere.Add(new DictionaryEntry("", _strState1));

                if (!Constants.StDf.CMEMBERSQL.Equals("")) ALwhere.Add(new DictionaryEntry("", Constants.StDf.CMEMBERSQL));

                if (!Constants.StDf.TDEAD.Equals(""))
                {
                    ALwhere.Add(new DictionaryEntry("", Constants.StDf.TDEAD));
                }

                ArrayList arrOrder = new ArrayList();
                // A missing CODE is treated as 9999, so such rows sort after any lower code, and
                // NAME orders rows within a code.
                arrOrder.Add(" ISNULL(CODE,9999) ");
                arrOrder.Add(" NAME ");

                // Reads from the youth view instead of PTABLE, which is why the select list uses
                // YOUTH columns and CODE for sorting.
                string strSqlYosel = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(ALselect
                                                                                    , Constants.TblNm.VIEW_YOUTH
                                                                                    , ALwhere
                                                                                    , IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And
                                                                                    , arrOrder);

                DataSet _DsYoungSelect = DataAccess.GetDataSet(strSqlYosel);
                if (_DsYoungSelect.Tables.Count == 0) { return; }

                DvBirth.SuspendLayout();
                // Unbinding first drops the columns from an earlier FillBirth result, whose range
                // columns differ from these youth columns, before the new table is bound.
                DvBirth.DataSource = null;
                DvBirth.DataSource = _DsYoungSelect.Tables[0];
                // Fixed level headers are used here instead of the configured range names, because
                // the first four columns are youth levels.
                DvBirth.ColumnsLabelText(new string[] { "1단계", "2단계", "3단계", "4단계", "이름", "직분", "생일", "핸드폰", "ID" });
                DvBirth.ColumnsSize(new int[] { 100, 100, 100, 100 });
                DvBirth.Columns["ID"].Visible = false;
                DvBirth.AutoResizeColumns();

                DvBirth.ResumeLayout();

                // Writes the same box as FillBirth, so it shows the count from whichever of the
                // two ran last.
                txtBirthTotal.Text = DvBirth.Rows.Count.ToString();
                DvBirth.CurrentCell = null;
            }
            finally
            {

            }
        }
        #endregion
        #endregion
    }
}
