/*
 * Builds a data table of member rows and hands it to a report window for preview or printing. Load
 * fills the status and level-1 range lists, starts a background thread that applies range codes
 * for the owner's year, and starts a timer that keeps Preview and Print disabled while that thread
 * runs. The parish, youth and school report 1 options collect member IDs from the docked
 * search-result or personal-info form. Parish report 2 first reloads the search-result form
 * through RangeSetting and then reads its IDs. In both cases InitData gives _printTable an empty
 * schema, and SetData1 appends one numbered group of rows per ID, using the shared _seqNo counter.
 * The weekly-cell report runs its own two-query batch and passes two tables to the report window.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using static DimodeChurch.Constants;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DimodeUtils = IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants.StDf;

#endregion

namespace DimodeChurch.Forms.보고서;

/// <summary>
/// Print dialog for the leader reports. Parish, youth and school report 1 print the current,
/// selected or searched members. Parish report 2 prints members found by a parish range plus status
/// filters. The weekly-cell report is shown only to users with the mobile right. Preview and Print
/// stay disabled while the range-code loader thread is running.
/// </summary>
public class 교구목자보고서 : DimodeBaseSDI
{
    /// <summary>
    /// Set once in Load from Owner. The print methods use its _htDockingFormsNew table to reach the
    /// search-result and personal-info forms, and the weekly-cell year preset reads its cboYear.
    /// </summary>
    private MDIForm _mdiForm;
    /// <summary>
    /// Holds the rows for the next report. InitData swaps in a new empty table, so a report window
    /// opened earlier keeps the table it was given, while SetData1 appends to the current one.
    /// PrintData3_WeekyCellReport replaces it outright with the WEEKLYCELL result.
    /// </summary>
    private DataTable _printTable;
    /// <summary>
    /// One number per member ID in the report. PrintData1 and PrintData2 reset it to 1, and
    /// SetData1 and SetData2 advance it after each ID.
    /// </summary>
    private int _seqNo = 1;
    /// <summary>
    /// Created and started in Load. The timer and FormClosing only read its ThreadState.
    /// </summary>
    private Thread thread1;
    /// <summary>
    /// Created in Load rather than in InitializeComponent, so it is not added to components.
    /// </summary>
    private System.Windows.Forms.Timer timer1;
    /// <summary>
    /// Copied from the owner's cboYear in Load and again in FillComboBox. It is passed to the
    /// range-list fills, to the loader thread and to the leader-name SQL functions.
    /// </summary>
    private string _mdiformYear = string.Empty;
    private DimodeLabel dimodeLabel60;
    private DimodeTimePicker timePrintDate;
    private DimodeGroupBox gbxSearch;
    private DimodeRadioButton radioSELECT;
    private DimodeRadioButton radioSEARCH;
    private DimodeRadioButton radioCURRENT;
    private DimodeGroupBox dimodeGroupBox1;
    private DimodeRadioButton radioList1;
    /// <summary>
    /// Checked by default in the designer. In preview mode, it decides whether the report window
    /// keeps itself open.
    /// </summary>
    private DimodeCheckBox chkPreview;
    private DimodeRadioButton radioList2;
    private DimodeGroupBox gbxRange;
    /// <summary>
    /// Hidden in the designer and never shown by this class.
    /// </summary>
    private Label lblMenual;
    private DimodeLabel dimodeLabel26;
    private DimodeComboBox cboRange2To;
    private DimodeComboBox cboRange1To;
    /// <summary>
    /// The three From combos (level 1, 2, 3) and the three To combos form two cascades. Each level
    /// is refilled from the one above it.
    /// </summary>
    private DimodeComboBox cboRangeTo;
    private DimodeComboBox cboRange2;
    private DimodeComboBox cboRange1;
    private DimodeComboBox cboRange;
    private DimodeLabel lblRangeName;
    /// <summary>
    /// Checked by default. While checked, RangeSetting adds a RELATIVE filter.
    /// </summary>
    private DimodeCheckBox chkRelative;
    private DimodeLabel lblState3;
    private DimodeLabel lblState;
    private DimodeCheckedComboBox cboState1;
    private DimodeCheckedComboBox cboState;
    private DimodeCheckedComboBox cboState3;
    private DimodeRadioButton radioList1_school;
    private DimodeRadioButton radioList1_youth;
    /// <summary>
    /// Made visible in Load only when CheckedRightOfMobile returns true.
    /// </summary>
    private DimodeRadioButton rdoMobileChurchWEEKYCELLReport;
    private DimodeComboBox cboYearMobileChurchWEEKYCELLReport;
    /// <summary>
    /// Sits over the report options until the loader thread finishes.
    /// </summary>
    private DimodeLabel lblWaitPls;
    private DimodeFlatButton btnPreview;
    private DimodeFlatButton btnPrint;
    private DimodeFlatButton btnClose;

    /// <summary>
    ///     필수 디자이너 변수입니다.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Only builds the controls. All data work happens in Load, which casts Owner to MDIForm, so
    /// the dialog must be shown with that kind of owner.
    /// </summary>
    public 교구목자보고서()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Fills only the two level-1 combos. The level-2 and level-3 combos are filled later by the
    /// SelectedIndexChanged handlers, and the trailing 1, 2 or 3 in each fill call matches the
    /// level being filled.
    /// </summary>
    private void FillComboBox()
    {
        try
        {
            // Both level-1 lists use the same year and bounds, so From and To offer the same
            // choices.
            _mdiformYear = ((MDIForm)Owner).cboYear.Text;

            DimodeUtils.DefineLists.FillGroup1Type2(ref cboRange, _mdiformYear, TRANGECODEFROM, TRANGECODETO, "", "", "", "", 1);

            DimodeUtils.DefineLists.FillGroup1Type2(ref cboRangeTo, _mdiformYear, TRANGECODEFROM, TRANGECODETO, "", "", "", "", 1);
        }
        catch (Exception ex)
        {
            // The error is shown rather than rethrown, so Load continues to the status lists and
            // the timer even when the range lists fail.
            DisplayError(Name, ex.Message, ex);
        }
        finally
        {
        }
    }

    /// <summary>
    /// Wired to the date picker in the designer. The print date is read straight from
    /// timePrintDate.timeDateValue each time a report is built.
    /// </summary>
    private void timePrintDate_userEventHandler_DateChanged(
        object sender,
        EventArgs e
    )
    {
        try
        {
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
    /// The year is read from the owner before the loader thread starts, because DataLoadThread
    /// passes _mdiformYear on. Owner must be an MDIForm; otherwise the cast throws and DisplayError
    /// reports it.
    /// </summary>
    private void 교구구역보고서_Load(
        object sender,
        EventArgs e
    )
    {
        try
        {
            // These option texts are rebuilt from the configured unit names, replacing the
            // designer text.
            radioList1.Text = TRANGENAME + TRANGE2BOSSNAME1 + "보고서";
            radioList1_youth.Text = TYOUTHNAME + "보고서";
            radioList1_school.Text = TSCHOOLNAME + "보고서";

            _mdiForm = (MDIForm)Owner;

            _mdiformYear = ((MDIForm)Owner).cboYear.Text;
            // The print date defaults to the server's date, not the local clock.
            timePrintDate.timeDateValue = DimodeDate.GetServerYearMonthDay10();

            lblRangeName.Text = TRANGENAME;

            // The three checked lists feed RangeSetting, which splits their Text on commas into
            // STATE, STATE1 and STATE3 filters.
            DimodeUtils.DefineLists.FillDefineItemLv1ListType1(ref cboState, TblNm.STATE);
            DimodeUtils.DefineLists.FillState1New(ref cboState1, TblNm.STATE);
            DimodeUtils.DefineLists.FillDefineItemLv1List(ref cboState3, TblNm.STATE3);

            FillComboBox();

            // This query runs on the UI thread during Load. Any failure inside
            // CheckedRightOfMobile only hides the option.
            rdoMobileChurchWEEKYCELLReport.Visible = CheckedRightOfMobile();

            // No interval is set, so the Windows Forms timer ticks at its default of 100 ms.
            timer1 = new System.Windows.Forms.Timer();
            // Ticks are handled on the UI thread, so none can run before Load returns. By then
            // thread1 has been started, and the first tick never sees an unstarted thread.
            timer1.Tick += timer1_Tick;
            timer1.Start();
            timer1.Enabled = true;
            thread1 = new Thread(DataLoadThread);
            thread1.Start();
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
    /// Runs on the UI thread and polls the loader thread. Only the Running state keeps both buttons
    /// disabled. Any other state re-enables them and hides the wait label.
    /// </summary>
    private void timer1_Tick(object sender, EventArgs e)
    {
        // The comparison uses ==, so a thread that is blocked and reports WaitSleepJoin already
        // counts as not running here.
        if (thread1.ThreadState == ThreadState.Running)
        {
            btnPreview.Enabled = false;
            btnPrint.Enabled = false;

            // DateTime.Now makes the text change on every tick, so the label visibly updates while
            // the thread runs.
            lblWaitPls.Text = $"보고서의 데이터를 준비하고 있습니다.{Environment.NewLine}{Environment.NewLine}곧 완료됩니다.{Environment.NewLine}{Environment.NewLine}잠시만 기다려주세요 ^^{Environment.NewLine}{Environment.NewLine}{DateTime.Now.ToString()}";
        }
        else
        {
            btnPreview.Enabled = true;
            btnPrint.Enabled = true;
            // In the designer the label fills dimodeGroupBox1 from its corner (286 by 189 over a
            // 286 by 183 box), so it hides every report option until this line runs.
            lblWaitPls.Visible = false;
        }
    }

    /// <summary>
    /// When this method returns, the thread leaves Running, and the next tick enables Preview and
    /// Print.
    /// </summary>
    private void DataLoadThread()
    {
        // Runs off the UI thread and reads only _mdiformYear, which Load sets before starting it.
        설정.일괄코드적용.SetRangesCode(_mdiformYear);
    }

    /// <summary>
    /// Only a MOB of "1" or "*" grants the right. A missing user row or any query error gives
    /// false. Single quotes in the user ID are doubled before it enters the SQL text, and a null ID
    /// is treated as empty.
    /// </summary>
    private bool CheckedRightOfMobile()
    {
        try
        {
            var query1 = "SELECT ISNULL(MOB, '') MOB FROM WD WHERE USERID = '"
                         + (Login.USERID ?? string.Empty).Replace("'", "''")
                         + "'";

            // The query returns a single result set, so Tables[0] holds the user's row, if any.
            var ds1 = DataAccess.GetDataSet(query1);
            var dt1 = ds1.Tables[0];

            if (dt1.Rows.Count == 0)
            {
                return false;
            }

            // ISNULL turns a NULL MOB into an empty string, which is not in the list. For example,
            // "" or "0" give false, while "1" or "*" give true.
            var MOB = dt1.Rows[0][0].ToString();

            //*에는 전격권한
            return new List<string> { "1", "*" }.Contains(MOB);
        }
        catch
        {
            //체크 오류 발생 시 전격 false처리 ^^
            return false;
        }
    }

    /// <summary>
    /// The order of checks decides the report. Parish, youth and school report 1 go to PrintData1.
    /// If none of them and not report 2 is chosen, only the weekly-cell report can print. Report 2
    /// needs at least one From and one To combo selected. The finally block re-enables both buttons
    /// on every path, including the early returns.
    /// </summary>
    private void btnPreview_Click(
        object sender,
        EventArgs e
    )
    {
        try
        {
            // The click runs on the UI thread, so no timer tick can re-enable the buttons before
            // this handler returns.
            btnPreview.Enabled = false;
            btnPrint.Enabled = false;

            if (
                radioList1.Checked ||
                radioList1_school.Checked ||
                radioList1_youth.Checked
            )
            {
                // Report 1 variants never reach the range checks below, so an empty range
                // selection does not block them.
                PrintData1(false);
                return;
            }

            // With no option checked among report 1, report 2 and weekly-cell, the click does
            // nothing and shows no message.
            if (radioList2.Checked == false)
            {
                if (rdoMobileChurchWEEKYCELLReport.Checked)
                {
                    PrintData3_WeekyCellReport();
                }

                return;
            }

            // Any single From level is enough. Changing level 1 clears the deeper lists, so a
            // stale level-2 or level-3 pick cannot remain after a new level-1 choice.
            if (
                cboRange.SelectedIndex == -1 &&
                cboRange1.SelectedIndex == -1
                && cboRange2.SelectedIndex == -1
            )
            {
                InformationMessage(TRANGENAME + "를 선택해주세요.");
                cboRange.Focus();
                return;
            }

            if (
                cboRangeTo.SelectedIndex == -1 &&
                cboRange1To.SelectedIndex == -1
                && cboRange2To.SelectedIndex == -1
            )
            {
                InformationMessage(TRANGENAME + "를 선택해주세요.");
                cboRangeTo.Focus();
                return;
            }

            // Passing false means the chkPreview rule decides whether the report window stays
            // open.
            PrintData2(false);
        }
        catch (Exception ex)
        {
            DisplayError(Name, ex.Message, ex);
        }
        finally
        {
            btnPreview.Enabled = true;
            btnPrint.Enabled = true;
        }
    }

    /// <summary>
    /// Builds _printTable from the members picked in gbxSearch and opens the matching report
    /// window.
    /// </summary>
    private void PrintData1(
        bool printMode
    )
    {
        try
        {
            // The reset comes before any early return, so each print starts numbering at 1.
            _seqNo = 1;

            // Every mode needs the search-result form to hold data, even when only the current
            // member is printed.
            var isExist = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
            if (isExist == false)
            {
                InformationMessage("출력할 데이터가 존재하지 않습니다.");
                return;
            }

            공통.새레포트출력 frmRePrint;

            // radioCURRENT is the designer default, so a fresh dialog prints the current member.
            if (radioCURRENT.Checked)
            {
                var targetPID = "";
                // The registry setting names the personal-info form that holds the current member,
                // and an empty setting means 개인신상2. Any other name leaves targetPID empty.
                var personFormName = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                if (personFormName.Equals(""))
                {
                    personFormName = "개인신상2";
                }

                if (personFormName.Equals("개인신상2"))
                {
                    // This relies on the personal-info form being registered in
                    // _htDockingFormsNew. An exception thrown here is caught below and shown by
                    // DisplayError.
                    var frmPers2 = (보기.개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                    targetPID = frmPers2.Getid();
                }
                else if (personFormName.Equals("개인신상3"))
                {
                    var frmPers3 = (보기.개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                    targetPID = frmPers3.Getid();
                }

                // An empty ID becomes "-1", so SetData1 always filters on a non-empty value.
                if (targetPID.Equals(""))
                {
                    targetPID = "-1";
                }

                // InitData must come before SetData1, because SetData1 imports into the table it
                // creates.
                InitData();
                SetData1(targetPID);
            }
            else if (radioSELECT.Checked)
            {
                // ShowResForm comes before the docked form is read from _htDockingFormsNew.
                _mdiForm.ShowResForm("검색결과");
                var arPIDs = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                InitData();
                // Each ID costs one SetData1 query, and numbers follow the order the form returns.
                // A repeated ID is fetched twice and gets two numbers, for example 1 and 2.
                foreach (string targetPID in arPIDs)
                {
                    SetData1(targetPID);
                }
            }
            else if (radioSEARCH.Checked)
            {
                InitData();
                _mdiForm.ShowResForm("검색결과");
                var arPIDs = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                InitData();
                foreach (string targetPID in arPIDs)
                {
                    SetData1(targetPID);
                }
            }

            // A new report window is created for every print. Earlier windows are left as they
            // are.
            frmRePrint = new 공통.새레포트출력();
            // Lets the report window close this dialog through CallBackGetCode.
            frmRePrint.FormSendEvent += CallBackGetCode;

            // PrintData1 is entered only with one of these three options checked, so _reportName
            // is always set.
            if (radioList1.Checked)
                frmRePrint._reportName = "rangereport1.frx";
            else if (radioList1_youth.Checked)
                frmRePrint._reportName = "rangereport1_youth.frx";
            else if (radioList1_school.Checked)
                frmRePrint._reportName = "rangereport1_school.frx";

            // The window receives the current table reference. The next InitData creates a new
            // table instead of clearing this one.
            frmRePrint._dataTable = _printTable;
            frmRePrint._printDate = timePrintDate.timeDateValue;
            frmRePrint._printMode = false;

            // printMode true, which comes from the Print button, never keeps the report window
            // open. Otherwise chkPreview decides. _printMode is set to false on every path.
            if (printMode)
            {
                frmRePrint._screenKeep = false;
            }
            else
            {
                if (chkPreview.Checked)
                {
                    frmRePrint._screenKeep = true;
                }
                else
                {
                    frmRePrint._screenKeep = false;
                }
            }

            // Show is modeless, so the method returns while the report window is still open.
            frmRePrint.Show();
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
    /// Report 2 prints every ID that the search-result form lists after RangeSetting has reloaded
    /// it, using rangereport2.frx. Because radioList2 is checked, SetData1 adds the RANGE2BOSS
    /// columns.
    /// </summary>
    private void PrintData2(
        bool printMode
    )
    {
        try
        {
            _seqNo = 1;
            _mdiForm.ShowResForm("검색결과");
            // RangeSetting must run before the PIDs are read. It reloads the search-result form
            // with the range and status filter, and the report's PIDs are taken back from that
            // same form.
            if (!RangeSetting()) return;

            var searchedPIDs = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
            // The table is reset only after RangeSetting succeeds. A failed range search leaves
            // _printTable as it was, and no window opens.
            InitData();

            foreach (string targetPID in searchedPIDs)
            {
                SetData1(targetPID);
            }

            var frmRePrint = new 공통.새레포트출력();
            frmRePrint.FormSendEvent += CallBackGetCode;
            frmRePrint._reportName = "rangereport2.frx";
            frmRePrint._dataTable = _printTable;
            frmRePrint._printDate = timePrintDate.timeDateValue;
            frmRePrint._printMode = false;

            // Same screen-keep rule as in PrintData1.
            if (printMode)
            {
                frmRePrint._screenKeep = false;
            }
            else
            {
                if (chkPreview.Checked)
                {
                    frmRePrint._screenKeep = true;
                }
                else
                {
                    frmRePrint._screenKeep = false;
                }
            }

            frmRePrint.Show();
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
    /// Builds the filter list and where keys for the docked search-result form and asks it to
    /// reload through FillPerson. It returns false only after an exception has been reported, and
    /// PrintData2 then stops.
    /// </summary>
    private bool RangeSetting()
    {
        try
        {
            // A list of DictionaryEntry values is used instead of a dictionary, so a key such as
            // STATE can appear once for each checked value.
            var htParameters = new ArrayList();
            var whereKeys = new ArrayList();

            var strRange = string.Empty;
            var strRangeTo = string.Empty;

            // The three From combos are read shallow to deep, and each later hit overwrites the
            // earlier one, so the deepest selected level wins. Example: with level 1 and level 2
            // both chosen, strRange gets the level-2 key. The To combos below follow the same
            // rule.
            if (cboRange.SelectedIndex > -1)
            {
                strRange = cboRange.SelectedItemKey.ToString();
            }

            if (cboRange1.SelectedIndex > -1)
            {
                strRange = cboRange1.SelectedItemKey.ToString();
            }

            if (cboRange2.SelectedIndex > -1)
            {
                strRange = cboRange2.SelectedItemKey.ToString();
            }

            if (cboRangeTo.SelectedIndex > -1)
            {
                strRangeTo = cboRangeTo.SelectedItemKey.ToString();
            }

            if (cboRange1To.SelectedIndex > -1)
            {
                strRangeTo = cboRange1To.SelectedItemKey.ToString();
            }

            if (cboRange2To.SelectedIndex > -1)
            {
                strRangeTo = cboRange2To.SelectedItemKey.ToString();
            }

            // Both keys pass through Convert.ToInt32, so each side needs a selected combo with a
            // numeric key. An empty or non-numeric key throws, the catch reports it, and the
            // search is not re-run. btnPreview_Click checks that one combo on each side is
            // selected before this runs.
            htParameters.Add(new DictionaryEntry("RANGE2CODE", new DictionaryEntry(Convert.ToInt32(strRange), Convert.ToInt32(strRangeTo))));

            // The designer leaves chkRelative checked, so by default only rows whose RELATIVE
            // matches that value are requested.
            if (chkRelative.Checked) htParameters.Add(new DictionaryEntry("RELATIVE", "본인"));

            // The designer sets ValueSeparator to ", ". Two checked items therefore split into "A"
            // and " B". An empty Text splits into one empty string, so each of the three keys is
            // added at least once.
            var states = cboState.Text.Split(',');
            var states1 = cboState1.Text.Split(',');
            var states3 = cboState3.Text.Split(',');

            foreach (var state in states) htParameters.Add(new DictionaryEntry("STATE", state));

            foreach (var state1 in states1) htParameters.Add(new DictionaryEntry("STATE1", state1));

            foreach (var state3 in states3) htParameters.Add(new DictionaryEntry("STATE3", state3));


            // RANGE2CODE is listed first, followed by four more column names. FillPerson receives
            // them together with htParameters.
            whereKeys.Add("RANGE2CODE");

            whereKeys.Add("NAME");
            whereKeys.Add("RVORD");
            whereKeys.Add("RELAORD");
            whereKeys.Add("BIRTH");

            var chkBirth = DimodeDate.GetServerYearMonthDay10();
            var createDt = DimodeDate.GetCurrentDateTimeType5();

            // The same form instance that FillPerson reloads here is the one PrintData2 reads its
            // IDs from next.
            _mdiForm.ShowResForm("검색결과");
            ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(htParameters, whereKeys);

            htParameters.Clear();
            whereKeys.Clear();
            return true;
        }
        catch (Exception ex)
        {
            DisplayError(Name, ex.Message, ex);
            return false;
        }
        finally
        {
        }
    }

    /// <summary>
    /// This method has no try/catch of its own. Any exception, including one from a non-numeric
    /// year text, reaches the catch in btnPreview_Click, whose finally still re-enables the
    /// buttons.
    /// </summary>
    private void PrintData3_WeekyCellReport()
    {
        // Tables[0] holds WEEKLYCELL rows whose MEETINGDAY begins with the chosen year text.
        var query1 = $"SELECT * FROM WEEKLYCELL WHERE LEFT(MEETINGDAY,4) = {cboYearMobileChurchWEEKYCELLReport.Text}";

        // The two SELECTs go out as one batch, so a single GetDataSet returns Tables[0] from
        // query1 and Tables[1] from query2. FREE2 takes the week column that matches ATTDATE's
        // week number: an ATTDATE in week 10 yields W10. A week with no branch yields NULL. The
        // year comes straight from the combo text.
        var query2
            = "SELECT B.ID, B.NAME, B.BIRTH\r\n"
              + $", dbo.ftnGetDecryptNData('{Constants.EVNKEY}', B.HANDPHONEENC) HANDPHONE\r\n"
              + ", B.GRADE, B.[STATE], B.STATE1, B.STATE3\r\n"
              + ", B.RANGE, B.RANGE1, B.RANGE2 \r\n"
              + ", REPORT.ATTDATE AS 'FREE1'\r\n"
              + ", CASE DATEPART(WEEK, ATTDATE) "
              + "  WHEN 1 THEN ISNULL(W01,'') "
              + " WHEN 2    THEN ISNULL(W02,'')"
              + " WHEN 3    THEN ISNULL(W03,'')\r\n"
              + " WHEN 4    THEN ISNULL(W04,'') "
              + "WHEN 5    THEN ISNULL(W05,'') "
              + "WHEN 6    THEN ISNULL(W06,'') "
              + "WHEN 7    THEN ISNULL(W07,'')\r\n"
              + " WHEN 8    THEN ISNULL(W08,'')"
              + " WHEN 9    THEN ISNULL(W09,'')"
              + " WHEN 10    THEN ISNULL(W10,'')\r\n"
              + " WHEN 11    THEN ISNULL(W11,'')"
              + " WHEN 12    THEN ISNULL(W12,'')"
              + " WHEN 13    THEN ISNULL(W13,'')\r\n"
              + " WHEN 14    THEN ISNULL(W14,'')"
              + " WHEN 15    THEN ISNULL(W15,'')"
              + " WHEN 16    THEN ISNULL(W16,'')\r\n"
              + " WHEN 17    THEN ISNULL(W17,'')"
              + " WHEN 18    THEN ISNULL(W18,'')"
              + " WHEN 19    THEN ISNULL(W19,'')\r\n"
              + " WHEN 20    THEN ISNULL(W20,'')"
              + " WHEN 21    THEN ISNULL(W21,'')"
              + " WHEN 22    THEN ISNULL(W22,'')\r\n"
              + " WHEN 23    THEN ISNULL(W23,'')"
              + " WHEN 24    THEN ISNULL(W24,'')"
              + " WHEN 25    THEN ISNULL(W25,'')\r\n"
              + " WHEN 26    THEN ISNULL(W26,'')"
              + " WHEN 27    THEN ISNULL(W27,'')"
              + " WHEN 28    THEN ISNULL(W28,'')\r\n"
              + " WHEN 29    THEN ISNULL(W29,'')"
              + " WHEN 30    THEN ISNULL(W30,'')"
              + " WHEN 31    THEN ISNULL(W31,'')\r\n"
              + " WHEN 32    THEN ISNULL(W32,'')"
              + " WHEN 33    THEN ISNULL(W33,'')"
              + " WHEN 34    THEN ISNULL(W34,'')\r\n"
              + " WHEN 35    THEN ISNULL(W35,'')"
              + " WHEN 36    THEN ISNULL(W36,'')"
              + " WHEN 37    THEN ISNULL(W37,'')\r\n"
              + " WHEN 38    THEN ISNULL(W38,'')"
              + " WHEN 39    THEN ISNULL(W39,'')"
              + " WHEN 40    THEN ISNULL(W40,'')\r\n"
              + " WHEN 41    THEN ISNULL(W41,'')"
              + " WHEN 42    THEN ISNULL(W42,'')"
              + " WHEN 43    THEN ISNULL(W43,'')\r\n"
              + " WHEN 44    THEN ISNULL(W44,'')"
              + " WHEN 45    THEN ISNULL(W45,'')"
              + " WHEN 46    THEN ISNULL(W46,'')\r\n"
              + " WHEN 47    THEN ISNULL(W47,'')"
              + " WHEN 48    THEN ISNULL(W48,'')"
              + " WHEN 49    THEN ISNULL(W49,'')\r\n"
              + " WHEN 50    THEN ISNULL(W50,'')"
              + " WHEN 51    THEN ISNULL(W51,'')"
              + " WHEN 52    THEN ISNULL(W52,'')\r\n"
              + " WHEN 53    THEN ISNULL(W53,'') END "
              + "'FREE2'\r\n"
              + "FROM WEEKLYCELL REPORT\r\n   "
              + "LEFT JOIN P B ON REPORT.RANGE = B.RANGE AND REPORT.RANGE1 = B.RANGE1 AND REPORT.RANGE2 = B.RANGE2 \r\n   "
              + "LEFT JOIN ATT A ON A.ID = B.ID \r\n"
              + $"where A.YEAR = {cboYearMobileChurchWEEKYCELLReport.Text}";

        // Joining with a newline keeps the two SELECT statements separate inside one batch.
        var fullQuery = query1 + Environment.NewLine + query2;

        var ds = DataAccess.GetDataSet(fullQuery);

        // This replaces any table that InitData or SetData1 built earlier.
        _printTable = ds.Tables[0];

        var dtFam = ds.Tables[1];

        // The rows of dtFam are added to whatever SAMPLE_P_HIS returns. ImportRow fills only the
        // columns that table already has, so its columns decide what reaches the report.
        var dtFamR = DataAccess.GetDataSet("SELECT * FROM " + TblNm.SAMPLE_P_HIS).Tables[0];

        foreach (DataRow dr in dtFam.Rows) dtFamR.ImportRow(dr);

        var frmRePrint = new 공통.새레포트출력();
        frmRePrint.FormSendEvent += CallBackGetCode;
        frmRePrint._reportName = "weekycellreport_a4.frx";
        frmRePrint._dataTable = _printTable;
        // The report receives two tables: the WEEKLYCELL rows as the main data and the combined
        // member rows as the second table.
        frmRePrint._dataTableFamR = dtFamR;
        frmRePrint._printDate = timePrintDate.timeDateValue;
        frmRePrint._printMode = false;

        // There is no printMode parameter here, so chkPreview alone decides.
        if (chkPreview.Checked)
        {
            frmRePrint._screenKeep = true;
        }
        else
        {
            frmRePrint._screenKeep = false;
        }

        frmRePrint.Show();
    }

    private void InitData()
    {
        try
        {
            // SAMPLE_P is read for its columns. Clone copies the schema without rows, so
            // _printTable becomes an empty table shaped like SAMPLE_P, and the rows of any earlier
            // run are dropped. This must happen before SetData1 imports into it.
            var query = "SELECT * FROM SAMPLE_P";
            var ds = DataAccess.GetDataSet(query);
            var dt = ds.Tables[0];
            _printTable = dt.Clone();
        }
        catch (Exception ex)
        {
            // On failure, _printTable keeps whatever it held before. Before the first successful
            // run it is still null, and SetData1's import then throws into its own catch.
            DisplayError(Name, ex.Message, ex);
        }
        finally
        {
        }
    }

    /// <summary>
    /// Appends the rows for one ID to _printTable. InitData must have run first.
    /// </summary>
    private void SetData1(
        string targetPID
    )
    {
        try
        {
            // The list order is the column order of the SELECT. SEQNO must stay among the columns,
            // because the loop below writes into it.
            var dataColumnString = new ArrayList();

            dataColumnString.Add("dbo.ftnTmp(1) SEQNO");
            dataColumnString.Add("ID");
            dataColumnString.Add("NAME");
            dataColumnString.Add("NAMEDISTINCT");
            dataColumnString.Add("CVNAME");
            dataColumnString.Add("RELATIVE");
            // With USEENCYPTOPT "" or "ALL" the phone numbers are decrypted in SQL with the
            // environment key. "PART" reads the plain columns. Any other value leaves TEL and
            // HANDPHONE out of the select.
            if (USEENCYPTOPT.Equals("") || USEENCYPTOPT.Equals("ALL"))
            {
                dataColumnString.Add($"dbo.ftnGetDecryptNData('{Constants.EVNKEY}', TELENC) TEL");
                dataColumnString.Add($"dbo.ftnGetDecryptNData('{Constants.EVNKEY}', HANDPHONEENC) HANDPHONE");
            }
            else if (USEENCYPTOPT.Equals("PART"))
            {
                dataColumnString.Add("TEL");
                dataColumnString.Add("HANDPHONE");
            }

            // HID is kept between the contact columns and the unit columns.
            dataColumnString.Add("HID");


            dataColumnString.Add("RAN1");
            dataColumnString.Add("RANGE");
            dataColumnString.Add("RANGE1");
            dataColumnString.Add("RANGE2");
            dataColumnString.Add("YOUTH");
            dataColumnString.Add("YOUTH1");
            dataColumnString.Add("YOUTH2");
            dataColumnString.Add("YOUTH3");

            dataColumnString.Add("GCODE");
            dataColumnString.Add("GNAME");
            dataColumnString.Add("GNAME1");
            dataColumnString.Add("GNAME2");
            dataColumnString.Add("GNAME3");

            dataColumnString.Add("RANGECODE");
            dataColumnString.Add("RANGE2CODE");
            dataColumnString.Add("SEX");
            dataColumnString.Add("BIRTH");
            dataColumnString.Add("RVNAME");
            dataColumnString.Add("RVORD");
            dataColumnString.Add("STATE");
            if (USEENCYPTOPT.Equals("") || USEENCYPTOPT.Equals("ALL"))
            {
                // The leader-name columns are added only for parish reports 1 and 2. Youth and
                // school reports get no RANGE2BOSS columns.
                if (radioList1.Checked || radioList2.Checked)
                {
                    dataColumnString.Add($"dbo.ftnGetNewRange2Boss('{Constants.EVNKEY}', RANGE, RANGE1, RANGE2, '{TRANGE2BOSSNAME}','{_mdiformYear}') AS RANGE2BOSS");
                    dataColumnString.Add($"dbo.ftnGetNewRange2Boss('{Constants.EVNKEY}', RANGE, RANGE1, RANGE2, '{TRANGE2BOSSNAME1}','{_mdiformYear}') AS RANGE2BOSS1");
                }
            }
            else if (USEENCYPTOPT.Equals("PART"))
            {
                if (radioList1.Checked || radioList2.Checked)
                {
                    dataColumnString.Add($"dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '{TRANGE2BOSSNAME}','{_mdiformYear}') AS RANGE2BOSS");
                    dataColumnString.Add($"dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '{TRANGE2BOSSNAME1}','{_mdiformYear}') AS RANGE2BOSS1");
                }
            }


            dataColumnString.Add("CVNAME1");
            dataColumnString.Add("STATE");
            dataColumnString.Add("STATE1");
            dataColumnString.Add("CVORD");
            dataColumnString.Add("CORE");

            dataColumnString.Add("RELAORD");

            dataColumnString.Add("REGDAY");

            dataColumnString.Add("LEADER");
            dataColumnString.Add("LEADER1");

            dataColumnString.Add("FREE7");
            dataColumnString.Add("CBIRTH");


            // The only condition is ID equal to targetPID, so each call fetches the rows of one
            // member ID.
            var htDataColumnWhere = new ArrayList();

            htDataColumnWhere.Add(new DictionaryEntry("ID", targetPID));

            var sqlStt = new StringBuilder();
            // RANGETOTAL is appended as an extra column that starts with a comma. It must
            // therefore follow the GetSelect output and come before FROM.
            sqlStt.AppendLine(DimodeUtils.SQLStringBuilder.GetSelect(dataColumnString));

            // RANGETOTAL joins the unit names for the chosen report. In the "telvalia" environment,
            // youth and school join only two levels. Elsewhere all four levels are joined and then
            // trimmed, so empty lower levels leave no edge spaces.
            if (C_ENV.ToLower().Equals("telvalia"))
            {
                if (radioList1.Checked)
                    sqlStt.AppendLine(", ([RANGE] + ' ' + [RANGE2]) AS RANGETOTAL");
                else if (radioList2.Checked)
                    sqlStt.AppendLine(", ([RANGE] + ' ' + [RANGE2]) AS RANGETOTAL");
                else if (radioList1_youth.Checked)
                    sqlStt.AppendLine(", ([YOUTH] + ' ' + [YOUTH1]) AS RANGETOTAL");
                else if (radioList1_school.Checked) sqlStt.AppendLine(", ([GNAME] + ' ' + [GNAME1]) AS RANGETOTAL");
            }
            else
            {
                // These joins use SQL Server string +, so with the default null handling a NULL
                // part makes the whole RANGETOTAL NULL.
                if (radioList1.Checked)
                    sqlStt.AppendLine(", ([RANGE] + ' ' + [RANGE2]) AS RANGETOTAL");
                else if (radioList2.Checked)
                    sqlStt.AppendLine(", ([RANGE] + ' ' + [RANGE2]) AS RANGETOTAL");
                else if (radioList1_youth.Checked)
                    sqlStt.AppendLine(", LTRIM(RTRIM(([YOUTH] + ' ' + [YOUTH1] + ' ' + [YOUTH2] + ' ' + [YOUTH3]))) AS RANGETOTAL");
                else if (radioList1_school.Checked)
                    sqlStt.AppendLine(", LTRIM(RTRIM(([GNAME] + ' ' + [GNAME1] + ' ' + [GNAME2] + ' ' + [GNAME3]))) AS RANGETOTAL");
            }

            sqlStt.AppendLine(" FROM " + TblNm.PTABLE);
            sqlStt.AppendLine(DimodeUtils.SQLStringBuilder.GetWhere(htDataColumnWhere, DimodeUtils.SQLStringBuilder.AndOr.@default));

            // One round trip is made per ID, so printing N searched members runs N queries.
            var ds = DataAccess.GetDataSet(sqlStt.ToString());
            var dt = ds.Tables[0];

            foreach (DataRow dr in dt.Rows)
            {
                // SEQNO comes back as the placeholder from ftnTmp(1) and is overwritten here.
                // Every row fetched for one ID shares a number, and the counter advances once per
                // call, even when no rows came back. Example: ID A with two rows, then ID B with
                // one row, gives 1, 1, 2.
                dr["SEQNO"] = _seqNo;
                // ImportRow matches columns by name. Query columns that SAMPLE_P lacks, such as
                // RANGETOTAL or RANGE2BOSS, reach the report only if SAMPLE_P has them.
                _printTable.ImportRow(dr);
            }

            _seqNo++;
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
    /// Builds the same kind of SELECT as SetData1 but with fewer columns and no RANGETOTAL. It adds
    /// the leader-name columns without checking which report is chosen, and it shares _seqNo with
    /// SetData1.
    /// </summary>
    private void SetData2(
        string targetPID
    )
    {
        try
        {
            var dataColumnString = new ArrayList();

            dataColumnString.Add("dbo.ftnTmp(1) SEQNO");
            dataColumnString.Add("ID");
            dataColumnString.Add("NAME");
            dataColumnString.Add("NAMEDISTINCT");
            dataColumnString.Add("CVNAME");
            dataColumnString.Add("RELATIVE");
            if (USEENCYPTOPT.Equals("") || USEENCYPTOPT.Equals("ALL"))
            {
                dataColumnString.Add($"dbo.ftnGetDecryptNData('{Constants.EVNKEY}', TELENC) TEL");
                dataColumnString.Add($"dbo.ftnGetDecryptNData('{Constants.EVNKEY}', HANDPHONEENC) HANDPHONE");
            }
            else if (USEENCYPTOPT.Equals("PART"))
            {
                dataColumnString.Add("TEL");
                dataColumnString.Add("HANDPHONE");
            }

            dataColumnString.Add("HID");
            dataColumnString.Add("RANGE");
            dataColumnString.Add("RANGE1");
            dataColumnString.Add("RANGE2");
            dataColumnString.Add("RANGECODE");
            dataColumnString.Add("RANGE2CODE");
            dataColumnString.Add("SEX");
            dataColumnString.Add("BIRTH");
            dataColumnString.Add("RVNAME");
            dataColumnString.Add("RVORD");
            dataColumnString.Add("STATE");
            // Unlike SetData1, this adds the leader-name columns whatever report option is
            // checked.
            if (USEENCYPTOPT.Equals("") || USEENCYPTOPT.Equals("ALL"))
            {
                dataColumnString.Add($"dbo.ftnGetNewRange2Boss('{Constants.EVNKEY}', RANGE, RANGE1, RANGE2, '{TRANGE2BOSSNAME}','{_mdiformYear}') AS RANGE2BOSS");
                dataColumnString.Add($"dbo.ftnGetNewRange2Boss('{Constants.EVNKEY}', RANGE, RANGE1, RANGE2, '{TRANGE2BOSSNAME1}','{_mdiformYear}') AS RANGE2BOSS1");
            }
            else if (USEENCYPTOPT.Equals("PART"))
            {
                dataColumnString.Add($"dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '{TRANGE2BOSSNAME}','{_mdiformYear}') AS RANGE2BOSS");
                dataColumnString.Add($"dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '{TRANGE2BOSSNAME1}','{_mdiformYear}') AS RANGE2BOSS1");
            }


            dataColumnString.Add("CVNAME1");
            dataColumnString.Add("STATE");
            dataColumnString.Add("STATE1");
            dataColumnString.Add("CVORD");
            dataColumnString.Add("CORE");

            dataColumnString.Add("RELAORD");


            var htDataColumnWhere = new ArrayList();

            // The where clause matches a single ID, as in SetData1.
            htDataColumnWhere.Add(new DictionaryEntry("ID", targetPID));

            var sqlStt = new StringBuilder();
            sqlStt.AppendLine(DimodeUtils.SQLStringBuilder.GetSelect(dataColumnString));

            sqlStt.AppendLine(" FROM " + TblNm.PTABLE);
            sqlStt.AppendLine(DimodeUtils.SQLStringBuilder.GetWhere(htDataColumnWhere, DimodeUtils.SQLStringBuilder.AndOr.@default));

            var ds = DataAccess.GetDataSet(sqlStt.ToString());
            var dt = ds.Tables[0];

            // Same numbering as SetData1: every row of one ID shares _seqNo, and the counter moves
            // once per call.
            foreach (DataRow dr in dt.Rows)
            {
                dr["SEQNO"] = _seqNo;
                _printTable.ImportRow(dr);
            }

            _seqNo++;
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
    /// The designer also sets DialogResult.Cancel on this button.
    /// </summary>
    private void btnClose_Click(
        object sender,
        EventArgs e
    )
    {
        Close();
    }

    /// <summary>
    /// Only parish report 1 and report 2 are handled here. With the youth, school or weekly-cell
    /// option selected, the button only toggles its own state.
    /// </summary>
    private void btnPrint_Click(
        object sender,
        EventArgs e
    )
    {
        // This handler has no try/catch. PrintData1 and PrintData2 catch their own errors, so the
        // re-enabling lines below still run.
        btnPreview.Enabled = false;
        btnPrint.Enabled = false;

        // Printing passes true, so the report window does not stay open whatever chkPreview shows.
        if (radioList1.Checked)
        {
            PrintData1(true);
        }
        else if (radioList2.Checked)
        {
            PrintData2(true);
        }

        btnPreview.Enabled = true;
        btnPrint.Enabled = true;
    }

    /// <summary>
    /// The report window raises this. close=true closes this dialog too, and code and cont are not
    /// read.
    /// </summary>
    private void CallBackGetCode(
        string code,
        string cont,
        bool close
    )
    {
        try
        {
            if (close)
            {
                // Closing here raises FormClosing, which aborts the loader thread if it is still
                // running.
                Close();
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

    #region event 목록


    /// <summary>
    /// gbxSearch and gbxRange sit at the same position, so these two handlers decide which one is
    /// shown.
    /// </summary>
    private void radioList1_CheckedChanged(
        object sender,
        EventArgs e
    )
    {
        // gbxSearch holds the current, selected and searched choice and the print date that
        // PrintData1 reads. gbxRange holds the From and To combos and the status filters used by
        // RangeSetting.
        gbxSearch.Visible = true;
        gbxRange.Visible = false;
    }

    private void radioList2_CheckedChanged(
        object sender,
        EventArgs e
    )
    {
        // Only radioList1 and radioList2 have CheckedChanged handlers in the designer. Neither
        // handler reads Checked, so each runs on both check and uncheck.
        gbxSearch.Visible = false;
        gbxRange.Visible = true;
    }

    private void cboRange_SelectedIndexChanged(
        object sender,
        EventArgs e
    )
    {
        try
        {
            // Clearing Items also resets the index to -1, so this guard keeps the cascade from
            // refilling during a clear.
            if (cboRange.SelectedIndex == -1) return;
            // Setting -1 can raise cboRange1's handler. Its -1 guard returns before anything is
            // refilled, and the lists are cleared next.
            cboRange1.SelectedIndex = -1;
            cboRange1.Items.Clear();
            cboRange2.Items.Clear();
            // Level 2 is filled from the selected level-1 text. Level 3 stays empty until a
            // level-2 entry is picked.
            DimodeUtils.DefineLists.FillGroup1Type2(ref cboRange1, _mdiformYear, TRANGECODEFROM, TRANGECODETO, cboRange.Text, "", "", "", 2);
        }
        catch (Exception ex)
        {
            DisplayError(Name, ex.Message, ex);
        }
        finally
        {
        }
    }

    private void cboRange1_SelectedIndexChanged(
        object sender,
        EventArgs e
    )
    {
        try
        {
            if (cboRange1.SelectedIndex == -1) return;
            // Resetting level 3 first means RangeSetting cannot pick up a level-3 key left over
            // from the previous level-2 choice.
            cboRange2.SelectedIndex = -1;
            cboRange2.Items.Clear();
            DimodeUtils.DefineLists.FillGroup1Type2(ref
                cboRange2, _mdiformYear, TRANGECODEFROM, TRANGECODETO, cboRange.Text, cboRange1.Text, "", "", 3);
            // Index 1 is chosen, not 0, and only when more than two items exist. With two or fewer
            // nothing is selected here, and RangeSetting then uses the level-2 key.
            if (cboRange2.Items.Count > 2) cboRange2.SelectedIndex = 1;
        }
        catch (Exception ex)
        {
            DisplayError(Name, ex.Message, ex);
        }
        finally
        {
        }
    }

    private void cboRangeTo_SelectedIndexChanged(
        object sender,
        EventArgs e
    )
    {
        try
        {
            // Mirrors cboRange_SelectedIndexChanged for the To side. The To lists are cleared and
            // level 2 is refilled from the level-1 To text.
            if (cboRangeTo.SelectedIndex == -1) return;
            cboRange1To.SelectedIndex = -1;
            cboRange1To.Items.Clear();
            cboRange2To.Items.Clear();
            DimodeUtils.DefineLists.FillGroup1Type2(ref cboRange1To, _mdiformYear, TRANGECODEFROM, TRANGECODETO, cboRangeTo.Text, "", "", "", 2);
        }
        catch (Exception ex)
        {
            DisplayError(Name, ex.Message, ex);
        }
        finally
        {
        }
    }

    private void cboRange1To_SelectedIndexChanged(
        object sender,
        EventArgs e
    )
    {
        try
        {
            if (cboRange1To.SelectedIndex == -1) return;
            // Mirrors the From-side reset, so no stale level-3 To key survives a new level-2 To
            // choice.
            cboRange2To.SelectedIndex = -1;
            cboRange2To.Items.Clear();
            DimodeUtils.DefineLists.FillGroup1Type2(ref
                cboRange2To, _mdiformYear, TRANGECODEFROM, TRANGECODETO, cboRangeTo.Text, cboRange1To.Text, "", "", 3);
            // The To side selects the last level-3 entry whenever the list has any items. The From
            // side selects the second entry only when there are more than two. A fresh pick
            // therefore spans from near the start of that level to its end.
            if (cboRange2To.Items.Count != 0) cboRange2To.SelectedIndex = cboRange2To.Items.Count - 1;
        }
        catch (Exception ex)
        {
            DisplayError(Name, ex.Message, ex);
        }
        finally
        {
        }
    }

    #endregion

    private void rdoMobileChurchWEEKYCELLReport_CheckedChanged(
        object sender,
        EventArgs e
    )
    {
        // The year combo is shown only while this option is checked. btnPreview_Click reads its
        // text only on the weekly-cell path.
        if (rdoMobileChurchWEEKYCELLReport.Checked)
        {
            cboYearMobileChurchWEEKYCELLReport.Visible = true;
            DimodeUtils.DefineLists.FillYears(ref cboYearMobileChurchWEEKYCELLReport);
            // SelectedItem is set to an int, so the year is preselected only if FillYears stores
            // the years as int values. The list is rebuilt each time the option is checked.
            cboYearMobileChurchWEEKYCELLReport.SelectedItem = Convert.ToInt32(_mdiForm.cboYear.Text);
        }
        else
        {
            // Hiding the combo keeps its items and selection. They are rebuilt when the option is
            // checked again.
            cboYearMobileChurchWEEKYCELLReport.Visible = false;
        }
    }

    private void 교구목자보고서_FormClosing(
        object sender,
        FormClosingEventArgs e
    )
    {
        // A thread is aborted on close only while it is still Running.
        if (thread1.ThreadState == ThreadState.Running) thread1.Abort();
    }

    #region Window Form Designer generated code

    /// <summary>
    ///     필수 지원 메서드입니다. 이 메서드의 내용을
    ///     코드 편집기로 수정하지 마십시오.
    /// </summary>
    private void InitializeComponent()
    {
        this.dimodeLabel60 = new IxveNix.Win.Controls.DimodeLabel();
        this.timePrintDate = new IxveNix.Win.Controls.DimodeTimePicker();
        this.gbxSearch = new IxveNix.Win.Controls.DimodeGroupBox();
        this.radioSELECT = new IxveNix.Win.Controls.DimodeRadioButton();
        this.radioSEARCH = new IxveNix.Win.Controls.DimodeRadioButton();
        this.radioCURRENT = new IxveNix.Win.Controls.DimodeRadioButton();
        this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
        this.lblWaitPls = new IxveNix.Win.Controls.DimodeLabel();
        this.cboYearMobileChurchWEEKYCELLReport = new IxveNix.Win.Controls.DimodeComboBox();
        this.rdoMobileChurchWEEKYCELLReport = new IxveNix.Win.Controls.DimodeRadioButton();
        this.radioList1_school = new IxveNix.Win.Controls.DimodeRadioButton();
        this.radioList1_youth = new IxveNix.Win.Controls.DimodeRadioButton();
        this.radioList2 = new IxveNix.Win.Controls.DimodeRadioButton();
        this.radioList1 = new IxveNix.Win.Controls.DimodeRadioButton();
        this.chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
        this.gbxRange = new IxveNix.Win.Controls.DimodeGroupBox();
        this.lblState3 = new IxveNix.Win.Controls.DimodeLabel();
        this.lblState = new IxveNix.Win.Controls.DimodeLabel();
        this.cboState1 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
        this.cboState = new IxveNix.Win.Controls.DimodeCheckedComboBox();
        this.cboState3 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
        this.chkRelative = new IxveNix.Win.Controls.DimodeCheckBox();
        this.dimodeLabel26 = new IxveNix.Win.Controls.DimodeLabel();
        this.cboRange2To = new IxveNix.Win.Controls.DimodeComboBox();
        this.cboRange1To = new IxveNix.Win.Controls.DimodeComboBox();
        this.cboRangeTo = new IxveNix.Win.Controls.DimodeComboBox();
        this.cboRange2 = new IxveNix.Win.Controls.DimodeComboBox();
        this.cboRange1 = new IxveNix.Win.Controls.DimodeComboBox();
        this.cboRange = new IxveNix.Win.Controls.DimodeComboBox();
        this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
        this.lblMenual = new System.Windows.Forms.Label();
        this.btnPreview = new IxveNix.Win.Controls.DimodeFlatButton();
        this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
        this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
        this.dimodeGroupBoxFill1.SuspendLayout();
        this.gbxSearch.SuspendLayout();
        this.dimodeGroupBox1.SuspendLayout();
        this.gbxRange.SuspendLayout();
        this.SuspendLayout();
        // 
        // dimodeGroupBoxFill1
        // 
        this.dimodeGroupBoxFill1.Controls.Add(this.btnPreview);
        this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
        this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
        this.dimodeGroupBoxFill1.Controls.Add(this.gbxRange);
        this.dimodeGroupBoxFill1.Controls.Add(this.lblMenual);
        this.dimodeGroupBoxFill1.Controls.Add(this.chkPreview);
        this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
        this.dimodeGroupBoxFill1.Controls.Add(this.gbxSearch);
        this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(440, 420);
        // 
        // dimodeLabel60
        // 
        this.dimodeLabel60.AutoSize = true;
        this.dimodeLabel60.BackColor = System.Drawing.Color.Transparent;
        this.dimodeLabel60.CustomDefaultBorderColor = System.Drawing.Color.Black;
        this.dimodeLabel60.CustomFocusedBorderColor = System.Drawing.Color.Blue;
        this.dimodeLabel60.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
        this.dimodeLabel60.Location = new System.Drawing.Point(138, 92);
        this.dimodeLabel60.Name = "dimodeLabel60";
        this.dimodeLabel60.Size = new System.Drawing.Size(53, 12);
        this.dimodeLabel60.TabIndex = 315;
        this.dimodeLabel60.Text = "출력일자";
        this.dimodeLabel60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.dimodeLabel60.UseCustomBorder = false;
        // 
        // timePrintDate
        // 
        this.timePrintDate.BackColor = System.Drawing.Color.Transparent;
        this.timePrintDate.Location = new System.Drawing.Point(196, 88);
        this.timePrintDate.Name = "timePrintDate";
        this.timePrintDate.Size = new System.Drawing.Size(65, 21);
        this.timePrintDate.TabIndex = 314;
        this.timePrintDate.timeDateValue = "";
        this.timePrintDate.userEventHandler_DateChanged += new System.EventHandler(this.timePrintDate_userEventHandler_DateChanged);
        // 
        // gbxSearch
        // 
        this.gbxSearch.BackgroundColor = System.Drawing.Color.White;
        this.gbxSearch.BackgroundGradientColor = System.Drawing.Color.LightBlue;
        this.gbxSearch.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
        this.gbxSearch.BorderColor = System.Drawing.Color.Black;
        this.gbxSearch.BorderThickness = 1F;
        this.gbxSearch.Controls.Add(this.radioSELECT);
        this.gbxSearch.Controls.Add(this.radioSEARCH);
        this.gbxSearch.Controls.Add(this.radioCURRENT);
        this.gbxSearch.Controls.Add(this.dimodeLabel60);
        this.gbxSearch.Controls.Add(this.timePrintDate);
        this.gbxSearch.CustomGroupBoxColor = System.Drawing.Color.White;
        this.gbxSearch.GroupImage = null;
        this.gbxSearch.GroupTitle = "대상";
        this.gbxSearch.Location = new System.Drawing.Point(10, 201);
        this.gbxSearch.Name = "gbxSearch";
        this.gbxSearch.Padding = new System.Windows.Forms.Padding(20);
        this.gbxSearch.PaintGroupBox = false;
        this.gbxSearch.RoundCorners = 3;
        this.gbxSearch.ShadowColor = System.Drawing.Color.DarkGray;
        this.gbxSearch.ShadowControl = true;
        this.gbxSearch.ShadowThickness = 4;
        this.gbxSearch.Size = new System.Drawing.Size(284, 124);
        this.gbxSearch.TabIndex = 310;
        // 
        // radioSELECT
        // 
        this.radioSELECT.AutoSize = true;
        this.radioSELECT.BackColor = System.Drawing.Color.Transparent;
        this.radioSELECT.Location = new System.Drawing.Point(16, 90);
        this.radioSELECT.Name = "radioSELECT";
        this.radioSELECT.Size = new System.Drawing.Size(87, 16);
        this.radioSELECT.TabIndex = 17;
        this.radioSELECT.Text = "선택된 교인";
        this.radioSELECT.UseVisualStyleBackColor = true;
        // 
        // radioSEARCH
        // 
        this.radioSEARCH.AutoSize = true;
        this.radioSEARCH.BackColor = System.Drawing.Color.Transparent;
        this.radioSEARCH.Location = new System.Drawing.Point(16, 60);
        this.radioSEARCH.Name = "radioSEARCH";
        this.radioSEARCH.Size = new System.Drawing.Size(87, 16);
        this.radioSEARCH.TabIndex = 15;
        this.radioSEARCH.Text = "검색된 교인";
        this.radioSEARCH.UseVisualStyleBackColor = true;
        // 
        // radioCURRENT
        // 
        this.radioCURRENT.AutoSize = true;
        this.radioCURRENT.BackColor = System.Drawing.Color.Transparent;
        this.radioCURRENT.Checked = true;
        this.radioCURRENT.Location = new System.Drawing.Point(16, 32);
        this.radioCURRENT.Name = "radioCURRENT";
        this.radioCURRENT.Size = new System.Drawing.Size(75, 16);
        this.radioCURRENT.TabIndex = 14;
        this.radioCURRENT.TabStop = true;
        this.radioCURRENT.Text = "현재 교인";
        this.radioCURRENT.UseVisualStyleBackColor = true;
        // 
        // dimodeGroupBox1
        // 
        this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
        this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
        this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
        this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
        this.dimodeGroupBox1.BorderThickness = 1F;
        this.dimodeGroupBox1.Controls.Add(this.lblWaitPls);
        this.dimodeGroupBox1.Controls.Add(this.cboYearMobileChurchWEEKYCELLReport);
        this.dimodeGroupBox1.Controls.Add(this.rdoMobileChurchWEEKYCELLReport);
        this.dimodeGroupBox1.Controls.Add(this.radioList1_school);
        this.dimodeGroupBox1.Controls.Add(this.radioList1_youth);
        this.dimodeGroupBox1.Controls.Add(this.radioList2);
        this.dimodeGroupBox1.Controls.Add(this.radioList1);
        this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
        this.dimodeGroupBox1.GroupImage = null;
        this.dimodeGroupBox1.GroupTitle = "인쇄 양식";
        this.dimodeGroupBox1.Location = new System.Drawing.Point(10, 12);
        this.dimodeGroupBox1.Name = "dimodeGroupBox1";
        this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
        this.dimodeGroupBox1.PaintGroupBox = false;
        this.dimodeGroupBox1.RoundCorners = 3;
        this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
        this.dimodeGroupBox1.ShadowControl = true;
        this.dimodeGroupBox1.ShadowThickness = 4;
        this.dimodeGroupBox1.Size = new System.Drawing.Size(286, 183);
        this.dimodeGroupBox1.TabIndex = 316;
        // 
        // lblWaitPls
        // 
        this.lblWaitPls.BackColor = System.Drawing.Color.White;
        this.lblWaitPls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lblWaitPls.CustomDefaultBorderColor = System.Drawing.Color.Black;
        this.lblWaitPls.CustomFocusedBorderColor = System.Drawing.Color.Blue;
        this.lblWaitPls.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
        this.lblWaitPls.ForeColor = System.Drawing.Color.MediumSeaGreen;
        this.lblWaitPls.Location = new System.Drawing.Point(0, 0);
        this.lblWaitPls.Name = "lblWaitPls";
        this.lblWaitPls.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
        this.lblWaitPls.Size = new System.Drawing.Size(286, 189);
        this.lblWaitPls.TabIndex = 322;
        this.lblWaitPls.Text = "보고서의 데이터를 준비하고 있습니다.\r\n\r\n곧 완료됩니다.\r\n\r\n잠시만 기다려주세요 ^^";
        this.lblWaitPls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lblWaitPls.UseCustomBorder = false;
        // 
        // cboYearMobileChurchWEEKYCELLReport
        // 
        this.cboYearMobileChurchWEEKYCELLReport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cboYearMobileChurchWEEKYCELLReport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cboYearMobileChurchWEEKYCELLReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboYearMobileChurchWEEKYCELLReport.FormattingEnabled = true;
        this.cboYearMobileChurchWEEKYCELLReport.Location = new System.Drawing.Point(180, 133);
        this.cboYearMobileChurchWEEKYCELLReport.Name = "cboYearMobileChurchWEEKYCELLReport";
        this.cboYearMobileChurchWEEKYCELLReport.Size = new System.Drawing.Size(85, 20);
        this.cboYearMobileChurchWEEKYCELLReport.TabIndex = 243;
        this.cboYearMobileChurchWEEKYCELLReport.Visible = false;
        // 
        // rdoMobileChurchWEEKYCELLReport
        // 
        this.rdoMobileChurchWEEKYCELLReport.AutoSize = true;
        this.rdoMobileChurchWEEKYCELLReport.BackColor = System.Drawing.Color.Transparent;
        this.rdoMobileChurchWEEKYCELLReport.Location = new System.Drawing.Point(28, 135);
        this.rdoMobileChurchWEEKYCELLReport.Name = "rdoMobileChurchWEEKYCELLReport";
        this.rdoMobileChurchWEEKYCELLReport.Size = new System.Drawing.Size(151, 16);
        this.rdoMobileChurchWEEKYCELLReport.TabIndex = 4;
        this.rdoMobileChurchWEEKYCELLReport.Text = "모바일교적 보고서 출력";
        this.rdoMobileChurchWEEKYCELLReport.UseVisualStyleBackColor = true;
        this.rdoMobileChurchWEEKYCELLReport.CheckedChanged += new System.EventHandler(this.rdoMobileChurchWEEKYCELLReport_CheckedChanged);
        // 
        // radioList1_school
        // 
        this.radioList1_school.AutoSize = true;
        this.radioList1_school.BackColor = System.Drawing.Color.Transparent;
        this.radioList1_school.Location = new System.Drawing.Point(28, 76);
        this.radioList1_school.Name = "radioList1_school";
        this.radioList1_school.Size = new System.Drawing.Size(137, 16);
        this.radioList1_school.TabIndex = 3;
        this.radioList1_school.Text = "교회학교목자보고서1";
        this.radioList1_school.UseVisualStyleBackColor = true;
        // 
        // radioList1_youth
        // 
        this.radioList1_youth.AutoSize = true;
        this.radioList1_youth.BackColor = System.Drawing.Color.Transparent;
        this.radioList1_youth.Location = new System.Drawing.Point(28, 54);
        this.radioList1_youth.Name = "radioList1_youth";
        this.radioList1_youth.Size = new System.Drawing.Size(113, 16);
        this.radioList1_youth.TabIndex = 2;
        this.radioList1_youth.Text = "청년목자보고서1";
        this.radioList1_youth.UseVisualStyleBackColor = true;
        // 
        // radioList2
        // 
        this.radioList2.AutoSize = true;
        this.radioList2.BackColor = System.Drawing.Color.Transparent;
        this.radioList2.Location = new System.Drawing.Point(28, 98);
        this.radioList2.Name = "radioList2";
        this.radioList2.Size = new System.Drawing.Size(113, 16);
        this.radioList2.TabIndex = 1;
        this.radioList2.Text = "교구목자보고서2";
        this.radioList2.UseVisualStyleBackColor = true;
        this.radioList2.CheckedChanged += new System.EventHandler(this.radioList2_CheckedChanged);
        // 
        // radioList1
        // 
        this.radioList1.AutoSize = true;
        this.radioList1.BackColor = System.Drawing.Color.Transparent;
        this.radioList1.Checked = true;
        this.radioList1.Location = new System.Drawing.Point(28, 32);
        this.radioList1.Name = "radioList1";
        this.radioList1.Size = new System.Drawing.Size(113, 16);
        this.radioList1.TabIndex = 0;
        this.radioList1.TabStop = true;
        this.radioList1.Text = "교구목자보고서1";
        this.radioList1.UseVisualStyleBackColor = true;
        this.radioList1.CheckedChanged += new System.EventHandler(this.radioList1_CheckedChanged);
        // 
        // chkPreview
        // 
        this.chkPreview.AutoSize = true;
        this.chkPreview.BackColor = System.Drawing.Color.Transparent;
        this.chkPreview.Checked = true;
        this.chkPreview.CheckedByStar = "*";
        this.chkPreview.CheckedByYN = "Y";
        this.chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkPreview.Location = new System.Drawing.Point(325, 23);
        this.chkPreview.Name = "chkPreview";
        this.chkPreview.Size = new System.Drawing.Size(60, 16);
        this.chkPreview.TabIndex = 320;
        this.chkPreview.Text = "창유지";
        this.chkPreview.UseVisualStyleBackColor = true;
        // 
        // gbxRange
        // 
        this.gbxRange.BackgroundColor = System.Drawing.Color.White;
        this.gbxRange.BackgroundGradientColor = System.Drawing.Color.White;
        this.gbxRange.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
        this.gbxRange.BorderColor = System.Drawing.Color.Gray;
        this.gbxRange.BorderThickness = 1F;
        this.gbxRange.Controls.Add(this.lblState3);
        this.gbxRange.Controls.Add(this.lblState);
        this.gbxRange.Controls.Add(this.cboState1);
        this.gbxRange.Controls.Add(this.cboState);
        this.gbxRange.Controls.Add(this.cboState3);
        this.gbxRange.Controls.Add(this.chkRelative);
        this.gbxRange.Controls.Add(this.dimodeLabel26);
        this.gbxRange.Controls.Add(this.cboRange2To);
        this.gbxRange.Controls.Add(this.cboRange1To);
        this.gbxRange.Controls.Add(this.cboRangeTo);
        this.gbxRange.Controls.Add(this.cboRange2);
        this.gbxRange.Controls.Add(this.cboRange1);
        this.gbxRange.Controls.Add(this.cboRange);
        this.gbxRange.Controls.Add(this.lblRangeName);
        this.gbxRange.CustomGroupBoxColor = System.Drawing.Color.White;
        this.gbxRange.GroupImage = null;
        this.gbxRange.GroupTitle = "교구범위";
        this.gbxRange.Location = new System.Drawing.Point(10, 201);
        this.gbxRange.Name = "gbxRange";
        this.gbxRange.Padding = new System.Windows.Forms.Padding(20);
        this.gbxRange.PaintGroupBox = false;
        this.gbxRange.RoundCorners = 3;
        this.gbxRange.ShadowColor = System.Drawing.Color.Transparent;
        this.gbxRange.ShadowControl = true;
        this.gbxRange.ShadowThickness = 4;
        this.gbxRange.Size = new System.Drawing.Size(407, 204);
        this.gbxRange.TabIndex = 311;
        this.gbxRange.Visible = false;
        // 
        // lblState3
        // 
        this.lblState3.AutoSize = true;
        this.lblState3.BackColor = System.Drawing.Color.Transparent;
        this.lblState3.CustomDefaultBorderColor = System.Drawing.Color.Black;
        this.lblState3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
        this.lblState3.ForeColor = System.Drawing.Color.Red;
        this.lblState3.Location = new System.Drawing.Point(264, 114);
        this.lblState3.Name = "lblState3";
        this.lblState3.Size = new System.Drawing.Size(53, 12);
        this.lblState3.TabIndex = 396;
        this.lblState3.Text = "현재상태";
        this.lblState3.UseCustomBorder = false;
        // 
        // lblState
        // 
        this.lblState.AutoSize = true;
        this.lblState.BackColor = System.Drawing.Color.Transparent;
        this.lblState.CustomDefaultBorderColor = System.Drawing.Color.Black;
        this.lblState.CustomFocusedBorderColor = System.Drawing.Color.Blue;
        this.lblState.ForeColor = System.Drawing.Color.Red;
        this.lblState.Location = new System.Drawing.Point(56, 114);
        this.lblState.Name = "lblState";
        this.lblState.Size = new System.Drawing.Size(53, 12);
        this.lblState.TabIndex = 395;
        this.lblState.Text = "교인구분";
        this.lblState.UseCustomBorder = false;
        // 
        // cboState1
        // 
        this.cboState1.CheckOnClick = true;
        this.cboState1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
        this.cboState1.DropDownHeight = 1;
        this.cboState1.FormattingEnabled = true;
        this.cboState1.IntegralHeight = false;
        this.cboState1.Location = new System.Drawing.Point(165, 129);
        this.cboState1.Name = "cboState1";
        this.cboState1.Size = new System.Drawing.Size(95, 22);
        this.cboState1.TabIndex = 393;
        this.cboState1.UpListPosition = false;
        this.cboState1.ValueSeparator = ", ";
        // 
        // cboState
        // 
        this.cboState.CheckOnClick = true;
        this.cboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
        this.cboState.DropDownHeight = 1;
        this.cboState.FormattingEnabled = true;
        this.cboState.IntegralHeight = false;
        this.cboState.Location = new System.Drawing.Point(57, 129);
        this.cboState.Name = "cboState";
        this.cboState.Size = new System.Drawing.Size(105, 22);
        this.cboState.TabIndex = 392;
        this.cboState.UpListPosition = false;
        this.cboState.ValueSeparator = ", ";
        // 
        // cboState3
        // 
        this.cboState3.CheckOnClick = true;
        this.cboState3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
        this.cboState3.DropDownHeight = 1;
        this.cboState3.FormattingEnabled = true;
        this.cboState3.IntegralHeight = false;
        this.cboState3.Location = new System.Drawing.Point(266, 130);
        this.cboState3.Name = "cboState3";
        this.cboState3.Size = new System.Drawing.Size(103, 22);
        this.cboState3.TabIndex = 394;
        this.cboState3.UpListPosition = false;
        this.cboState3.ValueSeparator = ", ";
        // 
        // chkRelative
        // 
        this.chkRelative.AutoSize = true;
        this.chkRelative.BackColor = System.Drawing.Color.Transparent;
        this.chkRelative.Checked = true;
        this.chkRelative.CheckedByStar = "*";
        this.chkRelative.CheckedByYN = "Y";
        this.chkRelative.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkRelative.Location = new System.Drawing.Point(58, 87);
        this.chkRelative.Name = "chkRelative";
        this.chkRelative.Size = new System.Drawing.Size(72, 16);
        this.chkRelative.TabIndex = 249;
        this.chkRelative.Text = "세대주만";
        this.chkRelative.UseVisualStyleBackColor = true;
        // 
        // dimodeLabel26
        // 
        this.dimodeLabel26.AutoSize = true;
        this.dimodeLabel26.BackColor = System.Drawing.Color.Transparent;
        this.dimodeLabel26.CustomDefaultBorderColor = System.Drawing.Color.Black;
        this.dimodeLabel26.CustomFocusedBorderColor = System.Drawing.Color.Blue;
        this.dimodeLabel26.Location = new System.Drawing.Point(39, 62);
        this.dimodeLabel26.Name = "dimodeLabel26";
        this.dimodeLabel26.Size = new System.Drawing.Size(14, 12);
        this.dimodeLabel26.TabIndex = 248;
        this.dimodeLabel26.Text = "~";
        this.dimodeLabel26.UseCustomBorder = false;
        // 
        // cboRange2To
        // 
        this.cboRange2To.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cboRange2To.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cboRange2To.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboRange2To.FormattingEnabled = true;
        this.cboRange2To.Location = new System.Drawing.Point(281, 61);
        this.cboRange2To.Name = "cboRange2To";
        this.cboRange2To.Size = new System.Drawing.Size(84, 20);
        this.cboRange2To.TabIndex = 247;
        // 
        // cboRange1To
        // 
        this.cboRange1To.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cboRange1To.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cboRange1To.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboRange1To.FormattingEnabled = true;
        this.cboRange1To.Location = new System.Drawing.Point(169, 61);
        this.cboRange1To.Name = "cboRange1To";
        this.cboRange1To.Size = new System.Drawing.Size(104, 20);
        this.cboRange1To.TabIndex = 246;
        this.cboRange1To.SelectedIndexChanged += new System.EventHandler(this.cboRange1To_SelectedIndexChanged);
        // 
        // cboRangeTo
        // 
        this.cboRangeTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cboRangeTo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cboRangeTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboRangeTo.FormattingEnabled = true;
        this.cboRangeTo.Location = new System.Drawing.Point(57, 61);
        this.cboRangeTo.Name = "cboRangeTo";
        this.cboRangeTo.Size = new System.Drawing.Size(104, 20);
        this.cboRangeTo.TabIndex = 245;
        this.cboRangeTo.SelectedIndexChanged += new System.EventHandler(this.cboRangeTo_SelectedIndexChanged);
        // 
        // cboRange2
        // 
        this.cboRange2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cboRange2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cboRange2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboRange2.FormattingEnabled = true;
        this.cboRange2.Location = new System.Drawing.Point(281, 31);
        this.cboRange2.Name = "cboRange2";
        this.cboRange2.Size = new System.Drawing.Size(84, 20);
        this.cboRange2.TabIndex = 244;
        // 
        // cboRange1
        // 
        this.cboRange1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cboRange1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cboRange1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboRange1.FormattingEnabled = true;
        this.cboRange1.Location = new System.Drawing.Point(169, 31);
        this.cboRange1.Name = "cboRange1";
        this.cboRange1.Size = new System.Drawing.Size(104, 20);
        this.cboRange1.TabIndex = 243;
        this.cboRange1.SelectedIndexChanged += new System.EventHandler(this.cboRange1_SelectedIndexChanged);
        // 
        // cboRange
        // 
        this.cboRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.cboRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cboRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboRange.FormattingEnabled = true;
        this.cboRange.Location = new System.Drawing.Point(57, 31);
        this.cboRange.Name = "cboRange";
        this.cboRange.Size = new System.Drawing.Size(104, 20);
        this.cboRange.TabIndex = 242;
        this.cboRange.SelectedIndexChanged += new System.EventHandler(this.cboRange_SelectedIndexChanged);
        // 
        // lblRangeName
        // 
        this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
        this.lblRangeName.CustomDefaultBorderColor = System.Drawing.Color.Black;
        this.lblRangeName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
        this.lblRangeName.Location = new System.Drawing.Point(2, 35);
        this.lblRangeName.Name = "lblRangeName";
        this.lblRangeName.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.lblRangeName.Size = new System.Drawing.Size(53, 12);
        this.lblRangeName.TabIndex = 241;
        this.lblRangeName.Text = "3단계명칭";
        this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.TopRight;
        this.lblRangeName.UseCustomBorder = false;
        // 
        // lblMenual
        // 
        this.lblMenual.AutoSize = true;
        this.lblMenual.Location = new System.Drawing.Point(12, 240);
        this.lblMenual.Name = "lblMenual";
        this.lblMenual.Size = new System.Drawing.Size(305, 12);
        this.lblMenual.TabIndex = 321;
        this.lblMenual.Text = "** 교구 범위 그룹박스 뒤에 무언가 숨겨져있지롱 ^^ ** ";
        this.lblMenual.Visible = false;
        // 
        // btnPreview
        // 
        this.btnPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
        this.btnPreview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Refer;
        this.btnPreview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
        this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
        this.btnPreview.ForeColor = System.Drawing.Color.Transparent;
        this.btnPreview.Location = new System.Drawing.Point(325, 44);
        this.btnPreview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.GENERAL;
        this.btnPreview.Name = "btnPreview";
        this.btnPreview.Size = new System.Drawing.Size(91, 41);
        this.btnPreview.TabIndex = 340;
        this.btnPreview.Text = "미리보기";
        this.btnPreview.UseVisualStyleBackColor = false;
        this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
        // 
        // btnPrint
        // 
        this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
        this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Refer;
        this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
        this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
        this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
        this.btnPrint.Location = new System.Drawing.Point(325, 89);
        this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.GENERAL;
        this.btnPrint.Name = "btnPrint";
        this.btnPrint.Size = new System.Drawing.Size(91, 41);
        this.btnPrint.TabIndex = 339;
        this.btnPrint.Text = "인쇄(&P)";
        this.btnPrint.UseVisualStyleBackColor = false;
        this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
        // 
        // btnClose
        // 
        this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
        this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
        this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
        this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
        this.btnClose.ForeColor = System.Drawing.Color.Transparent;
        this.btnClose.Location = new System.Drawing.Point(325, 134);
        this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.GENERAL;
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(91, 41);
        this.btnClose.TabIndex = 338;
        this.btnClose.Text = "닫기(&X)";
        this.btnClose.UseVisualStyleBackColor = false;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // 교구목자보고서
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(440, 420);
        this.Name = "교구목자보고서";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "보고서";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.교구목자보고서_FormClosing);
        this.Load += new System.EventHandler(this.교구구역보고서_Load);
        this.dimodeGroupBoxFill1.ResumeLayout(false);
        this.dimodeGroupBoxFill1.PerformLayout();
        this.gbxSearch.ResumeLayout(false);
        this.gbxSearch.PerformLayout();
        this.dimodeGroupBox1.ResumeLayout(false);
        this.dimodeGroupBox1.PerformLayout();
        this.gbxRange.ResumeLayout(false);
        this.gbxRange.PerformLayout();
        this.ResumeLayout(false);
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
        // components can stay null because timer1 is not added to it. base.Dispose then releases
        // the form and its child controls.
        if (disposing && (components != null)) components.Dispose();
        base.Dispose(disposing);
    }
}
