/*
 * Runs a form where the logged-in user edits a seven-day work plan and manages visit plans for the
 * date picked in weekDay, then prints month-calendar reports. Changing the date clears
 * IsWeekPlanExist and reloads both grids. FillDayPlan sets those flags, and btnWorkPlanSave_Click
 * reads them to choose UPDATE or INSERT for each day. Printing runs in a fixed order:
 * ClearMonthArray, SetMonthArray, one Get* content method, InitDataFast, SetDataFast, and then the
 * report window. The birthday and marriage lists need _mdiForm, which only the Load handler
 * assigns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.보고서
{
    /// <summary>
    /// 심방및업무계획서작성
    /// </summary>
    public partial class 심방및업무계획서작성 : DimodeBaseSDI
    {
        // ---------------------------------------------------------------------
        // 전역 변수 선언
        // ---------------------------------------------------------------------


        #region <<전역 변수>>

        MDIForm _mdiForm = null;
        /// <summary>
        /// One flag per row of the work grid; index 0 is the day returned by
        /// DimodeWeekPicker.WeekMonday and index 6 is six days later. A flag is true when
        /// FillDayPlan found a stored '주간계획' row for that day, and the save handler then issues an
        /// UPDATE for that day instead of an INSERT.
        /// </summary>
        bool[] IsWeekPlanExist = null;
        /// <summary>
        /// These three date strings are written by PrintDataFast. SetMonthArray parses them with
        /// DateTime.Parse, so they must be in a format the current culture accepts.
        /// </summary>
        string _strMonthStartDay = string.Empty;
        string _strLastSunday = string.Empty;
        string _strMonthEndDay = string.Empty;
        /// <summary>
        /// A 7x6 calendar grid. The first index j (0..6) is the day offset within a week from
        /// _strLastSunday and the second index i (0..5) is the week row. A cell holds
        /// ToShortDateString of its date only when the date falls inside the month; otherwise it
        /// stays empty. Forty-two cells cover any month, since a month touches at most six weeks.
        /// </summary>
        string[,] _strMonthArrayDate = new string[7, 6];
        /// <summary>
        /// Text shown for the matching cell of _strMonthArrayDate. Only one Get* method fills it
        /// per print run, chosen by the selected report.
        /// </summary>
        string[,] _strMonthArrayCont = new string[7, 6];
        /// <summary>
        /// Year and month are cut from fixed positions of the selected day string (chars 0-3 and
        /// 5-6), so that string must start in a yyyy?MM layout.
        /// </summary>
        string _strSelectDay = string.Empty;
        int _iSelectMonth = 0;
        int _iSelectYear = 0;

        /// <summary>
        /// The report file name and the one-row table that PrintDataFast hands to the report
        /// window.
        /// </summary>
        string _reportName = string.Empty;
        DataTable _printTable = null;

        #endregion

        public 심방및업무계획서작성()
        {
            try
            {
                InitializeComponent();
                SetPermissions(this.Name);
                // Seven flags, matching the seven rows FillDayPlan always builds and the seven
                // passes of the save loop.
                IsWeekPlanExist = new bool[7];
            }
            finally
            { }
        }

        /// <summary>
        /// 메인 콤보에 자료 보여주기
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                DefineLists.FillHoursStr(ref this.comboHOUR1);
                // The order of these four items is significant: PrintDataFast dispatches on
                // SelectedIndex 0 to 3 in this order, so inserting or reordering items changes
                // which report and content query run.
                this.listPrint.Items.AddRange(new object[] { "업무계획표(달력형식)",
                                                     "심방계획표(달력형식)",
                                                     "생일자리스트(달력형식)",
                                                     "결혼자리스트(달력형식)"
                                                   });
                // Environment.NewLine splits the checkbox caption over two lines.
                this.chkMainState.Text = "생일자/결혼자출력" + Environment.NewLine + "(메인화면 교인구분 연동)";
            }
            finally
            { }
        }

        /// <summary>
        /// Loads the current user's '주간계획' rows for the seven days starting at the week's first day
        /// and rebuilds DvWorkPlan as an unbound grid with exactly seven rows, one per day. The
        /// plan text of a day comes from the row whose IODATE starts with that day's yyyy-MM-dd.
        /// Days without a row get an empty cell and their flag is left untouched.
        /// </summary>
        private void FillDayPlan()
        {
            try
            {
                DateTime startOfWeek = weekDay.SubDateTime;
                // Any date in the week is moved to the week's first day, so the grid always starts
                // on the same weekday whatever date is picked.
                startOfWeek = DimodeWeekPicker.WeekMonday(startOfWeek);

                ArrayList alWhere = new ArrayList();
                // 개인별 조회 적용
                alWhere.Add(new DictionaryEntry("P1ID", Login.USERPID));
                // 날짜별 조회
                alWhere.Add(new DictionaryEntry("IODATE", new DictionaryEntry(startOfWeek.ToString("yyyy-MM-dd"), startOfWeek.AddDays(6).ToString("yyyy-MM-dd"))));
                // 주간 일정만 적용
                alWhere.Add("ISNULL(GUBUN,'') IN ('주간계획')");

                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine(" SELECT IODATE ,   ");
                sbSql.AppendLine(" DAYPLAN, P1ID  ");
                sbSql.AppendLine(" FROM " + TblNm.DAYPLAN);
                sbSql.AppendLine(SQLStringBuilder.GetWhere(alWhere));

                DataSet ds = DataAccess.GetDataSet(sbSql.ToString());
                // With no result table, or with more than seven rows for the week, the method
                // returns before touching the grid, so the previous week's contents stay on
                // screen.
                if (ds.Tables.Count == 0)
                {
                    InformationMessage("쿼리문이 잘못되었습니다.");
                    return;
                }
                else if (ds.Tables[0].Rows.Count > 7)
                {
                    InformationMessage("조회한 일정이 7개 이상입니다. ");
                    return;
                }

                this.DvWorkPlan.SuspendLayout();
                // Columns and rows are rebuilt on every call, so any column setting made elsewhere
                // must be repeated after this method. Only the date column is read-only; the other
                // two stay editable.
                this.DvWorkPlan.Columns.Clear();
                this.DvWorkPlan.Rows.Clear();
                this.DvWorkPlan.Columns.Add("IODATE", "날짜");
                this.DvWorkPlan.Columns.Add("DAYDAY", "요일");
                this.DvWorkPlan.Columns.Add("DAYPLAN", "주요업무내역");
                this.DvWorkPlan.Columns[0].ReadOnly = true;

                for (int i = 0; i < 7; i++)
                {
                    string strDayPlan = string.Empty;
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        string strIoDate = row["IODATE"].ToString().Substring(0, 10);
                        string strCurDate = startOfWeek.AddDays(i).ToString("yyyy-MM-dd");

                        // Compares the first 10 characters of IODATE's string form with the day
                        // formatted as yyyy-MM-dd, so the database value must print in that layout
                        // to match.
                        if (row["IODATE"].ToString().Substring(0, 10).Equals(startOfWeek.AddDays(i).ToString("yyyy-MM-dd")))
                        {
                            strDayPlan = row["DAYPLAN"].ToString();
                            // The matched row is removed so later days scan fewer rows, and the
                            // break that follows stops the enumeration over the changed
                            // collection. If two rows share a date, only the first one found is
                            // shown.
                            ds.Tables[0].Rows.Remove(row);
                            // This line only ever sets a flag to true; clearing the flags is the
                            // date-change handler's job.
                            IsWeekPlanExist[i] = true;
                            break;
                        }
                    }
                    // The weekday name from DimodeDate.GetDayName with the "요일" suffix removed.
                    string strDayDay = DimodeDate.GetDayName(startOfWeek.AddDays(i).ToString("yyyy-MM-dd")).Replace("요일", "");

                    // The date cell holds only the MM월dd일 text, without the year. The save handler
                    // therefore recomputes each day from startOfWeek plus the row index instead of
                    // reading this cell.
                    this.DvWorkPlan.Rows.Add(new object[] {startOfWeek.AddDays(i).ToString("MM월dd일"),
                                                            strDayDay,
                                                            strDayPlan
                                                         });
                    // The tall rows work with the wrap mode set in the Load handler, so multi-line
                    // plans stay visible.
                    this.DvWorkPlan.Rows[i].Height = 73;
                }

                // Widths apply to the three columns in order: date, weekday, plan text.
                this.DvWorkPlan.ColumnsSize(new int[] { 60, 40, 270 });
                this.DvWorkPlan.Columns["DAYDAY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                this.DvWorkPlan.ResumeLayout();
            }
            finally
            { }
        }

        /// <summary>
        /// 심방예정 정보 가져오기
        /// </summary>
        private void FillVisitPlanInfo()
        {
            // Lists visit plans for the single date picked in weekDay, not the whole week. It
            // builds a select on VISIT_PLAN and a select on PTABLE, left-outer-joins them on ID
            // and binds the result to DvVisitPlan. The columns are then laid out by name. Every
            // name used below must exist in the joined result, or the lookup returns null and the
            // following property access throws.
            try
            {
                // 가져올 필드값
                ArrayList alField = new ArrayList();
                alField.AddRange(new object[] { "DATE1", "HOUR1", "VISIT_PLAN1", "U" ,"PASTORID"});
                // VISIT_HID is paired with ID, which is the key name the join below uses to meet
                // PTABLE's ID.
                alField.Add(new DictionaryEntry("VISIT_HID", "ID"));

                ArrayList alWhere = new ArrayList();

                alWhere.Add(new DictionaryEntry("DATE1", weekDay.SubDateTime.ToString("yyyy-MM-dd")));
                // When chkAllVisit is checked, no pastor filter is added and the visits of every
                // pastor for that date are listed; otherwise only the logged-in user's visits
                // appear.
                if (chkAllVisit.Checked)
                {
                }
                else
                {
                    alWhere.Add(new DictionaryEntry("PASTORID", Login.USERPID));
                }

                string sqlA = SQLStringBuilder.GetSelectClause(alField, TblNm.VISIT_PLAN, alWhere);

                alField.Clear();
                alField.AddRange(new object[] { "ID", "RANGE", "RANGE1", "RANGE2", "RANGE3" ,"HANDPHONE", "TEL","HANDPHONEENC", "TELENC", "NAME" });
                // The person side has no filter; the join and the visit side decide which rows
                // come back.
                string sqlB = SQLStringBuilder.GetSelectClause(alField, TblNm.PTABLE, null);

                alField.Clear();
                // ID is written as LF.ID because both joined sides carry an ID column.
                alField.AddRange(new object[] { "DATE1", "HOUR1", "NAME", "PASTORID", "RANGE", "RANGE1", "RANGE2", "RANGE3", "VISIT_PLAN1", "LF.ID", "U" });

                // When USEENCYPTOPT is empty or "ALL", the phone columns are produced by
                // dbo.ftnGetDecryptNData from the encrypted columns. When it is "PART", the plain
                // columns are selected. Any other value adds neither column, and the later
                // Columns["HANDPHONE"] and Columns["TEL"] lookups find nothing.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    alField.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    alField.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    alField.Add("TEL");
                    alField.Add("HANDPHONE");
                }

                alField.Add("dbo.ftnGetnamebyid(PASTORID) PASTORNAME");
                string str = SQLStringBuilder.GetLeftOuterJoinClause(sqlA, sqlB, "ID", alField, null, null);

                DataSet ds = DataAccess.GetDataSet(str);

                this.DvVisitPlan.SuspendLayout();
                // Binding the DataTable generates the grid columns automatically, so the code
                // below only configures columns that already exist.
                this.DvVisitPlan.DataSource = ds.Tables[0];

                // iIndex is increased after each block, so DisplayIndex follows the order of the
                // blocks below: date, hour, name, the RANGE columns, phones, plan, and then the
                // hidden keys.
                int iIndex = 0;

                this.DvVisitPlan.Columns["DATE1"].HeaderText = "날짜";
                this.DvVisitPlan.Columns["DATE1"].Visible = true;
                this.DvVisitPlan.Columns["DATE1"].DisplayIndex = iIndex;
                this.DvVisitPlan.Columns["DATE1"].Width = 80;
                iIndex++;

                this.DvVisitPlan.Columns["HOUR1"].HeaderText = "시간";
                this.DvVisitPlan.Columns["HOUR1"].Visible = true;
                this.DvVisitPlan.Columns["HOUR1"].DisplayIndex = iIndex;
                this.DvVisitPlan.Columns["HOUR1"].Width = 40;
                iIndex++;

                this.DvVisitPlan.Columns["NAME"].HeaderText = "성도";
                this.DvVisitPlan.Columns["NAME"].Visible = true;
                this.DvVisitPlan.Columns["NAME"].DisplayIndex = iIndex;
                this.DvVisitPlan.Columns["NAME"].Width = 65;
                iIndex++;

                // Header texts for the RANGE columns come from StDf settings rather than fixed
                // labels.
                this.DvVisitPlan.Columns["RANGE"].HeaderText = StDf.TRANGENAME;
                this.DvVisitPlan.Columns["RANGE"].Visible = true;
                this.DvVisitPlan.Columns["RANGE"].DisplayIndex = iIndex;
                this.DvVisitPlan.Columns["RANGE"].Width = 100;
                iIndex++;

                this.DvVisitPlan.Columns["RANGE1"].HeaderText = StDf.TRANGE1NAME;
                this.DvVisitPlan.Columns["RANGE1"].Visible = true;
                this.DvVisitPlan.Columns["RANGE1"].DisplayIndex = iIndex;
                this.DvVisitPlan.Columns["RANGE1"].Width = 100;
                iIndex++;

                this.DvVisitPlan.Columns["RANGE2"].HeaderText = StDf.TRANGE2NAME;
                this.DvVisitPlan.Columns["RANGE2"].Visible = true;
                this.DvVisitPlan.Columns["RANGE2"].DisplayIndex = iIndex;
                this.DvVisitPlan.Columns["RANGE2"].Width = 100;
                iIndex++;

                // RANGE3 is shown only when RANGEDEPTH is "4". Otherwise it is hidden but still
                // takes a display slot, so the positions of later columns do not depend on the
                // depth.
                if (StDf.RANGEDEPTH.Equals("4"))
                {
                    this.DvVisitPlan.Columns["RANGE3"].HeaderText = StDf.TRANGE3NAME;
                    this.DvVisitPlan.Columns["RANGE3"].Visible = true;
                    this.DvVisitPlan.Columns["RANGE3"].DisplayIndex = iIndex;
                    this.DvVisitPlan.Columns["RANGE3"].Width = 100;
                    iIndex++;
                }
                else
                {
                    this.DvVisitPlan.Columns["RANGE3"].HeaderText = StDf.TRANGE3NAME;
                    this.DvVisitPlan.Columns["RANGE3"].Visible = false;
                    this.DvVisitPlan.Columns["RANGE3"].DisplayIndex = iIndex;
                    this.DvVisitPlan.Columns["RANGE3"].Width = 100;
                    iIndex++;
                }

                this.DvVisitPlan.Columns["HANDPHONE"].HeaderText = "휴대전화";
                this.DvVisitPlan.Columns["HANDPHONE"].Visible = true;
                this.DvVisitPlan.Columns["HANDPHONE"].DisplayIndex = iIndex;
                this.DvVisitPlan.Columns["HANDPHONE"].Width = 100;
                iIndex++;

                this.DvVisitPlan.Columns["TEL"].HeaderText = "집전화";
                this.DvVisitPlan.Columns["TEL"].Visible = true;
                this.DvVisitPlan.Columns["TEL"].DisplayIndex = iIndex;
                this.DvVisitPlan.Columns["TEL"].Width = 100;
                iIndex++;

                this.DvVisitPlan.Columns["VISIT_PLAN1"].HeaderText = "심방계획 및 심방사유";
                this.DvVisitPlan.Columns["VISIT_PLAN1"].Visible = true;
                this.DvVisitPlan.Columns["VISIT_PLAN1"].DisplayIndex = iIndex;
                this.DvVisitPlan.Columns["VISIT_PLAN1"].Width = 300;
                iIndex++;

                // ID, PASTORID and U stay in the grid but hidden, because FillPanelInfo and the
                // modify and delete handlers read ID and U from the current row.
                this.DvVisitPlan.Columns["ID"].HeaderText = "ID";
                this.DvVisitPlan.Columns["ID"].Visible = false;
                this.DvVisitPlan.Columns["ID"].DisplayIndex = iIndex;
                this.DvVisitPlan.Columns["ID"].Width = 100;
                iIndex++;
                this.DvVisitPlan.Columns["PASTORNAME"].HeaderText = "심방자";
                this.DvVisitPlan.Columns["PASTORNAME"].Visible = true;
                this.DvVisitPlan.Columns["PASTORNAME"].DisplayIndex = iIndex;
                this.DvVisitPlan.Columns["PASTORNAME"].Width = 80;

                iIndex++;
                this.DvVisitPlan.Columns["PASTORID"].HeaderText = "PASTORID";
                this.DvVisitPlan.Columns["PASTORID"].Visible = false;
                this.DvVisitPlan.Columns["PASTORID"].DisplayIndex = iIndex;
                this.DvVisitPlan.Columns["PASTORID"].Width = 80;
                iIndex++;

                this.DvVisitPlan.Columns["U"].HeaderText = "U";
                this.DvVisitPlan.Columns["U"].Visible = false;
                this.DvVisitPlan.Columns["U"].DisplayIndex = iIndex;
                this.DvVisitPlan.Columns["U"].Width = 80;
                iIndex++;

                this.DvVisitPlan.ResumeLayout();
            }
            finally
            { }
        }

        #region <<event procedure>>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloads only the visit list; the work plan grid is left as it is.
                FillVisitPlanInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }



        /// <summary>
        /// Builds one SQL statement per day of the week shown in the grid and runs them together
        /// through DataAccess.ExecuteMultiple. A day already flagged in IsWeekPlanExist is always
        /// updated, even when its text is now empty, so clearing a cell stores an empty plan
        /// instead of removing the row. An unflagged day is inserted only if its text is not empty.
        /// Single quotes are stripped from every plan text first.
        /// </summary>
        private void btnWorkPlanSave_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime startOfWeek = weekDay.SubDateTime;
                startOfWeek = DimodeWeekPicker.WeekMonday(startOfWeek);

                ArrayList alSql = new ArrayList();

                for (int i = 0; i < 7; i++)
                {
                    string strSql = string.Empty;
                    /// 데이터가 있으면 수정
                    if (IsWeekPlanExist[i])
                    {
                        ArrayList alField = new ArrayList();
                        alField.Add(new DictionaryEntry("DAYPLAN", Code.GetFd(this.DvWorkPlan.Rows[i].Cells["DAYPLAN"].Value).ToString().Replace("'","")));

                        ArrayList alWhere = new ArrayList();
                        alWhere.Add(new DictionaryEntry("P1ID", Login.USERPID));
                        // Each day's date is rebuilt from startOfWeek plus the row index, so row i
                        // of DvWorkPlan must stay the i-th day; sorting or reordering the grid
                        // would store plans under the wrong dates.
                        alWhere.Add(new DictionaryEntry("IODATE", startOfWeek.AddDays(i).ToString("yyyy-MM-dd")));
                        alWhere.Add(new DictionaryEntry("GUBUN", "주간계획"));

                        strSql = SQLStringBuilder.GetUpdateClause(TblNm.DAYPLAN, alField, alWhere);
                        alSql.Add(strSql);
                    }
                    else
                    { /// 데이터가 없으며 삽입
                        /* 주간 일정이 있는 경우에만 처리되도록 변경함*/
                        if (!Code.GetFd(this.DvWorkPlan.Rows[i].Cells["DAYPLAN"].Value.ToString()).Replace("'","").Equals("")){
                            ArrayList alField = new ArrayList();
                            alField.Add(new DictionaryEntry("DAYPLAN", Code.GetFd(this.DvWorkPlan.Rows[i].Cells["DAYPLAN"].Value.ToString()).Replace("'","")));
                            alField.Add(new DictionaryEntry("IODATE", startOfWeek.AddDays(i).ToString("yyyy-MM-dd")));
                            alField.Add(new DictionaryEntry("P1ID", Login.USERPID));
                            alField.Add(new DictionaryEntry("P1", Login.USERNAME));
                            alField.Add(new DictionaryEntry("GUBUN", "주간계획"));
                            strSql = SQLStringBuilder.GetInsertClause(TblNm.DAYPLAN, alField);
                            alSql.Add(strSql);
                        }
                    }
                }

                // An unchanged week of unflagged, empty days produces no statements; a message is
                // shown and no database call is made.
                if (alSql.Count == 0)
                {
                    InformationMessage("삽입 및 수정할 정보가 없습니다.");
                    return;
                }

                // The sender is cast to DimodeFlatButton to pass its caption along, so this
                // handler only works when wired to such a button.
                int res = DataAccess.ExecuteMultiple(alSql, this.Name, ((DimodeFlatButton)sender).Text);
                if (res == 0) { throw new Exception("DB처리시 문제가 발생하였습니다."); }
                // The reload sets the flags of newly inserted days to true, so saving again
                // updates those rows instead of inserting duplicates.
                FillDayPlan();
                InformationMessage("자료 처리가 완료되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Clears the flags before FillDayPlan, because FillDayPlan only ever sets them to true.
        /// Without this reset, a day that had a plan in the previous week would be saved as an
        /// UPDATE in the new week, matching no row, and its text would be lost.
        /// </summary>
        private void weekDay_monthWeek_DateChanged(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < 7; i++)
                {
                    IsWeekPlanExist[i] = false;
                }

                FillDayPlan();
                FillVisitPlanInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Checks the visit input fields in a fixed order and shows the first failure: an empty
        /// date text, no hour selected (SelectedIndex -1), or no person ID, where both empty and
        /// "0" count as missing. Returns true only when all three pass.
        /// </summary>
        private bool CheckPreCondition()
        {
            try
            {
                if (this.weekDay.SubTime.Equals(string.Empty))
                {
                    InformationMessage("날짜를 선택해주세요.");
                    return false;
                }
                else if (this.comboHOUR1.SelectedIndex == -1)
                {
                    InformationMessage("시간을 선택해주세요.");
                    return false;
                }
                else if (this.txtID.Text.Equals("") || this.txtID.Text.Equals("0"))
                {
                    InformationMessage("성도이름을 입력해주세요.");
                    return false;
                }
            }
            finally
            { }
            return true;
        }

        /// <summary>
        /// Inserts one VISIT_PLAN row using the picked date, the selected hour, the person ID from
        /// txtID, the plan text with quotes stripped and the logged-in user as pastor. A
        /// non-numeric txtID makes Convert.ToDecimal throw, and the catch below shows the error.
        /// The return value of Execute is not checked here. Afterwards the list is reloaded, the
        /// last row is selected, and the input fields are cleared for the next entry.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckPreCondition()) return;

                ArrayList alField = new ArrayList();

                alField.Add(new DictionaryEntry("DATE1", weekDay.SubTime));
                alField.Add(new DictionaryEntry("HOUR1", comboHOUR1.SelectedItemValue));
                alField.Add(new DictionaryEntry("VISIT_HID", Convert.ToDecimal(txtID.Text)));
                alField.Add(new DictionaryEntry("VISIT_PLAN1", this.memoVISIT_PLAN1.Text.Replace("'","")));
                alField.Add(new DictionaryEntry("PASTORID", Convert.ToInt32(Login.USERPID)));

                string strSql = SQLStringBuilder.GetInsertClause(TblNm.VISIT_PLAN, alField);
                int res = DataAccess.Execute(strSql, this.Name, ((DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);

                FillVisitPlanInfo();
                // Moves the current cell to the last row of the reloaded grid; this throws when
                // the reloaded grid has no rows.
                this.DvVisitPlan.CurrentCell = this.DvVisitPlan.Rows[this.DvVisitPlan.Rows.Count - 1].Cells[0];

                InformationMessage("자료 처리가 완료되었습니다.");

                this.txtID.Text = "";
                this.txtName.Text = "";
                memoVISIT_PLAN1.Text = "";
                // Clearing txtName also fires txtNAME_TextChanged, which clears txtID again.
                this.txtName.Focus();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Rewrites the selected visit row, found by the hidden U column, with the same fields an
        /// insert uses. PASTORID is always set to the logged-in user, so modifying a row listed
        /// under another pastor while chkAllVisit is checked assigns it to the current user. The
        /// row index is read before the reload, because rebinding replaces the grid rows, and the
        /// same index is selected again afterwards.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvVisitPlan.CurrentRow == null) { 
                    InformationMessage("선택해주세요.");
                    return;
                }

                if (!CheckPreCondition()) return;

                ArrayList alField = new ArrayList();

                alField.Add(new DictionaryEntry("DATE1", weekDay.SubTime));
                alField.Add(new DictionaryEntry("HOUR1", comboHOUR1.SelectedItemValue));
                alField.Add(new DictionaryEntry("VISIT_HID", Convert.ToDecimal(txtID.Text)));
                alField.Add(new DictionaryEntry("VISIT_PLAN1", this.memoVISIT_PLAN1.Text.Replace("'","")));
                alField.Add(new DictionaryEntry("PASTORID", Convert.ToInt32(Login.USERPID)));

                ArrayList alWhere = new ArrayList();
                alWhere.Add(new DictionaryEntry("U", this.DvVisitPlan.CurrentRow.Cells["U"].Value.ToString()));
                string strSql = SQLStringBuilder.GetUpdateClause(TblNm.VISIT_PLAN, alField, alWhere);
                int res = DataAccess.Execute(strSql, this.Name, ((DimodeFlatButton)sender).Text, this.DvVisitPlan.CurrentRow.Cells["ID"].Value.ToString(), this.DvVisitPlan.CurrentRow.Cells["NAME"].Value.ToString());

                if (res == 0) { throw new Exception("DB처리시 문제가 발생하였습니다."); }

                int idx = (this.DvVisitPlan.CurrentRow.Index);
                FillVisitPlanInfo();
                this.DvVisitPlan.CurrentCell = this.DvVisitPlan.Rows[idx].Cells[0];
                InformationMessage("자료 처리가 완료되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Deletes the visit row identified by the hidden U column and then reloads the list. It
        /// selects the row just above the deleted one: deleting index 3 selects the new index 2.
        /// Deleting index 0 raises idx to 1 so that the new first row (index 0) is selected. When
        /// no rows remain, nothing is selected.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvVisitPlan.CurrentRow == null) { 
                    InformationMessage("선택해주세요.");
                    return;
                }

                ArrayList alWhere = new ArrayList();

                alWhere.Add(new DictionaryEntry("U", this.DvVisitPlan.CurrentRow.Cells["U"].Value.ToString()));

                string strSql = SQLStringBuilder.GetDeleteClause(TblNm.VISIT_PLAN, alWhere);
                int res = DataAccess.Execute(strSql, this.Name, ((DimodeFlatButton)sender).Text, this.DvVisitPlan.CurrentRow.Cells["ID"].Value.ToString(), this.DvVisitPlan.CurrentRow.Cells["NAME"].Value.ToString());

                if (res == 0) { throw new Exception("DB처리시 문제가 발생하였습니다."); }

                int idx = (this.DvVisitPlan.CurrentRow.Index);
                FillVisitPlanInfo();
                if (idx == 0) idx = idx + 1;
                if (this.DvVisitPlan.Rows.Count != 0) this.DvVisitPlan.CurrentCell = this.DvVisitPlan.Rows[idx - 1].Cells[0];
                InformationMessage("자료 처리가 완료되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void DvVisitPlan_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Nothing is copied into the edit panel when the click leaves no current row.
                if (this.DvVisitPlan.CurrentRow == null) return;
                FillPanelInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// Copies the name, person ID, hour and plan text of the current visit row into the edit
        /// panel; the date picker is not changed. The hour is parsed to an int and assigned as
        /// SelectedItem, so it only shows when the combo holds items equal to that int. An empty or
        /// non-numeric hour makes Int32.Parse throw into the caller's catch.
        /// </summary>
        private void FillPanelInfo()
        {
            try
            {
                this.txtName.Text = this.DvVisitPlan.CurrentRow.Cells["NAME"].Value.ToString();
                this.txtID.Text = this.DvVisitPlan.CurrentRow.Cells["ID"].Value.ToString();
                // The column is looked up as "Hour1", and DataGridView column-name lookup ignores
                // case, so it finds the HOUR1 column.
                this.comboHOUR1.SelectedItem = Int32.Parse(this.DvVisitPlan.CurrentRow.Cells["Hour1"].Value.ToString());
                this.memoVISIT_PLAN1.Text = this.DvVisitPlan.CurrentRow.Cells["VISIT_PLAN1"].Value.ToString();
            }
            finally
            { }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // Both print buttons are disabled while a report is prepared and enabled again
                // after it is handed off.
                this.btnPreview.Enabled = false;
                this.btnPrint.Enabled = false;

                if (this.listPrint.SelectedIndex < 0)
                {
                    InformationMessage("출력하고자 하는 양식을 선택하세요.");
                    return;
                }

                // The Load handler sets USEFASTREPORT to true, so from this form the PrintDataFast
                // path is the one taken.
                if (Constants.USEFASTREPORT)
                {
                    this.PrintDataFast(false);
                }
                else
                {
                    this.PrintData(false);
                }

                this.btnPreview.Enabled = true;
                this.btnPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Same flow as btnPreview_Click, with printMode set to true.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.btnPreview.Enabled = false;
                this.btnPrint.Enabled = false;

                if (this.listPrint.SelectedIndex < 0)
                {
                    InformationMessage("출력하고자 하는 양식을 선택하세요.");
                    return;
                }

                if (Constants.USEFASTREPORT)
                {
                    this.PrintDataFast(true);
                }
                else
                {
                    this.PrintData(true);
                }

                this.btnPreview.Enabled = true;
                this.btnPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void PrintData(bool printMode)
        {
        }

        /// <summary>
        /// Works out the month of the picked date, fills the 7x6 date grid and then the content for
        /// the selected report. It packs both into a one-row table and opens 새레포트출력 with the report
        /// file, the table and printMode. ClearMonthArray must run before SetMonthArray, because
        /// SetMonthArray writes only the cells inside the month; otherwise cells from an earlier
        /// month would remain. Each helper catches and shows its own exceptions, so one failing
        /// step does not stop the sequence, and the report window still opens.
        /// </summary>
        private void PrintDataFast(bool printMode)
        {
            try
            {
                _strMonthStartDay = DimodeDate.GetMonthStartDateType1(this.weekDay.SubTime.ToString());
                // The date returned by GetLastSunday is the date of grid cell [0,0]; every other
                // cell is that date plus i*7+j days.
                _strLastSunday = DimodeDate.GetLastSunday(_strMonthStartDay);
                _strMonthEndDay = DimodeDate.GetMonthLastDay(_strMonthStartDay);

                // The callers return early when nothing is selected and the list has four items,
                // so one of these four branches runs.
                if (this.listPrint.SelectedIndex.ToString().Equals("0"))
                {
                    _reportName = "work_plan1.frx";

                    ClearMonthArray();
                    SetMonthArray();
                    GetWorkPlan();
                    InitDataFast();
                    SetDataFast();
                }
                else if (this.listPrint.SelectedIndex.ToString().Equals("1"))
                {
                    _reportName = "visit_plan1.frx";

                    ClearMonthArray();
                    SetMonthArray();
                    GetVisitPlan();
                    InitDataFast();
                    SetDataFast();
                }
                else if (this.listPrint.SelectedIndex.ToString().Equals("2"))
                {
                    _reportName = "birthday_list1.frx";

                    ClearMonthArray();
                    SetMonthArray();
                    GetBirthDayPerson();
                    InitDataFast();
                    SetDataFast();
                }
                else if (this.listPrint.SelectedIndex.ToString().Equals("3"))
                {
                    _reportName = "marday_list1.frx";

                    ClearMonthArray();
                    SetMonthArray();
                    GetMarDayPerson();
                    InitDataFast();
                    SetDataFast();
                }

                DimodeChurch.Forms.공통.새레포트출력 ShowResult = new DimodeChurch.Forms.공통.새레포트출력();
                // The callback lets the report window close this form through CallBackGetCode.
                ShowResult.FormSendEvent += new DimodeChurch.Forms.공통.새레포트출력.FormSendDataHandler(CallBackGetCode);

                ShowResult._reportName = _reportName;
                ShowResult._dataTable = _printTable;
                ShowResult._printMode = printMode;
                ShowResult.Show();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Resets all 42 date and content cells to empty strings, so cells that SetMonthArray does
        /// not fill read as empty and not as null.
        /// </summary>
        private void ClearMonthArray()
        {
            try
            {
                for (int i = 0; i < 7; i++)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        _strMonthArrayDate[i, j] = string.Empty;
                        _strMonthArrayCont[i, j] = string.Empty;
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
        /// Fills each cell with the date d1 + (i*7 + j) days when that date lies between the
        /// month's first and last day. Worked example: for a 30-day month whose first day is d1+1,
        /// cell [0,0] stays empty, cell [1,0] gets the first day, and the last day d1+30 gives i=4,
        /// j=2. The stored text comes from ToShortDateString, so its layout follows the current
        /// culture. The Get* queries and the length test in SetDataFast rely on that layout.
        /// </summary>
        private void SetMonthArray()
        {
            try
            {
                DateTime d1 = DateTime.Parse(_strLastSunday);

                for (int j = 0; j < 7; j++)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        DateTime dt = d1.AddDays(i * 7 + j);
                        if (dt >= DateTime.Parse(_strMonthStartDay) && dt <= DateTime.Parse(_strMonthEndDay))
                            _strMonthArrayDate[j, i] = dt.ToShortDateString();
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
        /// Runs one query per cell, 42 in total, for the logged-in user's DAYPLAN rows on that
        /// cell's date, with no GUBUN filter. If several rows share a date, the last one read wins.
        /// Cells outside the month send an empty date string. The selected year and month are
        /// stored here for SetDataFast.
        /// </summary>
        private void GetWorkPlan()
        {
            try
            {
                _strSelectDay = this.weekDay.SubTime.ToString();
                _iSelectYear = System.Convert.ToInt32(_strSelectDay.Substring(0, 4));
                _iSelectMonth = System.Convert.ToInt32(_strSelectDay.Substring(5, 2));

                for (int j = 0; j < 7; j++)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        StringBuilder sbSql = new StringBuilder();
                        sbSql.AppendLine(" SELECT * ");
                        sbSql.AppendLine(" FROM " + TblNm.DAYPLAN);
                        sbSql.AppendLine(" WHERE  P1ID = " + System.Convert.ToInt32(Login.USERPID));
                        sbSql.AppendLine(" AND IODATE = '" + _strMonthArrayDate[j, i] + "'");
                        sbSql.AppendLine(" ORDER BY IODATE");

                        DataSet ds = DataAccess.GetDataSet(sbSql.ToString());

                        string strDCode = "";
                        string strDCont = "";

                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            strDCode = row["IODATE"].ToString();
                            strDCont = row["DAYPLAN"].ToString();
                        }

                        _strMonthArrayCont[j, i] = strDCont;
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
        /// Fills the content grid from WORK_PLAN with a single query for the user's rows in the
        /// selected year and month. Each row is then matched against all 42 cells by comparing
        /// ToShortDateString of DATE1 with the stored cell text, and WORK_PLAN1 is written into
        /// every matching cell.
        /// </summary>
        private void GetWorkPlanOrg()
        {
            try
            {
                _strSelectDay = this.weekDay.SubTime.ToString();
                _iSelectYear = System.Convert.ToInt32(_strSelectDay.Substring(0, 4));
                _iSelectMonth = System.Convert.ToInt32(_strSelectDay.Substring(5, 2));

                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine(" SELECT * ");
                sbSql.AppendLine(" FROM " + TblNm.WORK_PLAN);
                sbSql.AppendLine(" WHERE  PASTORID = " + System.Convert.ToInt32(Login.USERPID));
                sbSql.AppendLine(" AND YEAR(DATE1) = " + _iSelectYear);
                sbSql.AppendLine(" AND MONTH(DATE1) =" + _iSelectMonth);
                sbSql.AppendLine(" ORDER BY DATE1");
                string strSql = sbSql.ToString();

                DataSet ds = DataAccess.GetDataSet(sbSql.ToString());

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    for (int j = 0; j < 7; j++)
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            string strDate = row["DATE1"].ToString();
                            DateTime dt = DateTime.Parse(row["DATE1"].ToString());
                            if (_strMonthArrayDate[j, i].Equals(dt.ToShortDateString())) _strMonthArrayCont[j, i] = row["WORK_PLAN1"].ToString();
                        }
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
        /// Runs one query per cell that joins the logged-in user's VISIT_PLAN rows for that date
        /// with TblNm.P on VISIT_HID = ID. The pastor filter always applies here, whatever
        /// chkAllVisit says.
        /// </summary>
        private void GetVisitPlan()
        {
            try
            {
                _strSelectDay = this.weekDay.SubTime.ToString();
                _iSelectYear = System.Convert.ToInt32(_strSelectDay.Substring(0, 4));
                _iSelectMonth = System.Convert.ToInt32(_strSelectDay.Substring(5, 2));

                for (int j = 0; j < 7; j++)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        StringBuilder sbSql = new StringBuilder();
                        sbSql.AppendLine(" SELECT A.DATE1, A.HOUR1, A.VISIT_HID, B.NAME, B.RANGE2 ");
                        sbSql.AppendLine("        ,A.VISIT_PLAN1 ");
                        sbSql.AppendLine(" FROM ");
                        sbSql.AppendLine("      (");
                        sbSql.AppendLine("          SELECT *");
                        sbSql.AppendLine("          FROM " + TblNm.VISIT_PLAN);
                        sbSql.AppendLine("          WHERE DATE1 = '" + _strMonthArrayDate[j, i] + "'");
                        sbSql.AppendLine("          AND PASTORID = " + System.Convert.ToInt32(Login.USERPID));
                        sbSql.AppendLine("      ) A ");
                        sbSql.AppendLine(" INNER JOIN " + TblNm.P + " B ");
                        sbSql.AppendLine(" ON A.VISIT_HID = B.ID ");
                        sbSql.AppendLine(" ORDER BY DATE1, HOUR1, NAME ");

                        StringBuilder sbJbName = new StringBuilder();

                        DataSet ds = DataAccess.GetDataSet(sbSql.ToString());

                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            // AppendLine puts each visit on its own line in the form
                            // NAME(RANGE2)HOUR1, ordered by date, hour and name, so a calendar
                            // cell lists one visit per line.
                            sbJbName.AppendLine(row["NAME"].ToString() + "(" + row["RANGE2"].ToString() + ")" + row["HOUR1"].ToString());
                        }

                        _strMonthArrayCont[j, i] = sbJbName.ToString();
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
        /// Lists the people whose MARDAY matches each cell's month and day in any year; names are
        /// joined by spaces and sorted by name. The STATE and STATE1 conditions are built from the
        /// main form's combo texts through _mdiForm, so the Load handler must have run first.
        /// </summary>
        private void GetMarDayPerson()
        {
            try
            {
                string strState = SQLStringBuilder.GetInConditionName("STATE", this._mdiForm.cboState.Text, false);
                string strState1 = SQLStringBuilder.GetInConditionName("STATE1", this._mdiForm.cboState1.Text, false);

                _strSelectDay = this.weekDay.SubTime.ToString();
                _iSelectYear = System.Convert.ToInt32(_strSelectDay.Substring(0, 4));
                _iSelectMonth = System.Convert.ToInt32(_strSelectDay.Substring(5, 2));

                for (int j = 0; j < 7; j++) //세로(일주일)
                {
                    for (int i = 0; i < 6; i++) //가로(회차)
                    {
                        string strCmpDate = _strMonthArrayDate[j, i];
                        // A 10-character date is cut to its last five characters. For a yyyy-MM-dd
                        // cell such as "yyyy-03-15" that gives "03-15", which is compared with SQL
                        // substring(MARDAY, 6, 5). SQL counts from 1, so those are the same
                        // character positions of a 10-character MARDAY.
                        if (strCmpDate.Length == 10)
                        {
                            strCmpDate = strCmpDate.Substring(5, 5);
                        }

                        StringBuilder sbSql = new StringBuilder();
                        sbSql.AppendLine(" SELECT * ");
                        sbSql.AppendLine(" FROM " + TblNm.PTABLE);
                        sbSql.AppendLine(" WHERE  len(marday) = 10 AND substring(MARDAY, 6, 5) = '" + strCmpDate + "'");
                        // The extra conditions apply only when chkMainState is checked, and each
                        // one only when its text is longer than one character after trimming, so
                        // an empty condition adds nothing.
                        if (chkMainState.Checked)
                        {
                            if (strState.Trim().Length > 1)
                            {
                                sbSql.AppendLine(" AND " + strState);
                            }
                            if (strState1.Trim().Length > 1)
                            {
                                sbSql.AppendLine(" AND " + strState1);
                            }
                        }
                        sbSql.AppendLine(" ORDER BY NAME ");

                        DataSet ds = DataAccess.GetDataSet(sbSql.ToString());
                        StringBuilder sbJbName = new StringBuilder();

                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            sbJbName.Append(row["NAME"].ToString() + " ");
                        }

                        _strMonthArrayCont[j, i] = sbJbName.ToString();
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
        /// Lists the people whose CBIRTH equals the full cell date string, so the year takes part
        /// in the match, unlike the marriage list. When chkMainState is checked, the filter uses
        /// StDf.CMEMBERSQL if it is set, plus the STATE1 condition if that is longer than one
        /// character.
        /// </summary>
        private void GetBirthDayPerson()
        {
            try
            {
                string strState = SQLStringBuilder.GetInConditionName("STATE", this._mdiForm.cboState.Text, false);
                string strState1 = SQLStringBuilder.GetInConditionName("STATE1", this._mdiForm.cboState1.Text, false);

                _strSelectDay = this.weekDay.SubTime.ToString();
                _iSelectYear = System.Convert.ToInt32(_strSelectDay.Substring(0, 4));
                _iSelectMonth = System.Convert.ToInt32(_strSelectDay.Substring(5, 2));

                for (int j = 0; j < 7; j++) //세로(일주일)
                {
                    for (int i = 0; i < 6; i++) //가로(회차)
                    {
                        StringBuilder sbSql = new StringBuilder();
                        sbSql.AppendLine(" SELECT * ");
                        sbSql.AppendLine(" FROM " + TblNm.PTABLE);
                        sbSql.AppendLine(" WHERE CBIRTH = '" + _strMonthArrayDate[j, i] + "'");
                        if (chkMainState.Checked)
                        {
                            if (!StDf.CMEMBERSQL.Equals(""))
                            {
                                sbSql.AppendLine(" AND " + StDf.CMEMBERSQL);
                            }
                            if (strState1.Trim().Length > 1)
                            {
                                sbSql.AppendLine(" AND " + strState1);
                            }
                        }
                        sbSql.AppendLine(" ORDER BY NAME ");

                        DataSet ds = DataAccess.GetDataSet(sbSql.ToString());

                        StringBuilder sbJbName = new StringBuilder();

                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            sbJbName.Append(row["NAME"].ToString() + " ");
                        }

                        _strMonthArrayCont[j, i] = sbJbName.ToString();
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
        /// DataTable의 기본틀 가져오기
        /// </summary>
        private void InitDataFast()
        {
            // Runs the query from PTable.GetSampleCalArrayQuery only for its schema:
            // DataTable.Clone copies the columns without any rows. SetDataFast writes INTYEAR,
            // INTMON, INTMONTH and the DAY/CONTENT columns by name, so this query's result must
            // contain all of them.
            try
            {
                string strQuery = PTable.GetSampleCalArrayQuery();
                DataSet ds = DataAccess.GetDataSet(strQuery);
                DataTable dt = ds.Tables[0];
                _printTable = dt.Clone();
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
        /// 쿼리를 수행하여 어레이에 셑팅한다.
        /// </summary>
        private void SetDataFast()
        {
            // Builds the single row that the report reads. The year and month come from the last
            // Get* method, and INTMON and INTMONTH both get the month.
            try
            {
                DataRow dr = _printTable.NewRow();
                dr["INTYEAR"] = _iSelectYear;
                dr["INTMON"] = _iSelectMonth;
                dr["INTMONTH"] = _iSelectMonth;

                for (int j = 0; j < 7; j++)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        // Column names join two-digit j+1 and i+1. For example, j=2 and i=4 give
                        // DAY0305 and CONTENT0305, so the report has one DAY and one CONTENT
                        // column per cell, 42 pairs.
                        string szcpDay = "DAY" + string.Format("{0:00}", j + 1) + string.Format("{0:00}", i + 1);
                        string szcpCont = "CONTENT" + string.Format("{0:00}", j + 1) + string.Format("{0:00}", i + 1);

                        // Only cells whose date text is 8 or 10 characters long get a day number
                        // and content. Empty cells outside the month leave both columns null in
                        // the row.
                        if (_strMonthArrayDate[j, i].Length == 10 || _strMonthArrayDate[j, i].Length == 8)
                        {
                            DateTime d2 = DateTime.Parse(_strMonthArrayDate[j, i]);
                            dr[szcpDay] = d2.Day;
                            dr[szcpCont] = _strMonthArrayCont[j, i];
                        }
                    }
                }

                _printTable.Rows.Add(dr);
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
        /// When the name box is left empty, the ID is cleared. Otherwise 동명이인선택.FindPidByNameLike
        /// resolves the typed name, using the encryption option and key, into an ID and name pair.
        /// A null key or value leaves both boxes as they are. Writing the returned name back fires
        /// txtNAME_TextChanged, which keeps the ID because the name is not empty.
        /// </summary>
        private void txtNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtName.Text.Length == 0)
                    this.txtID.Text = string.Empty;
                else
                {
                    DimodeChurch.Forms.공통.동명이인선택 frm = new DimodeChurch.Forms.공통.동명이인선택();
                    DictionaryEntry de = frm.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtName.Text, "");
                    if (de.Key == null || de.Value == null)
                        return;
                    this.txtID.Text = de.Key.ToString();
                    this.txtName.Text = de.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 텍스트폼의 이름 변경시 아이디 클리어
        /// </summary>
        private void txtNAME_TextChanged(object sender, EventArgs e)
        {
            // Only an emptied name clears the ID. Typing a different name keeps the old ID until
            // the Leave lookup replaces it.
            try
            {
                if (this.txtName.Text.Equals(""))
                    this.txtID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void 심방및업무계획서작성_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores the chkMainState choice under MDIFORM/USEMAINSTATE as "1" or "0"; the Load
            // handler reads the same key back.
            try
            {
                if (chkMainState.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("MDIFORM", "USEMAINSTATE", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("MDIFORM", "USEMAINSTATE", "0");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void chkAllVisit_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches reload the same way, because FillVisitPlanInfo reads chkAllVisit
            // itself to decide on the pastor filter.
            try
            {
                if (chkAllVisit.Checked)
                {
                    FillVisitPlanInfo();
                }
                else
                {
                    FillVisitPlanInfo();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void CallBackGetCode(string code, string cont, bool close)
        {
            try
            {
                // Only the close flag is used; code and cont are ignored.
                if (close)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void 심방및업무계획서작성_Load(object sender, EventArgs e)
        {
            try
            {
                // Owner must be an MDIForm; otherwise the cast throws, the error is shown, and the
                // rest of the setup in this handler is skipped.
                _mdiForm = ((MDIForm)Owner)._mdiForm;

                // Writes the shared USEFASTREPORT constant, so every later reader sees true.
                Constants.USEFASTREPORT = true;

                // Only the stored value "1" checks the box; a missing or other value leaves it
                // unchecked.
                string strUseMainState = DimodeRegistry.GetRigistryProfile("MDIFORM", "USEMAINSTATE");
                if (strUseMainState.Equals("1")) {
                    this.chkMainState.Checked = true;
                }

                // Work-grid cells are edited in place by keystroke or F2 and wrap their text. The
                // save handler reads these cells directly.
                DvWorkPlan.SelectionMode = DataGridViewSelectionMode.CellSelect;
                DvWorkPlan.ReadOnly = false;
                DvWorkPlan.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                DvWorkPlan.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                // 심방예정 컨트롤의 해더 높이 고정
                DvVisitPlan.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

                // The picker starts on today, and both grids are filled explicitly for that date.
                weekDay.SubDateTime = DateTime.Now;
                FillComboBox();
                FillDayPlan();
                FillVisitPlanInfo();

                // The first report, the work plan calendar, is selected by default so the print
                // buttons have a choice.
                this.listPrint.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
