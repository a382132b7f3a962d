/*
 * Builds and shows printed daily and period ministry reports, and holds smaller helpers for the
 * same form. The print button checks that a single author was searched, locks two buttons, and
 * sends control to either the FastReport path or PrintDataType1, depending on a global constant.
 * The FastReport path creates one 새레포트출력 viewer and picks a layout from five radio buttons. It
 * resets the shared fields _printDataPlan and _printDataWeekPlan to empty copies of a sample
 * query's schema, then runs the Get/Set helpers and hands those tables, plus header strings, to
 * the viewer. The other helpers load the senior pastor's memo for a date, clear the visit-entry
 * controls, attach tooltips and store the owner form.
 */
using DimodeChurch.Forms.공통;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;

namespace DimodeChurch.Forms.보고서
{
    public partial class 일일사역보고서 : DimodeChurch.Forms.DimodeBaseSDI
    {
        /// <summary>
        /// Print button handler: refuses to print unless the search was limited to one author, and
        /// keeps both search and print buttons disabled while the report is being prepared.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing is only allowed after a search filtered to the chosen author
                // (rdoDayPlanMe). Any other search mode shows a message and returns before any
                // button is touched.
                if (!rdoDayPlanMe.Checked)
                {
                    this.InformationMessage("보고서는 해당 작성자를 선택하여 검색 후 출력해주세요.");
                    return;
                }

                // Disabling the search and print buttons keeps a second click from starting
                // another report while the first one is being built.
                btnPreSearch.Enabled = false;
                btnPrint.Enabled = false;

                // The global USEFASTREPORT flag chooses the FastReport viewer path. Otherwise
                // PrintDataType1 is called with the same print flag.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    // Passing true here means the viewer's _screenKeep is set to false, whatever
                    // the preview checkbox says.
                    PrintDataFast(true);
                }
                else
                {
                    this.PrintDataType1(true);
                }


