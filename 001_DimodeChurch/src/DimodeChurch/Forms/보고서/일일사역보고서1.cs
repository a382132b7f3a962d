/*
 * Records one person's daily report (plan, result, two yes/no combos and times) in the DAYPLAN
 * table and keeps a second list of records in TblNm.V, building SQL text with SQLStringBuilder and
 * running it through DataAccess. Load fills the combos, sets both dates to the server date,
 * enables controls by login role and runs the range search, which refreshes DvDayPlan or
 * DvHistoryVisit depending on the selected tab. Double-clicking a grid row copies it into the edit
 * controls, and the New, Modify and Delete buttons write the change and then refill the grid.
 * Nearly every query is keyed on the start date picker and on txtP1ID, while _strHid carries a
 * looked-up person's HID into the TblNm.V writes. Printing must call InitDataType1 before
 * GetHistoryVisitInfo, because the second method adds rows to the table the first one creates.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DimodeChurch.Forms.공통;
using IxveNix.Win;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

#endregion

namespace DimodeChurch.Forms.보고서
{
    /// <summary>
    /// Single-document form built on DimodeBaseSDI. The tabDayPlan tab edits DAYPLAN rows, and the
    /// tabHistoryVisit tab edits TblNm.V rows. The controls on both tabs share the date range and
    /// the comboP1/txtP1ID selection at the top of the form.
    /// </summary>
    public class 일일사역보고서1 : DimodeBaseSDI
    {
        #region  Constructor

        /// <summary>
        /// InitializeComponent runs first so that the controls exist and Name is set before Name is
        /// passed to the base-class permission calls.
        /// </summary>
        public 일일사역보고서1()
        {
            InitializeComponent();
            SetPermissions(Name);
            GetPermCode();
        }

        #endregion

        /// <summary>
        /// Copies the current DvDayPlan row into the edit controls, then looks up the following
        /// day's plan. The method has no catch block, so a conversion failure surfaces in
        /// DvDayPlan_CellDoubleClick, which reports it.
        /// </summary>
        private void FillPanelInfo()
        {
            try
            {
                // The date is assigned before the other cells because FillNextDayPlan, called at
                // the end, computes the next day from timeIODateStart.Text.
                timeIODateStart.Value = DvDayPlan.CurrentRow.Cells["IODATE"].Value.ToString();
                comboP1.SelectedItem = DvDayPlan.CurrentRow.Cells["P1"].Value.ToString();
                // txtP1ID is overwritten from the row, and FillNextDayPlan filters on it, so the
                // next-day plan is always read for the row's person rather than the one previously
                // selected.
                txtP1ID.Text = DvDayPlan.CurrentRow.Cells["P1ID"].Value.ToString();
                memoDAYPLAN.Text = DvDayPlan.CurrentRow.Cells["DAYPLAN"].Value.ToString();
                memoDAYRESULT.Text = DvDayPlan.CurrentRow.Cells["DAYRESULT"].Value.ToString();
                memoBOSSSAY.Text = DvDayPlan.CurrentRow.Cells["BOSSSAY"].Value.ToString();
                comboDAWNPRAY.SelectedItem = DvDayPlan.CurrentRow.Cells["DawnPray"].Value.ToString();
                comboSPORTS.SelectedItem = DvDayPlan.CurrentRow.Cells["SPORTS"].Value.ToString();
                FillNextDayPlan();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads every DAYPLAN row for the current person whose IODATE lies in the date range,
        /// newest first, and binds the result to DvDayPlan. The grid keeps the DataTable after the
        /// DataSet is disposed, because the binding holds the table itself.
        /// </summary>
        private void FillDayPlanInfo()
        {
            var ds = default(DataSet);
            try
            {
                // With either date blank the method returns early, and the grid keeps whatever it
                // last showed.
                if (timeIODateStart.Value == "" || timeIODateEnd.Value == "") return;
                var arrItems = new ArrayList();
                arrItems.Add("IODATE");
                arrItems.Add("P1");
                arrItems.Add("DAYPLAN");
                arrItems.Add("DAYRESULT");
                arrItems.Add("DAWNPRAY");
                arrItems.Add("SPORTS");
                arrItems.Add("ATTENDANCETIME");
                arrItems.Add("LEAVINGTIME");
                arrItems.Add("P1ID");
                arrItems.Add("U");
                arrItems.Add("BOSSSAY");
                var wHashtwble = new ArrayList();
                // A blank or "0" id becomes 0. Any other text goes through Convert.ToInt32, and
                // non-numeric text throws a FormatException that this method does not catch, so
                // the calling handler's catch reports it.
                if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                {
                    wHashtwble.Add(new DictionaryEntry("P1ID", 0));
                }
                else
                {
                    wHashtwble.Add(new DictionaryEntry("P1ID", Convert.ToInt32(txtP1ID.Text)));
                }
                // The start and end values are nested as a DictionaryEntry pair. This file uses
                // that same pair form for every date-range condition, including DAY in the TblNm.V
                // queries.
                wHashtwble.Add(new DictionaryEntry("IODATE", new DictionaryEntry(timeIODateStart.Value, timeIODateEnd.Value)));
                var arrOrderby = new ArrayList();
                arrOrderby.Add(new DictionaryEntry("IODATE", "DESC"));
                string strSql = SQLStringBuilder.GetSelectClause(arrItems, TblNm.DAYPLAN, wHashtwble, arrOrderby);
                ds = DataAccess.GetDataSet(strSql);
                // A result with no tables leaves the grid unchanged.
                if (ds.Tables.Count == 0) return;
                DvDayPlan.DataSource = ds.Tables[0];
                // Captions are applied by position, so they follow the column order of arrItems:
                // IODATE, P1, DAYPLAN, DAYRESULT, DAWNPRAY, SPORTS, ATTENDANCETIME and
                // LEAVINGTIME. Reordering arrItems without reordering this list mislabels the
                // columns.
                DvDayPlan.ColumnsLabelText(new string[]
                {
                    "날짜",
                    "담당교역자",
                    "일일사역계획",
                    "일일사역보고",
                    "새벽기도",
                    "운동",
                    "출근시간",
                    "퇴근시간"
                });
                // Widths are also positional: the two text columns get 250 and the two yes/no
                // columns get 80.
                DvDayPlan.ColumnsSize(new[] {100, 100, 250, 250, 80, 80, 100, 100});
                // U, P1ID and BOSSSAY stay in the bound table because other handlers read them
                // from the current row. U is the update and delete condition, P1ID and BOSSSAY
                // feed FillPanelInfo.
                DvDayPlan.ColumnsInvisible(new[] {"U", "P1ID", "BOSSSAY", "ATTENDANCETIME", "LEAVINGTIME"});
            }
            finally
            {
                // Disposing here is safe for the display because DvDayPlan.DataSource already
                // points at the table.
                if (ds != null) ds.Dispose();
            }
        }

        /// <summary>
        /// Reads the DAYPLAN text stored for the same person on the day after the start date and
        /// shows it in memoNextDAYPLAN, clearing the box when no row exists. Errors are reported
        /// here instead of being passed to the caller.
        /// </summary>
        private void FillNextDayPlan()
        {
            try
            {
                try
                {
                    // timeIODateStart.Text uses the yyyy-MM-dd custom format, and AddDays rolls
                    // across month and year ends. For example, the 31st of a 31-day month becomes
                    // the 1st of the next month.
                    DateTime dt = Convert.ToDateTime(timeIODateStart.Text);
                    var dt2 = default(DateTime);
                    dt2 = dt.AddDays(1);
                    var arrItems = new ArrayList();
                    arrItems.Add("IODATE");
                    arrItems.Add("P1");
                    arrItems.Add("DAYPLAN");
                    arrItems.Add("DAYRESULT");
                    arrItems.Add("DAWNPRAY");
                    arrItems.Add("SPORTS");
                    arrItems.Add("ATTENDANCETIME");
                    arrItems.Add("LEAVINGTIME");
                    arrItems.Add("P1ID");
                    arrItems.Add("U");
                    arrItems.Add("BOSSSAY");
                    var wHashtwble = new ArrayList();
                    if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                    {
                        wHashtwble.Add(new DictionaryEntry("P1ID", 0));
                    }
                    else
                    {
                        wHashtwble.Add(new DictionaryEntry("P1ID", Convert.ToInt32(txtP1ID.Text)));
                    }
                    // This is an equality condition on one date, unlike the range pair used in
                    // FillDayPlanInfo.
                    wHashtwble.Add(new DictionaryEntry("IODATE", DimodeDate.GetShortDateString(dt2)));
                    var arrOrderby = new ArrayList();
                    // The order list is empty, so when several rows match, Rows[0] is whichever
                    // row the database returns first.
                    string strSql = SQLStringBuilder.GetSelectClause(arrItems, TblNm.DAYPLAN, wHashtwble, arrOrderby);
                    DataSet ds = DataAccess.GetDataSet(strSql);
                    // An empty result clears the memo, so a plan left from the previous selection
                    // never lingers.
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        memoNextDAYPLAN.Text = string.Empty;
                    }
                    else
                    {
                        memoNextDAYPLAN.Text = ds.Tables[0].Rows[0]["DAYPLAN"].ToString();
                    }
                }
                catch (Exception ex)
                {
                    DisplayError(Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads TblNm.V rows dated within the range and carrying DELETE_FLAG 'S', then narrows
        /// them by the comboP1 selection and by the login's permission flags. The result is bound
        /// to DvHistoryVisit, newest DAY first, with CONTENC decrypted by a database function into
        /// a CONT column.
        /// </summary>
        private void FillHistoryVisitInfo()
        {
            var ds = default(DataSet);
            try
            {
                if (timeIODateStart.Value == "" || timeIODateEnd.Value == "") return;
                var sbSql = new StringBuilder();
                var arrItems = new ArrayList();
                arrItems.Add("ID");
                arrItems.Add("DAY");
                arrItems.Add("NAME");
                arrItems.Add("SEC");
                arrItems.Add("SEC1");
                arrItems.Add("ILEVEL");
                arrItems.Add("P1");
                arrItems.Add("P2");
                arrItems.Add("CONT1");
                // Decryption runs inside the SQL, and the result is aliased CONT. The column is
                // hidden in the grid but read back by DvHistoryVisit_CellDoubleClick to fill
                // memoCONT.
                arrItems.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONT");
                arrItems.Add("P1ID");
                arrItems.Add("P2ID");
                arrItems.Add("U");
                arrItems.Add("P3");
                arrItems.Add("P4");
                arrItems.Add("FOLLOW");
                arrItems.Add("HID");
                var wHashtwble = new ArrayList();
                // An empty SelectedItemKey means the text was typed rather than picked, so the
                // query matches the typed name against P1, P2 or P5, with quotes doubled for the
                // SQL literal. A picked item matches its key against the three id columns instead.
                // Empty text with no key adds no person condition.
                if (comboP1.SelectedItemKey.Equals(""))
                {
                    if (!comboP1.Text.Equals(""))
                    {
                        string strQuery = " ( P1 = '" + comboP1.Text.Replace("'", "''") + "' OR P2 = '" +
                                          comboP1.Text.Replace("'", "''") + "' OR P5 = '" +
                                          comboP1.Text.Replace("'", "''") + "' ) ";
                        // An entry with an empty key carries a ready-made SQL fragment instead of
                        // a column and value pair. This file uses that pattern for every OR group
                        // and subquery.
                        wHashtwble.Add(new DictionaryEntry("", strQuery));
                    }
                }
                else
                {
                    string strQuery = " ( P1ID = " + comboP1.SelectedItemKey + " OR P2ID = " + comboP1.SelectedItemKey +
                                      " OR P5ID = " + comboP1.SelectedItemKey + " ) ";
                    wHashtwble.Add(new DictionaryEntry("", strQuery));
                }
                wHashtwble.Add(new DictionaryEntry("DAY",
                    new DictionaryEntry(timeIODateStart.Value, timeIODateEnd.Value)));
                wHashtwble.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                // The flags are checked in order, so V_PERMCODE_VAR wins when several are set and
                // adds no restriction. VRR limits rows to IDs whose RANGE appears among the
                // CGNAME1 values of G rows for the server year, this user's ID and the three StDf
                // roles. VPR limits rows to those naming the user in P1ID, P2ID or P5ID.
                if (Login.V_PERMCODE_VAR)
                {
                    //pass
                }
                else if (Login.V_PERMCODE_VRR)
                {
                    sbSql = new StringBuilder();
                    sbSql.Append("  [ID] IN  ");
                    sbSql.Append("               (");
                    sbSql.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE RANGE IN ");
                    sbSql.Append("                                                                       (");
                    sbSql.Append("  SELECT CGNAME1 FROM G WHERE [year] = '" + DimodeDate.GetServerYear() +
                                 "' and SRVNAME IN ( '" + StDf.TRANGEBOSS + "', '" + StDf.TRANGEBOSS1 + "', '" +
                                 StDf.TRANGEBOSS2 + "' )  AND ID = " + Login.USERPID);
                    sbSql.Append("                                                                       )");
                    sbSql.Append("               )");
                    wHashtwble.Add(new DictionaryEntry("", sbSql.ToString()));
                }
                else if (Login.V_PERMCODE_VPR)
                {
                    sbSql = new StringBuilder();
                    sbSql.Append(" (");
                    sbSql.Append(" P1id = " + Login.USERPID + " OR P2id = " + Login.USERPID + " OR P5id = " +
                                 Login.USERPID);
                    sbSql.Append(" )");
                    wHashtwble.Add(new DictionaryEntry("", sbSql.ToString()));
                }
                else
                {
                    // With none of the three flags set, the query filters on ID -9999999, so the
                    // grid comes back empty as long as no row carries that ID.
                    wHashtwble.Add(new DictionaryEntry("ID", -9999999));
                }
                var arrOrderby = new ArrayList();
                arrOrderby.Add(new DictionaryEntry("DAY", "DESC"));
                string strSql = SQLStringBuilder.GetSelectClause(arrItems, TblNm.V, wHashtwble, arrOrderby);
                ds = DataAccess.GetDataSet(strSql);
                if (ds.Tables.Count == 0) return;
                DvHistoryVisit.DataSource = ds.Tables[0];
                // The nine captions map by position onto ID, DAY, NAME, SEC, SEC1, ILEVEL, P1, P2
                // and CONT1. Every column after those is hidden by the next call.
                DvHistoryVisit.ColumnsLabelText(new string[]
                {
                    "교번",
                    "날짜",
                    "대상자",
                    "심방구분",
                    "구분1",
                    "등급",
                    "교역자1",
                    "교역자2",
                    "담당목사의견"
                });
                DvHistoryVisit.ColumnsInvisible(new[] {"U", "P1ID", "P2ID", "P3", "P4", "FOLLOW", "HID", "CONT"});
            }
            finally
            {
                if (ds != null) ds.Dispose();
            }
        }

        /// <summary>
        /// Fills every list-based combo once at load. The two yes/no combos share the FillOONOK
        /// list, and the hour and minute pairs share FillHH and FillMM, so saved values on both
        /// sides of each pair come from the same item sets.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                DefineLists.FillEssentialUserWork(ref comboP1);
                DefineLists.FillOONOK(ref comboDAWNPRAY);
                DefineLists.FillOONOK(ref comboSPORTS);
                DefineLists.FillSecList(ref cboSec);
                DefineLists.FillDefineItemLv1List(ref comboiLevel, TblNm.VISITLEVEL);
                DefineLists.FillHH(ref comboATTENDANCETIME1);
                DefineLists.FillHH(ref comboLEAVINGTIME1);
                DefineLists.FillMM(ref comboATTENDANCETIME2);
                DefineLists.FillMM(ref comboLEAVINGTIME2);
            }
            finally
            {
            }
        }

        #region Event

        /// <summary>
        /// Initialisation order matters here. _mdiForm is captured before anything reads it, the
        /// lists are filled before values are assigned to them, and the role checks run before the
        /// first search, which then loads tabDayPlan because the designer selects tab index 0.
        /// </summary>
        private void 일일사역보고서_Load(object sender, EventArgs e)
        {
            try
            {
                SetMdiform();
                FillComboBox();
                FillToolTip();
                DvHistoryVisit.SortDisable();
                DvHistoryVisit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                DvHistoryVisit.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                DvHistoryVisit.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                DvDayPlan.SortDisable();
                DvDayPlan.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                DvDayPlan.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                DvDayPlan.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                // Both dates start on the server's date rather than the workstation clock, so the
                // first search shows a single day.
                timeIODateStart.Value = DimodeDate.GetServerYearMonthDay10();
                timeIODateEnd.Value = DimodeDate.GetServerYearMonthDay10();
                // Only IS_PRIMEPASTOR logins can save the memo and BOSSSAY text, and both buttons
                // are also disabled in the designer.
                if (Login.IS_PRIMEPASTOR)
                {
                    btnBOSSMEMODAY.Enabled = true;
                    btnBOSSSAY.Enabled = true;
                }
                else
                {
                    btnBOSSMEMODAY.Enabled = false;
                    btnBOSSSAY.Enabled = false;
                }

                // Non-admin logins cannot change the person fields, so their searches and writes
                // stay on the id assigned next.
                if (Login.IS_ADMIN)
                {
                    comboP1.Enabled = true;
                    txtP1ID.Enabled = true;
                }
                else
                {
                    comboP1.Enabled = false;
                    txtP1ID.Enabled = false;
                }
                // The user's own name and id are written directly instead of selecting a list
                // item. The searches that follow filter on txtP1ID.
                comboP1.Text = Login.USERNAME;
                txtP1ID.Text = Login.USERPID;
                // SetVisitVisible queries the menu permission table, so it has to run after login
                // data is available and before the user can reach the visit buttons.
                SetVisitVisible();
                btnRangeSearch_Click(sender, e);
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
        /// An index of -1 (nothing selected) is ignored. Otherwise the selected key becomes
        /// txtP1ID, and the day-plan grid and the memo for the start date are reloaded.
        /// DvHistoryVisit is not refreshed here.
        /// </summary>
        private void comboP1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboP1.SelectedIndex == -1) return;
                txtP1ID.Text = comboP1.SelectedItemKey;
                FillDayPlanInfo();
                FillBossMemo();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Adds the start date's DAYPLAN row for the current person and then creates or updates the
        /// next day's row from memoNextDAYPLAN. Only one row per person per date is allowed, and
        /// the check runs before the insert.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                #region 유효성 점검

                if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                {
                    InformationMessage("담당 교역자를 입력해주세요.");
                    return;
                }

                #endregion

                #region  중복 점검

                // Despite the variable name, these are the columns to select, and the duplicate
                // test only needs to know whether any row comes back.
                var wHashtwble = new ArrayList();
                wHashtwble.Add("P1ID");
                wHashtwble.Add("DAYPLAN");
                var wHashtwbls = new ArrayList();
                wHashtwbls.Add(new DictionaryEntry("IODATE", timeIODateStart.Value));
                if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                {
                    wHashtwbls.Add(new DictionaryEntry("P1ID", 0));
                }
                else
                {
                    wHashtwbls.Add(new DictionaryEntry("P1ID", Convert.ToInt32(txtP1ID.Text)));
                }
                string strSql = SQLStringBuilder.GetSelectClause(wHashtwble, TblNm.DAYPLAN, wHashtwbls);
                DataSet ds = DataAccess.GetDataSet(strSql);
                // Any existing row for this person and date aborts the insert with a message, so a
                // second report for the same day must go through Modify instead.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    InformationMessage("중복해서 입력하지 마십시오. 일일 사역 보고서는 1일 1건 입력하시면 됩니다. ");
                    return;
                }

                #endregion

                #region 신규입력

                var wHashtwbli = new ArrayList();
                wHashtwbli.Add(new DictionaryEntry("IODATE", timeIODateStart.Value));
                wHashtwbli.Add(new DictionaryEntry("P1", comboP1.SelectedItemValue));
                if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                {
                    wHashtwbli.Add(new DictionaryEntry("P1ID", 0));
                }
                else
                {
                    wHashtwbli.Add(new DictionaryEntry("P1ID", Convert.ToInt32(txtP1ID.Text)));
                }
                // Apostrophes are removed rather than escaped, so typed text loses every ' before
                // it is stored. The same rule applies to every free-text field this form saves.
                wHashtwbli.Add(new DictionaryEntry("DAYPLAN", memoDAYPLAN.Text.Replace("'", "")));
                wHashtwbli.Add(new DictionaryEntry("DAYRESULT", memoDAYRESULT.Text.Replace("'", "")));
                wHashtwbli.Add(new DictionaryEntry("DAWNPRAY", comboDAWNPRAY.SelectedItem));
                wHashtwbli.Add(new DictionaryEntry("SPORTS", comboSPORTS.SelectedItem));
                // Hour and minute texts are joined without a separator. Two-digit picks such as 09
                // and 30 give 0930, the four-character form GetHistoryVisitInfo splits back into
                // hour and minute.
                wHashtwbli.Add(new DictionaryEntry("ATTENDANCETIME",
                    comboATTENDANCETIME1.Text + comboATTENDANCETIME2.Text));
                wHashtwbli.Add(new DictionaryEntry("LEAVINGTIME",
                    comboLEAVINGTIME1.Text + comboLEAVINGTIME2.Text));

                strSql = SQLStringBuilder.GetInsertClause(TblNm.DAYPLAN, wHashtwbli);
                // The statement is followed by logging context: the form name with the tab
                // caption, the button caption, and "-1" with a fixed label in the slots where the
                // TblNm.V handlers pass the affected person's ID and name. The return value is
                // treated as a row count, and zero is raised as an error.
                int nResult = DataAccess.Execute(strSql, Name + ":" + tabDayPlan.Text, ((DimodeButton) sender).Text, "-1",
                    "없음");
                if (nResult == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // Tomorrow's row is touched only when the next-day box has text, so an empty box
                // leaves any existing next-day plan as it is.
                if (!memoNextDAYPLAN.Text.Equals(""))
                {
                    DateTime dt = Convert.ToDateTime(timeIODateStart.Text);
                    var dt2 = default(DateTime);
                    dt2 = dt.AddDays(1);
                    var wHashtwbl = new ArrayList();
                    wHashtwbl.Add(new DictionaryEntry("IODATE", DimodeDate.GetShortDateString(dt2)));
                    wHashtwbl.Add(new DictionaryEntry("P1", comboP1.SelectedItemValue));
                    if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                    {
                        wHashtwbl.Add(new DictionaryEntry("P1ID", 0));
                    }
                    else
                    {
                        wHashtwbl.Add(new DictionaryEntry("P1ID", Convert.ToInt32(txtP1ID.Text)));
                    }
                    StringBuilder sbSql = new StringBuilder();
                    sbSql.AppendLine(" SELECT * ");
                    sbSql.AppendLine(" FROM " + TblNm.DAYPLAN);
                    // The existence check matches the next day's row on date, P1 text and P1ID
                    // together.
                    sbSql.AppendLine(SQLStringBuilder.GetWhere(wHashtwbl, SQLStringBuilder.AndOr.And));
                    var ds1 = DataAccess.GetDataSet(sbSql.ToString());
                    // With no row for tomorrow, a minimal row is inserted holding only date,
                    // person and plan. Otherwise only the DAYPLAN column of the matching row is
                    // overwritten.
                    if (ds1.Tables[0].Rows.Count == 0)
                    {
                        wHashtwbli = new ArrayList();
                        wHashtwbli.Add(new DictionaryEntry("IODATE", DimodeDate.GetShortDateString(dt2)));
                        wHashtwbli.Add(new DictionaryEntry("P1", comboP1.SelectedItemValue));
                        if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                        {
                            wHashtwbli.Add(new DictionaryEntry("P1ID", 0));
                        }
                        else
                        {
                            wHashtwbli.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));
                        }
                        wHashtwbli.Add(new DictionaryEntry("DAYPLAN", memoNextDAYPLAN.Text.Replace("'", "")));

                        strSql = SQLStringBuilder.GetInsertClause(TblNm.DAYPLAN, wHashtwbli);
                        nResult = DataAccess.Execute(strSql, Name + ":" + tabDayPlan.Text, ((DimodeButton) sender).Text,
                            "-1", "없음");
                    }
                    else
                    {
                        var wHashtwblu = new ArrayList();
                        wHashtwblu.Add(new DictionaryEntry("DAYPLAN", memoNextDAYPLAN.Text.Replace("'", "")));
                        wHashtwbl = new ArrayList();
                        wHashtwbl.Add(new DictionaryEntry("IODATE", DimodeDate.GetShortDateString(dt2)));
                        wHashtwbl.Add(new DictionaryEntry("P1", comboP1.SelectedItemValue));
                        if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                        {
                            wHashtwbl.Add(new DictionaryEntry("P1ID", 0));
                        }
                        else
                        {
                            wHashtwbl.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));
                        }
                        strSql = SQLStringBuilder.GetUpdateClause(TblNm.DAYPLAN, wHashtwblu, wHashtwbl);
                        nResult = DataAccess.Execute(strSql, Name + ":" + tabDayPlan.Text, ((DimodeButton) sender).Text,
                            "-1", "없음");
                    }
                }

                #endregion

                // The grid is refilled after both writes so the new row appears, then success is
                // reported.
                FillDayPlanInfo();
                InformationMessage("자료 처리가 완료되었습니다.");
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
        /// Clears the three day-plan text boxes, then runs the search that belongs to the selected
        /// tab. Any tab other than tabDayPlan, including the empty tabDayPlanRes, runs the TblNm.V
        /// search.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                memoDAYPLAN.Text = string.Empty;
                memoDAYRESULT.Text = string.Empty;
                memoNextDAYPLAN.Text = string.Empty;
                if (dimodeTabControl1.SelectedTab.Name.Equals("tabDayPlan"))
                {
                    FillDayPlanInfo();
                    // The next-day plan is read after the grid is filled, using the current start
                    // date and txtP1ID.
                    FillNextDayPlan();
                }
                else FillHistoryVisitInfo();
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
        /// Rewrites the selected DAYPLAN row from the form controls, matched on its hidden U value,
        /// and then synchronises the next day's row. Because date and person come from the form
        /// rather than the row, changing them before Modify moves the row to that date or person.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                #region 유효성 점검

                if (DvDayPlan.CurrentRow == null)
                {
                    InformationMessage("수정할 항목을 선택해주세요.");
                    return;
                }

                #endregion

                DialogResult dr = ConfirmMessage("정말 수정하시겠습니까?");
                if (dr != DialogResult.OK) return;

                var wHashtwbl = new ArrayList();
                wHashtwbl.Add(new DictionaryEntry("IODATE", timeIODateStart.Value));
                wHashtwbl.Add(new DictionaryEntry("P1", comboP1.SelectedItemValue));
                if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                {
                    wHashtwbl.Add(new DictionaryEntry("P1ID", 0));
                }
                else
                {
                    wHashtwbl.Add(new DictionaryEntry("P1ID", Convert.ToInt32(txtP1ID.Text)));
                }
                wHashtwbl.Add(new DictionaryEntry("DAYPLAN", memoDAYPLAN.Text.Replace("'", "")));
                wHashtwbl.Add(new DictionaryEntry("DAYRESULT", memoDAYRESULT.Text.Replace("'", "")));
                wHashtwbl.Add(new DictionaryEntry("DAWNPRAY", comboDAWNPRAY.SelectedItem));
                wHashtwbl.Add(new DictionaryEntry("SPORTS", comboSPORTS.SelectedItem));
                wHashtwbl.Add(new DictionaryEntry("ATTENDANCETIME",
                    comboATTENDANCETIME1.Text + comboATTENDANCETIME2.Text));
                wHashtwbl.Add(new DictionaryEntry("LEAVINGTIME",
                    comboLEAVINGTIME1.Text + comboLEAVINGTIME2.Text));
                var wHashtwbli = new ArrayList();
                // Only the U value is taken from the grid, so the update targets exactly the
                // selected row whatever the other controls hold.
                wHashtwbli.Add(new DictionaryEntry("U", DvDayPlan.CurrentRow.Cells["U"].Value.ToString()));
                string strSql = SQLStringBuilder.GetUpdateClause(TblNm.DAYPLAN, wHashtwbl, wHashtwbli);
                int nResult = DataAccess.Execute(strSql, Name + ":" + tabDayPlan.Text, ((DimodeButton) sender).Text, "-1",
                    "없음");
                if (nResult == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                DateTime dt = Convert.ToDateTime(timeIODateStart.Text);
                var dt2 = default(DateTime);
                dt2 = dt.AddDays(1);
                var ds1 = default(DataSet);
                wHashtwbli = new ArrayList();
                wHashtwbl = new ArrayList();
                wHashtwbl.Add(new DictionaryEntry("IODATE", DimodeDate.GetShortDateString(dt2)));
                wHashtwbl.Add(new DictionaryEntry("P1", comboP1.SelectedItemValue));
                if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                {
                    wHashtwbl.Add(new DictionaryEntry("P1ID", 0));
                }
                else
                {
                    wHashtwbl.Add(new DictionaryEntry("P1ID", Convert.ToInt32(txtP1ID.Text)));
                }
                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine(" SELECT * ");
                sbSql.AppendLine(" FROM " + TblNm.DAYPLAN);
                sbSql.AppendLine(SQLStringBuilder.GetWhere(wHashtwbl, SQLStringBuilder.AndOr.And));
                ds1 = DataAccess.GetDataSet(sbSql.ToString());
                // With no next-day row, one is inserted only when the box has text.
                if (ds1.Tables[0].Rows.Count == 0)
                {
                    if (!memoNextDAYPLAN.Text.Equals(""))
                    {
                        wHashtwbli = new ArrayList();
                        wHashtwbli.Add(new DictionaryEntry("IODATE", DimodeDate.GetShortDateString(dt2)));
                        wHashtwbli.Add(new DictionaryEntry("P1", comboP1.SelectedItemValue));
                        if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                        {
                            wHashtwbli.Add(new DictionaryEntry("P1ID", 0));
                        }
                        else
                        {
                            wHashtwbli.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));
                        }
                        wHashtwbli.Add(new DictionaryEntry("DAYPLAN", memoNextDAYPLAN.Text.Replace("'", "")));
                        strSql = SQLStringBuilder.GetInsertClause(TblNm.DAYPLAN, wHashtwbli);
                        nResult = DataAccess.Execute(strSql, Name + ":" + tabDayPlan.Text, ((DimodeButton) sender).Text,
                            "-1", "없음");
                    }
                }
                else
                {
                    // An existing next-day row always gets its DAYPLAN replaced, so an empty box
                    // here blanks tomorrow's stored plan.
                    var wHashtwblu = new ArrayList();
                    wHashtwblu.Add(new DictionaryEntry("DAYPLAN", memoNextDAYPLAN.Text.Replace("'", "")));
                    wHashtwbli = new ArrayList();
                    wHashtwbli.Add(new DictionaryEntry("IODATE", DimodeDate.GetShortDateString(dt2)));
                    wHashtwbli.Add(new DictionaryEntry("P1", comboP1.SelectedItemValue));
                    if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                    {
                        wHashtwbli.Add(new DictionaryEntry("P1ID", 0));
                    }
                    else
                    {
                        wHashtwbli.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));
                    }
                    strSql = SQLStringBuilder.GetUpdateClause(TblNm.DAYPLAN, wHashtwblu, wHashtwbli);
                    nResult = DataAccess.Execute(strSql, Name + ":" + tabDayPlan.Text, ((DimodeButton) sender).Text,
                        "-1", "없음");
                }

                // The selection is restored by position, which relies on the refreshed list still
                // having a row at that index.
                int iCur = DvDayPlan.CurrentRow.Index;
                FillDayPlanInfo();
                DvDayPlan.CurrentCell = DvDayPlan.Rows[iCur].Cells[0];

                InformationMessage("자료 처리가 완료되었습니다.");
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
        /// Deletes the selected DAYPLAN row by its U value after confirmation, refills the grid and
        /// moves the selection to the row just above the removed one.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                #region 유효성 점검

                if (DvDayPlan.CurrentRow == null)
                {
                    InformationMessage("삭제할 항목을 선택해주세요.");
                    return;
                }

                #endregion

                DialogResult dr = ConfirmMessage("정말 삭제하시겠습니까?");
                if (dr != DialogResult.OK) return;

                var wHashtwble = new ArrayList();
                wHashtwble.Add(new DictionaryEntry("U", DvDayPlan.CurrentRow.Cells["U"].Value.ToString()));
                string strSql = SQLStringBuilder.GetDeleteClause(TblNm.DAYPLAN, wHashtwble);

                int nResult = DataAccess.Execute(strSql, Name + ":" + tabDayPlan.Text, ((DimodeButton) sender).Text, "-1",
                    "없음");
                if (nResult == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                int iCur = DvDayPlan.CurrentRow.Index;
                FillDayPlanInfo();
                // Worked through: deleting row 3 selects the new row 2, while deleting row 0 bumps
                // iCur to 1 so that row 0 is selected. The Rows.Count test covers the case where
                // the list is now empty.
                if (iCur == 0) iCur++;
                if (DvDayPlan.Rows.Count != 0) DvDayPlan.CurrentCell = DvDayPlan.Rows[iCur - 1].Cells[0];
                InformationMessage("자료 처리가 완료되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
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
        /// Double-clicking any cell loads the current row into the edit area. The null guard covers
        /// a grid with no rows.
        /// </summary>
        private void DvDayPlan_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                #region 유효성 점검

                if (DvDayPlan.CurrentRow == null) return;

                #endregion

                FillPanelInfo();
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
        /// BOSSMEMO is handled as a single stored memo. If the table has any row, the first one is
        /// overwritten with the text and the start date as MEMODAY, otherwise a row is inserted.
        /// FillBossMemo looks the memo up by MEMODAY, so it appears only when the start date equals
        /// the day it was last saved.
        /// </summary>
        private void btnBOSSMEMODAY_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = DataAccess.GetDataSet("SELECT U, MEMODAY, MEMO FROM " + TblNm.BOSSMEMO);
                if (ds.Tables.Count == 0) return;
                string strSql = string.Empty;
                ArrayList wHashtwbl;
                ArrayList wHashtwbli;
                int nResult;
                if (ds.Tables[0].Rows.Count != 0)
                {
                    wHashtwbl = new ArrayList();
                    wHashtwbl.Add(new DictionaryEntry("MEMO", memoBOSSMEMO.Text.Replace("'", "")));
                    wHashtwbl.Add(new DictionaryEntry("MEMODAY", timeIODateStart.Value.Replace("'", "")));
                    wHashtwbli = new ArrayList();
                    // Column 0 is U because U comes first in the SELECT list above.
                    wHashtwbli.Add(new DictionaryEntry("U", ds.Tables[0].Rows[0][0].ToString()));
                    strSql = SQLStringBuilder.GetUpdateClause("BOSSMEMO", wHashtwbl, wHashtwbli);
                }
                else
                {
                    wHashtwbl = new ArrayList();
                    wHashtwbl.Add(new DictionaryEntry("MEMODAY", timeIODateStart.Value));
                    wHashtwbl.Add(new DictionaryEntry("MEMO", memoBOSSMEMO.Text.Replace("'", "")));
                    strSql = SQLStringBuilder.GetInsertClause("BOSSMEMO", wHashtwbl);
                }
                nResult = DataAccess.Execute(strSql, Name + ":" + tabDayPlan.Text, ((DimodeButton) sender).Text, "-1",
                    "없음");
                if (nResult == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
                InformationMessage("자료 처리가 완료되었습니다.");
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
        /// Refills the sub-list from the chosen key, so cboSec1 always holds entries for the
        /// current cboSec choice. A cleared selection (-1) leaves it alone.
        /// </summary>
        private void comboSec_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboSec.SelectedIndex == -1) return;
                DefineLists.FillSec1List(ref cboSec1, cboSec.SelectedItemKey);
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
        /// Copies the person currently selected in the owning MDI form into the name, ID and HID
        /// fields. Nothing happens when that form has no current cells.
        /// </summary>
        private void btnCurrentPersonLoad_Click(object sender, EventArgs e)
        {
            try
            {
                if (_mdiForm.CurrentCellsNew == null) return;
                txtName.Text = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();
                txtID.Text = _mdiForm.CurrentCellsNew["ID"].Value.ToString();
                _strHid = _mdiForm.CurrentCellsNew["HID"].Value.ToString();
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
        /// Inserts a TblNm.V row built from the form. First it requires the person, the target name
        /// and ID, and the content. CheckIdName then confirms the ID and name belong together.
        /// </summary>
        private void btnVisitNew_Click(object sender, EventArgs e)
        {
            try
            {
                #region 유효성 점검

                if (comboP1.SelectedIndex == -1 ||
                    txtP1ID.Text.Length == 0 ||
                    txtID.Text.Length == 0 ||
                    txtName.Text.Length == 0 || memoCONT.Text.Length == 0)
                {
                    InformationMessage("필수 입력 요소를 입력하세요 : 교역자 , 교역자 ID, 이름, 이름ID, 내역");
                    return;
                }

                #endregion

                #region 유효성 점검

                // CheckIdName shows its own message, so returning here needs no further feedback.
                if (!CheckIdName()) return;

                #endregion

                var wHashtwbl = new ArrayList();
                wHashtwbl.Add(new DictionaryEntry("DAY", timeIODateStart.Value));
                wHashtwbl.Add(new DictionaryEntry("P1", comboP1.SelectedItemValue));
                if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                {
                    wHashtwbl.Add(new DictionaryEntry("P1ID", 0));
                }
                else
                {
                    wHashtwbl.Add(new DictionaryEntry("P1ID", Convert.ToInt32(txtP1ID.Text)));
                }
                wHashtwbl.Add(new DictionaryEntry("P2", txtP2.Text));
                if (txtP2ID.Text.Equals("") || txtP2ID.Text.Equals("0"))
                {
                    wHashtwbl.Add(new DictionaryEntry("P2ID", 0));
                }
                else
                {
                    // P2ID is blank or "0" → 0; anything else is converted as a decimal. txtP2ID
                    // is read-only and filled by txtP2_Leave.
                    wHashtwbl.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(txtP2ID.Text)));
                }
                wHashtwbl.Add(new DictionaryEntry("SEC", cboSec.Text));
                wHashtwbl.Add(new DictionaryEntry("SEC1", cboSec1.Text));
                wHashtwbl.Add(new DictionaryEntry("NAME", txtName.Text));
                // CheckIdName has already rejected a blank or "0" ID, so this condition passes
                // whenever execution gets here.
                if (!txtID.Text.Equals("")) wHashtwbl.Add(new DictionaryEntry("ID", Convert.ToInt32(txtID.Text)));
                // An empty _strHid (no household found by the last lookup) is stored as 0.
                if (_strHid.Equals("")) wHashtwbl.Add(new DictionaryEntry("HID", 0));
                else wHashtwbl.Add(new DictionaryEntry("HID", Convert.ToInt32(_strHid)));
                wHashtwbl.Add(new DictionaryEntry("P3", txtP3.Text));
                wHashtwbl.Add(new DictionaryEntry("P4", txtP4.Text));
                wHashtwbl.Add(new DictionaryEntry("Follow", txtFOLLOW.Text));
                wHashtwbl.Add(new DictionaryEntry("ILEVEL", comboiLevel.SelectedItem));
                // CONTENC receives the text of a call to the database encryption function with the
                // apostrophe-stripped content embedded. It is the counterpart of the decrypt call
                // used when reading.
                wHashtwbl.Add(new DictionaryEntry("CONTENC",
                    "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + memoCONT.Text.Replace("'", "") + "')"));
                wHashtwbl.Add(new DictionaryEntry("Cont1", memoCONT1.Text.Replace("'", "")));
                // The TblNm.V searches in this form only return rows flagged 'S', so the flag is
                // needed for the new row to show up.
                wHashtwbl.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                string strSql = SQLStringBuilder.GetInsertClause(TblNm.V, wHashtwbl);

                int nResult = DataAccess.Execute(strSql, Name + ":" + tabHistoryVisit.Text, ((DimodeButton) sender).Text,
                    txtID.Text, txtName.Text);
                if (nResult == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
                // SetLastVisitDay runs before the refresh, and it does nothing unless a nonzero
                // HID is known.
                SetLastVisitDay();
                FillHistoryVisitInfo();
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
        /// Updates the selected TblNm.V row from the form, matched on its U value. The ID and name
        /// are validated before the confirmation prompt, so a mismatch never reaches the dialog.
        /// </summary>
        private void btnVisitModify_Click(object sender, EventArgs e)
        {
            try
            {
                #region 유효성 점검

                if (DvHistoryVisit.CurrentRow == null)
                {
                    InformationMessage("수정할 항목을 선택해주세요.");
                    return;
                }

                #endregion

                #region 유효성 점검

                if (!CheckIdName()) return;

                #endregion

                DialogResult dr = ConfirmMessage("정말 수정하시겠습니까?");
                if (dr != DialogResult.OK) return;

                var wHashtwbl = new ArrayList();
                wHashtwbl.Add(new DictionaryEntry("DAY", timeIODateStart.Value));
                wHashtwbl.Add(new DictionaryEntry("P1", comboP1.SelectedItemValue));
                if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                {
                    wHashtwbl.Add(new DictionaryEntry("P1ID", 0));
                }
                else
                {
                    wHashtwbl.Add(new DictionaryEntry("P1ID", Convert.ToInt32(txtP1ID.Text)));
                }
                wHashtwbl.Add(new DictionaryEntry("P2", txtP2.Text));
                if (txtP2ID.Text.Equals("") || txtP2ID.Text.Equals("0"))
                {
                    wHashtwbl.Add(new DictionaryEntry("P2ID", 0));
                }
                else
                {
                    wHashtwbl.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(txtP2ID.Text)));
                }
                wHashtwbl.Add(new DictionaryEntry("SEC", cboSec.Text));
                wHashtwbl.Add(new DictionaryEntry("SEC1", cboSec1.Text));
                wHashtwbl.Add(new DictionaryEntry("NAME", txtName.Text));
                if (!txtID.Text.Equals("")) wHashtwbl.Add(new DictionaryEntry("ID", Convert.ToInt32(txtID.Text)));
                if (_strHid.Equals("")) wHashtwbl.Add(new DictionaryEntry("HID", 0));
                else wHashtwbl.Add(new DictionaryEntry("HID", Convert.ToInt32(_strHid)));
                wHashtwbl.Add(new DictionaryEntry("P3", txtP3.Text));
                wHashtwbl.Add(new DictionaryEntry("P4", txtP4.Text));
                wHashtwbl.Add(new DictionaryEntry("Follow", txtFOLLOW.Text));
                wHashtwbl.Add(new DictionaryEntry("ILEVEL", comboiLevel.SelectedItem));
                wHashtwbl.Add(new DictionaryEntry("CONTENC",
                    "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + memoCONT.Text.Replace("'", "") + "')"));
                wHashtwbl.Add(new DictionaryEntry("Cont1", memoCONT1.Text.Replace("'", "")));

                var wHashtwbli = new ArrayList();
                wHashtwbli.Add(new DictionaryEntry("U", DvHistoryVisit.CurrentRow.Cells["U"].Value.ToString()));
                string strSql = SQLStringBuilder.GetUpdateClause(TblNm.V, wHashtwbl, wHashtwbli);
                // Logging uses the grid row's ID and NAME, which are the values before the update,
                // rather than the edited text boxes.
                int nResult = DataAccess.Execute(strSql, Name + ":" + tabHistoryVisit.Text, ((DimodeButton) sender).Text,
                    DvHistoryVisit.CurrentRow.Cells["ID"].Value.ToString(),
                    DvHistoryVisit.CurrentRow.Cells["NAME"].Value.ToString());

                if (nResult == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The HID comes from _strHid, which the last name lookup, MDI load or double-click
                // set.
                SetLastVisitDay();

                int iCur = DvHistoryVisit.CurrentRow.Index;
                FillHistoryVisitInfo();
                DvHistoryVisit.CurrentCell = DvHistoryVisit.Rows[iCur].Cells[0];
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
        /// Deletes the selected TblNm.V row by its U value after confirmation, then keeps the
        /// selection one row up, the same way btnDelete_Click does.
        /// </summary>
        private void btnVisitDelete_Click(object sender, EventArgs e)
        {
            try
            {
                #region 유효성 점검

                if (DvHistoryVisit.CurrentRow == null)
                {
                    InformationMessage("삭제할 항목을 선택해주세요.");
                    return;
                }

                #endregion

                DialogResult dr = ConfirmMessage("정말 삭제하시겠습니까?");
                if (dr != DialogResult.OK) return;

                var wHashtwble = new ArrayList();
                wHashtwble.Add(new DictionaryEntry("U", DvHistoryVisit.CurrentRow.Cells["U"].Value.ToString()));
                string strSql = SQLStringBuilder.GetDeleteClause(TblNm.V, wHashtwble);

                int nResult = DataAccess.Execute(strSql, Name + ":" + tabHistoryVisit.Text, ((DimodeButton) sender).Text,
                    DvHistoryVisit.CurrentRow.Cells["ID"].Value.ToString(),
                    DvHistoryVisit.CurrentRow.Cells["NAME"].Value.ToString());
                if (nResult == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // SetLastVisitDay works from _strHid as it was last set, not from the deleted
                // row's data.
                SetLastVisitDay();

                int iCur = DvHistoryVisit.CurrentRow.Index;
                FillHistoryVisitInfo();
                if (iCur == 0) iCur++;
                if (DvHistoryVisit.Rows.Count != 0) DvHistoryVisit.CurrentCell = DvHistoryVisit.Rows[iCur - 1].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnVisitClear_Click(object sender, EventArgs e)
        {
            try
            {
                // ClearVContro resets only the content fields, so the person, P2, target name, ID
                // and _strHid survive for the next entry.
                ClearVContro();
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
        /// Loads the double-clicked TblNm.V row into the edit controls, including the decrypted
        /// CONT column. It also overwrites the start date and comboP1 text, so the next range
        /// search uses the row's date and person.
        /// </summary>
        private void DvHistoryVisit_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                #region 유효성 점검

                if (DvHistoryVisit.CurrentRow == null) return;

                #endregion

                timeIODateStart.Value = DvHistoryVisit.CurrentRow.Cells["DAY"].Value.ToString();
                comboP1.Text = DvHistoryVisit.CurrentRow.Cells["P1"].Value.ToString();
                txtP1ID.Text = DvHistoryVisit.CurrentRow.Cells["P1ID"].Value.ToString();
                txtP2.Text = DvHistoryVisit.CurrentRow.Cells["P2"].Value.ToString();
                txtP2ID.Text = DvHistoryVisit.CurrentRow.Cells["P2ID"].Value.ToString();
                cboSec.SelectedItem = DvHistoryVisit.CurrentRow.Cells["SEC"].Value.ToString();
                cboSec1.SelectedItem = DvHistoryVisit.CurrentRow.Cells["SEC1"].Value.ToString();
                txtName.Text = DvHistoryVisit.CurrentRow.Cells["NAME"].Value.ToString();
                txtID.Text = DvHistoryVisit.CurrentRow.Cells["ID"].Value.ToString();
                // _strHid is restored from the row so that Modify and SetLastVisitDay act on this
                // row's household id.
                _strHid = DvHistoryVisit.CurrentRow.Cells["HID"].Value.ToString();
                txtP3.Text = DvHistoryVisit.CurrentRow.Cells["P3"].Value.ToString();
                txtP4.Text = DvHistoryVisit.CurrentRow.Cells["P4"].Value.ToString();
                txtFOLLOW.Text = DvHistoryVisit.CurrentRow.Cells["Follow"].Value.ToString();
                comboiLevel.SelectedItem = DvHistoryVisit.CurrentRow.Cells["ILEVEL"].Value.ToString();
                memoCONT.Text = DvHistoryVisit.CurrentRow.Cells["Cont"].Value.ToString();
                memoCONT1.Text = DvHistoryVisit.CurrentRow.Cells["Cont1"].Value.ToString();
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
        /// Turns both print buttons off while the report is prepared, then back on. The
        /// Constants.USEFASTREPORT flag picks the builder, and false means preview rather than
        /// print.
        /// </summary>
        private void btnPreSearch_Click(object sender, EventArgs e)
        {
            try
            {
                btnPreSearch.Enabled = false;
                btnPrint.Enabled = false;
                if (Constants.USEFASTREPORT)
                {
                    PrintDataFast(false);
                }
                else
                {
                    PrintDataType1(false);
                }
                btnPreSearch.Enabled = true;
                btnPrint.Enabled = true;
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
        /// Same flow as the preview button, but it passes true to the report builder.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                btnPreSearch.Enabled = false;
                btnPrint.Enabled = false;
                if (Constants.USEFASTREPORT)
                {
                    PrintDataFast(true);
                }
                else
                {
                    PrintDataType1(true);
                }
                btnPreSearch.Enabled = true;
                btnPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion Event

        /// <summary>
        /// Shows the BOSSMEMO text whose MEMODAY equals the start date, or clears the box when
        /// there is none. MEMO is column 0 because it is selected first.
        /// </summary>
        private void FillBossMemo()
        {
            var ds = default(DataSet);
            try
            {
                if (timeIODateStart.Value == "" || timeIODateEnd.Value == "") return;

                var arrItems = new ArrayList();
                arrItems.Add("MEMO");
                arrItems.Add("MEMODAY");
                var wHashtwble = new ArrayList();
                wHashtwble.Add(new DictionaryEntry("MEMODAY", timeIODateStart.Value));
                string strSql = SQLStringBuilder.GetSelectClause(arrItems, TblNm.BOSSMEMO, wHashtwble);
                ds = DataAccess.GetDataSet(strSql);
                if (ds.Tables[0].Rows.Count > 0)
                    memoBOSSMEMO.Text = ds.Tables[0].Rows[0][0].ToString();
                else memoBOSSMEMO.Text = string.Empty;
            }
            finally
            {
                if (ds != null) ds.Dispose();
            }
        }

        /// <summary>
        /// Resets the content fields of the TblNm.V edit area. Setting the three combos to -1
        /// leaves them with no selection rather than their first item.
        /// </summary>
        private void ClearVContro()
        {
            try
            {
                //TEXTFIELD
                txtP3.Text = string.Empty;
                txtP4.Text = string.Empty;
                txtFOLLOW.Text = string.Empty;
                memoCONT.Text = string.Empty;
                memoCONT1.Text = string.Empty;
                //COMBOBOX
                cboSec.SelectedIndex = -1;
                cboSec1.SelectedIndex = -1;
                comboiLevel.SelectedIndex = -1;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Tooltips are attached only for IS_PASTOR logins. The memo-save tooltip embeds the start
        /// date as it is when this method runs.
        /// </summary>
        private void FillToolTip()
        {
            try
            {
                if (Login.IS_PASTOR)
                {
                    var t = new ToolTip();
                    t.SetToolTip(btnBOSSMEMODAY, "담임 목사님께서 " + timeIODateStart.Value + "일에 말씀하신 내용을 기록합니다.");
                    var t1 = new ToolTip();
                    t1.SetToolTip(memoBOSSSAY,
                        "1)기간 검색 -> 2)내역을 선택 -> 3)내역 입력 -> 4)수정버튼을 눌러주세요.");
                }
            }
            finally
            {
            }
        }

        #region Variable

        /// <summary>
        /// Owner form cast to MDIForm by SetMdiform. btnCurrentPersonLoad_Click reads its current
        /// cells.
        /// </summary>
        private MDIForm _mdiForm = null;
        /// <summary>
        /// Report file name, set by PrintDataFast just before the report form is created.
        /// </summary>
        private string _reportName = string.Empty;
        /// <summary>
        /// _tDayPlan, _tDayResult and _tBossSay receive DAYPLAN, DAYRESULT and BOSSSAY from
        /// GetDayPlan.
        /// </summary>
        private string _tDayPlan = string.Empty;
        private string _tDayResult = string.Empty;
        private string _tBossSay = string.Empty;
        /// <summary>
        /// Row buffer for the report. InitDataType1 replaces it with an empty copy of a sample
        /// query's schema, and GetHistoryVisitInfo adds the rows.
        /// </summary>
        private DataTable _printTable1 = null;
        /// <summary>
        /// HID of the person in the TblNm.V edit area. Lookups, the MDI load button and the grid
        /// double-click set it, the writes store it, and SetLastVisitDay reads it.
        /// </summary>
        private string _strHid = string.Empty;
        private System.ComponentModel.IContainer components = null;

        #endregion

        private void SetMdiform()
        {
            try
            {
                // A direct cast, so an owner of another type throws InvalidCastException, which
                // the Load handler catches and reports.
                _mdiForm = (MDIForm) Owner;
            }
            finally
            {
            }
        }

        private void PrintDataType1(bool printMode)
        {
        }

        /// <summary>
        /// Builds the report data and opens the report form. InitDataType1 produces the empty
        /// schema, GetHistoryVisitInfo fills it, and the table, person and day text are handed over
        /// through the report's public fields. Errors are reported here, so the caller's buttons
        /// are always turned back on.
        /// </summary>
        private void PrintDataFast(bool printMode)
        {
            try
            {
                #region fastreport print

                _reportName = "3dayplan.frx";
                InitDataType1();
                GetHistoryVisitInfo();
                var report = new 새레포트출력();
                report._reportName = _reportName;
                report._dataTable = _printTable1;
                report._tReporter = comboP1.Text;
                // A single-day range shows one formatted date. Otherwise the label reads "start ~
                // end", with both ends formatted by GetTimeType2.
                if (timeIODateStart.Text.Equals(timeIODateEnd.Text))
                {
                    report._tReportDay = DimodeDate.GetTimeType2(timeIODateStart.Text);
                }
                else
                {
                    report._tReportDay = DimodeDate.GetTimeType2(timeIODateStart.Text) + " ~ " +
                                         DimodeDate.GetTimeType2(timeIODateEnd.Text);
                }
                report._printMode = printMode;
                report.Show();

                #endregion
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
        /// Replaces _printTable1 with an empty clone of the sample day-plan query's result, so each
        /// print starts with no rows but the full column set. If the query fails, the error is
        /// shown and _printTable1 keeps its previous value.
        /// </summary>
        private void InitDataType1()
        {
            try
            {
                try
                {
                    #region Data init

                    DataSet ds = DataAccess.GetDataSet(PTable.GetSampleDayPlanQuery());
                    DataTable srcDt = ds.Tables[0];
                    // Clone copies only the schema, so rows from an earlier print are dropped.
                    _printTable1 = srcDt.Clone();

                    #endregion
                }
                catch (Exception ex)
                {
                    DisplayError(Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Produces the report rows. There is one row per TblNm.V record in the range that names
        /// the current person, carrying that day's DAYPLAN text alongside it. When there are no
        /// such records, a single row holds only the day-plan fields.
        /// </summary>
        private void GetHistoryVisitInfo()
        {
            try
            {
                if (timeIODateStart.Value == "" || timeIODateEnd.Value == "") return;

                #region 출력

                var wHashtwble = new ArrayList();
                StringBuilder sbSql = new StringBuilder();
                DataSet ds;
                DataSet ds1;
                if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                {
                    // With no person id, the id filter uses -998877, so no record matches on the
                    // person columns as long as none carries that id.
                    string strQuery = " P1ID = -998877  OR P2ID = -998877 OR P5id = -998877 ";
                    wHashtwble.Add(new DictionaryEntry("", strQuery));
                }
                else
                {
                    // This fragment matches the person in P1ID, P2ID or P5ID. It is the same test
                    // FillHistoryVisitInfo applies to a picked comboP1 item, but it is based on
                    // txtP1ID.
                    string strQuery = " P1ID =" + Convert.ToDecimal(txtP1ID.Text) + "  OR P2ID = " +
                                      Convert.ToDecimal(txtP1ID.Text) + " OR P5id = " + Convert.ToDecimal(txtP1ID.Text) +
                                      " ";
                    wHashtwble.Add(new DictionaryEntry("", strQuery));
                }
                sbSql = new StringBuilder();
                // The permission narrowing repeats FillHistoryVisitInfo exactly, so the printout
                // never shows records the grid would hide.
                if (Login.V_PERMCODE_VAR)
                {
                    //pass
                }
                else if (Login.V_PERMCODE_VRR)
                {
                    sbSql = new StringBuilder();
                    sbSql.Append("  [ID] IN  ");
                    sbSql.Append("               (");
                    sbSql.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE RANGE IN ");
                    sbSql.Append("                                                                       (");
                    sbSql.Append("  SELECT CGNAME1 FROM G WHERE [year] = '" + DimodeDate.GetServerYear() +
                                 "' and SRVNAME IN ( '" + StDf.TRANGEBOSS + "', '" + StDf.TRANGEBOSS1 + "', '" +
                                 StDf.TRANGEBOSS2 + "' )  AND ID = " + Login.USERPID);
                    sbSql.Append("                                                                       )");
                    sbSql.Append("               )");
                    wHashtwble.Add(new DictionaryEntry("", sbSql.ToString()));
                }
                else if (Login.V_PERMCODE_VPR)
                {
                    sbSql = new StringBuilder();
                    sbSql.Append(" (");
                    sbSql.Append(" P1id = " + Login.USERPID + " OR P2id = " + Login.USERPID + " OR P5id = " +
                                 Login.USERPID);
                    sbSql.Append(" )");
                    wHashtwble.Add(new DictionaryEntry("", sbSql.ToString()));
                }
                else
                {
                    wHashtwble.Add(new DictionaryEntry("ID", -9999999));
                }
                // When btnRangeSearch is hidden, a P1 equality on a fixed text is added, narrowing
                // results to rows whose P1 holds exactly that text.
                if (!btnRangeSearch.Visible)
                {
                    wHashtwble.Add(new DictionaryEntry("P1", "검색불가"));
                }
                wHashtwble.Add(new DictionaryEntry("DAY",
                    new DictionaryEntry(timeIODateStart.Value, timeIODateEnd.Value)));
                wHashtwble.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                sbSql = new StringBuilder();
                // SELECT * from TblNm.V_P plus three decrypted aliases: CONTDEC, HANDPHONEDEC and
                // TELDEC. The row copy below reads those aliases instead of the encrypted columns.
                sbSql.AppendLine(" SELECT *,  ");
                sbSql.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONTDEC, ");
                sbSql.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONEDEC, ");
                sbSql.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC) TELDEC ");
                sbSql.AppendLine(" FROM " + TblNm.V_P);
                sbSql.AppendLine(SQLStringBuilder.GetWhere(wHashtwble, SQLStringBuilder.AndOr.And));
                sbSql.AppendLine(" ORDER BY DAY DESC ");

                // The list is rebuilt for the DAYPLAN lookup, which uses only the person and the
                // start date. Even for a multi-day range, every report row carries the first day's
                // plan.
                wHashtwble = new ArrayList();
                if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                {
                    wHashtwble.Add(new DictionaryEntry("P1ID", 0));
                }
                else
                {
                    wHashtwble.Add(new DictionaryEntry("P1ID", Convert.ToInt32(txtP1ID.Text)));
                }
                wHashtwble.Add(new DictionaryEntry("IODATE", timeIODateStart.Value));
                var sbSql1 = new StringBuilder();
                sbSql1.AppendLine(" SELECT * ");
                sbSql1.AppendLine(" FROM " + TblNm.DAYPLAN);
                sbSql1.AppendLine(SQLStringBuilder.GetWhere(wHashtwble, SQLStringBuilder.AndOr.And));
                ds = DataAccess.GetDataSet(sbSql1.ToString());
                ds1 = DataAccess.GetDataSet(sbSql.ToString());
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds1.Tables[0].Rows)
                    {
                        DataRow _dr = _printTable1.NewRow();
                        // Address parts are joined with single spaces. A DBNull part turns into an
                        // empty string in the concatenation, leaving a double space.
                        _dr["ADDR"] = dr["SIDO"] + " " + dr["GUGUN"] + " " + dr["DONG"] + " " + dr["BUNJI"];
                        _dr["RANGE"] = dr["RANGE"];
                        _dr["RANGE1"] = dr["RANGE1"];
                        _dr["RANGE2"] = dr["RANGE2"];
                        _dr["RANGETOTAL"] = dr["RANGE"] + " " + dr["RANGE1"] + " " + dr["RANGE2"] + " ";
                        _dr["SRANGE"] = dr["SRANGE"];
                        _dr["SRANGE1"] = dr["SRANGE1"];
                        _dr["SRANGE2"] = dr["SRANGE2"];
                        _dr["SRANGETOTAL"] = dr["SRANGE"] + " " + dr["SRANGE1"] + " " + dr["SRANGE2"] + " ";
                        _dr["NAME"] = dr["NAME"];
                        _dr["NAMEDISTINCT"] = dr["NAMEDISTINCT"];
                        // NAME and NAMEDISTINCT are joined with no separator between them.
                        _dr["NAMETOTAL"] = dr["NAME"].ToString() + dr["NAMEDISTINCT"];
                        _dr["DAY"] = dr["DAY"];
                        _dr["STATE"] = dr["STATE"];
                        _dr["STATE1"] = dr["STATE1"];
                        _dr["CVNAME"] = dr["CVNAME"];
                        _dr["CVNAME1"] = dr["CVNAME1"];
                        _dr["CONT"] = dr["CONTDEC"];
                        _dr["CONT1"] = dr["CONT1"];
                        _dr["TEL"] = dr["TELDEC"];
                        _dr["HANDPHONE"] = dr["HANDPHONEDEC"];
                        _dr["SEC"] = dr["SEC"];
                        _dr["SEC1"] = dr["SEC1"];
                        _dr["P1"] = dr["P1"];
                        _dr["P2"] = dr["P2"];
                        _dr["P3"] = dr["P3"];
                        _dr["P4"] = dr["P4"];
                        _dr["ILEVEL"] = dr["ILEVEL"];
                        // The report's HID column receives the record's ID value, not the HID
                        // column.
                        _dr["HID"] = dr["ID"];
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            _dr["DAYPLAN"] = ds.Tables[0].Rows[0]["DAYPLAN"].ToString();
                            _dr["DAYRESULT"] = ds.Tables[0].Rows[0]["DAYRESULT"].ToString();
                            _dr["BOSSSAY"] = ds.Tables[0].Rows[0]["BOSSSAY"].ToString();
                            // Only a four-character time is reformatted, so "0930" becomes "09" +
                            // "시 " + "30" + "분". Any other length leaves the column unset.
                            if (ds.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Length == 4)
                            {
                                _dr["ATTENDANCETIME"] = ds.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Substring(0, 2)
                                                        + "시 " +
                                                        ds.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Substring(2, 2)
                                                        + "분";
                            }
                            if (ds.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Length == 4)
                            {
                                _dr["LEAVINGTIME"] = ds.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Substring(0, 2) +
                                                     "시 " + ds.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Substring(2, 2)
                                                     + "분";
                            }
                        }
                        _printTable1.Rows.Add(_dr);
                    }
                }
                else
                {
                    // Without matching records, one row still goes out so that the report can show
                    // the day's plan, result and comments.
                    DataRow _dr = _printTable1.NewRow();
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        _dr["DAYPLAN"] = ds.Tables[0].Rows[0]["DAYPLAN"].ToString();
                        _dr["DAYRESULT"] = ds.Tables[0].Rows[0]["DAYRESULT"].ToString();
                        _dr["BOSSSAY"] = ds.Tables[0].Rows[0]["BOSSSAY"].ToString();
                        if (ds.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Length == 4)
                        {
                            _dr["ATTENDANCETIME"] = ds.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Substring(0, 2) +
                                                    "시 " +
                                                    ds.Tables[0].Rows[0]["ATTENDANCETIME"].ToString().Substring(2, 2) +
                                                    "분";
                        }
                        if (ds.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Length == 4)
                        {
                            _dr["LEAVINGTIME"] = ds.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Substring(0, 2) + "시 " +
                                                 ds.Tables[0].Rows[0]["LEAVINGTIME"].ToString().Substring(2, 2) + "분";
                        }
                    }
                    else
                    {
                        // With no DAYPLAN row either, the text fields are set to empty strings.
                        _dr["DAYPLAN"] = "";
                        _dr["DAYRESULT"] = "";
                        _dr["BOSSSAY"] = "";
                    }
                    _printTable1.Rows.Add(_dr);
                }

                #endregion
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
        /// Reads DAYPLAN for the current person on the start date into the three _t fields. Every
        /// matching row overwrites them in turn, so the last row returned wins, and with no rows
        /// the fields keep their previous values.
        /// </summary>
        private void GetDayPlan()
        {
            try
            {
                var arrItems = new ArrayList();
                if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                {
                    arrItems.Add(new DictionaryEntry("P1ID", 0));
                }
                else
                {
                    arrItems.Add(new DictionaryEntry("P1ID", Convert.ToInt32(txtP1ID.Text)));
                }
                arrItems.Add(new DictionaryEntry("IODATE", timeIODateStart.Value));

                var sbSql = new StringBuilder();
                sbSql.AppendLine(" SELECT * ");
                sbSql.AppendLine(" FROM " + TblNm.DAYPLAN);
                sbSql.AppendLine(SQLStringBuilder.GetWhere(arrItems, SQLStringBuilder.AndOr.And));

                DataSet ds = DataAccess.GetDataSet(sbSql.ToString());
                DataTable dt = ds.Tables[0];
                foreach (DataRow drow in dt.Rows)
                {
                    _tDayPlan = drow["DAYPLAN"].ToString();
                    _tDayResult = drow["DAYRESULT"].ToString();
                    _tBossSay = drow["BOSSSAY"].ToString();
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
        /// Passes _strHid and the login's id, person id and name to PTable.SetLastVisitDay. Empty
        /// or "0" HIDs are skipped, so records saved without a household id change nothing.
        /// </summary>
        private void SetLastVisitDay()
        {
            #region 비고 업데이트

            try
            {
                if (!_strHid.Equals("") && !_strHid.Equals("0"))
                {
                    PTable.SetLastVisitDay(_strHid, Login.USERID, Login.USERPID, Login.USERNAME);
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }

            #endregion
        }

        /// <summary>
        /// When the name box loses focus, resolves the typed name to a person through the selection
        /// dialog's lookup, then rewrites ID and name and fetches that person's HID. An empty name
        /// clears the ID, and a lookup that returns no key or value leaves every field as it was.
        /// </summary>
        private void txtNAME_Leave(object sender, EventArgs e)
        {
            #region 동명이인 찾기 추가

            try
            {
                if (txtName.Text.Equals(""))
                {
                    txtID.Text = string.Empty;
                    return;
                }

                var f = new 동명이인선택();
                DictionaryEntry devn = f.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, "");

                if (devn.Key == null || devn.Value == null) return;
                txtID.Text = devn.Key.ToString();
                txtName.Text = devn.Value.ToString();
                // _strHid is reset before the lookup, so a person with no single matching row is
                // saved with HID 0 instead of the previous person's HID.
                _strHid = string.Empty;

                DataTable dt = PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, txtID.Text);
                // HID is taken only when exactly one row comes back.
                if (dt.Rows.Count == 1)
                {
                    _strHid = dt.Rows[0]["HID"].ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }

            #endregion
        }

        //EVENT
        private void txtNAME_TextChanged(object sender, EventArgs e)
        {
            #region 이름을 지울시에 아이디도 지우기

            try
            {
                // Emptying the name also drops the ID and HID, so the writes cannot pair a blank
                // name with an old person.
                if (txtName.Text.Equals(""))
                {
                    txtID.Text = "";
                    _strHid = "";
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }

            #endregion
        }

        /// <summary>
        /// Returns false and shows a message when the ID is blank or "0", or when
        /// PTable.IsIdNameCheck rejects the ID and name pair. In the second case focus moves to the
        /// name box for correction.
        /// </summary>
        private bool CheckIdName()
        {
            bool bResult = true;
            try
            {
                if (txtID.Text.Equals("") || txtID.Text.Equals("0"))
                {
                    bResult = false;
                    InformationMessage("현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                }
                else // 이름 아이디 점검
                {
                    if (!PTable.IsIdNameCheck(txtID.Text, txtName.Text))
                    {
                        bResult = false;
                        InformationMessage("현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                        txtName.Focus();
                    }
                }
            }
            finally
            {
            }

            return bResult;
        }

        /// <summary>
        /// Saves only the BOSSSAY text into the selected DAYPLAN row, matched on its U value,
        /// leaving the row's other columns untouched. The selection is then restored by position,
        /// as in Modify.
        /// </summary>
        private void btnBOSSSAY_Click(object sender, EventArgs e)
        {
            try
            {
                #region 유효성 점검

                if (DvDayPlan.CurrentRow == null)
                {
                    InformationMessage("수정할 항목을 선택해주세요.");
                    return;
                }

                #endregion

                var wHashtwbl = new ArrayList();
                wHashtwbl.Add(new DictionaryEntry("BOSSSAY", memoBOSSSAY.Text.Replace("'", "")));
                var wHashtwbli = new ArrayList();
                wHashtwbli.Add(new DictionaryEntry("U", DvDayPlan.CurrentRow.Cells["U"].Value.ToString()));
                string strSql = SQLStringBuilder.GetUpdateClause(TblNm.DAYPLAN, wHashtwbl, wHashtwbli);

                int nResult = DataAccess.Execute(strSql, Name + ":" + tabDayPlan.Text, ((DimodeButton) sender).Text, "-1",
                    "없음");
                if (nResult == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                int iCur = DvDayPlan.CurrentRow.Index;
                FillDayPlanInfo();
                DvDayPlan.CurrentCell = DvDayPlan.Rows[iCur].Cells[0];
                InformationMessage("자료 처리가 완료되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtP2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Emptying the P2 name also clears its ID, so a blank P2 is saved as id 0.
                if (txtP2.Text.Equals("")) txtP2ID.Text = "";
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
        /// Resolves P2 with the same selection-dialog lookup as the target name, but it fetches no
        /// HID. Leaving the box empty clears the ID, and an unresolved lookup keeps the current
        /// values.
        /// </summary>
        private void txtP2_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtP2.Text.Length == 0) txtP2ID.Text = string.Empty;
                else
                {
                    var f = new 동명이인선택();
                    DictionaryEntry devn = f.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtP2.Text, "");
                    if (devn.Key == null || devn.Value == null) return;
                    txtP2ID.Text = devn.Key.ToString();
                    txtP2.Text = devn.Value.ToString();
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
        /// Hides the three TblNm.V write buttons, then shows each one according to the NEW, MODIFY
        /// and DELETE marks of the 'SearchVisit' program row for the login's group. Without such a
        /// row they stay hidden. Character 20 of _permcode then decides whether the whole tab can
        /// be entered.
        /// </summary>
        private void SetVisitVisible()
        {
            #region 사용할 수 있는 기능만 보임. 보이고 안보이고 라는 Visible속성으로 보이지 않는 부분을 처리한다.

            try
            {
                btnVisitNew.Visible = false;
                btnVisitModify.Visible = false;
                btnVisitDelete.Visible = false;
                var sbSql = new StringBuilder();
                // An empty GROUPNO is treated as group 0. Any other value is converted to an int
                // before it goes into the SQL.
                if (Login.GROUPNO.Equals(""))
                {
                    sbSql.AppendLine(" SELECT * ");
                    sbSql.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    sbSql.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = 1 AND PROGRAMID = 'SearchVisit' ");
                }
                else
                {
                    sbSql.AppendLine(" SELECT * ");
                    sbSql.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    sbSql.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Login.GROUPNO));
                    sbSql.AppendLine(" AND SUBSYSTEMNO = 1 ");
                    sbSql.AppendLine(" AND PROGRAMID = 'SearchVisit' ");
                }
                DataSet ds = DataAccess.GetDataSet(sbSql.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    //새로입력
                    btnVisitNew.Visible = Code.GetBoolByStar(ds.Tables[0].Rows[0]["NEW"].ToString());
                    //수정
                    btnVisitModify.Visible = Code.GetBoolByStar(ds.Tables[0].Rows[0]["MODIFY"].ToString());
                    //삭제
                    btnVisitDelete.Visible = Code.GetBoolByStar(ds.Tables[0].Rows[0]["DELETE"].ToString());
                }
                // Index 20 is the twenty-first character. A code shorter than 21 characters throws
                // here after the buttons are already set, and the catch reports it.
                if (_permcode.Substring(20, 1).Equals("1"))
                {
                    tabHistoryVisit.Enabled = true;
                }
                else
                {
                    tabHistoryVisit.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }

            #endregion
        }

        private void dimodeGroupBox3_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes the day after the start date to the console, using the same date step
        /// FillNextDayPlan uses.
        /// </summary>
        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            Console.WriteLine(Convert.ToDateTime(timeIODateStart.Text).AddDays(1));
        }

        /// <summary>
        /// Every change to the start date copies it to the end date. Picking a start collapses the
        /// range to that single day, so a wider range requires changing the end date afterwards.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                timeIODateEnd.Value = timeIODateStart.Value;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void 일일사역보고서1_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #region Designer generated code

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Component resources are released only on an explicit Dispose, and the base form is
            // always disposed afterwards.
            if (disposing)
            {
              if (components != null)
                   {
                           components.Dispose();
                        }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1=new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle2=new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle3=new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle4=new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeTabControl1 = new IxveNix.Win.Controls.DimodeTabControl();
            this.tabDayPlan = new System.Windows.Forms.TabPage();
            this.DvDayPlan = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.memoNextDAYPLAN = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.comboLEAVINGTIME2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboLEAVINGTIME1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboATTENDANCETIME2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboATTENDANCETIME1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnBOSSSAY = new IxveNix.Win.Controls.DimodeButton();
            this.btnBOSSMEMODAY = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnNew = new IxveNix.Win.Controls.DimodeButton();
            this.comboSPORTS = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboDAWNPRAY = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnDelete = new IxveNix.Win.Controls.DimodeButton();
            this.memoBOSSSAY = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.btnModify = new IxveNix.Win.Controls.DimodeButton();
            this.memoBOSSMEMO = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.memoDAYRESULT = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.lblBOSSSAY = new IxveNix.Win.Controls.DimodeLabel();
            this.memoDAYPLAN = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.tabDayPlanRes = new System.Windows.Forms.TabPage();
            this.tabHistoryVisit = new System.Windows.Forms.TabPage();
            this.DvHistoryVisit = new IxveNix.Win.Controls.DimodeDataGridView();
            this.gbHistoryVisit = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtP2ID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtP2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.memoCONT1 = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.memoCONT = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.comboiLevel = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtFOLLOW = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtP4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtP3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnCurrentPersonLoad = new IxveNix.Win.Controls.DimodeButton();
            this.btnVisitClear = new IxveNix.Win.Controls.DimodeButton();
            this.btnVisitDelete = new IxveNix.Win.Controls.DimodeButton();
            this.btnVisitModify = new IxveNix.Win.Controls.DimodeButton();
            this.btnVisitNew = new IxveNix.Win.Controls.DimodeButton();
            this.cboSec1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboSec = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboP1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtP1ID = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnPreSearch = new IxveNix.Win.Controls.DimodeButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeTabControl1.SuspendLayout();
            this.tabDayPlan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvDayPlan)).BeginInit();
            this.dimodeGroupBox3.SuspendLayout();
            this.tabHistoryVisit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryVisit)).BeginInit();
            this.gbHistoryVisit.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeButton1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPreSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeTabControl1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(934, 677);
            // 
            // dimodeTabControl1
            // 
            this.dimodeTabControl1.Controls.Add(this.tabDayPlan);
            this.dimodeTabControl1.Controls.Add(this.tabDayPlanRes);
            this.dimodeTabControl1.Controls.Add(this.tabHistoryVisit);
            this.dimodeTabControl1.ItemSize = new System.Drawing.Size(300, 17);
            this.dimodeTabControl1.Location = new System.Drawing.Point(8, 82);
            this.dimodeTabControl1.Name = "dimodeTabControl1";
            this.dimodeTabControl1.SelectedIndex = 0;
            this.dimodeTabControl1.Size = new System.Drawing.Size(916, 592);
            this.dimodeTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.dimodeTabControl1.TabHide = false;
            this.dimodeTabControl1.TabIndex = 1;
            // 
            // tabDayPlan
            // 
            this.tabDayPlan.Controls.Add(this.DvDayPlan);
            this.tabDayPlan.Controls.Add(this.dimodeGroupBox3);
            this.tabDayPlan.Location = new System.Drawing.Point(4, 21);
            this.tabDayPlan.Name = "tabDayPlan";
            this.tabDayPlan.Padding = new System.Windows.Forms.Padding(3);
            this.tabDayPlan.Size = new System.Drawing.Size(908, 567);
            this.tabDayPlan.TabIndex = 0;
            this.tabDayPlan.Text = "일일사역보고";
            this.tabDayPlan.UseVisualStyleBackColor = true;
            // 
            // DvDayPlan
            // 
            this.DvDayPlan.AllowUserToAddRows = false;
            this.DvDayPlan.AllowUserToDeleteRows = false;
            this.DvDayPlan.AllowUserToResizeRows = false;
            this.DvDayPlan.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvDayPlan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            DataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvDayPlan.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle1;
            this.DvDayPlan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvDayPlan.ContextUse_Excel = false;
            DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            DataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvDayPlan.DefaultCellStyle = DataGridViewCellStyle2;
            this.DvDayPlan.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvDayPlan.Location = new System.Drawing.Point(3, 339);
            this.DvDayPlan.Margin = new System.Windows.Forms.Padding(2);
            this.DvDayPlan.MultiSelect = false;
            this.DvDayPlan.Name = "DvDayPlan";
            this.DvDayPlan.ReadOnly = true;
            this.DvDayPlan.RowHeadersVisible = false;
            this.DvDayPlan.RowTemplate.Height = 23;
            this.DvDayPlan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvDayPlan.Size = new System.Drawing.Size(902, 225);
            this.DvDayPlan.StandardTab = true;
            this.DvDayPlan.TabIndex = 16;
            this.DvDayPlan.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDayPlan_CellDoubleClick);
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox3.BackgroundGradientMode = IxveNix.Win.Controls.DimodeGroupBox.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel18);
            this.dimodeGroupBox3.Controls.Add(this.memoNextDAYPLAN);
            this.dimodeGroupBox3.Controls.Add(this.comboLEAVINGTIME2);
            this.dimodeGroupBox3.Controls.Add(this.comboLEAVINGTIME1);
            this.dimodeGroupBox3.Controls.Add(this.comboATTENDANCETIME2);
            this.dimodeGroupBox3.Controls.Add(this.comboATTENDANCETIME1);
            this.dimodeGroupBox3.Controls.Add(this.btnBOSSSAY);
            this.dimodeGroupBox3.Controls.Add(this.btnBOSSMEMODAY);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox3.Controls.Add(this.btnNew);
            this.dimodeGroupBox3.Controls.Add(this.comboSPORTS);
            this.dimodeGroupBox3.Controls.Add(this.comboDAWNPRAY);
            this.dimodeGroupBox3.Controls.Add(this.btnDelete);
            this.dimodeGroupBox3.Controls.Add(this.memoBOSSSAY);
            this.dimodeGroupBox3.Controls.Add(this.btnModify);
            this.dimodeGroupBox3.Controls.Add(this.memoBOSSMEMO);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox3.Controls.Add(this.memoDAYRESULT);
            this.dimodeGroupBox3.Controls.Add(this.lblBOSSSAY);
            this.dimodeGroupBox3.Controls.Add(this.memoDAYPLAN);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(3, 3);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(902, 309);
            this.dimodeGroupBox3.TabIndex = 17;
            this.dimodeGroupBox3.Load += new System.EventHandler(this.dimodeGroupBox3_Load);
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.AutoSize = true;
            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel18.Location = new System.Drawing.Point(8, 140);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(77, 12);
            this.dimodeLabel18.TabIndex = 32;
            this.dimodeLabel18.Text = "내일사역계획";
            // 
            // memoNextDAYPLAN
            // 
            this.memoNextDAYPLAN.Location = new System.Drawing.Point(8, 160);
            this.memoNextDAYPLAN.Name = "memoNextDAYPLAN";
            this.memoNextDAYPLAN.Size = new System.Drawing.Size(284, 104);
            this.memoNextDAYPLAN.TabIndex = 31;
            this.memoNextDAYPLAN.Text = "";
            // 
            // comboLEAVINGTIME2
            // 
            this.comboLEAVINGTIME2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboLEAVINGTIME2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboLEAVINGTIME2.FormattingEnabled = true;
            this.comboLEAVINGTIME2.Location = new System.Drawing.Point(840, 244);
            this.comboLEAVINGTIME2.Name = "comboLEAVINGTIME2";
            this.comboLEAVINGTIME2.Size = new System.Drawing.Size(46, 20);
            this.comboLEAVINGTIME2.TabIndex = 30;
            this.comboLEAVINGTIME2.TabStop = false;
            this.comboLEAVINGTIME2.Visible = false;
            // 
            // comboLEAVINGTIME1
            // 
            this.comboLEAVINGTIME1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboLEAVINGTIME1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboLEAVINGTIME1.FormattingEnabled = true;
            this.comboLEAVINGTIME1.Location = new System.Drawing.Point(788, 244);
            this.comboLEAVINGTIME1.Name = "comboLEAVINGTIME1";
            this.comboLEAVINGTIME1.Size = new System.Drawing.Size(46, 20);
            this.comboLEAVINGTIME1.TabIndex = 29;
            this.comboLEAVINGTIME1.TabStop = false;
            this.comboLEAVINGTIME1.Visible = false;
            // 
            // comboATTENDANCETIME2
            // 
            this.comboATTENDANCETIME2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboATTENDANCETIME2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboATTENDANCETIME2.FormattingEnabled = true;
            this.comboATTENDANCETIME2.Location = new System.Drawing.Point(730, 244);
            this.comboATTENDANCETIME2.Name = "comboATTENDANCETIME2";
            this.comboATTENDANCETIME2.Size = new System.Drawing.Size(52, 20);
            this.comboATTENDANCETIME2.TabIndex = 28;
            this.comboATTENDANCETIME2.TabStop = false;
            this.comboATTENDANCETIME2.Visible = false;
            // 
            // comboATTENDANCETIME1
            // 
            this.comboATTENDANCETIME1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboATTENDANCETIME1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboATTENDANCETIME1.FormattingEnabled = true;
            this.comboATTENDANCETIME1.Location = new System.Drawing.Point(672, 244);
            this.comboATTENDANCETIME1.Name = "comboATTENDANCETIME1";
            this.comboATTENDANCETIME1.Size = new System.Drawing.Size(52, 20);
            this.comboATTENDANCETIME1.TabIndex = 27;
            this.comboATTENDANCETIME1.TabStop = false;
            this.comboATTENDANCETIME1.Visible = false;
            // 
            // btnBOSSSAY
            // 
            this.btnBOSSSAY.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.NEW;
            this.btnBOSSSAY.Enabled = false;
            this.btnBOSSSAY.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnBOSSSAY.Location = new System.Drawing.Point(816, 135);
            this.btnBOSSSAY.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.DIMODE;
            this.btnBOSSSAY.Name = "btnBOSSSAY";
            this.btnBOSSSAY.Size = new System.Drawing.Size(70, 23);
            this.btnBOSSSAY.TabIndex = 17;
            this.btnBOSSSAY.Text = "저장";
            this.btnBOSSSAY.Click += new System.EventHandler(this.btnBOSSSAY_Click);
            // 
            // btnBOSSMEMODAY
            // 
            this.btnBOSSMEMODAY.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.NEW;
            this.btnBOSSMEMODAY.Enabled = false;
            this.btnBOSSMEMODAY.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnBOSSMEMODAY.Location = new System.Drawing.Point(816, 1);
            this.btnBOSSMEMODAY.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.DIMODE;
            this.btnBOSSMEMODAY.Name = "btnBOSSMEMODAY";
            this.btnBOSSMEMODAY.Size = new System.Drawing.Size(70, 23);
            this.btnBOSSMEMODAY.TabIndex = 16;
            this.btnBOSSMEMODAY.Text = "저장";
            this.btnBOSSMEMODAY.Click += new System.EventHandler(this.btnBOSSMEMODAY_Click);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(588, 6);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(211, 12);
            this.dimodeLabel5.TabIndex = 6;
            this.dimodeLabel5.Text = "담임목사님 지시사항(전체교역자대상)";
            // 
            // btnNew
            // 
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.NEW;
            this.btnNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.Location = new System.Drawing.Point(304, 161);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.DIMODE;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(120, 23);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // comboSPORTS
            // 
            this.comboSPORTS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSPORTS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSPORTS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSPORTS.FormattingEnabled = true;
            this.comboSPORTS.Location = new System.Drawing.Point(216, 270);
            this.comboSPORTS.Name = "comboSPORTS";
            this.comboSPORTS.Size = new System.Drawing.Size(76, 20);
            this.comboSPORTS.TabIndex = 15;
            // 
            // comboDAWNPRAY
            // 
            this.comboDAWNPRAY.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboDAWNPRAY.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboDAWNPRAY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDAWNPRAY.FormattingEnabled = true;
            this.comboDAWNPRAY.Location = new System.Drawing.Point(65, 270);
            this.comboDAWNPRAY.Name = "comboDAWNPRAY";
            this.comboDAWNPRAY.Size = new System.Drawing.Size(76, 20);
            this.comboDAWNPRAY.TabIndex = 14;
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.DELETE;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.Location = new System.Drawing.Point(304, 219);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.DIMODE;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(120, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // memoBOSSSAY
            // 
            this.memoBOSSSAY.Location = new System.Drawing.Point(592, 161);
            this.memoBOSSSAY.Name = "memoBOSSSAY";
            this.memoBOSSSAY.Size = new System.Drawing.Size(294, 64);
            this.memoBOSSSAY.TabIndex = 13;
            this.memoBOSSSAY.Text = "";
            // 
            // btnModify
            // 
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.MODIFY;
            this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.Location = new System.Drawing.Point(304, 190);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.DIMODE;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(120, 23);
            this.btnModify.TabIndex = 3;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // memoBOSSMEMO
            // 
            this.memoBOSSMEMO.Location = new System.Drawing.Point(590, 26);
            this.memoBOSSMEMO.Name = "memoBOSSMEMO";
            this.memoBOSSMEMO.Size = new System.Drawing.Size(296, 104);
            this.memoBOSSMEMO.TabIndex = 12;
            this.memoBOSSMEMO.Text = "";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(8, 6);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(77, 12);
            this.dimodeLabel3.TabIndex = 4;
            this.dimodeLabel3.Text = "일일사역계획";
            // 
            // memoDAYRESULT
            // 
            this.memoDAYRESULT.Location = new System.Drawing.Point(300, 26);
            this.memoDAYRESULT.Name = "memoDAYRESULT";
            this.memoDAYRESULT.Size = new System.Drawing.Size(284, 104);
            this.memoDAYRESULT.TabIndex = 11;
            this.memoDAYRESULT.Text = "";
            // 
            // lblBOSSSAY
            // 
            this.lblBOSSSAY.AutoSize = true;
            this.lblBOSSSAY.BackColor = System.Drawing.Color.Transparent;
            this.lblBOSSSAY.Location = new System.Drawing.Point(590, 140);
            this.lblBOSSSAY.Name = "lblBOSSSAY";
            this.lblBOSSSAY.Size = new System.Drawing.Size(151, 12);
            this.lblBOSSSAY.TabIndex = 5;
            this.lblBOSSSAY.Text = "담임목사님 의견(교역자별)";
            // 
            // memoDAYPLAN
            // 
            this.memoDAYPLAN.Location = new System.Drawing.Point(8, 26);
            this.memoDAYPLAN.Name = "memoDAYPLAN";
            this.memoDAYPLAN.Size = new System.Drawing.Size(284, 104);
            this.memoDAYPLAN.TabIndex = 10;
            this.memoDAYPLAN.Text = "";
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Location = new System.Drawing.Point(302, 6);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(77, 12);
            this.dimodeLabel6.TabIndex = 7;
            this.dimodeLabel6.Text = "일일사역보고";
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Location = new System.Drawing.Point(169, 274);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel8.TabIndex = 9;
            this.dimodeLabel8.Text = "운동";
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Location = new System.Drawing.Point(9, 274);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel7.TabIndex = 8;
            this.dimodeLabel7.Text = "새벽기도";
            // 
            // tabDayPlanRes
            // 
            this.tabDayPlanRes.Location = new System.Drawing.Point(4, 21);
            this.tabDayPlanRes.Name = "tabDayPlanRes";
            this.tabDayPlanRes.Size = new System.Drawing.Size(908, 567);
            this.tabDayPlanRes.TabIndex = 2;
            this.tabDayPlanRes.Text = "일일사역보고 검색결과";
            this.tabDayPlanRes.UseVisualStyleBackColor = true;
            // 
            // tabHistoryVisit
            // 
            this.tabHistoryVisit.Controls.Add(this.DvHistoryVisit);
            this.tabHistoryVisit.Controls.Add(this.gbHistoryVisit);
            this.tabHistoryVisit.Location = new System.Drawing.Point(4, 21);
            this.tabHistoryVisit.Name = "tabHistoryVisit";
            this.tabHistoryVisit.Padding = new System.Windows.Forms.Padding(3);
            this.tabHistoryVisit.Size = new System.Drawing.Size(908, 567);
            this.tabHistoryVisit.TabIndex = 1;
            this.tabHistoryVisit.Text = "심방 기록";
            this.tabHistoryVisit.UseVisualStyleBackColor = true;
            // 
            // DvHistoryVisit
            // 
            this.DvHistoryVisit.AllowUserToAddRows = false;
            this.DvHistoryVisit.AllowUserToDeleteRows = false;
            this.DvHistoryVisit.AllowUserToResizeRows = false;
            this.DvHistoryVisit.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryVisit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            DataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            DataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            DataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            DataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryVisit.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle3;
            this.DvHistoryVisit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvHistoryVisit.ContextUse_Excel = false;
            DataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            DataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryVisit.DefaultCellStyle = DataGridViewCellStyle4;
            this.DvHistoryVisit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DvHistoryVisit.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvHistoryVisit.Location = new System.Drawing.Point(3, 240);
            this.DvHistoryVisit.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryVisit.MultiSelect = false;
            this.DvHistoryVisit.Name = "DvHistoryVisit";
            this.DvHistoryVisit.ReadOnly = true;
            this.DvHistoryVisit.RowHeadersVisible = false;
            this.DvHistoryVisit.RowTemplate.Height = 23;
            this.DvHistoryVisit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryVisit.Size = new System.Drawing.Size(902, 324);
            this.DvHistoryVisit.StandardTab = true;
            this.DvHistoryVisit.TabIndex = 1;
            this.DvHistoryVisit.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryVisit_CellDoubleClick);
            // 
            // gbHistoryVisit
            // 
            this.gbHistoryVisit.BackgroundColor = System.Drawing.Color.White;
            this.gbHistoryVisit.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.gbHistoryVisit.BackgroundGradientMode = IxveNix.Win.Controls.DimodeGroupBox.GroupBoxGradientMode.Vertical;
            this.gbHistoryVisit.BorderColor = System.Drawing.Color.Black;
            this.gbHistoryVisit.BorderThickness = 1F;
            this.gbHistoryVisit.Controls.Add(this.txtP2ID);
            this.gbHistoryVisit.Controls.Add(this.txtP2);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel4);
            this.gbHistoryVisit.Controls.Add(this.txtID);
            this.gbHistoryVisit.Controls.Add(this.txtName);
            this.gbHistoryVisit.Controls.Add(this.memoCONT1);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel16);
            this.gbHistoryVisit.Controls.Add(this.memoCONT);
            this.gbHistoryVisit.Controls.Add(this.comboiLevel);
            this.gbHistoryVisit.Controls.Add(this.txtFOLLOW);
            this.gbHistoryVisit.Controls.Add(this.txtP4);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel15);
            this.gbHistoryVisit.Controls.Add(this.txtP3);
            this.gbHistoryVisit.Controls.Add(this.btnCurrentPersonLoad);
            this.gbHistoryVisit.Controls.Add(this.btnVisitClear);
            this.gbHistoryVisit.Controls.Add(this.btnVisitDelete);
            this.gbHistoryVisit.Controls.Add(this.btnVisitModify);
            this.gbHistoryVisit.Controls.Add(this.btnVisitNew);
            this.gbHistoryVisit.Controls.Add(this.cboSec1);
            this.gbHistoryVisit.Controls.Add(this.cboSec);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel14);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel12);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel11);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel13);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel10);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel9);
            this.gbHistoryVisit.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbHistoryVisit.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbHistoryVisit.GroupImage = null;
            this.gbHistoryVisit.GroupTitle = "";
            this.gbHistoryVisit.Location = new System.Drawing.Point(3, 3);
            this.gbHistoryVisit.Name = "gbHistoryVisit";
            this.gbHistoryVisit.Padding = new System.Windows.Forms.Padding(20);
            this.gbHistoryVisit.PaintGroupBox = false;
            this.gbHistoryVisit.RoundCorners = 3;
            this.gbHistoryVisit.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbHistoryVisit.ShadowControl = true;
            this.gbHistoryVisit.ShadowThickness = 4;
            this.gbHistoryVisit.Size = new System.Drawing.Size(902, 237);
            this.gbHistoryVisit.TabIndex = 0;
            // 
            // txtP2ID
            // 
            this.txtP2ID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtP2ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP2ID.Enabled = false;
            this.txtP2ID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtP2ID.Location = new System.Drawing.Point(72, 9);
            this.txtP2ID.Name = "txtP2ID";
            this.txtP2ID.ReadOnly = true;
            this.txtP2ID.Size = new System.Drawing.Size(53, 21);
            this.txtP2ID.TabIndex = 1;
            this.txtP2ID.TabStop = false;
            this.txtP2ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NUMBER;
            // 
            // txtP2
            // 
            this.txtP2.BackColor = System.Drawing.SystemColors.Window;
            this.txtP2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtP2.Location = new System.Drawing.Point(127, 9);
            this.txtP2.MaxLength = 20;
            this.txtP2.Name = "txtP2";
            this.txtP2.Size = new System.Drawing.Size(79, 21);
            this.txtP2.TabIndex = 0;
            this.txtP2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.HANGUL;
            this.txtP2.TextChanged += new System.EventHandler(this.txtP2_TextChanged);
            this.txtP2.Leave += new System.EventHandler(this.txtP2_Leave);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(4, 38);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel4.TabIndex = 50;
            this.dimodeLabel4.Text = "심방대상자";
            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.Enabled = false;
            this.txtID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtID.Location = new System.Drawing.Point(72, 36);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(54, 21);
            this.txtID.TabIndex = 49;
            this.txtID.TabStop = false;
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NUMBER;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(127, 36);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(79, 21);
            this.txtName.TabIndex = 48;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.HANGUL;
            this.txtName.TextChanged += new System.EventHandler(this.txtNAME_TextChanged);
            this.txtName.Leave += new System.EventHandler(this.txtNAME_Leave);
            // 
            // memoCONT1
            // 
            this.memoCONT1.Location = new System.Drawing.Point(72, 151);
            this.memoCONT1.MaxLength = 256;
            this.memoCONT1.Name = "memoCONT1";
            this.memoCONT1.Size = new System.Drawing.Size(368, 73);
            this.memoCONT1.TabIndex = 10;
            this.memoCONT1.Text = "";
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel16.Location = new System.Drawing.Point(416, 40);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel16.TabIndex = 25;
            this.dimodeLabel16.Text = "내역";
            // 
            // memoCONT
            // 
            this.memoCONT.Location = new System.Drawing.Point(448, 8);
            this.memoCONT.Name = "memoCONT";
            this.memoCONT.Size = new System.Drawing.Size(336, 216);
            this.memoCONT.TabIndex = 11;
            this.memoCONT.Text = "";
            // 
            // comboiLevel
            // 
            this.comboiLevel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboiLevel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboiLevel.FormattingEnabled = true;
            this.comboiLevel.Location = new System.Drawing.Point(72, 123);
            this.comboiLevel.Name = "comboiLevel";
            this.comboiLevel.Size = new System.Drawing.Size(68, 20);
            this.comboiLevel.TabIndex = 9;
            // 
            // txtFOLLOW
            // 
            this.txtFOLLOW.BackColor = System.Drawing.SystemColors.Window;
            this.txtFOLLOW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFOLLOW.Location = new System.Drawing.Point(72, 94);
            this.txtFOLLOW.MaxLength = 100;
            this.txtFOLLOW.Name = "txtFOLLOW";
            this.txtFOLLOW.Size = new System.Drawing.Size(352, 21);
            this.txtFOLLOW.TabIndex = 8;
            this.txtFOLLOW.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.HANGUL;
            // 
            // txtP4
            // 
            this.txtP4.BackColor = System.Drawing.SystemColors.Window;
            this.txtP4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP4.Location = new System.Drawing.Point(224, 65);
            this.txtP4.MaxLength = 30;
            this.txtP4.Name = "txtP4";
            this.txtP4.Size = new System.Drawing.Size(100, 21);
            this.txtP4.TabIndex = 7;
            this.txtP4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.HANGUL;
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.Location = new System.Drawing.Point(168, 69);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel15.TabIndex = 20;
            this.dimodeLabel15.Text = "찬송가";
            // 
            // txtP3
            // 
            this.txtP3.BackColor = System.Drawing.SystemColors.Window;
            this.txtP3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP3.Location = new System.Drawing.Point(72, 65);
            this.txtP3.MaxLength = 30;
            this.txtP3.Name = "txtP3";
            this.txtP3.Size = new System.Drawing.Size(80, 21);
            this.txtP3.TabIndex = 6;
            this.txtP3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.HANGUL;
            // 
            // btnCurrentPersonLoad
            // 
            this.btnCurrentPersonLoad.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.PROPER;
            this.btnCurrentPersonLoad.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCurrentPersonLoad.Location = new System.Drawing.Point(224, 34);
            this.btnCurrentPersonLoad.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.DIMODE;
            this.btnCurrentPersonLoad.Name = "btnCurrentPersonLoad";
            this.btnCurrentPersonLoad.Size = new System.Drawing.Size(176, 23);
            this.btnCurrentPersonLoad.TabIndex = 5;
            this.btnCurrentPersonLoad.Text = "현재교인 불러오기";
            this.btnCurrentPersonLoad.Click += new System.EventHandler(this.btnCurrentPersonLoad_Click);
            // 
            // btnVisitClear
            // 
            this.btnVisitClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.PROPER;
            this.btnVisitClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnVisitClear.Location = new System.Drawing.Point(792, 98);
            this.btnVisitClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.DIMODE;
            this.btnVisitClear.Name = "btnVisitClear";
            this.btnVisitClear.Size = new System.Drawing.Size(104, 23);
            this.btnVisitClear.TabIndex = 15;
            this.btnVisitClear.Text = "화면지움";
            this.btnVisitClear.Click += new System.EventHandler(this.btnVisitClear_Click);
            // 
            // btnVisitDelete
            // 
            this.btnVisitDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.DELETE;
            this.btnVisitDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnVisitDelete.Location = new System.Drawing.Point(792, 66);
            this.btnVisitDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.DIMODE;
            this.btnVisitDelete.Name = "btnVisitDelete";
            this.btnVisitDelete.Size = new System.Drawing.Size(104, 23);
            this.btnVisitDelete.TabIndex = 14;
            this.btnVisitDelete.Text = "삭제(&D)";
            this.btnVisitDelete.Click += new System.EventHandler(this.btnVisitDelete_Click);
            // 
            // btnVisitModify
            // 
            this.btnVisitModify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.MODIFY;
            this.btnVisitModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnVisitModify.Location = new System.Drawing.Point(792, 37);
            this.btnVisitModify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.DIMODE;
            this.btnVisitModify.Name = "btnVisitModify";
            this.btnVisitModify.Size = new System.Drawing.Size(104, 23);
            this.btnVisitModify.TabIndex = 13;
            this.btnVisitModify.Text = "수정(&M)";
            this.btnVisitModify.Click += new System.EventHandler(this.btnVisitModify_Click);
            // 
            // btnVisitNew
            // 
            this.btnVisitNew.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.NEW;
            this.btnVisitNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnVisitNew.Location = new System.Drawing.Point(792, 8);
            this.btnVisitNew.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.DIMODE;
            this.btnVisitNew.Name = "btnVisitNew";
            this.btnVisitNew.Size = new System.Drawing.Size(104, 23);
            this.btnVisitNew.TabIndex = 12;
            this.btnVisitNew.Text = "등록(&N)";
            this.btnVisitNew.Click += new System.EventHandler(this.btnVisitNew_Click);
            // 
            // cboSec1
            // 
            this.cboSec1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSec1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSec1.FormattingEnabled = true;
            this.cboSec1.Location = new System.Drawing.Point(368, 8);
            this.cboSec1.Name = "cboSec1";
            this.cboSec1.Size = new System.Drawing.Size(72, 20);
            this.cboSec1.TabIndex = 3;
            // 
            // cboSec
            // 
            this.cboSec.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSec.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSec.FormattingEnabled = true;
            this.cboSec.Location = new System.Drawing.Point(276, 8);
            this.cboSec.Name = "cboSec";
            this.cboSec.Size = new System.Drawing.Size(84, 20);
            this.cboSec.TabIndex = 2;
            this.cboSec.SelectedIndexChanged += new System.EventHandler(this.comboSec_SelectedIndexChanged);
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.Location = new System.Drawing.Point(220, 12);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel14.TabIndex = 9;
            this.dimodeLabel14.Text = "심방구분";
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.Location = new System.Drawing.Point(16, 69);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel12.TabIndex = 3;
            this.dimodeLabel12.Text = "성경말씀";
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.Location = new System.Drawing.Point(28, 98);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel11.TabIndex = 2;
            this.dimodeLabel11.Text = "동행자";
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.Location = new System.Drawing.Point(4, 154);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel13.TabIndex = 1;
            this.dimodeLabel13.Text = "교역자의견";
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.Location = new System.Drawing.Point(40, 127);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel10.TabIndex = 1;
            this.dimodeLabel10.Text = "등급";
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Location = new System.Drawing.Point(22, 12);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(47, 12);
            this.dimodeLabel9.TabIndex = 0;
            this.dimodeLabel9.Text = "심방자2";
            // 
            // comboP1
            // 
            this.comboP1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboP1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboP1.FormattingEnabled = true;
            this.comboP1.Location = new System.Drawing.Point(92, 36);
            this.comboP1.Name = "comboP1";
            this.comboP1.Size = new System.Drawing.Size(121, 20);
            this.comboP1.TabIndex = 7;
            this.comboP1.SelectedIndexChanged += new System.EventHandler(this.comboP1_SelectedIndexChanged);
            // 
            // txtP1ID
            // 
            this.txtP1ID.BackColor = System.Drawing.SystemColors.Window;
            this.txtP1ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP1ID.Location = new System.Drawing.Point(216, 36);
            this.txtP1ID.Name = "txtP1ID";
            this.txtP1ID.Size = new System.Drawing.Size(48, 21);
            this.txtP1ID.TabIndex = 6;
            this.txtP1ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.HANGUL;
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.SEARCH;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.Location = new System.Drawing.Point(294, 7);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.DIMODE;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(133, 23);
            this.btnRangeSearch.TabIndex = 5;
            this.btnRangeSearch.Text = "기간검색";
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(42, 40);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(47, 12);
            this.dimodeLabel2.TabIndex = 1;
            this.dimodeLabel2.Text = "심방자1";
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(60, 12);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 0;
            this.dimodeLabel1.Text = "날짜";
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox2.BackgroundGradientMode = IxveNix.Win.Controls.DimodeGroupBox.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBox2.Controls.Add(this.comboP1);
            this.dimodeGroupBox2.Controls.Add(this.txtP1ID);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox2.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(8, 8);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(460, 68);
            this.dimodeGroupBox2.TabIndex = 3;
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(180, 13);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 9;
            this.dimodeLabel17.Text = "~";
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(194, 9);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 8;
            this.timeIODateEnd.Value = "2007-12-03";
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(92, 9);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 8;
            this.timeIODateStart.Value = "2007-12-03";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.CLOSE;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(636, 17);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.DIMODE;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(120, 23);
            this.btnClose.TabIndex = 242;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPreSearch
            // 
            this.btnPreSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.SEARCH;
            this.btnPreSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPreSearch.Location = new System.Drawing.Point(474, 16);
            this.btnPreSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.DIMODE;
            this.btnPreSearch.Name = "btnPreSearch";
            this.btnPreSearch.Size = new System.Drawing.Size(75, 23);
            this.btnPreSearch.TabIndex = 243;
            this.btnPreSearch.Text = "미리보기";
            this.btnPreSearch.Click += new System.EventHandler(this.btnPreSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.PRINT;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.Location = new System.Drawing.Point(555, 17);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.DIMODE;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 244;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.SEARCH;
            this.dimodeButton1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.Location = new System.Drawing.Point(474, 53);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.DIMODE;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(75, 23);
            this.dimodeButton1.TabIndex = 245;
            this.dimodeButton1.Text = "미리보기";
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // 일일사역보고서1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(934, 677);
            this.Name = "일일사역보고서1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "일일 사역 보고서";
            this.Load += new System.EventHandler(this.일일사역보고서_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.일일사역보고서1_FormClosing);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeTabControl1.ResumeLayout(false);
            this.tabDayPlan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvDayPlan)).EndInit();
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            this.tabHistoryVisit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryVisit)).EndInit();
            this.gbHistoryVisit.ResumeLayout(false);
            this.gbHistoryVisit.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private DimodeTabControl dimodeTabControl1;
        private TabPage tabDayPlan;
        private TabPage tabHistoryVisit;
        /// <summary>
        /// Person selector. Its key is copied into txtP1ID, and its typed text is matched against
        /// P1, P2 or P5 in the TblNm.V search.
        /// </summary>
        private DimodeComboBox comboP1;
        /// <summary>
        /// Person id used by almost every query and write. A blank or "0" value is stored and
        /// searched as 0.
        /// </summary>
        private DimodeTextBox txtP1ID;
        private DimodeButton btnRangeSearch;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel1;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeComboBox comboDAWNPRAY;
        private DimodeRichTextBox memoBOSSSAY;
        private DimodeRichTextBox memoBOSSMEMO;
        private DimodeRichTextBox memoDAYRESULT;
        private DimodeRichTextBox memoDAYPLAN;
        private DimodeLabel dimodeLabel8;
        private DimodeLabel dimodeLabel7;
        private DimodeLabel dimodeLabel6;
        private DimodeLabel dimodeLabel5;
        private DimodeLabel lblBOSSSAY;
        private DimodeLabel dimodeLabel3;
        private DimodeButton btnModify;
        private DimodeButton btnDelete;
        private DimodeButton btnNew;
        private DimodeGroupBox dimodeGroupBox3;
        private DimodeComboBox comboSPORTS;
        /// <summary>
        /// Read-only, single-row selection grid. Its hidden U, P1ID and BOSSSAY columns are read by
        /// the edit handlers.
        /// </summary>
        private DimodeDataGridView DvDayPlan;
        /// <summary>
        /// Read-only TblNm.V grid. Its hidden U column is the condition for Modify and Delete, and
        /// hidden CONT holds the decrypted content.
        /// </summary>
        private DimodeDataGridView DvHistoryVisit;

        #region Designer Generated Variable

        private DimodeGroupBox gbHistoryVisit;
        private DimodeRichTextBox memoCONT;
        private DimodeComboBox comboiLevel;
        private DimodeTextBox txtFOLLOW;
        private DimodeTextBox txtP4;
        private DimodeLabel dimodeLabel15;
        private DimodeTextBox txtP3;
        private DimodeButton btnCurrentPersonLoad;
        private DimodeButton btnVisitClear;
        private DimodeButton btnVisitDelete;
        private DimodeButton btnVisitModify;
        private DimodeButton btnVisitNew;
        private DimodeComboBox cboSec1;
        private DimodeComboBox cboSec;
        private DimodeLabel dimodeLabel14;
        private DimodeLabel dimodeLabel12;
        private DimodeLabel dimodeLabel11;
        private DimodeLabel dimodeLabel10;
        private DimodeLabel dimodeLabel9;
        private DimodeLabel dimodeLabel16;

        #endregion

        /// <summary>
        /// Date range end. Its Value is a string in yyyy-MM-dd form, and the start picker's change
        /// handler overwrites it.
        /// </summary>
        private DimodeDateTimePicker timeIODateEnd;
        /// <summary>
        /// Date range start. It supplies the single date for every DAYPLAN write and the base date
        /// for the next-day lookup.
        /// </summary>
        private DimodeDateTimePicker timeIODateStart;
        private DimodeLabel dimodeLabel17;

        /// <summary>
        /// Tab with no controls. Selecting it makes the range search run the TblNm.V query.
        /// </summary>
        private System.Windows.Forms.TabPage tabDayPlanRes;
        private DimodeButton btnBOSSMEMODAY;
        private DimodeRichTextBox memoCONT1;
        private DimodeLabel dimodeLabel13;
        private DimodeButton btnClose;
        private DimodeButton btnPrint;
        private DimodeButton btnPreSearch;

        private DimodeTextBox txtID;
        private DimodeTextBox txtName;
        private DimodeLabel dimodeLabel4;
        private DimodeButton btnBOSSSAY;
        private DimodeTextBox txtP2ID;
        private DimodeTextBox txtP2;
        /// <summary>
        /// The hour and minute combos are hidden in the designer. Their texts are joined into the
        /// four-character ATTENDANCETIME and LEAVINGTIME values.
        /// </summary>
        private DimodeComboBox comboLEAVINGTIME2;
        private DimodeComboBox comboLEAVINGTIME1;
        private DimodeComboBox comboATTENDANCETIME2;
        private DimodeComboBox comboATTENDANCETIME1;
        private DimodeLabel dimodeLabel18;
        /// <summary>
        /// Plan for the day after the start date. btnNew and btnModify write it to that day's row
        /// for the same person.
        /// </summary>
        private DimodeRichTextBox memoNextDAYPLAN;
        private DimodeButton dimodeButton1;
    }
}
