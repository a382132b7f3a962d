/*
 * Lets the user list, add, change and delete weekly ministry plan and result entries in the
 * WEEKPLAN table for one minister and week, and builds two kinds of report from them. On load the
 * minister list and week are set and the grid is filled. Each button builds column and value pairs
 * as DictionaryEntry lists, turns them into SQL through SQLStringBuilder, runs it through
 * DataAccess and then refreshes the grid. Printing builds _printTable1 from the grid and from
 * database lookups, then hands it with header strings to a separate 새레포트출력 form. The fields
 * _printTable1, _strWeekResult, _strWeekPlan, _endDateTime, _tF and _sum are shared state between
 * the print helpers, so those helpers must run in a fixed order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;

namespace DimodeChurch.Forms.보고서
{
    /// <summary>
    /// 주간사역보고서
    /// </summary>
    public partial class 주간사역보고서 : DimodeBaseSDI
    {
        #region Variable
        
        //테이블명
        string _tableName = IxveNix.Win.Constants.TblNm.WEEKPLAN;

        //보고서명
        string _reportName = string.Empty;

        //출력데이터의 첫번째 테이블
        DataTable _printTable1 = null;

        //주간시작일
        DateTime _startDateTime = default(DateTime);

        //주간종료일
        DateTime _endDateTime = default(DateTime);

        DateTime _startDateTime22 = default(DateTime);
        DateTime _endDateTime22 = default(DateTime);

        /// <summary>
        /// Plan and result texts of all grid rows, joined by SetWeekResult and copied into every
        /// print row by SetVisitData.
        /// </summary>
        string _strWeekResult = string.Empty;
        string _strWeekPlan = string.Empty;

        /// <summary>
        /// Holds the district name and count pairs filled by SetSecCount from index 3 upward.
        /// </summary>
        string[] _tF = new string[30];
        /// <summary>
        /// This is the total across all districts, reset on each SetSecCount call.
        /// </summary>
        Int64 _sum = 0;

        #endregion

        #region Constructor and Frame 이벤트

        /// <summary>
        /// Builds the controls, then applies the permissions for this screen.
        /// </summary>
        public 주간사역보고서()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // This runs after InitializeComponent because this.Name is assigned the form's name
            // only inside InitializeComponent.
            SetPermissions(this.Name);
        }

        /// <summary>
        /// Fills the minister combo box. There is no catch here, so a failure goes to the caller's
        /// catch in the Load handler.
        /// </summary>
        void FillComboBox()
        {
            try
            {
                DefineLists.FillEssentialUser(ref comboPastor);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads the minister list, picks the current user and today's week, then runs the same
        /// search as the Search button.
        /// </summary>
        private void 주간사역보고서_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The list is filled first so that the Text assignment below has items to match
                // against.
                FillComboBox();
                // Defaults the minister to the logged-in user and loads that week at once.
                comboPastor.Text = Constants.Login.USERNAME;
                // The week is set before the search because FillGridViewInfo reads its date filter
                // from this picker.
                weekIODate.SubDateTime = System.DateTime.Now;
                // Passing null as sender is fine here only because btnSearch_Click ignores sender.
                // The New, Modify and Delete handlers cast sender to read the button text.
                this.btnSearch_Click(null, null);
            }
            catch (Exception exception)
            {
                // Every event handler here ends in DisplayError, so a failure is shown to the user
                // instead of escaping the event.
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Keeps the hidden txtPastorID in step with the chosen minister.
        /// </summary>
        private void comboPastor_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Clearing the selection also clears the hidden ID, so a save then stores P1ID 0.
                if (comboPastor.SelectedIndex == -1)
                {
                    txtPastorID.Text = string.Empty;
                    return;
                }

                // The hidden text box holds the selected minister's key. Save and update read it
                // as P1ID.
                txtPastorID.Text = comboPastor.SelectedItemKey;
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        #endregion

        #region 디비쿼리실행

        /// <summary>
        /// 그리드에 쿼리결과 보여주기
        /// </summary>
        private void FillGridViewInfo()
        {
            // There is no catch here, so errors reach the calling handler. After New, Modify or
            // Delete this means a failed refresh is reported even though the database change
            // already ran.
            try
            {
                // Column order matters. The five labels and five widths below apply to the first
                // five columns in order, and the last two (U and P1ID) are the ones hidden.
                ArrayList products = new ArrayList();
                products.AddRange(new object[] { "IODATE", "IODATE1", "NAME", "WEEKPLAN", "WEEKRESULT", "U", "P1ID" });
                ArrayList cond = new ArrayList();
                // "전체" means all ministers, so the NAME filter is left out. The week is always
                // filtered by its first day.
                if (comboPastor.Text.Equals("전체"))
                {
                }
                else
                {
                    cond.Add(new DictionaryEntry("NAME", comboPastor.Text));
                }
                // New and Modify save IODATE from weekIODate.SubTime. A saved row is listed here
                // only when that value matches this yyyy-MM-dd form of the picker's selection
                // start.
                cond.Add(new DictionaryEntry("IODATE", weekIODate.SubMonth.SelectionStart.ToString("yyyy-MM-dd")));
                string sqlstring = SQLStringBuilder.GetSelectClause(products, _tableName, cond);
                DataSet set = DataAccess.GetDataSet(sqlstring);
                // If the query returns no table, the grid keeps its previous contents.
                if (set.Tables.Count == 0)
                    return;

                // The first returned table is bound directly. Later code reads its cells by column
                // name (U, P1ID, NAME, WEEKPLAN, WEEKRESULT).
                DvWeekPlan.DataSource = set.Tables[0];
                DvWeekPlan.ColumnsLabelText(new string[] { "FROM", "TO", "담당교역자", "주간사역계획", "주간 사역 실행 내역" });
                DvWeekPlan.ColumnsSize(new int[] { 80, 80, 100, 300, 300 });
                // U and P1ID stay bound though hidden. Modify and Delete read U as the row key,
                // and the weekly report reads P1ID.
                DvWeekPlan.ColumnsInvisible(new string[] { "U","P1ID" });
            }
            finally
            {
            }
        }

        #endregion

        #region 버튼이벤트 모음

        /// <summary>
        /// Re-reads the grid for the current minister and week. This also catches errors thrown by
        /// FillGridViewInfo, which has no catch of its own.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                FillGridViewInfo();
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Inserts one entry for the selected minister and week from the two text editors, then
        /// refreshes and selects the last grid row.
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                // 선택 여부 확인
                if (comboPastor.SelectedIndex == -1 || comboPastor.Text.Equals("전체"))
                {
                    InformationMessage("담당 교역자를 선택해주세요.");
                    return;
                }

                ArrayList data2 = new ArrayList();
                // The week is stored as the picker's SubTime string, the same value Modify writes.
                data2.Add(new DictionaryEntry("IODATE", weekIODate.SubTime));
                data2.Add(new DictionaryEntry("NAME", comboPastor.Text));
                // An empty or "0" ID is saved as 0. Any other value must be numeric, or
                // Convert.ToInt32 throws and the catch reports it.
                if (txtPastorID.Text.Equals("") || txtPastorID.Text.Equals("0"))
                {
                    data2.Add(new DictionaryEntry("P1ID", 0));
                }
                else
                {
                    data2.Add(new DictionaryEntry("P1ID", Convert.ToInt32(txtPastorID.Text)));
                }
                // Single quotes are removed, not escaped, before the text goes into the SQL
                // literal, so any apostrophes in the memo are lost when it is saved.
                data2.Add(new DictionaryEntry("WEEKPLAN", memoWeekPlan.Text.Replace("'", "")));
                data2.Add(new DictionaryEntry("WEEKRESULT", memoWeekResult.Text.Replace("'", "")));
                // The insert is built from the column and value pairs above. Their order is the
                // order they were added.
                string sqlstring = SQLStringBuilder.GetInsertClause(_tableName, data2);

                // The button's caption is passed to Execute with the form name. This is why sender
                // must be a DimodeFlatButton here.
                int ret = DataAccess.Execute(sqlstring, this.Name, ((DimodeFlatButton)sender).Text);
                // Zero affected rows counts as a failure and is passed to the catch.
                if (ret == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                // Refreshes first, so the new entry appears in the grid before the selection is
                // moved.
                FillGridViewInfo();

                // On an empty grid this is skipped, because Rows[-1] would throw.
                if (DvWeekPlan.Rows.Count != 0)
                    DvWeekPlan.CurrentCell =
                        DvWeekPlan.Rows[DvWeekPlan.Rows.Count - 1].Cells[0];
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Updates the selected grid row, found by its U key, with the current minister, week and
        /// editor texts after the user confirms.
        /// </summary>
        private void btnModify_Click(object sender, System.EventArgs e)
        {
            try
            {
                //입력데이터 확인
                if (DvWeekPlan.CurrentRow == null)
                {
                    InformationMessage("수정할 데이터를 선택해주세요.");
                    return;
                }


                // 선택 여부 확인
                if (comboPastor.SelectedIndex == -1 ||
                    comboPastor.Text.Equals("전체"))
                {
                    this.InformationMessage("담당 교역자를 선택해주세요.");
                    return;
                }

                // Any answer other than OK cancels without touching the database.
                DialogResult ret = this.ConfirmMessage("정말 수정하시겠습니까?");
                if (ret != DialogResult.OK)
                    return;

                ArrayList data2 = new ArrayList();
                data2.Add(new DictionaryEntry("IODATE", weekIODate.SubTime));
                data2.Add(new DictionaryEntry("NAME", comboPastor.Text));
                // Same P1ID rule as New: empty or "0" becomes 0, anything else goes through
                // Convert.ToInt32.
                if (txtPastorID.Text.Equals("") || txtPastorID.Text.Equals("0"))
                {
                    data2.Add(new DictionaryEntry("P1ID", 0));
                }
                else
                {
                    data2.Add(new DictionaryEntry("P1ID", Convert.ToInt32(txtPastorID.Text)));
                }
                data2.Add(new DictionaryEntry("WEEKPLAN", memoWeekPlan.Text.Replace("'", "")));
                data2.Add(new DictionaryEntry("WEEKRESULT", memoWeekResult.Text.Replace("'", "")));

                ArrayList condition = new ArrayList();
                // U identifies the row. IODATE, NAME and P1ID are overwritten with the current
                // picker and combo values, not the grid row's values.
                condition.Add(new DictionaryEntry("U", DvWeekPlan.CurrentRow.Cells["U"].Value.ToString()));
                string sqlstring = SQLStringBuilder.GetUpdateClause(_tableName, data2, condition);

                // As in New, the button caption is passed along, so sender must be the flat
                // button.
                int retValue = DataAccess.Execute(sqlstring, this.Name, ((DimodeFlatButton)sender).Text);
                if (retValue == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The key is read before the refresh, because rebinding the grid replaces
                // CurrentRow.
                string contID = DvWeekPlan.CurrentRow.Cells["U"].Value.ToString();

                FillGridViewInfo();

                // Reselects the edited row by finding the refreshed row whose U equals the key
                // saved above.
                DvWeekPlan.CurrentCell =
                    DvWeekPlan.Rows[DvWeekPlan.ColumnContainsIndex("U", contID)].Cells[0];
            }
            catch (Exception exception)
            {
                base.DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes the selected grid row by its U key after confirmation. Unlike New and Modify, no
        /// minister needs to be selected.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                //내역 체크
                if (DvWeekPlan.CurrentRow == null)
                {
                    InformationMessage("삭제할 내역을 선택해주세요");
                    return;
                }

                DialogResult ret = this.ConfirmMessage("정말 삭제하시겠습니까?");
                if (ret != DialogResult.OK)
                    return;

                ArrayList condition = new ArrayList();
                condition.Add(new DictionaryEntry("U", DvWeekPlan.CurrentRow.Cells["U"].Value.ToString()));
                string sqlstring = SQLStringBuilder.GetDeleteClause(_tableName, condition);

                // A result of 0 affected rows is treated as a failure, so the grid is neither
                // refreshed nor reselected.
                int retValue = DataAccess.Execute(sqlstring, this.Name, ((DimodeFlatButton)sender).Text);
                if (retValue == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The index is captured before the refresh for the same reason.
                int currIndex = DvWeekPlan.CurrentRow.Index;

                FillGridViewInfo();

                // Selects the row above the deleted one. When the top row was deleted, the new
                // first row is selected. For example, deleting index 3 selects index 2, and
                // deleting index 0 selects index 0.
                if (currIndex==0)
                    currIndex++;

                // Deleting the last remaining row leaves Rows.Count at 0, so nothing is selected.
                if (DvWeekPlan.Rows.Count != 0)
                    DvWeekPlan.CurrentCell =
                        DvWeekPlan.Rows[currIndex-1].Cells[1];
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        #endregion

        #region 출력 및 닫기 이벤트

        /// <summary>
        /// 인쇄관련 이벤트핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Builds the report chosen by the radio buttons. Both reports are shown in preview
            // mode, because false is passed as printMode.
            try
            {
                // The preview button is disabled while the report is built. The finally block
                // re-enables it, even after the early return.
                btn_Preview.Enabled = false;

                // Both reports read the grid rows, so an empty grid or no selection stops here.
                if (DvWeekPlan.CurrentRow == null)
                {
                    InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }

                // The basic report is produced only when FastReport is in use. Otherwise this
                // choice prints nothing.
                if (radioDay.Checked)
                {
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        PrintDataFastDefault(false);
                    }
                }

                // The two radio buttons share a group box and radioDay starts checked, so normally
                // only one of these branches runs.
                if (radioDayNew.Checked)
                {
                    PrintDataWeekNew(false);
                }
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
                btn_Preview.Enabled = true;
            }
        }

        /// <summary>
        /// Closes the form. The report callback can also close it.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        #endregion

        #region 출력 유트릴리티

        private void PrintDataType1(bool printMode)
        {
            try
            {
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the basic report 3weekplan.frx, which holds the visit rows for the week, the
        /// combined plan and result texts, and up to nine per-district visit counts with a total.
        /// </summary>
        void PrintDataFastDefault(bool printMode)
        {
            try
            {
                _reportName = "3weekplan.frx";

                // The order matters. SetWeekResult must run before SetVisitData, because each
                // visit row copies _strWeekResult and _strWeekPlan. InitDataType1 rebuilds
                // _printTable1, so it must come before anything adds rows. SetDateTime sets
                // _endDateTime, which SetVisitData and SetSecCount use as the end of the DAY
                // range.
                SetWeekResult();
                // Each helper has its own catch, so a failed step shows an error and the next step
                // still runs. If InitDataType1 fails on the first print, _printTable1 is still
                // null and SetVisitData then fails with its own error.
                InitDataType1();
                SetDateTime();
                SetVisitData();
                SetSecCount();

                DimodeChurch.Forms.공통.새레포트출력 newForm =
                    new DimodeChurch.Forms.공통.새레포트출력();
                newForm._reportName = _reportName;
                newForm._dataTable = _printTable1;
                newForm._tReporter = comboPastor.Text;
                // The report day and the span's start both come from the picker's SubTime, while
                // the span's end comes from _endDateTime set by SetDateTime.
                newForm._tReportDay = DimodeDate.GetTimeType2(weekIODate.SubTime);
                newForm._tSpan = "아래 내용은 " +
                    DimodeDate.GetTimeType2(weekIODate.SubTime) + " 부터 " +
                    DimodeDate.GetTimeType2(_endDateTime.ToShortDateString()) +
                    " 까지의 7일간의 사역 보고입니다.";
                // Only slots 3 to 20 reach the report, which is nine district pairs. _sum counts
                // every group, so the total can be larger than the listed counts add up to when
                // there are more than nine.
                newForm._tF3 = _tF[3];
                newForm._tF4 = _tF[4];
                newForm._tF5 = _tF[5];
                newForm._tF6 = _tF[6];
                newForm._tF7 = _tF[7];
                newForm._tF8 = _tF[8];
                newForm._tF9 = _tF[9];
                newForm._tF10 = _tF[10];
                newForm._tF11 = _tF[11];
                newForm._tF12 = _tF[12];
                newForm._tF13 = _tF[13];
                newForm._tF14 = _tF[14];
                newForm._tF15 = _tF[15];
                newForm._tF16 = _tF[16];
                newForm._tF17 = _tF[17];
                newForm._tF18 = _tF[18];
                newForm._tF19 = _tF[19];
                newForm._tF20 = _tF[20];
                // Fixed label and total for the district summary. _sum is the total visit count
                // computed by SetSecCount.
                newForm._tF21 = "합계";
                newForm._tF22 = Convert.ToString(_sum);

                // The caller always passes false, so the _screenKeep choice below depends on the
                // 창유지 checkbox.
                newForm._printMode = printMode;
                // Lets the report window close this form through CallBackGetCode.
                newForm.FormSendEvent +=
                    new DimodeChurch.Forms.공통.새레포트출력.FormSendDataHandler(
                    this.CallBackGetCode);

                // The preview window is kept open only in preview mode with 창유지 checked.
                if (printMode)
                {
                    newForm._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        newForm._screenKeep = true;
                    }
                    else
                    {
                        newForm._screenKeep = false;
                    }
                }
                // Show is modeless. The report form keeps the table it was given, and the next
                // print assigns a fresh clone to _printTable1 instead of clearing this one.
                newForm.Show();
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds 3weekplan_new.frx with one row per grid row: this week's plan and result, the
        /// same minister's plan for the following week, and a print order and extra text taken from
        /// the WD table.
        /// </summary>
        void PrintDataWeekNew(bool printMode)
        {
            try
            {
                System.Text.StringBuilder sb =
                    new System.Text.StringBuilder();
                
                _reportName = "3weekplan_new.frx";
                
                // Only the empty table is prepared here. The visit rows, SetWeekResult texts and
                // district counts used by the basic report are not built for this report.
                InitDataType1();

                // d2 is the day after the week ends (start + 7). Next week's plan is looked up by
                // that start date.
                DateTime d1 =
                       Convert.ToDateTime(weekIODate.SubTime);
                DateTime d2 = default(DateTime);
                d2 = d1.AddDays(7);

                //주간계획
                string t_id ="";
                string t_name = "";
                DataRow newRow1;
                // Produces one print row per grid row, holding this week's plan and result next to
                // the same minister's plan for next week.
                foreach (DataGridViewRow row in DvWeekPlan.Rows)
                {
                    newRow1 = _printTable1.NewRow();

                    // A database null in P1ID gives an empty string through ToString, so it takes
                    // the placeholder branch below.
                    t_id = row.Cells["P1ID"].Value.ToString();
                    if (t_id.Equals(""))
                    {
                        // The placeholder ID keeps the WD lookup from matching rows whose USERPID
                        // is empty.
                        t_id = "-998877"; //ID=NULL (비밀번호 NULL) 조회하지 않도록 처리
                    }

                    t_name = row.Cells["NAME"].Value.ToString();
                    
                    newRow1["BOGOMAN"] = row.Cells["NAME"].Value.ToString();
                    newRow1["DAYPLAN"] = row.Cells["WEEKPLAN"].Value.ToString();
                    newRow1["DAYRESULT"] = row.Cells["WEEKRESULT"].Value.ToString();

                    // Looks up next week's plan by NAME and the date seven days after this week's
                    // start. For example, a row for minister A in the week starting on day d
                    // returns A's WEEKPLAN saved for day d+7, or "" if none exists.
                    string strWeekPlanNext =
                        GetWeekPlan(DimodeDate.GetShortDateString(d2), "", row.Cells["NAME"].Value.ToString());
                    newRow1["NEXTDAYPLAN"] = strWeekPlanNext;
                    newRow1["NEXTDAYRESULT"] = "";

                    //WD테이블에서 출력 순서 가져오기
                    sb = new System.Text.StringBuilder();
                    // A null order becomes 9999, the same value used below when no WD row exists,
                    // so both cases give the same ORD.
                    sb.AppendLine(" SELECT ISNULL(DAYPLANORD, 9999) DAYPLANORD, ISNULL(DAYPLANETC, '') DAYPLANETC  ");
                    sb.AppendLine(" FROM WD ");
                    // Quotes in the ID are doubled so it stays inside the SQL string literal.
                    sb.AppendLine(" WHERE USERPID = '" + t_id.Replace("'", "''") + "'");
                    DataSet rtDataset3 = DataAccess.GetDataSet(sb.ToString());

                    // Only the first WD row for the ID is used.
                    if (rtDataset3.Tables[0].Rows.Count > 0)
                    {
                        newRow1["ORD"] = rtDataset3.Tables[0].Rows[0]["DAYPLANORD"].ToString();
                        newRow1["FREE12"] = rtDataset3.Tables[0].Rows[0]["DAYPLANETC"].ToString();
                    }
                    else
                    {
                        newRow1["ORD"] = 9999;
                        newRow1["FREE12"] = "";
                    }

                    _printTable1.Rows.Add(newRow1);
                }

                ///////////////////////////////////////////

                _startDateTime = weekIODate.SubDateTime;
                // _endDateTime is start + 6, strDay2 is start + 7 and strDay3 is start + 13. _tF3
                // to _tF6 therefore hold the first and last day of this week and then of next
                // week.
                _endDateTime = _startDateTime.AddDays(6);

                // Recomputes the same d1 and d2 as above, for the header dates.
                d1 = Convert.ToDateTime(weekIODate.SubTime);
                d2 = default(DateTime);
                d2 = d1.AddDays(7);
                String strDay2 = DimodeDate.GetShortDateString(d2);

                DateTime d3 = default(DateTime);
                d3 = d2.AddDays(6);
                String strDay3 = DimodeDate.GetShortDateString(d3);

                _endDateTime22 = _startDateTime.AddDays(6);
                //////////////////////////////////////////////////

                DimodeChurch.Forms.공통.새레포트출력 newForm =
                    new DimodeChurch.Forms.공통.새레포트출력();
                // Same report form and callback wiring as the basic report. Only the report name,
                // table and _tF3 to _tF6 header fields differ.
                newForm._reportName = _reportName;
                newForm._dataTable = _printTable1;
                newForm._tReporter = comboPastor.Text;
                newForm._tReportDay = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(weekIODate.SubTime);
                newForm._tSpan = "아래 내용은 " +
                    DimodeDate.GetTimeType2(weekIODate.SubTime) + " 부터 " +
                    DimodeDate.GetTimeType2(_endDateTime.ToShortDateString()) +
                    " 까지의 7일간의 사역 보고입니다.";
                newForm._printMode = printMode;

                newForm._tF3 = DimodeDate.GetTimeType2(weekIODate.SubTime);
                newForm._tF4 = DimodeDate.GetTimeType2(_endDateTime.ToShortDateString());
                newForm._tF5 = DimodeDate.GetTimeType2(strDay2);
                newForm._tF6 = DimodeDate.GetTimeType2(strDay3);

                newForm.FormSendEvent +=
                    new DimodeChurch.Forms.공통.새레포트출력.FormSendDataHandler(CallBackGetCode);
                if (printMode)
                {
                    newForm._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        newForm._screenKeep = true;
                    }
                    else
                    {
                        newForm._screenKeep = false;
                    }
                }
                newForm.Show();
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Gets an empty table with the columns both reports fill, taken from the schema of the
        /// sample day-plan query.
        /// </summary>
        private void InitDataType1()
        {
            try
            {
                DataSet rtDataset = DataAccess.GetDataSet(PTable.GetSampleDayPlanQuery());
                DataTable orgTable1 = rtDataset.Tables[0];
                // Clone copies only the schema. Each report therefore starts from an empty table
                // with the sample query's columns, and rows from the previous print are dropped.
                _printTable1 = orgTable1.Clone();
            }
            catch (Exception exception)
            {
                // On failure the error is shown and _printTable1 is left as it was before the
                // call.
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the WEEKPLAN text stored for the given IODATE and NAME. The tid argument plays
        /// no part in the query. There is no catch, so a failed query aborts PrintDataWeekNew at
        /// its own catch.
        /// </summary>
        string GetWeekPlan(string day1, string tid, string user)
        {
            string retStr = string.Empty;

            try
            {
                ArrayList cond = new ArrayList();
                cond.Add(new DictionaryEntry("IODATE", day1));

                // An empty user is replaced by "-1" so that the NAME condition stays in the query.
                if (user.Equals(""))
                {
                    cond.Add(new DictionaryEntry("NAME", "-1"));
                }
                else
                {
                    cond.Add(new DictionaryEntry("NAME", user));
                }

                System.Text.StringBuilder strSql2 = new System.Text.StringBuilder();
                strSql2.AppendLine(" SELECT * ");
                strSql2.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.WEEKPLAN);
                strSql2.AppendLine(SQLStringBuilder.GetWhere(cond, SQLStringBuilder.AndOr.AndBlank));

                // The first table of the result is read without a count check, so a query that
                // returns no table throws here.
                DataSet rtDataset2 = DataAccess.GetDataSet(strSql2.ToString());

                // When several rows match, only the first row's plan is returned. When none match,
                // the result is an empty string.
                if (rtDataset2.Tables[0].Rows.Count > 0)
                {
                    retStr = rtDataset2.Tables[0].Rows[0]["WEEKPLAN"].ToString();
                }
            }
            finally
            {
            }

            return retStr;
        }

        /// <summary>
        /// 날짜변수 설정
        /// </summary>
        private void SetDateTime()
        {
            // Sets the week's range used by SetVisitData, SetSecCount and the report header.
            try
            {
                _startDateTime = weekIODate.SubDateTime;
                // Adding 6 to the first day gives the last day of a 7-day inclusive range. For
                // example, a week starting on a Sunday ends on the following Saturday.
                _endDateTime = _startDateTime.AddDays(6);
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads the week's visits for the selected minister from the V_P source and appends one
        /// print row per visit, numbering them in U. When there are no visits, one row still
        /// carries the week texts.
        /// </summary>
        private void SetVisitData()
        {
            try
            {
                ArrayList cond = new ArrayList();

                // An empty combo text adds no minister condition, so visits for every minister in
                // the week are read.
                if (!comboPastor.Text.Equals(""))
                {
                    // Single quotes are doubled so the name stays inside the SQL string literal. A
                    // visit is matched when the name appears as P1, P2 or P5.
                    string pastorName = comboPastor.Text.Replace("'", "''");
                    string condition2 = "P1 ='" + pastorName +
                        "'  OR P2 = '" + pastorName +
                        "'  OR P5 = '" + pastorName + "' ";
                    // The whole OR expression is passed as the value with an empty key, next to
                    // the DAY range and DELETE_FLAG conditions below.
                    cond.Add(new DictionaryEntry("", condition2));
                }

                // The DAY range runs from the week's first day to _endDateTime, which is six days
                // later, so it covers seven days.
                cond.Add(new DictionaryEntry("DAY", new DictionaryEntry(weekIODate.SubTime.ToString(), _endDateTime.ToShortDateString())));
                // Same DELETE_FLAG value as in SetSecCount, so the listed visits and the counted
                // visits use the same filter.
                cond.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                System.Text.StringBuilder strSql1 = new System.Text.StringBuilder();
                strSql1.AppendLine(" SELECT *,  ");

                // An empty option or "ALL" decrypts all four columns. "PART" decrypts only CONTENC
                // and reads the other three as stored. Both branches must produce the BUNJIDEC,
                // CONTDEC, HANDPHONEDEC and TELDEC aliases, because the row copy below reads those
                // names.
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    strSql1.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', BUNJIENC) BUNJIDEC, ");
                    strSql1.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONTDEC, ");
                    strSql1.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONEDEC, ");
                    strSql1.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC) TELDEC ");
                }
                else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    strSql1.AppendLine("BUNJI BUNJIDEC, ");
                    strSql1.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONTDEC, ");
                    strSql1.AppendLine("HANDPHONE HANDPHONEDEC, ");
                    strSql1.AppendLine("TEL TELDEC ");
                }

                // The visit rows come from V_P, while SetSecCount counts from V with the same
                // conditions.
                strSql1.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.V_P);
                strSql1.AppendLine(SQLStringBuilder.GetWhere(cond, SQLStringBuilder.AndOr.AndBlank));
                // This order is also the order of the U numbers assigned below.
                strSql1.AppendLine(" ORDER BY ILEVEL,DAY ");

                DataSet rtDataset = DataAccess.GetDataSet(strSql1.ToString());
                // U numbers the visit rows from 1 in the query's ILEVEL, DAY order.
                int i = 1;

                if (rtDataset.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in rtDataset.Tables[0].Rows)
                    {
                        DataRow newRow1 = _printTable1.NewRow();
                        newRow1["U"] = i;
                        // Joining objects with strings turns a database null into an empty string.
                        // A missing part therefore leaves two spaces, for example "A  B" when
                        // GUGUN is null.
                        newRow1["ADDR"] = row["SIDO"] + " " + row["GUGUN"] + " " + row["DONG"] + " " + row["BUNJIDEC"];
                        newRow1["RANGE"] = row["RANGE"];
                        newRow1["RANGE1"] = row["RANGE1"];
                        newRow1["RANGE2"] = row["RANGE2"];
                        newRow1["RANGETOTAL"] = row["RANGE"] + " " + row["RANGE1"] + " " + row["RANGE2"] + " ";
                        newRow1["SRANGE"] = row["SRANGE"];
                        newRow1["SRANGE1"] = row["SRANGE1"];
                        newRow1["SRANGE2"] = row["SRANGE2"];
                        newRow1["SRANGETOTAL"] = row["SRANGE"] + " " + row["SRANGE1"] + " " + row["SRANGE2"] + " ";
                        newRow1["NAME"] = row["NAME"];
                        newRow1["NAMEDISTINCT"] = row["NAMEDISTINCT"];
                        newRow1["NAMETOTAL"] = row["NAME"].ToString() + row["NAMEDISTINCT"];
                        newRow1["DAY"] = row["DAY"];
                        newRow1["STATE"] = row["STATE"];
                        newRow1["STATE1"] = row["STATE1"];
                        newRow1["CVNAME"] = row["CVNAME"];
                        newRow1["CVNAME1"] = row["CVNAME1"];
                        // CONT and the phone fields are read through the DEC aliases chosen in the
                        // encryption branch above, not through the raw column names.
                        newRow1["CONT"] = row["CONTDEC"];
                        newRow1["CONT1"] = row["CONT1"];
                        newRow1["TEL"] = row["TELDEC"];
                        newRow1["HANDPHONE"] = row["HANDPHONEDEC"];
                        newRow1["SEC"] = row["SEC"];
                        newRow1["SEC1"] = row["SEC1"];
                        newRow1["P1"] = row["P1"];
                        newRow1["P2"] = row["P2"];
                        newRow1["P3"] = row["P3"];
                        newRow1["P4"] = row["P4"];
                        newRow1["P5"] = row["P5"];
                        newRow1["ILEVEL"] = row["ILEVEL"];
                        newRow1["ID"] = row["ID"];
                        newRow1["HID"] = row["HID"];

                        // Every visit row repeats the same combined week text built by
                        // SetWeekResult.
                        newRow1["WEEKRESULT"] = this._strWeekResult;
                        newRow1["WEEKPLAN"] = this._strWeekPlan;

                        _printTable1.Rows.Add(newRow1);
                        i++;
                    }
                }
                else
                {
                    // When there are no visits, one row still carries the week's plan and result
                    // texts, so the report shows them instead of coming out empty.
                    DataRow newRow1 = _printTable1.NewRow();
                    // i is still 1 here, so the placeholder row gets U 1.
                    newRow1["U"] = i;
                    newRow1["WEEKRESULT"] = this._strWeekResult;
                    newRow1["WEEKPLAN"] = this._strWeekPlan;

                    _printTable1.Rows.Add(newRow1);
                }
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Counts the week's visits per SEC for the same minister and date filter as SetVisitData,
        /// and stores name and count pairs in _tF from slot 3 with their total in _sum.
        /// </summary>
        private void SetSecCount()
        {
            try
            {
                ArrayList cond = new ArrayList();

                if (!comboPastor.Text.Equals(""))
                {
                    string pastorName = comboPastor.Text.Replace("'", "''");
                    string condition2 = "P1 ='" + pastorName +
"'  OR P2 = '" + pastorName +
"'  OR P5 = '" + pastorName + "' ";
                    cond.Add(new DictionaryEntry("", condition2));
                }

                // Uses _endDateTime, so SetDateTime must have run first for the range to cover the
                // selected week.
                cond.Add(new DictionaryEntry("DAY", new DictionaryEntry(weekIODate.SubTime.ToString(), _endDateTime.ToShortDateString())));
                cond.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                System.Text.StringBuilder strSql1 = new System.Text.StringBuilder();
                strSql1.AppendLine(" SELECT SEC, count(*) as TCOUNT  ");
                strSql1.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.V);
                strSql1.AppendLine(SQLStringBuilder.GetWhere(cond, SQLStringBuilder.AndOr.AndBlank));
                strSql1.AppendLine(" GROUP BY SEC ");
                // Ordering by SEC fixes which districts land in the slots the basic report shows.
                strSql1.AppendLine(" ORDER BY SEC ");

                DataSet rtDataset = DataAccess.GetDataSet(strSql1.ToString());
                DataTable table1 = rtDataset.Tables[0];
                // Districts are stored in pairs starting at slot 3: the district name goes in an
                // odd slot and its count in the next one. For example, groups A (3 visits) and B
                // (5 visits) give _tF[3]="A", _tF[4]="3", _tF[5]="B", _tF[6]="5" and _sum=8. With
                // 30 slots, a 14th group would write past the end and throw, and the catch then
                // reports it.
                int secTmp = 3;
                _sum = 0;
                // Resets every slot to null so that districts from an earlier preview do not carry
                // into this one when the week has fewer groups.
                Array.Clear(_tF, 0, _tF.Length);
                foreach (DataRow row in table1.Rows)
                {
                    _tF[secTmp] = row["SEC"].ToString();
                    secTmp++;
                    _tF[secTmp] = row["TCOUNT"].ToString();
                    // The total is added as an integer while the slot holds the count's text form.
                    _sum += Convert.ToInt32(row["TCOUNT"]);
                    secTmp++;
                }
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds _strWeekResult and _strWeekPlan from every grid row, not just the selected one.
        /// </summary>
        private void SetWeekResult()
        {
            try
            {
                System.Text.StringBuilder sb =
                    new System.Text.StringBuilder();
                System.Text.StringBuilder sb2 =
                    new System.Text.StringBuilder();

                // Joins the plan and result of every grid row, one per line. With "전체" selected,
                // this combines several ministers' entries.
                foreach (DataGridViewRow row in DvWeekPlan.Rows)
                {
                    // AppendLine adds a line break after each entry, so the text ends with one. A
                    // null cell adds an empty line.
                    sb.AppendLine(row.Cells["WEEKRESULT"].Value.ToString());
                    sb2.AppendLine(row.Cells["WEEKPLAN"].Value.ToString());
                }
                _strWeekResult = sb.ToString();
                _strWeekPlan = sb2.ToString();
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        #endregion

        /// <summary>
        /// Double-clicking any cell loads the current row's plan and result into the editors.
        /// </summary>
        private void DvWeekPlan_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DvWeekPlan.CurrentRow == null)
                    return;

                // Loads the selected row into the editors so it can be changed and saved with
                // Modify.
                memoWeekPlan.Text = DvWeekPlan.CurrentRow.Cells["WEEKPLAN"].Value.ToString();
                memoWeekResult.Text = DvWeekPlan.CurrentRow.Cells["WEEKRESULT"].Value.ToString();
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
        }

        #region 새 레포트 Call Back
        /// <summary>
        /// Closes this form only when the report window passes close as true. The code and cont
        /// values are not used.
        /// </summary>
        void CallBackGetCode(string code, string cont, bool close)
        {
            // Called by the report form through FormSendEvent, which both print methods subscribe
            // to.
            try
            {
                if (close)
                {
                    this.Close();
                }
            }
            catch (Exception exception)
            {
                this.DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard designer cleanup of the components container before the base form disposes.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private IxveNix.Win.Controls.DimodeRichTextBox memoWeekResult;
        private IxveNix.Win.Controls.DimodeRichTextBox memoWeekPlan;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeDataGridView DvWeekPlan;
        /// <summary>
        /// The week picker: SubDateTime, SubTime and SubMonth.SelectionStart give the week's first
        /// day to saving, searching and printing.
        /// </summary>
        private IxveNix.Win.Controls.DimodeWeekPicker weekIODate;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        /// <summary>
        /// Hidden, read-only holder of the selected minister's key, written by
        /// comboPastor_SelectedIndexChanged and read as P1ID when saving.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtPastorID;
        private IxveNix.Win.Controls.DimodeComboBox comboPastor;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeCheckBox chkPreview;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnModify;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        /// <summary>
        /// The preview button is wired to btnPrint_Click and disabled while a report is built.
        /// </summary>
        private IxveNix.Win.Controls.DimodeFlatButton btn_Preview;
        /// <summary>
        /// Selects the basic report, which is checked by default. radioDayNew selects the ministry
        /// report.
        /// </summary>
        private DimodeRadioButton radioDay;
        private DimodeRadioButton radioDayNew;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.memoWeekPlan = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.memoWeekResult = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.DvWeekPlan = new IxveNix.Win.Controls.DimodeDataGridView();
            this.weekIODate = new IxveNix.Win.Controls.DimodeWeekPicker();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioDayNew = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioDay = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btn_Preview = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtPastorID = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboPastor = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvWeekPlan)).BeginInit();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.weekIODate);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvWeekPlan);
            this.dimodeGroupBoxFill1.Controls.Add(this.memoWeekResult);
            this.dimodeGroupBoxFill1.Controls.Add(this.memoWeekPlan);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(833, 788);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(15, 225);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(77, 12);
            this.dimodeLabel3.TabIndex = 0;
            this.dimodeLabel3.Text = "주간사역계획";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(423, 225);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(113, 12);
            this.dimodeLabel4.TabIndex = 0;
            this.dimodeLabel4.Text = "주간 사역 실행 내역";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // memoWeekPlan
            // 
            this.memoWeekPlan.Location = new System.Drawing.Point(11, 245);
            this.memoWeekPlan.Name = "memoWeekPlan";
            this.memoWeekPlan.Size = new System.Drawing.Size(404, 127);
            this.memoWeekPlan.TabIndex = 4;
            this.memoWeekPlan.Text = "";
            // 
            // memoWeekResult
            // 
            this.memoWeekResult.Location = new System.Drawing.Point(419, 245);
            this.memoWeekResult.Name = "memoWeekResult";
            this.memoWeekResult.Size = new System.Drawing.Size(404, 127);
            this.memoWeekResult.TabIndex = 4;
            this.memoWeekResult.Text = "";
            // 
            // DvWeekPlan
            // 
            this.DvWeekPlan.AllowUserToAddRows = false;
            this.DvWeekPlan.AllowUserToDeleteRows = false;
            this.DvWeekPlan.AllowUserToResizeRows = false;
            this.DvWeekPlan.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvWeekPlan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvWeekPlan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvWeekPlan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvWeekPlan.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvWeekPlan.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvWeekPlan.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvWeekPlan.Location = new System.Drawing.Point(11, 377);
            this.DvWeekPlan.Margin = new System.Windows.Forms.Padding(2);
            this.DvWeekPlan.MultiSelect = false;
            this.DvWeekPlan.Name = "DvWeekPlan";
            this.DvWeekPlan.ReadOnly = true;
            this.DvWeekPlan.RowHeadersVisible = false;
            this.DvWeekPlan.RowTemplate.Height = 23;
            this.DvWeekPlan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvWeekPlan.Size = new System.Drawing.Size(812, 400);
            this.DvWeekPlan.StandardTab = true;
            this.DvWeekPlan.TabIndex = 5;
            this.DvWeekPlan.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvWeekPlan_CellDoubleClick);
            // 
            // weekIODate
            // 
            this.weekIODate.IsWeekMove = true;
            this.weekIODate.Location = new System.Drawing.Point(12, 9);
            this.weekIODate.Name = "weekIODate";
            this.weekIODate.Size = new System.Drawing.Size(229, 206);
            this.weekIODate.SubDateTime = new System.DateTime(2007, 11, 25, 0, 0, 0, 0);
            this.weekIODate.SubTime = "2007-11-25";
            this.weekIODate.TabIndex = 8;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.radioDayNew);
            this.dimodeGroupBox2.Controls.Add(this.radioDay);
            this.dimodeGroupBox2.Controls.Add(this.btn_Preview);
            this.dimodeGroupBox2.Controls.Add(this.btnClose);
            this.dimodeGroupBox2.Controls.Add(this.btnDelete);
            this.dimodeGroupBox2.Controls.Add(this.btnModify);
            this.dimodeGroupBox2.Controls.Add(this.btnNew);
            this.dimodeGroupBox2.Controls.Add(this.btnSearch);
            this.dimodeGroupBox2.Controls.Add(this.chkPreview);
            this.dimodeGroupBox2.Controls.Add(this.txtPastorID);
            this.dimodeGroupBox2.Controls.Add(this.comboPastor);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(247, 9);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(578, 120);
            this.dimodeGroupBox2.TabIndex = 247;
            // 
            // radioDayNew
            // 
            this.radioDayNew.AutoSize = true;
            this.radioDayNew.BackColor = System.Drawing.Color.Transparent;
            this.radioDayNew.Location = new System.Drawing.Point(399, 92);
            this.radioDayNew.Name = "radioDayNew";
            this.radioDayNew.Size = new System.Drawing.Size(117, 16);
            this.radioDayNew.TabIndex = 356;
            this.radioDayNew.Text = "주간보고서(사역)";
            this.radioDayNew.UseVisualStyleBackColor = true;
            // 
            // radioDay
            // 
            this.radioDay.AutoSize = true;
            this.radioDay.BackColor = System.Drawing.Color.Transparent;
            this.radioDay.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.radioDay.Checked = true;
            this.radioDay.Location = new System.Drawing.Point(399, 70);
            this.radioDay.Name = "radioDay";
            this.radioDay.Size = new System.Drawing.Size(83, 16);
            this.radioDay.TabIndex = 355;
            this.radioDay.TabStop = true;
            this.radioDay.Text = "기본보고서";
            this.radioDay.UseVisualStyleBackColor = true;
            // 
            // btn_Preview
            // 
            this.btn_Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btn_Preview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Preview;
            this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview.ForeColor = System.Drawing.Color.White;
            this.btn_Preview.Location = new System.Drawing.Point(394, 40);
            this.btn_Preview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(74, 23);
            this.btn_Preview.TabIndex = 354;
            this.btn_Preview.Text = "미리보기";
            this.btn_Preview.UseVisualStyleBackColor = false;
            this.btn_Preview.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(474, 40);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 323;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(474, 11);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 322;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Location = new System.Drawing.Point(393, 11);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 321;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(312, 11);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 320;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(231, 11);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 319;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // chkPreview
            // 
            this.chkPreview.AutoSize = true;
            this.chkPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPreview.Checked = true;
            this.chkPreview.CheckedByStar = "*";
            this.chkPreview.CheckedByYN = "Y";
            this.chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPreview.Location = new System.Drawing.Point(300, 48);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(60, 16);
            this.chkPreview.TabIndex = 318;
            this.chkPreview.Text = "창유지";
            this.chkPreview.UseVisualStyleBackColor = true;
            // 
            // txtPastorID
            // 
            this.txtPastorID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPastorID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPastorID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPastorID.Location = new System.Drawing.Point(82, 42);
            this.txtPastorID.Name = "txtPastorID";
            this.txtPastorID.ReadOnly = true;
            this.txtPastorID.Size = new System.Drawing.Size(47, 20);
            this.txtPastorID.TabIndex = 10;
            this.txtPastorID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.TextBox;
            this.txtPastorID.Visible = false;
            // 
            // comboPastor
            // 
            this.comboPastor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPastor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPastor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPastor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.comboPastor.FormattingEnabled = true;
            this.comboPastor.Location = new System.Drawing.Point(82, 15);
            this.comboPastor.Name = "comboPastor";
            this.comboPastor.Size = new System.Drawing.Size(121, 21);
            this.comboPastor.TabIndex = 9;
            this.comboPastor.SelectedIndexChanged += new System.EventHandler(this.comboPastor_SelectedIndexChanged);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dimodeLabel2.Location = new System.Drawing.Point(14, 21);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(62, 13);
            this.dimodeLabel2.TabIndex = 8;
            this.dimodeLabel2.Text = "담당교역자";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // 주간사역보고서
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(833, 788);
            this.Name = "주간사역보고서";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "주간 사역 보고서";
            this.Load += new System.EventHandler(this.주간사역보고서_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvWeekPlan)).EndInit();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
