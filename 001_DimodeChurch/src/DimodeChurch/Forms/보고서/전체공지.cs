/*
 * Edits one week of shared notice text stored in the DAYPLAN table under GUBUN "전체공지", exports a
 * date range of it to Excel, and previews it as a monthly calendar report. On load the form
 * restores the hide checkbox from the registry, picks the current week and calls FillWorkPlan,
 * which fills a seven-row grid from Monday to Sunday and marks in IsWeekPlanExist which days
 * already have a stored row. Saving turns each grid row into an UPDATE for marked days or an
 * INSERT for non-empty unmarked ones, runs them together and reloads. Printing fills 7×6 date and
 * content arrays for the picked month, copies them into one row of a table cloned from a sample
 * query, and hands that table to a report window. The checkbox state is written back to the
 * registry when the form closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

using System.Text;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using IxveNix.Win.Controls;
using System.Drawing.Printing;
using SystemException = System.Exception;
using System.Data;

namespace DimodeChurch.Forms.보고서
{
    /// <summary>
    /// Form class; its Name, set in InitializeComponent, is also used as the permission key and as
    /// the label passed to ExecuteMultiple.
    /// </summary>
    public class 전체공지 : DimodeChurch.Forms.DimodeBaseSDI
    {
        private IxveNix.Win.Controls.DimodeDataGridView DvWorkPlan;
        private IxveNix.Win.Controls.DimodeWeekPicker weekDay;
        private IxveNix.Win.Controls.DimodeCheckBox chkHide;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel35;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeFlatButton btnWorkPlanSave;
        private DimodeDateTimePicker timeEDEDAYTo;
        private DimodeDateTimePicker timeEDEDAYFrom;
        private DimodeLabel lblWave2;
        private DimodeLabel lblEDEDAY;
        private DimodeFlatButton btnExcel;
        private DimodeFlatButton btnPrint1;
        /// <summary>
        /// Taken from the owner's own _mdiForm field in Load, so the owner must be an MDIForm;
        /// otherwise the cast throws and Load's catch shows the error.
        /// </summary>
        MDIForm _mdiForm = null;

        /// <summary>
        /// Index 0 is Monday and 6 is Sunday of the shown week. True means a DAYPLAN row for that
        /// day was found on a load, which makes save issue an UPDATE instead of an INSERT.
        /// </summary>
        bool[] IsWeekPlanExist = null;
        // 월별 캘린더에 심방계획을 출력하기 위해서 쓰는 변수들
        string _strMonthStartDay = String.Empty;
        /// <summary>
        /// First date of the calendar grid, from DimodeDate.GetLastSunday of the month start;
        /// SetMonthArray parses it with DateTime.Parse.
        /// </summary>
        string _strLastSunday = String.Empty;
        string _strMonthEndDay = String.Empty;
        /// <summary>
        /// First index is the day column 0–6 counted from _strLastSunday, second the week row 0–5.
        /// Slots outside the month stay empty.
        /// </summary>
        string[,] _strMonthArrayDate = new string[7, 6];
        /// <summary>
        /// Text shown in each calendar slot; GetWorkPlan fills it from DAYPLAN, GetVisitPlan from
        /// VISIT_PLAN.
        /// </summary>
        string[,] _strMonthArrayCont = new string[7, 6];
        /// <summary>
        /// weekDay.SubTime as a string; year and month are read from characters 0–3 and 5–6, so
        /// "2007-11-29" gives 2007 and 11.
        /// </summary>
        string _strSelectDay = String.Empty;
        int _iSelectMonth = 0;
        int _iSelectYear = 0;
        string _reportName = String.Empty;
        /// <summary>
        /// Schema copy from InitDataFast holding the single report row built by SetDataFast.
        /// </summary>
        DataTable _printTable = null;
        private System.ComponentModel.IContainer components = null;



        public 전체공지()
        {
            try
            {
                InitializeComponent();
                // Runs after InitializeComponent because that is where Name is set.
                SetPermissions(Name);

                // Fresh array, so every day starts unmarked before the first FillWorkPlan.
                IsWeekPlanExist = new bool[7];
            }
            finally
            {
            }
        }

        private void FillComboBox()
        {
            try
            {
            }
            finally
            {
            }
        }

        /// <summary>
        /// Has no catch, so errors such as a short IODATE string reach the caller; Load, the
        /// week-change handler and save each catch and display them.
        /// </summary>
        private void FillWorkPlan()
        {
            try
            {
                // DayOfWeek counts from Sunday = 0, so this moves to Monday. Thursday 2007-11-29
                // (4) gives AddDays(-3), which is Monday 2007-11-26. A Sunday (0) gives
                // AddDays(-6), the Monday before.
                DateTime dtWeekStart = DimodeWeekPicker.WeekMonday(weekDay.SubDateTime);

                ArrayList alParam = new ArrayList();

                // The IODATE condition is a nested DictionaryEntry of the week bounds; for the
                // week starting 2007-11-26 it carries "2007-11-26" and "2007-12-02".
                alParam.Add(new DictionaryEntry("IODATE", new DictionaryEntry(dtWeekStart.ToString("yyyy-MM-dd"),dtWeekStart.AddDays(6).ToString("yyyy-MM-dd"))));
                alParam.Add(new DictionaryEntry("GUBUN", "전체공지"));
                
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                sb.AppendLine(" SELECT IODATE,   ");
                sb.AppendLine(" DAYPLAN, P1ID  ");
                sb.AppendLine(" FROM " + Constants.TblNm.DAYPLAN);
                sb.AppendLine(SQLStringBuilder.GetWhere(alParam));

                DataSet dsResult = DataAccess.GetDataSet(sb.ToString());

                // A result with no table is reported and the grid is left as it was.
                if (dsResult.Tables.Count == 0)
                {
                    InformationMessage("쿼리문이 잘못되었습니다.");
                    return;
                }

                // More than seven rows cannot map one per day, so the method stops before the grid
                // is cleared; the old grid contents and flags stay.
                if (dsResult.Tables[0].Rows.Count > 7)
                {
                    InformationMessage("조회한 일정이 7개 이상입니다. ");
                    return;
                }

                // Columns and rows are rebuilt on every call, so the grid always holds exactly the
                // seven days of the current week.
                DvWorkPlan.SuspendLayout();
                DvWorkPlan.Columns.Clear();
                DvWorkPlan.Rows.Clear();

                DvWorkPlan.Columns.Add("IODATE", "날짜");
                DvWorkPlan.Columns.Add("DAYPLAN", "주요업무내역");
                // Only the date column is locked; DAYPLAN can be edited because Load turns the
                // grid's ReadOnly off.
                DvWorkPlan.Columns[0].ReadOnly = true;

                for (int i = 0; i < 7; i++)
                {
                    String strContent = String.Empty;
                    // for문을 반복해서 IODATE에 맞는 값을 넣어준다.
                    foreach (DataRow DataRow in dsResult.Tables[0].Rows)
                    {
                        // Compares the first ten characters of IODATE with the day's yyyy-MM-dd
                        // text; a value shorter than ten characters throws here.
                        if (DataRow["IODATE"].ToString().Substring(0, 10).Equals(dtWeekStart.AddDays(i).ToString("yyyy-MM-dd")) && DataRow["IODATE"].ToString().Substring(0, 10).Equals(dtWeekStart.AddDays(i).ToString("yyyy-MM-dd")))
                        {
                            strContent = DataRow["DAYPLAN"].ToString();
                            // Removing a row from the collection being enumerated works only
                            // because the loop breaks right after. It also keeps each stored row
                            // from matching a second day.
                            dsResult.Tables[0].Rows.Remove(DataRow);
                            // Flags are only ever set to true here; clearing them is the job of
                            // weekDay_monthWeek_DateChanged.
                            IsWeekPlanExist[i] = true;

                            break; // 찾았으므로 break
                        }
                    }

                    // 그리드에 정보를 입력해준다.
                    DvWorkPlan.Rows.Add(dtWeekStart.AddDays(i).ToString("MM월dd일"), strContent);
                                        
                    // Row i must stay day i, because save reads DvWorkPlan.Rows[i] as
                    // dtWeekStart.AddDays(i).
                    DvWorkPlan.Rows[i].Height = 73;
                }

                DvWorkPlan.ColumnsSize(55, 700);
                DvWorkPlan.ResumeLayout();
                DvWorkPlan.SortDisable();
                DvWorkPlan.CurrentCell = null;
                DvWorkPlan.ClearSelection();
            }
            finally
            {
            }
        }

        /// <summary>
        /// The order matters: the grid is made editable and the week is set before FillWorkPlan
        /// reads weekDay.
        /// </summary>
        private void 심방및업무계획서작성_Load(object sender, System.EventArgs e)
        {
            try
            {
                _mdiForm = ((MDIForm)Owner)._mdiForm;

                btnWorkPlanSave.Visible = true;
                dimodeLabel35.Visible = true;
                dimodeLabel1.Visible = true;

                // Only the exact value "1" checks the box. Any other stored value leaves it
                // unchecked.
                String strHideRegValue = DimodeRegistry.GetRigistryProfile("WORKCARPLAN", "HIDE");

                if (strHideRegValue.Equals("1"))
                {
                    chkHide.Checked = true;
                }
                Constants.USEFASTREPORT = true;
                DvWorkPlan.ReadOnly = false;
                // Overrides the designer's EditProgrammatically and ReadOnly settings so a cell
                // opens for editing as soon as it is entered.
                DvWorkPlan.EditMode = DataGridViewEditMode.EditOnEnter;
                DvWorkPlan.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                weekDay.SubDateTime = DateTime.Now;

                FillComboBox();
                FillWorkPlan();

                DateTime dtWeekStart = DimodeWeekPicker.WeekMonday(weekDay.SubDateTime);
                // The Excel search range defaults to the same Monday–Sunday week the grid shows.
                timeEDEDAYFrom.Value = dtWeekStart.ToString("yyyy-MM-dd");
                timeEDEDAYTo.Value = dtWeekStart.AddDays(6).ToString("yyyy-MM-dd");
            }
            catch (SystemException ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Reads WORK_PLAN rows whose DATE1 equals the picked day as yyyy-MM-dd; the result stays
        /// in a local DataSet.
        /// </summary>
        private void FillVisitPlanInfo()
        {
            try
            {
                ArrayList alColumn = new ArrayList();

                alColumn.AddRange(new object[] { "DATE1", "HOUR1", "VISIT_PLAN1", "U" });
                alColumn.Add(new DictionaryEntry("VISIT_HID", "ID"));

                ArrayList alParam = new ArrayList();

                alParam.Add(new DictionaryEntry("DATE1", weekDay.SubDateTime.ToString("yyyy-MM-dd")));

                String strSql = SQLStringBuilder.GetSelectClause(alColumn, Constants.TblNm.WORK_PLAN, alParam);

                DataSet dsResult = DataAccess.GetDataSet(strSql);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Builds at most seven statements, one per day, and sends them in one ExecuteMultiple
        /// call. If Monday 2007-11-26 is stored and Wednesday has new text, the queue holds an
        /// UPDATE for 2007-11-26 and an INSERT for 2007-11-28.
        /// </summary>
        private void btnWorkPlanSave_Click(object sender, System.EventArgs e)
        {
            try
            {

                DateTime dtWeekStart = DimodeWeekPicker.WeekMonday(weekDay.SubDateTime);

                ArrayList alQuery = new ArrayList();

                for (int i = 0; i < 7; i++)
                {
                    String strSql = String.Empty;
                    // 1 update
                    // IsWeekPlanExist[i] == true 이면
                    if (IsWeekPlanExist[i])
                    {
                        ArrayList alUpdateColumn = new ArrayList();

                        // Single quotes are removed from the text before it becomes a column
                        // value. A marked day is updated even when its text is now empty, so its
                        // row is kept with an empty DAYPLAN.
                        alUpdateColumn.Add(new
                            DictionaryEntry("DAYPLAN", IxveNix.Win.DimodeUtils.Code.GetFd(DvWorkPlan.Rows[i].Cells["DAYPLAN"].Value).ToString().Replace("'", "")));

                        ArrayList alWhere = new ArrayList();

                        alWhere.Add(new DictionaryEntry("IODATE", dtWeekStart.AddDays(i).ToString("yyyy-MM-dd")));
                        alWhere.Add(new DictionaryEntry("GUBUN", "전체공지"));

                        strSql = SQLStringBuilder.GetUpdateClause(Constants.TblNm.DAYPLAN, alUpdateColumn, alWhere);
                        alQuery.Add(strSql);
                    }
                    else // 2 insert
                    {
                        // An unmarked day is inserted only when its text, after quote removal, is
                        // not empty.
                        if (!(IxveNix.Win.DimodeUtils.Code.GetFd(DvWorkPlan.Rows[i].Cells["DAYPLAN"].Value.ToString()).Replace("'", "").Equals("")))
                        {
                            ArrayList alInsertColumn = new ArrayList();

                            alInsertColumn.Add(new DictionaryEntry("DAYPLAN", IxveNix.Win.DimodeUtils.Code.GetFd(DvWorkPlan.Rows[i].Cells["DAYPLAN"].Value.ToString()).Replace("'", "")));
                            alInsertColumn.Add(new DictionaryEntry("IODATE", dtWeekStart.AddDays(i).ToString("yyyy-MM-dd")));
                            alInsertColumn.Add(new DictionaryEntry("GUBUN", "전체공지"));
                            
                            strSql = SQLStringBuilder.GetInsertClause(Constants.TblNm.DAYPLAN, alInsertColumn);

                            alQuery.Add(strSql);
                        }
                    }
                }

                // The queue is empty only when no day is marked and every unmarked row is blank.
                if (alQuery.Count == 0)
                {
                    InformationMessage("삽입 및 수정할 정보가 없습니다.");
                    return;
                }

                int iRet = DataAccess.ExecuteMultiple(alQuery, Name, "전체공지");

                // A zero return is turned into an exception, so the catch shows the error and the
                // grid is not reloaded.
                if (iRet == 0)
                    throw new System.Exception("DB처리시 문제가 발생하였습니다.");

                // The reload marks newly inserted days as existing, so the next save updates them
                // instead of inserting them again.
                FillWorkPlan();

                InformationMessage("자료 처리가 완료되었습니다.");
            }
            catch (SystemException ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Clears every flag before reloading, because FillWorkPlan only sets flags. Flags left
        /// from the previous week would otherwise make save update days that have no row.
        /// </summary>
        private void weekDay_monthWeek_DateChanged(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < 7; i++)
                {
                    IsWeekPlanExist[i] = false;
                }

                FillWorkPlan();

                DvWorkPlan.CurrentCell = null;
                DvWorkPlan.ClearSelection();
            }
            catch (SystemException ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns false after a message when weekDay has no selected date text.
        /// </summary>
        private bool CheckPreCondition()
        {
            try
            {
                if (weekDay.SubTime.Equals(String.Empty))
                {
                    InformationMessage("날짜를 선택해주세요.");
                    return false;
                }
            }
            finally
            {
            }

            return true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
	              	Close();
            }
            catch (SystemException ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Resets all 42 date and content slots to empty, so slots SetMonthArray skips fail
        /// SetDataFast's length test instead of keeping the previous month.
        /// </summary>
        private void ClearMonthArray()
        {
            try
            {
	              	for(int i=0;i<7;i++)
				            {
					              for(int j=0;j<6;j++)
					              {
						                _strMonthArrayDate[i,j]=String.Empty;
						                _strMonthArrayCont[i,j]=String.Empty;
					              }
				            }
                
            }
            catch (SystemException ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
  
        /// <summary>
        /// For each of the 42 slots, runs a query joining VISIT_PLAN on that slot's date and the
        /// logged-in user's PASTORID. It then stores one "NAME(RANGE2)HOUR1" line per visit in the
        /// slot.
        /// </summary>
        private void GetVisitPlan()
        {
            try
            {
            	              _strSelectDay=weekDay.SubTime.ToString();
                            _iSelectYear=System.Convert.ToInt32(_strSelectDay.Substring(0,4));
                            _iSelectMonth=System.Convert.ToInt32(_strSelectDay.Substring(5,2));
                            
	              	 for(int i=0;i<7;i++)
				            {
					              for(int j=0;j<6;j++)
					              {
                          System.Text.StringBuilder sb=new System.Text.StringBuilder();

                          sb.AppendLine(" SELECT A.DATE1, A.HOUR1, A.VISIT_HID, B.NAME, B.RANGE2 ");
                          sb.AppendLine("        ,A.VISIT_PLAN1 ");
                          sb.AppendLine(" FROM ");
                          sb.AppendLine("      (");
                          sb.AppendLine("          SELECT *");
                          sb.AppendLine("          FROM " + Constants.TblNm.VISIT_PLAN);
                          sb.AppendLine("          WHERE DATE1 = '" + _strMonthArrayDate[i, j] + "'");
                          // Convert.ToInt32 throws if USERPID is not numeric; the catch shows the
                          // error and stops filling the remaining slots.
                          sb.AppendLine("          AND PASTORID = " + Convert.ToInt32(Constants.Login.USERPID));
                          sb.AppendLine("      ) A ");
                          sb.AppendLine(" INNER JOIN " + Constants.TblNm.P + " B ");
                          sb.AppendLine(" ON A.VISIT_HID = B.ID ");
                          sb.AppendLine(" ORDER BY DATE1, HOUR1, NAME ");

                         


                      System.Text.StringBuilder strDay=new System.Text.StringBuilder();
                      DataSet dsResult=DataAccess.GetDataSet(sb.ToString());
                      foreach( DataRow DataRow in dsResult.Tables[0].Rows ) 
                      {
                        strDay.AppendLine(DataRow["NAME"].ToString()+"("+DataRow["RANGE2"]+")"+DataRow["HOUR1"].ToString());
                      }
                      _strMonthArrayCont[i, j] = strDay.ToString();
				              }
				            }
            }
            catch (SystemException ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        
        /// <summary>
        /// DataTable.Clone copies only the columns of the sample query's table, not its rows, so
        /// each print starts with an empty table.
        /// </summary>
        private void InitDataFast()
        {
            try
            {
                DataSet dsResult=DataAccess.GetDataSet(PTable.GetSampleCalArrayQuery());

		            _printTable=dsResult.Tables[0].Clone();
            }
            catch (SystemException ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds the single report row. Slot (i, j) goes to columns DAY and CONTENT plus two-digit
        /// i+1 and j+1, so slot (2, 4) fills DAY0305 and CONTENT0305.
        /// </summary>
        private void SetDataFast()
        {
            try
            {
		            DataRow DataRow=_printTable.NewRow();
		
		            DataRow["INTYEAR"]=_iSelectYear;
		            DataRow["INTMON"]=_iSelectMonth;
		            // INTMON and INTMONTH both receive the month number.
		            DataRow["INTMONTH"]=_iSelectMonth;
            
		              for(int i=0;i<7;i++)
		              {
			                for(int j=0;j<6;j++)
			                {
				                  String strDay="DAY"+String.Format("{0:00}",(i+1))+String.Format("{0:00}",(j+1));
				                  String strContent="CONTENT"+String.Format("{0:00}",(i+1))+String.Format("{0:00}",(j+1));

				                  // Only slots holding a date string of length 10 or 8 are
				                  // written. Empty slots keep the new row's column defaults.
				                  if(_strMonthArrayDate[i,j].Length==10 || _strMonthArrayDate[i,j].Length==8)
				                  {
				                      DateTime dt=DateTime.Parse(_strMonthArrayDate[i,j]);
					                    // The calendar cell gets the day number only: "2007-11-05"
					                    // becomes 5.
					                    DataRow[strDay]=dt.Day;
					                    DataRow[strContent]=_strMonthArrayCont[i,j];
				                  }
			                }
		              }

		            _printTable.Rows.Add(DataRow);
            }
            catch (SystemException ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Stores "1" or "0" under WORKCARPLAN/HIDE; Load reads the same key on the next open.
        /// </summary>
        private void 전체공지_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (chkHide.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("WORKCARPLAN", "HIDE", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("WORKCARPLAN", "HIDE", "0");
                }
            }
            catch (SystemException ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void DvWorkPlan_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Sends a Right arrow keystroke to the active window each time a cell's editing
                // control is shown.
                SendKeys.Send("{RIGHT}");
            }
            catch (SystemException ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Exports the DAYPLAN rows of this GUBUN between the two search dates, ordered by IODATE.
        /// Row 1 gets headers and data starts at row 2. Excel is made visible and left open with an
        /// unsaved workbook; a range with no rows gives only the header row.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (timeEDEDAYFrom.Value.Equals("") || timeEDEDAYTo.Value.Equals(""))
                {
                    return;
                }

                // The form is disabled while Excel is driven; the finally block turns it back on
                // even after an error.
                Enabled = false;

                ArrayList alParam = new ArrayList();

                if (!timeEDEDAYFrom.Value.Equals("") && !timeEDEDAYTo.Value.Equals(""))
                {
                    alParam.Add(new DictionaryEntry("IODATE", new DictionaryEntry(timeEDEDAYFrom.Value, timeEDEDAYTo.Value)));
                    alParam.Add(new DictionaryEntry("GUBUN", "전체공지"));
                }

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                sb.AppendLine(" SELECT IODATE ,   ");
                sb.AppendLine(" DAYPLAN, P1ID  ");
                sb.AppendLine(" FROM " + Constants.TblNm.DAYPLAN);
                sb.AppendLine(SQLStringBuilder.GetWhere(alParam));
                sb.AppendLine(" ORDER BY IODATE ");

                DataSet dsResult = DataAccess.GetDataSet(sb.ToString());

                if (dsResult.Tables.Count > 0)
                {
                    int XlsRow = 1;
                    var XlsAxp = new Excel.Application();
                    Excel._Workbook oWB = (Excel._Workbook)(XlsAxp.Workbooks.Add(System.Reflection.Missing.Value));
                    Excel._Worksheet oSheet = (Excel._Worksheet)oWB.Sheets[1];
                    XlsAxp.Visible = true;

                    oSheet.Cells[XlsRow, 1] = "날짜";
                    oSheet.Cells[XlsRow, 2] = "주요업무내역";

                    XlsRow++;
                    
                    foreach (DataRow objRow in dsResult.Tables[0].Rows)
                    {
                        oSheet.Cells[XlsRow, 1] = objRow["IODATE"].ToString();
                        oSheet.Cells[XlsRow, 2] = objRow["DAYPLAN"].ToString();

                        XlsRow++;
                    }
                }
            }
            catch (SystemException ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                Enabled = true;
            }
        }

        /// <summary>
        /// The steps must run in this order: the three date strings feed SetMonthArray, the filled
        /// dates feed GetWorkPlan, and InitDataFast must create _printTable before SetDataFast adds
        /// the row. Each helper catches and shows its own errors, so a failure does not stop the
        /// later steps.
        /// </summary>
        private void btnPrint1_Click(object sender, EventArgs e)
        {
            _reportName = "work_plan1.frx";
            _strMonthStartDay = DimodeDate.GetMonthStartDateType1(weekDay.SubTime.ToString());
            _strLastSunday = DimodeDate.GetLastSunday(_strMonthStartDay);
            _strMonthEndDay = DimodeDate.GetMonthLastDay(_strMonthStartDay);
            ClearMonthArray();
            SetMonthArray();
            GetWorkPlan();
            InitDataFast();
            SetDataFast();

            공통.새레포트출력 frm = new 공통.새레포트출력();
            frm._reportName = _reportName;
            frm._dataTable = _printTable;
            frm._printMode = false;
            frm.Show();
        }
        
        /// <summary>
        /// Slot (i, j) gets the date _strLastSunday plus 7*j + i days, so (0, 1) is seven days on.
        /// Only dates from the month start to the month end are written; the other slots keep the
        /// empty string from ClearMonthArray.
        /// </summary>
        private void SetMonthArray()
        {
            try
            {
                DateTime dtLastSunday = DateTime.Parse(_strLastSunday);

                for (int i = 0; i < 7; i++)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        DateTime dtDay = dtLastSunday.AddDays(j * 7 + i);

                        // Both month bounds are inclusive. If _strLastSunday is 2007-10-28 for
                        // November 2007, slot (0, 0) stays empty and slot (4, 0), four days on,
                        // gets 2007-11-01.
                        if ((dtDay >= DateTime.Parse(_strMonthStartDay)) && (dtDay <= DateTime.Parse(_strMonthEndDay)))
                            _strMonthArrayDate[i, j] = dtDay.ToShortDateString();
                    }
                }
            }
            catch (SystemException ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Runs one query per slot, 42 in all, for DAYPLAN rows whose IODATE equals the slot's date
        /// text and whose gubun is "전체공지". Empty slots are queried with an empty date.
        /// </summary>
        private void GetWorkPlan()
        {
            try
            {
                _strSelectDay = weekDay.SubTime.ToString();

                _iSelectYear = Convert.ToInt32(_strSelectDay.Substring(0, 4));
                _iSelectMonth = Convert.ToInt32(_strSelectDay.Substring(5, 2));

                for (int i=0; i < 7; i++)
                {
                    for (int j=0; j < 6; j++)
                    {
                        #region 날짜에 맞는 연간계획 가져오기
                        System.Text.StringBuilder sb=new System.Text.StringBuilder();

                        sb.AppendLine(" SELECT * ");
                        sb.AppendLine(" FROM " + Constants.TblNm.DAYPLAN);
                        sb.AppendLine(" WHERE  ");
                        sb.AppendLine("     IODATE = '" + _strMonthArrayDate[i, j] + "'");
                        sb.AppendLine("     AND gubun = '전체공지'");
                        sb.AppendLine(" ORDER BY IODATE");

                        DataSet dsResult=DataAccess.GetDataSet(sb.ToString());

                        String strIODate = "";
                        String strDayPlan = "";
                        foreach( DataRow DataRow in dsResult.Tables[0].Rows ) 
                        {
                        	  strIODate = DataRow["IODATE"].ToString();
                        	  strDayPlan = DataRow["DAYPLAN"].ToString();
                       
                        }
                        
                        // When several rows match, the last one in IODATE order wins; when none
                        // match, the slot gets an empty string.
                        _strMonthArrayCont[i, j] = strDayPlan;

                        #endregion
                    }
                }
            }
            catch (SystemException ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void dimodeGroupBoxFill1_Load(object sender, EventArgs e)
        {

        }

        private void DvWorkPlan_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// dimodeGroupBoxFill1 is not declared in this class, so it comes from DimodeBaseSDI. The
        /// grid's ReadOnly and EditProgrammatically settings and weekDay's fixed start date set
        /// here are replaced in Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DvWorkPlan = new IxveNix.Win.Controls.DimodeDataGridView();
            this.weekDay = new IxveNix.Win.Controls.DimodeWeekPicker();
            this.chkHide = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel35 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnWorkPlanSave = new IxveNix.Win.Controls.DimodeFlatButton();
            this.timeEDEDAYTo = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeEDEDAYFrom = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.lblWave2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEDEDAY = new IxveNix.Win.Controls.DimodeLabel();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrint1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvWorkPlan)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeEDEDAYTo);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeEDEDAYFrom);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblWave2);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblEDEDAY);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnWorkPlanSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel35);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkHide);
            this.dimodeGroupBoxFill1.Controls.Add(this.weekDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvWorkPlan);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1010, 588);
            this.dimodeGroupBoxFill1.Load += new System.EventHandler(this.dimodeGroupBoxFill1_Load);
            // 
            // DvWorkPlan
            // 
            this.DvWorkPlan.AllowUserToAddRows = false;
            this.DvWorkPlan.AllowUserToDeleteRows = false;
            this.DvWorkPlan.AllowUserToResizeRows = false;
            this.DvWorkPlan.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvWorkPlan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvWorkPlan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvWorkPlan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvWorkPlan.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvWorkPlan.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvWorkPlan.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvWorkPlan.Location = new System.Drawing.Point(245, 25);
            this.DvWorkPlan.Margin = new System.Windows.Forms.Padding(2);
            this.DvWorkPlan.MultiSelect = false;
            this.DvWorkPlan.Name = "DvWorkPlan";
            this.DvWorkPlan.ReadOnly = true;
            this.DvWorkPlan.RowHeadersVisible = false;
            this.DvWorkPlan.RowTemplate.Height = 23;
            this.DvWorkPlan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DvWorkPlan.Size = new System.Drawing.Size(758, 522);
            this.DvWorkPlan.StandardTab = true;
            this.DvWorkPlan.TabIndex = 10;
            this.DvWorkPlan.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvWorkPlan_CellContentClick);
            this.DvWorkPlan.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DvWorkPlan_EditingControlShowing);
            // 
            // weekDay
            // 
            this.weekDay.IsWeekMove = false;
            this.weekDay.Location = new System.Drawing.Point(12, 6);
            this.weekDay.Name = "weekDay";
            this.weekDay.Size = new System.Drawing.Size(228, 194);
            this.weekDay.SubDateTime = new System.DateTime(2007, 11, 29, 0, 0, 0, 0);
            this.weekDay.SubTime = "2007-11-29";
            this.weekDay.TabIndex = 13;
            this.weekDay.monthWeek_DateChanged += new System.EventHandler(this.weekDay_monthWeek_DateChanged);
            // 
            // chkHide
            // 
            this.chkHide.AutoSize = true;
            this.chkHide.BackColor = System.Drawing.Color.Transparent;
            this.chkHide.CheckedByStar = "";
            this.chkHide.CheckedByYN = "N";
            this.chkHide.Location = new System.Drawing.Point(12, 560);
            this.chkHide.Name = "chkHide";
            this.chkHide.Size = new System.Drawing.Size(156, 16);
            this.chkHide.TabIndex = 251;
            this.chkHide.TabStop = false;
            this.chkHide.Text = "처음 시작시 띄우지 않기";
            this.chkHide.UseVisualStyleBackColor = false;
            // 
            // dimodeLabel35
            // 
            this.dimodeLabel35.AutoSize = true;
            this.dimodeLabel35.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel35.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel35.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel35.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel35.ForeColor = System.Drawing.Color.Red;
            this.dimodeLabel35.Location = new System.Drawing.Point(248, 8);
            this.dimodeLabel35.Name = "dimodeLabel35";
            this.dimodeLabel35.Size = new System.Drawing.Size(462, 15);
            this.dimodeLabel35.TabIndex = 360;
            this.dimodeLabel35.Text = "SHIFT+ENTER 누르시면 셀 안에서 내용을 추가할 수 있습니다.";
            this.dimodeLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel35.UseCustomBorder = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.ForeColor = System.Drawing.Color.Red;
            this.dimodeLabel1.Location = new System.Drawing.Point(585, 557);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(331, 15);
            this.dimodeLabel1.TabIndex = 361;
            this.dimodeLabel1.Text = "수정 후 반드시 업무 저장하기를 눌러주세요.";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // btnWorkPlanSave
            // 
            this.btnWorkPlanSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnWorkPlanSave.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            this.btnWorkPlanSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWorkPlanSave.ForeColor = System.Drawing.Color.White;
            this.btnWorkPlanSave.Location = new System.Drawing.Point(245, 553);
            this.btnWorkPlanSave.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnWorkPlanSave.Name = "btnWorkPlanSave";
            this.btnWorkPlanSave.Size = new System.Drawing.Size(334, 28);
            this.btnWorkPlanSave.TabIndex = 362;
            this.btnWorkPlanSave.Text = "업무 저장하기";
            this.btnWorkPlanSave.UseVisualStyleBackColor = false;
            this.btnWorkPlanSave.Click += new System.EventHandler(this.btnWorkPlanSave_Click);
            // 
            // timeEDEDAYTo
            // 
            this.timeEDEDAYTo.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeEDEDAYTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeEDEDAYTo.Location = new System.Drawing.Point(57, 350);
            this.timeEDEDAYTo.Name = "timeEDEDAYTo";
            this.timeEDEDAYTo.Size = new System.Drawing.Size(101, 21);
            this.timeEDEDAYTo.TabIndex = 364;
            this.timeEDEDAYTo.Value = "2007-11-16";
            // 
            // timeEDEDAYFrom
            // 
            this.timeEDEDAYFrom.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeEDEDAYFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeEDEDAYFrom.Location = new System.Drawing.Point(57, 323);
            this.timeEDEDAYFrom.Name = "timeEDEDAYFrom";
            this.timeEDEDAYFrom.Size = new System.Drawing.Size(101, 21);
            this.timeEDEDAYFrom.TabIndex = 363;
            this.timeEDEDAYFrom.Value = "2007-11-16";
            // 
            // lblWave2
            // 
            this.lblWave2.AutoSize = true;
            this.lblWave2.BackColor = System.Drawing.Color.Transparent;
            this.lblWave2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblWave2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblWave2.Location = new System.Drawing.Point(37, 356);
            this.lblWave2.Name = "lblWave2";
            this.lblWave2.Size = new System.Drawing.Size(14, 12);
            this.lblWave2.TabIndex = 366;
            this.lblWave2.Text = "~";
            this.lblWave2.UseCustomBorder = false;
            // 
            // lblEDEDAY
            // 
            this.lblEDEDAY.AutoSize = true;
            this.lblEDEDAY.BackColor = System.Drawing.Color.Transparent;
            this.lblEDEDAY.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblEDEDAY.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblEDEDAY.Location = new System.Drawing.Point(12, 327);
            this.lblEDEDAY.Name = "lblEDEDAY";
            this.lblEDEDAY.Size = new System.Drawing.Size(41, 12);
            this.lblEDEDAY.TabIndex = 365;
            this.lblEDEDAY.Text = "검색일";
            this.lblEDEDAY.UseCustomBorder = false;
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(164, 322);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 49);
            this.btnExcel.TabIndex = 367;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnPrint1
            // 
            this.btnPrint1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrint1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
            this.btnPrint1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint1.ForeColor = System.Drawing.Color.White;
            this.btnPrint1.Location = new System.Drawing.Point(14, 288);
            this.btnPrint1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Size = new System.Drawing.Size(226, 28);
            this.btnPrint1.TabIndex = 368;
            this.btnPrint1.Text = "월별리포트 미리보기(&P)";
            this.btnPrint1.UseVisualStyleBackColor = false;
            this.btnPrint1.Click += new System.EventHandler(this.btnPrint1_Click);
            // 
            // 전체공지
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1010, 588);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "전체공지";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "전체공지(차량일정과 같이 서로 공유할 수 있는 정보들을 관리합니다.)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.전체공지_FormClosed);
            this.Load += new System.EventHandler(this.심방및업무계획서작성_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvWorkPlan)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
