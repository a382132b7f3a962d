/*
 * Four print routines of the register-printing form collect church register data into DataTables
 * that belong to the class and hand those tables to a 새레포트출력 report form. Each routine picks its
 * source from the radio buttons: a blank form, the person currently open in the personal-info
 * docking form, every search result, or only the selected search results. For every table one Init
 * call is made before the Set calls that load it, so the rows for all ids of a run end up in one
 * table. Once the tables are filled, the routine sets the report form's fields from them and from
 * the print options and calls Show() last. Any exception is sent to DisplayError, so a failed run
 * never opens the report.
 */
using System;
using System.Text;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.보기;
using IxveNix.Win;

namespace DimodeChurch.Forms.인쇄
{
    /************************************************************************/
    /// <summary>
    /// - 설     명: 교적부를 인쇄한다
    /// </summary>
    /************************************************************************/
    public partial class 교적부인쇄 : DimodeChurch.Forms.DimodeBaseSDI
    {
        /// <summary>
        /// Builds only two data sets, the household family data (through SetDataFamVTop5) and the
        /// visit data, both keyed by household id. _familyTableH becomes the report's main
        /// _dataTable because no person table is built here.
        /// </summary>
        private void PrintDataFamVisitTop5Fast(bool printMode) // 접속수 줄이기
        {
            try
            {
                // 검색결과 List의 상태를 가져온다
                bool isData = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistData();

                if (!isData)
                {
                    InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }

                // 현재 자료에 대한 출력
                if (radioCURRENT.Checked)
                {
                    string pid = string.Empty;
                    string hid = string.Empty;

                    // The registry entry MDIFORM/PERSMFRM names which personal-info form is in
                    // use, and an empty value falls back to 개인신상2. Any other value leaves pid and
                    // hid as empty strings, and the Set calls below then run with "".
                    string sCom = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();

                    if (sCom.Equals(""))
                        sCom = "개인신상2";

                    if (sCom.Equals("개인신상2"))
                    {
                        // The docking form is taken from _htDockingFormsNew by its key and cast to
                        // the matching type. The current person's id and household id are read
                        // from it.
                        개인신상2 persInfo = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                        pid = persInfo.Getid();
                        hid = persInfo.GetHid();
                    }
                    else if (sCom.Equals("개인신상3"))
                    {
                        개인신상3 persInfo = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                        pid = persInfo.Getid();
                        hid = persInfo.GetHid();
                    }

                    // Family rows are loaded before visits. Both loads use only the household id,
                    // so each current-record print covers one household.
                    InitDataFamFast();
                    SetDataFamVTop5(hid);
                    InitDataVisit();
                    SetDataVisitFast("HID", hid);
                }
                // 검색 자료에 대한 출력
                else if (radioSEARCH.Checked)
                {
                    // _seqNo is set back to 1 at the start of each search or select run.
                    // Current-record mode leaves it as it was.
                    _seqNo = 1;
                    // The search-results form is brought up before its id lists are read.
                    _mdiForm.ShowResForm("검색결과");
                    ArrayList pids = ((보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).GetSearchedPIDs();
                    ArrayList hids = ((보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).GetSearchedHIDs();

                    InitDataFamFast();
                    // Calling SetDataFamVTop5 once per household id, after a single
                    // InitDataFamFast, puts every household in the same _familyTableH.
                    foreach (string hid in hids)
                    {
                        SetDataFamVTop5(hid);
                    } 
                    InitDataVisit();
                    foreach (string hid in hids)
                    {
                        SetDataVisitFast("HID", hid);
                    } 
                }
                // 선택한 자료에 대한 출력
                else if (radioSELECT.Checked)
                {
                    // _seqNo is reset before the selection check, so it is reset even when the run
                    // stops because nothing is selected.
                    _seqNo = 1;

                    // 검색결과 List의 상태를 가져온다
                    isData = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if (!isData)
                    {
                        InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }

                    _mdiForm.ShowResForm("검색결과");
                    ArrayList pids = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                    ArrayList hids = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedHIDs();

                    InitDataFamFast();
                    foreach (string hid in hids)
                    {
                        SetDataFamVTop5(hid);
                    }
                    InitDataVisit();
                    foreach (string hid in hids)
                    {
                        SetDataVisitFast("HID", hid);
                    }
                }

                // CallBackGetCode is subscribed before Show(). The DataTable fields are
                // reference-typed, so the report form works on the same table objects this form
                // filled.
                새레포트출력 formData = new 새레포트출력();
                formData.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                formData._reportName = _reportName;
                formData._dataTable = _familyTableH;
                formData._printMode = printMode;
                formData._dataTableVisit = _vTable;

                // _screenKeep is true only for a preview with chkPreview ticked. For example,
                // printMode=false with the box checked gives true, while printMode=true always
                // gives false whatever the box holds.
                if (printMode)
                {
                    formData._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        formData._screenKeep = true;
                    }
                    else
                    {
                        formData._screenKeep = false;
                    }
                }

                // The title comes from txtTitle and is set on the report form before Show().
                formData._title = txtTitle.Text;
                formData.Show();
            }
            catch (Exception ex)
            {
                // The form name, the message and the exception go to DisplayError. Show() is the
                // last step in the try block, so a failure anywhere earlier means no report form
                // appears.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Builds the full record set: person, household family, visits, grace or prayer data, and
        /// cell prayer. One environment, kmchurchii, takes a separate prayer path keyed by
        /// household.
        /// </summary>
        private void PrintDataPFamVisitFast(bool printMode)
        {
            try
            {
                // isData stays false for a blank form, because the search-results check below is
                // skipped in that case.
                bool isData = false;

                // The search-results check is skipped for a blank form, so an empty template can
                // be printed even when there are no search results.
                if (!radioEmpty.Checked)
                {
                    // 검색결과 List의 상태를 가져온다
                    isData = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
                    if (!isData)
                    {
                        InformationMessage("출력할 데이터가 존재하지 않습니다.");
                        return;
                    }
                }

                // Blank mode gives each table exactly one row with null keys, so the report still
                // has one row per data source to lay out.
                if (radioEmpty.Checked)
                {
                    InitDataVisit();
                    // The visit row has both ID and HID set to DBNull.
                    DataRow drV = _vTable.NewRow();
                    drV["ID"] = System.DBNull.Value;
                    drV["HID"] = System.DBNull.Value;
                    _vTable.Rows.Add(drV);

                    InitDataPFast();
                    // The person row nulls ID and AGE. Any other columns stay at their defaults.
                    DataRow dr = _printTable.NewRow();
                    dr["ID"] = System.DBNull.Value;
                    dr["AGE"] = System.DBNull.Value;
                    _printTable.Rows.Add(dr);

                    InitDataFamFast();
                    DataRow drH = _familyTableH.NewRow();
                    drH["ID"] = System.DBNull.Value;
                    _familyTableH.Rows.Add(drH);


                    InitDataEunsa();
                    DataRow drCE = _eunsaTable.NewRow();
                    drCE["ID"] = System.DBNull.Value;
                    _eunsaTable.Rows.Add(drCE);

                    InitDataCellPary();
                    // The cell prayer row is added without setting any column.
                    DataRow drP = _prayTable.NewRow();
                    _prayTable.Rows.Add(drP);
                }
                else if (radioCURRENT.Checked)
                {
                    string pid = string.Empty;
                    string hid = string.Empty;

                    // This is the same registry-driven choice of personal-info form as in the
                    // routine above, with the same 개인신상2 fallback and the same empty ids when
                    // neither form name matches.
                    string sCom = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();

                    if (sCom.Equals(""))
                        sCom = "개인신상2";

                    if (sCom.Equals("개인신상2"))
                    {
                        개인신상2 persInfo = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                        pid = persInfo.Getid();
                        hid = persInfo.GetHid();
                    }
                    else if (sCom.Equals("개인신상3"))
                    {
                        개인신상3 persInfo = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                        pid = persInfo.Getid();
                        hid = persInfo.GetHid();
                    }

                    // The visit and family tables are keyed by household id and the person table
                    // by person id, so one current print joins both keys of the same person.
                    InitDataVisit();
                    SetDataVisitFast("HID", hid);

                    InitDataPFast();
                    SetDataPFast(pid);




                    InitDataFamFast();
                    SetDataFamFast("HID", hid);


                    // C_ENV is trimmed and lower-cased first, so "KMCHURCHII " also matches. In
                    // that environment cellpray rows get their hid refreshed by updatehid and the
                    // prayer data is loaded by household. Otherwise the grace table is set up and
                    // SetDataPrayFast loads prayer data by person id.
                    if(IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("kmchurchii"))
                    {
                        updatehid();
                        InitDataPray2();
                        SetDataPrayFast2(hid);
                    }
                    else
                    {
                        InitDataEunsa();
                        SetDataPrayFast(pid);
                    }

                    // Cell prayer is loaded by household id in every environment, after the
                    // environment-specific prayer load.
                    InitDataCellPary();
                    SetDataPrayFastComm(hid);
                }
                else if (radioSEARCH.Checked)
                {
                    _seqNo = 1;
                    _mdiForm.ShowResForm("검색결과");
                    ArrayList pids = ((보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).GetSearchedPIDs();
                    ArrayList hids = ((보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).GetSearchedHIDs();

                    InitDataPFast();
                    // One SetDataPFast call per person id fills _printTable after its single init.
                    foreach (string pid in pids)
                    {
                        SetDataPFast(pid);
                    }

                    InitDataFamFast();
                    foreach (string hid in hids)
                    {
                        SetDataFamFast("HID", hid);
                    }

                    InitDataVisit();
                    foreach (string hid in hids)
                    {
                        SetDataVisitFast("HID", hid);
                    }

                    // In search mode the grace table is filled with SetDataEunsaFast, whose first
                    // argument is "", rather than the SetDataPrayFast used in current mode.
                    InitDataEunsa();
                    foreach (string pid in pids)
                    {
                        SetDataEunsaFast("", pid);
                    }

                    // The kmchurchii branch in search mode also refreshes cellpray hids first. The
                    // loop variable pid takes each household id from hids and is passed with the
                    // key "HID".
                    if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("kmchurchii"))
                    {
                        updatehid();
                        InitDataPray2();
                        foreach (string pid in hids)
                        {
                            SetDataPrayFast1("HID",pid);
                        }
                    }

                    InitDataCellPary();
                    foreach (string hid in hids)
                    {
                        SetDataPrayFastComm(hid);
                    }


                }
                else if (radioSELECT.Checked)
                {
                    // In select mode the environment branch is absent. Grace data comes from
                    // SetDataEunsaFast by person id and cell prayer by household id for every
                    // environment.
                    _seqNo = 1;
                    // 검색결과 List의 상태를 가져온다
                    isData = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if (!isData)
                    {
                        InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }

                    // Selected ids are read only after the selection check passes and the
                    // search-results form is shown.
                    _mdiForm.ShowResForm("검색결과");
                    ArrayList pids = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                    ArrayList hids = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedHIDs();

                    InitDataPFast();
                    foreach (string pid in pids)
                    {
                        SetDataPFast(pid);
                    }

                    InitDataFamFast();
                    foreach (string hid in hids)
                    {
                        SetDataFamFast("HID", hid);
                    }

                    InitDataVisit();
                    foreach (string hid in hids)
                    {
                        SetDataVisitFast("HID", hid);
                    }

                    InitDataEunsa();
                    foreach (string pid in pids)
                    {
                        SetDataEunsaFast("", pid);
                    }

                    InitDataCellPary();
                    foreach (string hid in hids)
                    {
                        SetDataPrayFastComm(hid);
                    }
                }

                // Five tables go to the report: person data as the main table, then family, visit,
                // grace and cell prayer. In blank mode each of them holds its single null row.
                새레포트출력 formData = new 새레포트출력();
                formData.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                formData._reportName = _reportName;
                formData._dataTable = _printTable;
                formData._dataTableFam = _familyTableH;
                formData._dataTableVisit = _vTable;
                formData._dataTableEunsa = _eunsaTable;
                formData._dataTableCellPray = _prayTable;
                formData._printMode = printMode;

                // This follows the same preview rule as above: _screenKeep is true only when
                // previewing with chkPreview ticked.
                if (printMode)
                {
                    formData._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        formData._screenKeep = true;
                    }
                    else
                    {
                        formData._screenKeep = false;
                    }
                }

                formData._title = txtTitle.Text;
                formData.Show();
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
        /// Runs a single UPDATE that copies hid from table p into every cellpray row whose id
        /// matches a p row; there is no WHERE clause. The statement goes through GetDataSet and the
        /// returned DataSet is not read. It runs before the household-keyed prayer load, so
        /// cellpray rows carry the household ids that p currently holds.
        /// </summary>
        void updatehid()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("update cellpray set hid = b.hid");
            sbSql.AppendLine("from cellpray a join p b on a.id = b.id");

            DataSet dsTemp = DataAccess.GetDataSet(sbSql.ToString());
        }

        /// <summary>
        /// A variant of the full print that adds a second family table filled by rid values. It
        /// also loads _eunsaTable from GetSampleDayPlanQuery and passes it to the report as the
        /// day-plan data rather than as grace data.
        /// </summary>
        private void PrintDataPFamRVisitFast_baleum1372(bool printMode)
        {
            try
            {
                bool isData = false;

                // As in the full print, a blank form skips the search-results check.
                if (!radioEmpty.Checked)
                {
                    // 검색결과 List의 상태를 가져온다
                    isData = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
                    if (!isData)
                    {
                        InformationMessage("출력할 데이터가 존재하지 않습니다.");
                        return;
                    }
                }

                if (radioEmpty.Checked)
                {
                    InitDataVisit();
                    DataRow drV = _vTable.NewRow();
                    drV["ID"] = System.DBNull.Value;
                    drV["HID"] = System.DBNull.Value;
                    _vTable.Rows.Add(drV);

                    InitDataPFast();
                    DataRow dr = _printTable.NewRow();
                    dr["ID"] = System.DBNull.Value;
                    dr["AGE"] = System.DBNull.Value;
                    _printTable.Rows.Add(dr);

                    InitDataFamFast();
                    DataRow drH = _familyTableH.NewRow();
                    drH["ID"] = System.DBNull.Value;
                    _familyTableH.Rows.Add(drH);


                    // _familyTableR gets its blank row right after _familyTableH is initialised.
                    // No separate init call for it appears in this routine.
                    DataRow drR = _familyTableR.NewRow();
                    drR["ID"] = System.DBNull.Value;
                    _familyTableR.Rows.Add(drR);

                    // _eunsaTable is replaced with the first table of the sample day-plan query
                    // result, which sets its columns. A null-ID row is then appended, so a blank
                    // form shows one empty day-plan row.
                    _eunsaTable = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetSampleDayPlanQuery()).Tables[0];
                    DataRow drC = _eunsaTable.NewRow();
                    drC["ID"] = System.DBNull.Value;
                    _eunsaTable.Rows.Add(drC);
                }
                else if (radioCURRENT.Checked)
                {
                    string pid = string.Empty;
                    string hid = string.Empty;
                    // rid is read with pid and hid from the same personal-info form and is used
                    // only for the R family table.
                    string rid = string.Empty;

                    string sCom = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();

                    if (sCom.Equals(""))
                        sCom = "개인신상2";

                    if (sCom.Equals("개인신상2"))
                    {
                        개인신상2 persInfo = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                        pid = persInfo.Getid();
                        hid = persInfo.GetHid();
                        rid = persInfo.GetRid();
                    }
                    else if (sCom.Equals("개인신상3"))
                    {
                        개인신상3 persInfo = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                        pid = persInfo.Getid();
                        hid = persInfo.GetHid();
                        rid = persInfo.GetRid();
                    }

                    InitDataVisit();
                    SetDataVisitFast("HID", hid);

                    InitDataPFast();
                    SetDataPFast(pid);

                    InitDataFamFast();
                    // The household call and the RID call write through the same SetDataFamFast.
                    // The extra "R" argument is the only thing that sets the second call apart.
                    SetDataFamFast("HID", hid);
                    SetDataFamFast("RID", rid, "R");

                    // In current mode the day-plan table is loaded from the query afresh and then
                    // filled by SetDataPrayFast for the one person.
                    _eunsaTable = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetSampleDayPlanQuery()).Tables[0];
                    SetDataPrayFast(pid);
                }
                else if (radioSEARCH.Checked)
                {
                    _seqNo = 1;
                    _mdiForm.ShowResForm("검색결과");
                    ArrayList pids = ((보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).GetSearchedPIDs();
                    ArrayList hids = ((보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).GetSearchedHIDs();
                    // The search-results form supplies a third id list, rids, next to the person
                    // and household lists.
                    ArrayList rids = ((보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).GetSearchedRids();

                    InitDataPFast();
                    foreach (string pid in pids)
                    {
                        SetDataPFast(pid);
                    }

                    InitDataFamFast();
                    foreach (string hid in hids)
                    {
                        SetDataFamFast("HID", hid);
                    }
                    // All rid rows are loaded after all hid rows, since each list is walked in
                    // full in turn.
                    foreach (string rid in rids)
                    {
                        SetDataFamFast("RID", rid, "R");
                    }

                    InitDataVisit();
                    foreach (string hid in hids)
                    {
                        SetDataVisitFast("HID", hid);
                    }

                    // The day-plan table is reloaded from the query once per run and then filled
                    // by one SetDataPrayFast call per person id.
                    _eunsaTable = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetSampleDayPlanQuery()).Tables[0];
                    foreach (string pid in pids)
                    {
                        SetDataPrayFast(pid);
                    } 
                }
                else if (radioSELECT.Checked)
                {
                    _seqNo = 1;
                    // 검색결과 List의 상태를 가져온다
                    isData = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if (!isData)
                    {
                        InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }

                    _mdiForm.ShowResForm("검색결과");
                    ArrayList pids = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                    ArrayList hids = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedHIDs();
                    // Select mode reads the selected rids in the same way as the selected person
                    // and household ids.
                    ArrayList rids = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedRids();

                    InitDataPFast();
                    foreach (string pid in pids)
                    {
                        SetDataPFast(pid);
                    }

                    InitDataFamFast();
                    foreach (string hid in hids)
                    {
                        SetDataFamFast("HID", hid);
                    }
                    foreach (string rid in rids)
                    {
                        SetDataFamFast("RID", rid, "R");
                    }

                    InitDataVisit();
                    foreach (string hid in hids)
                    {
                        SetDataVisitFast("HID", hid);
                    }

                    // This is the same day-plan reload as in search mode, followed by one
                    // SetDataPrayFast call for each selected person id.
                    _eunsaTable = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetSampleDayPlanQuery()).Tables[0];
                    foreach (string pid in pids)
                    {
                        SetDataPrayFast(pid);
                    } 
                }

                // The report form gets both family tables (_dataTableFam and _dataTableFamR) and
                // receives _eunsaTable as _dataTableDayPlan. No grace or cell prayer table is
                // passed here.
                새레포트출력 formData = new 새레포트출력();
                formData.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                formData._reportName = _reportName;
                formData._dataTable = _printTable;
                formData._dataTableFam = _familyTableH;
                formData._dataTableFamR = _familyTableR;
                formData._dataTableVisit = _vTable;
                formData._dataTableDayPlan = _eunsaTable;
                formData._printMode = printMode;

                if (printMode)
                {
                    formData._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        formData._screenKeep = true;
                    }
                    else
                    {
                        formData._screenKeep = false;
                    }
                }

                formData._title = txtTitle.Text;
                formData.Show();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// A variant of the full print that replaces the prayer data with attendance data.
        /// Attendance is loaded by household id for the year shown in the main form's cboYear.
        /// </summary>
        private void PrintDataPFamVisitAtt(bool printMode)
        {
            try
            {
                bool isData = false;

                // A blank form skips the data check here as well, so an empty attendance template
                // can be printed with no search results.
                if (!radioEmpty.Checked)
                {
                    // 검색결과 List의 상태를 가져온다
                    isData = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
                    if (!isData)
                    {
                        InformationMessage("출력할 데이터가 존재하지 않습니다.");
                        return;
                    }
                }

                if (radioEmpty.Checked)
                {
                    InitDataVisit();
                    DataRow drV = _vTable.NewRow();
                    drV["ID"] = System.DBNull.Value;
                    drV["HID"] = System.DBNull.Value;
                    _vTable.Rows.Add(drV);

                    InitDataPFast();
                    DataRow dr = _printTable.NewRow();
                    dr["ID"] = System.DBNull.Value;
                    dr["AGE"] = System.DBNull.Value;
                    _printTable.Rows.Add(dr);

                    InitDataFamFast();
                    DataRow drH = _familyTableH.NewRow();
                    drH["ID"] = System.DBNull.Value;
                    _familyTableH.Rows.Add(drH);

                    // The attendance table gets one row with a null ID, matching the other blank
                    // rows.
                    InitDataAttFast();
                    DataRow drA = _attTable.NewRow();
                    drA["ID"] = System.DBNull.Value;
                    _attTable.Rows.Add(drA);
                }
                else if (radioCURRENT.Checked)
                {
                    string pid = string.Empty;
                    string hid = string.Empty;

                    string sCom = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();

                    if (sCom.Equals(""))
                        sCom = "개인신상2";

                    if (sCom.Equals("개인신상2"))
                    {
                        개인신상2 persInfo = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                        pid = persInfo.Getid();
                        hid = persInfo.GetHid();
                    }
                    else if (sCom.Equals("개인신상3"))
                    {
                        개인신상3 persInfo = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                        pid = persInfo.Getid();
                        hid = persInfo.GetHid();
                    }

                    InitDataVisit();
                    SetDataVisitFast("HID", hid);

                    InitDataPFast();
                    SetDataPFast(pid);

                    InitDataFamFast();
                    SetDataFamFast("HID", hid);

                    InitDataAttFast();
                    // The year is passed as the combo box's raw text, along with the key "HID" and
                    // the household id. An empty combo passes "".
                    SetDataAttFast("HID", _mdiForm.cboYear.Text, hid);
                }
                else if (radioSEARCH.Checked)
                {
                    _seqNo = 1;
                    _mdiForm.ShowResForm("검색결과");
                    ArrayList pids = ((보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).GetSearchedPIDs();
                    ArrayList hids = ((보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).GetSearchedHIDs();

                    InitDataPFast();
                    foreach (string pid in pids)
                    {
                        SetDataPFast(pid);
                    }

                    InitDataFamFast();
                    foreach (string hid in hids)
                    {
                        SetDataFamFast("HID", hid);
                    }

                    InitDataVisit();
                    foreach (string hid in hids)
                    {
                        SetDataVisitFast("HID", hid);
                    }

                    // Attendance is loaded once per household id, each time for the same year
                    // text.
                    InitDataAttFast();
                    foreach (string hid in hids)
                    {
                        SetDataAttFast("HID", _mdiForm.cboYear.Text, hid);
                    }
                }
                else if (radioSELECT.Checked)
                {
                    // As in the other routines, _seqNo is reset before the selection check.
                    _seqNo = 1;
                    // 검색결과 List의 상태를 가져온다
                    isData = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if (!isData)
                    {
                        InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }

                    _mdiForm.ShowResForm("검색결과");
                    ArrayList pids = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                    ArrayList hids = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedHIDs();

                    InitDataPFast();
                    foreach (string pid in pids)
                    {
                        SetDataPFast(pid);
                    }

                    InitDataFamFast();
                    foreach (string hid in hids)
                    {
                        SetDataFamFast("HID", hid);
                    }

                    InitDataVisit();
                    foreach (string hid in hids)
                    {
                        SetDataVisitFast("HID", hid);
                    }

                    // Select mode loads attendance for each selected household in the same way as
                    // search mode.
                    InitDataAttFast();
                    foreach (string hid in hids)
                    {
                        SetDataAttFast("HID", _mdiForm.cboYear.Text, hid);
                    }
                }

                // The report gets person, family, visit and attendance tables.
                새레포트출력 formData = new 새레포트출력();
                formData.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                formData._reportName = _reportName;
                formData._dataTable = _printTable;
                formData._dataTableFam = _familyTableH;
                formData._dataTableVisit = _vTable;
                formData._dataTableAtt = _attTable;
                formData._printMode = printMode;
                // _formulaYear takes the same cboYear text used to load attendance, so the year
                // the report shows matches the year of the data.
                formData._formulaYear = _mdiForm.cboYear.Text;

                // Previews keep the screen open only when chkPreview is ticked, and printing
                // always sets _screenKeep to false.
                if (printMode)
                {
                    formData._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        formData._screenKeep = true;
                    }
                    else
                    {
                        formData._screenKeep = false;
                    }
                }

                formData._title = txtTitle.Text;
                formData.Show();
            }
            catch (Exception ex)
            {
                // Errors from gathering the data or opening the report are shown through
                // DisplayError under this form's name.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
    }
}