                btnPreSearch.Enabled = true;
                btnPrint.Enabled = true;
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
        /// 담임 목사님 말씀 기록
        /// </summary>
        private void FillBossMemo()
        {                        
            DataSet ds = null;           
            try
            {
                // An empty date value leaves memoBOSSMEMO unchanged instead of clearing it. The
                // finally block still runs, with ds still null.
                if (timeIODATE.timeDateValue == "")
                    return;

                // MEMO is added first, so column index 0 in the result is the memo text read
                // below.
                ArrayList selCols = new ArrayList();
                selCols.Add("MEMO");
                selCols.Add("MEMODAY");

                ArrayList whereArr = new ArrayList();
                // A single equality condition on MEMODAY restricts the query to the date selected
                // in timeIODATE.
                whereArr.Add(new DictionaryEntry("MEMODAY", timeIODATE.timeDateValue));

                string sql = SQLStringBuilder.GetSelectClause(selCols, IxveNix.Win.Constants.TblNm.BOSSMEMO, whereArr, null);
                ds = DataAccess.GetDataSet(sql);

                // If several rows share the date, only the first row's memo is shown. If no row
                // matches, the memo box is emptied.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    memoBOSSMEMO.Text = ds.Tables[0].Rows[0][0].ToString();
                }
                else
                {
                    memoBOSSMEMO.Text = string.Empty;
                }                                                      
            }
            finally
            {
                // The data set is disposed whether the query succeeded or not. There is no catch,
                // so query errors go to the caller after this runs.
                if (ds != null)
                    ds.Dispose();
            }
        }
              
        /// <summary>
        /// Resets the visit-entry controls. The day, visit-type and level fields are kept when
        /// their "fix" checkboxes (chkDay, chkSEC, chkiLevel) are checked.
        /// </summary>
        private void ClearVContro()
        { 
            try 
            {
                txtP2ID.Text = string.Empty;
                txtP2.Text = string.Empty;
                txtP3.Text = string.Empty;
                txtP4.Text = string.Empty;
                txtFOLLOW.Text = string.Empty;
                memoCONT.Text = string.Empty;
                memoCONT1.Text = string.Empty;

                if (!chkDay.Checked)
                    timeDAY.timeDateValue = string.Empty;

                if (!chkSEC.Checked)
                {
                    // Setting SelectedIndex to -1 and also emptying Text clears both the selection
                    // and any typed text in the combo.
                    cboSec.SelectedIndex = -1;
                    cboSec.Text = string.Empty;
                    cboSec1.SelectedIndex = -1;
                    cboSec1.Text = string.Empty;
                }
                if (!chkiLevel.Checked)
                {
                    comboiLevel.SelectedIndex = -1;
                    comboiLevel.Text = string.Empty;
                }

                // cboP2 and txtVPlace are always cleared, because no checkbox protects them.
                cboP2.Text = string.Empty;
                cboP2.SelectedIndex = -1;
                txtVPlace.Text = string.Empty;                          
            } 
            finally 
            { 
            }   
        }

        private void FillToolTip()
        {
            try
            {
                // Only pastors get the memo tooltips, since only they see the memo-recording
                // buttons.
                if (Constants.Login.IS_PASTOR)
                {
                    ToolTip toolTip1 = new ToolTip();
                    // The tooltip text includes timeIODateStart.Value as it is when this runs, so
                    // later date changes do not update it.
                    toolTip1.SetToolTip(btnBOSSMEMODAY, "담임 목사님께서 " + timeIODateStart.Value + "일에 말씀하신 내용을 기록합니다.");

                    ToolTip toolTip2 = new ToolTip();
                    toolTip2.SetToolTip(memoBOSSSAY, "1)기간 검색 -> 2)내역을 선택 -> 3)내역 입력 -> 4)수정버튼을 눌러주세요.");                
                }

                // A new ToolTip component is created on each call. Calling this more than once
                // adds more components instead of replacing the earlier ones.
                ToolTip toolTip3 = new ToolTip();
                toolTip3.SetToolTip(rdoDayPlanAll, "심방 내역을 제외한 일일사역보고 내용을 검색합니다.");

                ToolTip toolTip4 = new ToolTip();
                toolTip4.SetToolTip(chkDay, "심방등록 후에도 심방일이 고정됩니다.");
                toolTip4.SetToolTip(chkSEC, "심방등록 후에도 심방구분이 고정됩니다.");
                toolTip4.SetToolTip(chkiLevel, "심방등록 후에도 등급이 고정됩니다.");
            }
            finally
            {
            }
        }

        private void SetMdiform()
        {
            try
            {
                // A null Owner gives a null _mdiForm. An owner of another type throws
                // InvalidCastException, which goes to the caller.
                _mdiForm = (MDIForm)Owner;
            }
            finally
            {
            }
        }

        private void PrintDataType1(bool printMode)
        {
        }

        /// <summary>
        /// Builds the FastReport viewer. Each checked layout radio button fills the shared tables,
        /// sets the viewer's report file, data tables and header fields, and shows it.
        /// </summary>
        private void PrintDataFast(bool printMode)
        {
            try
            {
                Forms.공통.새레포트출력 inst = new Forms.공통.새레포트출력();
                // CallBackGetCode is subscribed before any data is set, so the viewer can raise
                // FormSendEvent back to this form.
                inst.FormSendEvent += new DimodeChurch.Forms.공통.새레포트출력.FormSendDataHandler(CallBackGetCode);

                // In print mode the viewer never keeps the screen. Otherwise chkPreview decides
                // whether _screenKeep is set.
                if (printMode)
                {
                    inst._screenKeep = false;

                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        inst._screenKeep = true;
                    }
                    else
                    {
                        inst._screenKeep = false;

                    }
                }

                // The radio checks are separate if statements, not else-if, so every checked
                // option here runs its own block against the same viewer instance.
                if (radioDay.Checked) //1일 보고서
                {
                    InitDataType1();
                    GetHistoryVisitInfoDayOrg();
                    // Day layout: the plan table is reset to the sample schema and then filled by
                    // GetHistoryVisitInfoDayOrg before being passed as the viewer's only data
                    // table.
                    _reportName = "3dayplan.frx";

                    inst._reportName = _reportName;
                    inst._dataTable = _printDataPlan;
                    inst._tReporter = comboP1.Text;

                    // Matching start and end text gives a single formatted date. Otherwise the
                    // header is "start ~ end", with both parts formatted by GetTimeType2.
                    if (timeIODateStart.Text.Equals(timeIODateEnd.Text))
                    {
                        inst._tReportDay = DimodeDate.GetTimeType2(timeIODateStart.Text);
                    }
                    else
                    {
                        inst._tReportDay = DimodeDate.GetTimeType2(timeIODateStart.Text) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Text);
                    }

                    // An empty title box falls back to the default daily report title.
                    if (txtTitle.Text.Equals(""))
                    {
                        inst._title = "일일사역보고서";
                    }
                    else
                    {
                        inst._title = txtTitle.Text;
                    }
                    inst._printMode = printMode;

                    // Show opens the viewer without blocking, so this method returns while the
                    // report window stays open.
                    inst.Show();

                }
                if (radioDayNew.Checked) //1일 보고서
                {
                    InitDataType1();

                    // DateTime.Parse reads the date boxes' text. Text that cannot be parsed
                    // throws, and the outer catch reports it.
                    DateTime start = DateTime.Parse(timeIODateStart.Text);
                    DateTime end = DateTime.Parse(timeIODateEnd.Text);
                    TimeSpan diff = (end - start);
                    Console.WriteLine(diff.Days);
                    // The loop bound is inclusive, so both end days are covered. For example, a
                    // start three days before the end gives diff.Days of 3 and four calls, for
                    // offsets 0 to 3.
                    for (int i = 0; i <= diff.Days; i++)
                    {
                        DateTime chkDate = new DateTime();
                        chkDate = start.AddDays(i);
                        // Each day is passed as ToShortDateString text, so its format follows the
                        // current culture.
                        GetHistoryVisitInfoNew(chkDate.ToShortDateString(), txtP1ID.Text, comboP1.Text);
                    }

                    _reportName = "3dayplan_list.frx";

                    inst._reportName = _reportName;
                    inst._dataTable = _printDataPlan;                    
                    inst._tReporter = comboP1.Text;

                    if (timeIODateStart.Text.Equals(timeIODateEnd.Text))
                    {
                        inst._tReportDay = DimodeDate.GetTimeType2(timeIODateStart.Text);
                    }
                    else
                    {
                        inst._tReportDay = DimodeDate.GetTimeType2(timeIODateStart.Text) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Text);
                    }

                    if (txtTitle.Text.Equals(""))
                    {
                        inst._title = "일일사역보고서";
                    }
                    else
                    {
                        inst._title = txtTitle.Text;
                    }
                    inst._printMode = printMode;

                    inst.Show();

                }
                // Period layout: both the plan and week-plan tables are reset, InitDataPFast runs,
                // and SetDataPFast runs before GetHistoryVisitInfoSpan.
                if (radioSapn.Checked)
                {
                    InitDataType1();
                    InitDataType2();
                    InitDataPFast();

                    // With no author ID, SetDataPFast receives "-1" in place of an ID.
                    if (txtP1ID.Text.Equals(""))
                    {
                        SetDataPFast("-1");
                    }
                    else
                    {
                        SetDataPFast(txtP1ID.Text);
                    }

                    GetHistoryVisitInfoSpan();
                    _reportName = "3dayplan_week.frx";

                    inst._reportName = _reportName;
                    // Period layouts give the viewer three tables: _printDataP as the main table,
                    // plus the day-plan and week-plan tables.
                    inst._dataTable = _printDataP;
                    inst._dataTableDayPlan = _printDataPlan;
                    inst._dataTableSpanDayPlan = _printDataWeekPlan;
                    inst._tReporter = comboP1.Text;
                    if (timeIODateStart.Text.Equals(timeIODateEnd.Text))
                    {
                        inst._tReportDay = DimodeDate.GetTimeType2(timeIODateStart.Text);
                    }
                    else
                    {
                        inst._tReportDay = DimodeDate.GetTimeType2(timeIODateStart.Text) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Text);
                    }

                    if (txtTitle.Text.Equals(""))
                    {
                        // Period layouts default to a period report title instead of the daily
                        // one.
                        inst._title = "기간사역보고서";
                    }
                    else
                    {
                        inst._title = txtTitle.Text;
                    }
                    inst._printMode = printMode;

                    inst.Show();

                }
                if (radioSapn1.Checked)
                {
                    InitDataType1();
                    InitDataType2();
                    InitDataPFast();

                    if (txtP1ID.Text.Equals(""))
                    {
                        SetDataPFast("-1");
                    }
                    else
                    {
                        SetDataPFast(txtP1ID.Text);
                    }

                    GetHistoryVisitInfoSpan();

                    // Same data preparation as the previous period layout; only the report file
                    // differs.
                    _reportName = "3dayplan_week_only_dayplan.frx";

                    inst._reportName = _reportName;
                    inst._dataTable = _printDataP;
                    inst._dataTableDayPlan = _printDataPlan;
                    inst._dataTableSpanDayPlan = _printDataWeekPlan;
                    inst._tReporter = comboP1.Text;
                    if (timeIODateStart.Text.Equals(timeIODateEnd.Text))
                    {
                        inst._tReportDay = DimodeDate.GetTimeType2(timeIODateStart.Text);
                    }
                    else
                    {
                        inst._tReportDay = DimodeDate.GetTimeType2(timeIODateStart.Text) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Text);
                    }

                    if (txtTitle.Text.Equals(""))
                    {
                        inst._title = "기간사역보고서";
                    }
                    else
                    {
                        inst._title = txtTitle.Text;
                    }
                    inst._printMode = printMode;

                    inst.Show();

                }
                if (radioSapn2.Checked)
                {
                    InitDataType1();
                    InitDataType2();
                    InitDataPFast();

                    if (txtP1ID.Text.Equals(""))
                    {
                        SetDataPFast("-1");
                    }
                    else
                    {
                        SetDataPFast(txtP1ID.Text);
                    }

                    GetHistoryVisitInfoSpan();

                    // This layout also needs the _juganstart and _juganend values, passed below
                    // after formatting.
                    _reportName = "3dayplan_week_only_v.frx";

                    inst._reportName = _reportName;
                    inst._dataTable = _printDataP;
                    inst._dataTableDayPlan = _printDataPlan;
                    inst._dataTableSpanDayPlan = _printDataWeekPlan;

                    // This is the only layout that sets the viewer's _juganstart and _juganend.
                    // Both are converted with GetTimeType2 from this form's fields of the same
                    // names.
                    inst._juganstart = DimodeDate.GetTimeType2(_juganstart);
                    inst._juganend = DimodeDate.GetTimeType2(_juganend);

                    inst._tReporter = comboP1.Text;
                    if (timeIODateStart.Text.Equals(timeIODateEnd.Text))
                    {
                        inst._tReportDay = DimodeDate.GetTimeType2(timeIODateStart.Text);
                    }
                    else
                    {
                        inst._tReportDay = DimodeDate.GetTimeType2(timeIODateStart.Text) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Text);
                    }

                    if (txtTitle.Text.Equals(""))
                    {
                        inst._title = "기간사역보고서";
                    }
                    else
                    {
                        inst._title = txtTitle.Text;
                    }
                    inst._printMode = printMode;

                    inst.Show();

                }
            }
            catch (Exception ex)
            {
                // Any exception from parsing, data loading or viewer setup is shown through
                // DisplayError, and none is rethrown to btnPrint_Click.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// only data
        /// </summary>
        private void InitDataType1()
        {
            try
            {
                // The sample query is run only for its table structure. Clone below copies the
                // columns without any rows.
                DataSet ds = DataAccess.GetDataSet(PTable.GetSampleDayPlanQuery());
                // The query text is built a second time just to be written to the console.
                Console.WriteLine("PTable.GetSampleDayPlanQuery() : " + PTable.GetSampleDayPlanQuery().ToString());
                DataTable table = ds.Tables[0];

                // Replaces the shared plan table with an empty table of the same schema, so the
                // data helpers that run next add rows to a fresh table.
                _printDataPlan = table.Clone();
            }
            catch (Exception ex)
            {
                // On failure, the error is shown and _printDataPlan keeps its previous table. The
                // caller continues either way.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// only data
        /// </summary>
        private void InitDataType2()
        {
            try
            {
                // Same schema-only approach as InitDataType1, but for the week-plan sample query.
                DataSet ds = DataAccess.GetDataSet(PTable.GetSampleWeekPlanQuery());
                DataTable table = ds.Tables[0];

                // _printDataWeekPlan becomes an empty table with the sample week-plan columns. The
                // period layouts pass it as _dataTableSpanDayPlan.
                _printDataWeekPlan = table.Clone();
            }
            catch (Exception ex)
            {
                // Errors are shown and not rethrown, leaving the earlier week-plan table in place.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
