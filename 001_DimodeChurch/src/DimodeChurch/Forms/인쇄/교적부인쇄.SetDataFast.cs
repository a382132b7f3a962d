/*
 * Builds the data tables behind the church record printouts and opens the report window with them.
 * The PrintData methods pick where IDs come from by radio button: a blank form, the person shown
 * in the personal-detail form, every search result, or only the selected results. They call the
 * Init methods and then the SetData methods to fill the tables, and hand the tables to a 새레포트출력
 * instance. The SetData methods run one query per ID, skip IDs already present, build display
 * columns such as ADDR and RANGETOTAL, and stamp rows with the shared _seqNo counter, which
 * advances once per call. The remaining members are control handlers that toggle fields, write a
 * global setting, or close the form when the report window asks.
 */
using DimodeChurch.Forms.보기;
using DimodeChurch.Forms.공통;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Management;
using System.Linq;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.Net.NetworkInformation;
using IxveNix.Win;

namespace DimodeChurch.Forms.인쇄
{
    public partial class 교적부인쇄 : DimodeBaseSDI
    {

        /// <summary>
        /// Prints person, family and visit data together. Each mode first fills _printTable,
        /// _familyTableH and _vTable, then one report window receives all three. Visits are keyed
        /// by household ID or by RID depending on StDf.C_ENV, while family rows always use RID.
        /// </summary>
        private void PrintDataPFamVisitRid(bool printMode)
        {
            try
            {
                //검색인지 i
                bool exist = false;
                // Every mode except the blank form needs rows in the search-result form. When
                // there are none, the method stops here with a message before any table is
                // touched.
                if (!radioEmpty.Checked)
                {
                    exist = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
                    if (exist == false)
                    {
                        InformationMessage("출력할 데이터가 존재하지 않습니다.");
                        return;
                    }
                }


                //출력
                새레포트출력 sr2 = null;
                // Blank-form mode puts a single row with null IDs into each of the three tables,
                // so the report still has one record to lay out with empty fields.
                if (radioEmpty.Checked)
                {
                    //환경변수 세팅
                    InitDataVisit();
                    // The row is created from _vTable after InitDataVisit, so it carries that
                    // table's columns; only ID and HID are set, and every other column keeps its
                    // default.
                    DataRow drV = this._vTable.NewRow();
                    drV["ID"] = DBNull.Value;
                    drV["HID"] = DBNull.Value;
                    this._vTable.Rows.Add(drV);

                    InitDataPFast();
                    DataRow dr = this._printTable.NewRow();
                    dr["ID"] = DBNull.Value;
                    dr["AGE"] = DBNull.Value;

                    this._printTable.Rows.Add(dr);

                    InitDataFamFast();
                    DataRow drF = this._familyTableH.NewRow();
                    drF["ID"] = DBNull.Value;
                    this._familyTableH.Rows.Add(drF);
                }
                else if (radioCURRENT.Checked)
                {
                    string currPID = "";
                    string currRID = "";
                    string currHID = "";

                    // The registry says which personal-detail form is in use, and an empty value
                    // falls back to 개인신상2. Any other value matches neither branch, which leaves
                    // all three IDs as empty strings that are then passed to the queries.
                    string ms = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    if (ms.Equals(""))
                    {
                        ms = "개인신상2";
                    }

                    if (ms.Equals("개인신상2"))
                    {
                        // If this entry is absent or holds another type, the cast or the Getid
                        // call fails, and the error lands in the catch below.
                        개인신상2 pForm = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];

                        currPID = pForm.Getid();
                        currRID = pForm.GetRid();
                        currHID = pForm.GetHid();
                    }
                    else if (ms.Equals("개인신상3"))
                    {
                        개인신상3 pForm = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];

                        currPID = pForm.Getid();
                        currRID = pForm.GetRid();
                        currHID = pForm.GetHid();
                    }


                    //환경변수 세팅
                    InitDataVisit();

                    // Only an exact, case-sensitive match of C_ENV takes the HID path;
                    // SetDataPFast compares its own literal after Trim and ToLower instead.
                    if (StDf.C_ENV.Equals("amazinggrace"))
                    {
                        SetDataVisitFast("HID", currHID);
                    }
                    else
                    {
                        SetDataVisitFast("RID", currRID);
                    }

                    InitDataPFast();
                    // This mode does not reset _seqNo, so the single person gets whatever value
                    // the counter already holds as SEQNO.
                    SetDataPFast(currPID);

                    InitDataFamFast();
                    SetDataFamFast("RID", currRID);
                }
                else if (radioSEARCH.Checked)
                {
                    // Resetting to 1 makes the first searched person SEQNO 1. The counter is not
                    // reset between the person and family loops, so with three PIDs the person
                    // rows get 1, 2 and 3 and the first family query starts at 4.
                    _seqNo = 1;


                    // The result form is shown before its ID lists are read. The three lists are
                    // read separately and used independently, so their lengths need not match.
                    _mdiForm.ShowResForm("검색결과");
                    ArrayList searchedPIDList = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                    ArrayList searchedHIDList = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedHIDs();
                    ArrayList searchedRidList = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedRids();

                    //환경변수 세팅
                    InitDataPFast();
                    // foreach casts each ArrayList item to string; a non-string element would
                    // throw and abort the whole print through the outer catch.
                    foreach (string pid in searchedPIDList)
                    {
                        SetDataPFast(pid);
                    }

                    InitDataFamFast();
                    foreach (string rid in searchedRidList)
                    {
                        // Each RID goes through Code.GetZero and is turned back into text before
                        // it becomes the query key.
                        SetDataFamFast("RID", Code.GetZero(rid).ToString());
                    }


                    InitDataVisit();
                    if (StDf.C_ENV.Equals("amazinggrace"))
                    {
                        // In this environment the household ID list is passed as the HID argument,
                        // so search results are matched to visits under the household key.
                        foreach (string hid in searchedHIDList)
                        {
                            SetDataVisitFast("HID", Code.GetZero(hid).ToString());
                        }
                    }
                    else
                    {
                        foreach (string rid in searchedRidList)
                        {
                            SetDataVisitFast("RID", Code.GetZero(rid).ToString());
                        }
                    }
                }
                else if (radioSELECT.Checked)
                {
                    // Selection mode repeats the search-mode flow, but it first checks that rows
                    // are selected and then reads the selected ID lists instead of all results.
                    _seqNo = 1;

                    exist = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if (exist == false)
                    {
                        InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }


                    _mdiForm.ShowResForm("검색결과");
                    ArrayList searchedPIDList = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                    ArrayList searchedHIDList = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedHIDs();
                    ArrayList searchedRidList = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedRids();

                    //환경변수 세팅
                    InitDataPFast();
                    foreach (string pid in searchedPIDList)
                    {
                        SetDataPFast(pid);
                    }

                    InitDataFamFast();
                    foreach (string rid in searchedRidList)
                    {
                        SetDataFamFast("RID", Code.GetZero(rid).ToString());
                    }

                    InitDataVisit();

                    if (StDf.C_ENV.Equals("amazinggrace"))
                    {
                        foreach (string hid in searchedHIDList)
                        {
                            SetDataVisitFast("HID", Code.GetZero(hid).ToString());
                        }
                    }
                    else
                    {
                        foreach (string rid in searchedRidList)
                        {
                            SetDataVisitFast("RID", Code.GetZero(rid).ToString());
                        }
                    }
                }


                // The report window is built only after all tables are filled. It receives the
                // tables through its fields as shared references, and its FormSendEvent is routed
                // to CallBackGetCode so it can close this form.
                sr2 = new 새레포트출력();
                sr2.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);

                sr2._reportName = _reportName;
                sr2._dataTable = this._printTable;
                sr2._dataTableFam = this._familyTableH;
                sr2._dataTableVisit = this._vTable;

                //출력바로
                sr2._printMode = printMode;

                // _screenKeep ends up true only when printing is off and the preview box is
                // checked. printMode true gives false; printMode false with chkPreview checked
                // gives true; unchecked gives false.
                if (printMode)
                {
                    sr2._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                        sr2._screenKeep = true;
                    else
                        sr2._screenKeep = false;
                }

                sr2._title = txtTitle.Text;
                sr2.Show();


            }
            catch (Exception ee)
            {
                // Any exception from the lookups or the report setup is shown through DisplayError
                // instead of propagating to the handler that called this method.
                DisplayError(this.Name, ee.Message, ee);
            }

        }

        /// <summary>
        /// Person-only counterpart of the method above. Mode handling is the same, but only
        /// _printTable is filled and passed, so the report gets no family or visit table.
        /// </summary>
        private void PrintDataPFast(bool printMode)
        {
            try
            {

                //검색인지 i
                bool exist = false;
                if (!radioEmpty.Checked)
                {
                    // This is the same guard as in the combined method: without rows in the result
                    // form, the non-blank modes stop with a message.
                    exist = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
                    if (exist == false)
                    {
                        InformationMessage("출력할 데이터가 존재하지 않습니다.");
                        return;
                    }
                }


                //출력
                새레포트출력 sr2 = null;
                // Blank-form mode adds one row whose ID and AGE are null, so the report has a
                // record to draw with empty fields.
                if (radioEmpty.Checked)
                {
                    //환경변수 세팅
                    InitDataPFast();
                    DataRow dr = this._printTable.NewRow();
                    dr["ID"] = DBNull.Value;
                    dr["AGE"] = DBNull.Value;

                    this._printTable.Rows.Add(dr);
                }
                else if (radioCURRENT.Checked)
                {
                    string currPID = "";

                    // Only the PID is needed here. The registry value picks which personal-detail
                    // form supplies it, with the same default for an empty value.
                    string ms = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    if (ms.Equals(""))
                    {
                        ms = "개인신상2";
                    }

                    if (ms.Equals("개인신상2"))
                    {
                        개인신상2 pForm = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                        currPID = pForm.Getid();
                    }
                    else if (ms.Equals("개인신상3"))
                    {
                        개인신상3 pForm = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                        currPID = pForm.Getid();
                    }


                    //환경변수 세팅
                    InitDataPFast();
                    SetDataPFast(currPID);
                }
                else if (radioSEARCH.Checked)
                {
                    // The reset makes SEQNO numbering restart at 1 for this print run; each
                    // SetDataPFast call then advances it by one.
                    _seqNo = 1;

                    _mdiForm.ShowResForm("검색결과");
                    ArrayList searchedPIDList = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();

                    //환경변수 세팅
                    InitDataPFast();

                    List<string> prepidList = new List<string>();
                    int seqCnt = 0;
                    foreach (string pid in searchedPIDList)
                    {
                        SetDataPFast(pid);
                    }

                }
                else if (radioSELECT.Checked)
                {
                    _seqNo = 1;

                    exist = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if (exist == false)
                    {
                        InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }


                    _mdiForm.ShowResForm("검색결과");
                    ArrayList searchedPIDList = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();

                    //환경변수 세팅
                    InitDataPFast();

                    foreach (string pid in searchedPIDList)
                    {
                        SetDataPFast(pid);
                    }
                }


                sr2 = new 새레포트출력();
                sr2.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);

                sr2._reportName = _reportName;
                sr2._dataTable = this._printTable;



                // printMode is passed through unchanged, and _screenKeep below follows the same
                // rule as in the combined method.
                sr2._printMode = printMode;

                sr2._title = txtTitle.Text;

                if (printMode)
                {
                    sr2._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                        sr2._screenKeep = true;
                    else
                        sr2._screenKeep = false;
                }

                sr2._title = txtTitle.Text;
                sr2.Show();


            }
            catch (Exception ee)
            {
                DisplayError(this.Name, ee.Message, ee);
            }

        }


        /// <summary>
        /// Queries one person by PID and appends rows not already present to _printTable, after
        /// adding combined address, range and name columns plus SEQNO. _seqNo advances once per
        /// call even when nothing was imported, so repeats leave gaps: PIDs A, A, B give A SEQNO 1
        /// and B SEQNO 3.
        /// </summary>
        private void SetDataPFast(string targetPID)
        {
            try
            {
                DataSet ds = null;

                //암호화상태일때
                ds = DataAccess.GetDataSet(PTable.GetPQueryNew(StDf.USEENCYPTOPT, Constants.EVNKEY, targetPID, false));
                // The query is built from the encryption option and EVNKEY, and only the first
                // table of the result set is read.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    //1.전체 리스트에 중복된 ID값이 없는지 검사하며 없을 경우만 삽입
                    DataRow[] exDataRow1 = this._printTable.Select(String.Format("[ID] = {0} ", row[0].ToString()));
                    // The filter above puts the ID into the expression without quotes, so it is
                    // matched as a number. When a row with that ID is already in _printTable, the
                    // whole row is skipped, enrichment included.
                    if (exDataRow1.Length == 0)
                    {
                        //조합
                        row["ADDR"] = row["SIDO"] + " " + row["GUGUN"] + " " + row["DONG"] + " " + row["BUNJI"];
                        // ADDR, set just above, joins four address parts with single spaces.
                        // RANGETOTAL keeps a trailing space: with RANGEDEPTH "4" and ranges A, B,
                        // C, D it becomes "A B C D ", otherwise RANGE3 is left out and it becomes
                        // "A B C ".
                        if (StDf.RANGEDEPTH.Equals("4"))
                        {
                            row["RANGETOTAL"] = row["RANGE"] + " " + row["RANGE1"] + " " + row["RANGE2"] + " " + row["RANGE3"] + " ";
                        }
                        else
                        {
                            row["RANGETOTAL"] = row["RANGE"] + " " + row["RANGE1"] + " " + row["RANGE2"] + " ";
                        }
                        // NAME and NAMEDISTINCT are joined with no separator, so the
                        // distinguishing suffix follows the name directly.
                        row["NAMETOTAL"] = row["NAME"].ToString() + row["NAMEDISTINCT"];
                        // Every row from this query gets the same SEQNO, because the counter moves
                        // only after the loop.
                        row["SEQNO"] = this._seqNo;

                        // PREADDR is looked up by the PID passed in, not by each row's ID, so all
                        // rows from this call share one value. An empty or ALL option uses the
                        // EVNKEY-based lookup and PART uses the other; any other option keeps the
                        // PREADDR the query returned.
                        if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                        {
                            row["PREADDR"] = DefineLists.GetPreAddrDec(Constants.EVNKEY, targetPID);
                        }
                        else if (StDf.USEENCYPTOPT.Equals("PART"))
                        {
                            row["PREADDR"] = DefineLists.GetPreAddrPart(targetPID);
                        }

                        // Partner ranges are filled only for one C_ENV value, compared after Trim
                        // and ToLower. A PARTNERID of "0" or empty means no partner and blanks all
                        // three columns; otherwise three separate range lookups run for that
                        // partner.
                        if (StDf.C_ENV.Trim().ToLower().Equals("bukwang"))
                        {
                            if (row["PARTNERID"].ToString().Equals("0") || row["PARTNERID"].ToString().Equals(""))
                            {
                                row["PARTNERRANGE"] = "";
                                row["PARTNERRANGE1"] = "";
                                row["PARTNERRANGE2"] = "";
                            }
                            else
                            {
                                row["PARTNERRANGE"] = PTable.GetRange(row["PARTNERID"].ToString());
                                row["PARTNERRANGE1"] = PTable.GetRange1(row["PARTNERID"].ToString());
                                row["PARTNERRANGE2"] = PTable.GetRange2(row["PARTNERID"].ToString());
                            }
                        }

                        //테이블에 삽입
                        this._printTable.ImportRow(row);

                    }
                }
                // The increment sits after the loop inside try, so an exception skips it and the
                // catch reports the error; the caller's loop then moves on to its next ID.
                this._seqNo++;

            }
            catch (Exception ee)
            {
                DisplayError(this.Name, ee.Message, ee);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Works like SetDataPFast, except that GetPQueryNewFG builds the query with the extra
        /// wherePID argument. Duplicate skipping, enrichment, SEQNO handling and the PREADDR lookup
        /// by targetPID are the same.
        /// </summary>
        private void SetDataPFastFG(string targetPID, string wherePID)
        {
            try
            {
                DataSet ds = null;

                //암호화상태일때
                ds = DataAccess.GetDataSet(PTable.GetPQueryNewFG(StDf.USEENCYPTOPT, Constants.EVNKEY, targetPID, false, wherePID));
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    //1.전체 리스트에 중복된 ID값이 없는지 검사하며 없을 경우만 삽입
                    DataRow[] exDataRow1 = this._printTable.Select(String.Format("[ID] = {0} ", row[0].ToString()));
                    if (exDataRow1.Length == 0)
                    {
                        //조합
                        row["ADDR"] = row["SIDO"] + " " + row["GUGUN"] + " " + row["DONG"] + " " + row["BUNJI"];
                        if (StDf.RANGEDEPTH.Equals("4"))
                        {
                            row["RANGETOTAL"] = row["RANGE"] + " " + row["RANGE1"] + " " + row["RANGE2"] + " " + row["RANGE3"] + " ";
                        }
                        else
                        {
                            row["RANGETOTAL"] = row["RANGE"] + " " + row["RANGE1"] + " " + row["RANGE2"] + " ";
                        }
                        row["NAMETOTAL"] = row["NAME"].ToString() + row["NAMEDISTINCT"];
                        row["SEQNO"] = this._seqNo;

                        if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                        {
                            row["PREADDR"] = DefineLists.GetPreAddrDec(Constants.EVNKEY, targetPID);
                        }
                        else if (StDf.USEENCYPTOPT.Equals("PART"))
                        {
                            row["PREADDR"] = DefineLists.GetPreAddrPart(targetPID);
                        }

                        if (StDf.C_ENV.Trim().ToLower().Equals("bukwang"))
                        {
                            if (row["PARTNERID"].ToString().Equals("0") || row["PARTNERID"].ToString().Equals(""))
                            {
                                row["PARTNERRANGE"] = "";
                                row["PARTNERRANGE1"] = "";
                                row["PARTNERRANGE2"] = "";
                            }
                            else
                            {
                                row["PARTNERRANGE"] = PTable.GetRange(row["PARTNERID"].ToString());
                                row["PARTNERRANGE1"] = PTable.GetRange1(row["PARTNERID"].ToString());
                                row["PARTNERRANGE2"] = PTable.GetRange2(row["PARTNERID"].ToString());
                            }
                        }

                        //테이블에 삽입
                        this._printTable.ImportRow(row);

                    }
                }
                this._seqNo++;

            }
            catch (Exception ee)
            {
                DisplayError(this.Name, ee.Message, ee);
            }
            finally
            {
            }

        }

        /// <summary>
        /// This two-argument form fills _familyTableH by passing an empty tableType.
        /// </summary>
        private void SetDataFamFast(string gubun, string targetHID)
        {
            SetDataFamFast(gubun, targetHID, "");
        }

        /// <summary>
        /// Queries family rows keyed by gubun and the given value, and imports new ones into
        /// _familyTableR when tableType is exactly "R", otherwise into _familyTableH. The duplicate
        /// check looks only in that same target table, so an ID can appear once in each.
        /// </summary>
        private void SetDataFamFast(string gubun, string targetHID, string tableType)
        {
            try
            {
                DataSet ds = null;

                // chkNoPrint is passed to the query builder as its boolean flag; the two branches
                // differ only in that value.
                if (chkNoPrint.Checked)
                    ds = DataAccess.GetDataSet(PTable.GetFamQueryFastNew(gubun, Constants.EVNKEY, targetHID, true));
                else
                    ds = DataAccess.GetDataSet(PTable.GetFamQueryFastNew(gubun, Constants.EVNKEY, targetHID, false));
                DataTable dtt = ds.Tables[0];

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    DataRow[] exDataRow1;
                    // Here the ID is quoted in the filter, so it is compared as text, unlike the
                    // numeric match in SetDataPFast.
                    if (tableType != "R")
                        exDataRow1 = this._familyTableH.Select(String.Format("[ID] = '{0}'", row["ID"].ToString()));
                    else
                        exDataRow1 = this._familyTableR.Select(String.Format("[ID] = '{0}'", row["ID"].ToString()));
                    if (exDataRow1.Length == 0)
                    {
                        //조합
                        row["ADDR"] = row["SIDO"] + " " + row["GUGUN"] + " " + row["DONG"] + " " + row["BUNJI"];
                        if (StDf.RANGEDEPTH.Equals("4"))
                        {
                            row["RANGETOTAL"] = row["RANGE"] + " " + row["RANGE1"] + " " + row["RANGE2"] + " " + row["RANGE3"] + " ";
                        }
                        else
                        {
                            row["RANGETOTAL"] = row["RANGE"] + " " + row["RANGE1"] + " " + row["RANGE2"] + " ";
                        }
                        row["NAMETOTAL"] = row["NAME"].ToString() + row["NAMEDISTINCT"];
                        // All rows of this call share one SEQNO. The same _seqNo also numbers
                        // person rows, so family numbering continues from wherever the person loop
                        // stopped.
                        row["SEQNO"] = _seqNo;

                        //테이블에 삽입
                        if (tableType == "R")
                            this._familyTableR.ImportRow(row);
                        else
                            this._familyTableH.ImportRow(row);

                    }
                }
                // The counter advances once per call, also when nothing was imported; an exception
                // above skips it.
                this._seqNo++;

            }
            catch (Exception ee)
            {
                DisplayError(this.Name, ee.Message, ee);
            }
            finally
            {
            }

        }


        /// <summary>
        /// This form targets _familyTableH by passing an empty tableType together with the extra
        /// ID.
        /// </summary>
        private void SetDataFamFastFG(string gubun, string targetHID, string targetID)
        {
            SetDataFamFastFG(gubun, targetHID, "", targetID);
        }

        /// <summary>
        /// Same flow as SetDataFamFast, but the query is built by GetFamQueryFastNewFG with
        /// targetID as an extra argument.
        /// </summary>
        private void SetDataFamFastFG(string gubun, string targetHID, string tableType, string targetID)
        {
            try
            {
                DataSet ds = null;

                if (chkNoPrint.Checked)
                    ds = DataAccess.GetDataSet(PTable.GetFamQueryFastNewFG(gubun, Constants.EVNKEY, targetHID, true, targetID));
                else
                    ds = DataAccess.GetDataSet(PTable.GetFamQueryFastNewFG(gubun, Constants.EVNKEY, targetHID, false, targetID));
                DataTable dtt = ds.Tables[0];

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    DataRow[] exDataRow1;
                    if (tableType != "R")
                        exDataRow1 = this._familyTableH.Select(String.Format("[ID] = '{0}'", row["ID"].ToString()));
                    else
                        exDataRow1 = this._familyTableR.Select(String.Format("[ID] = '{0}'", row["ID"].ToString()));
                    if (exDataRow1.Length == 0)
                    {
                        //조합
                        row["ADDR"] = row["SIDO"] + " " + row["GUGUN"] + " " + row["DONG"] + " " + row["BUNJI"];
                        if (StDf.RANGEDEPTH.Equals("4"))
                        {
                            row["RANGETOTAL"] = row["RANGE"] + " " + row["RANGE1"] + " " + row["RANGE2"] + " " + row["RANGE3"] + " ";
                        }
                        else
                        {
                            row["RANGETOTAL"] = row["RANGE"] + " " + row["RANGE1"] + " " + row["RANGE2"] + " ";
                        }
                        row["NAMETOTAL"] = row["NAME"].ToString() + row["NAMEDISTINCT"];
                        row["SEQNO"] = _seqNo;

                        //테이블에 삽입
                        if (tableType == "R")
                            this._familyTableR.ImportRow(row);
                        else
                            this._familyTableH.ImportRow(row);

                    }
                }
                this._seqNo++;

            }
            catch (Exception ee)
            {
                DisplayError(this.Name, ee.Message, ee);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Appends every row of the attendance query for the given key kind, year and value to
        /// _attTable. There is no duplicate check, and _seqNo is not changed.
        /// </summary>
        private void SetDataAttFast(string gubun, string year, string targetHID)
        {
            try
            {
                DataSet ds = null;

                if (chkNoPrint.Checked)
                    ds = DataAccess.GetDataSet(PTable.GetAttQueryFastNew(gubun, year, Constants.EVNKEY, targetHID, true));
                else
                    ds = DataAccess.GetDataSet(PTable.GetAttQueryFastNew(gubun, year, Constants.EVNKEY, targetHID, false));
                DataTable dtt = ds.Tables[0];

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    this._attTable.ImportRow(row);
                }
            }
            catch (Exception ee)
            {
                DisplayError(this.Name, ee.Message, ee);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Builds one wide row per family member. Family rows for the household are read, then the
        /// household's visit query is read once and copied onto every family row. There is no
        /// duplicate check, so calling it twice for one household adds each member twice.
        /// </summary>
        private void SetDataFamVTop5(string targetHID)
        {
            try
            {
                DataSet ds = null;
                DataSet dsVisit = null;

                if (chkNoPrint.Checked)
                    ds = DataAccess.GetDataSet(PTable.GetFamQueryFastNew("HID", Constants.EVNKEY, targetHID, true));
                else
                    ds = DataAccess.GetDataSet(PTable.GetFamQueryFastNew("HID", Constants.EVNKEY, targetHID, false));

                // The visit query also takes the chkNoPrint flag and is keyed by the same
                // household ID as the family query.
                if (chkNoPrint.Checked)
                    dsVisit = DataAccess.GetDataSet(PTable.GetVisitTop5Query(targetHID, true, Constants.EVNKEY));
                else
                    dsVisit = DataAccess.GetDataSet(PTable.GetVisitTop5Query(targetHID, false, Constants.EVNKEY));

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    //조합
                    row["ADDR"] = row["SIDO"] + " " + row["GUGUN"] + " " + row["DONG"] + " " + row["BUNJI"];
                    if (StDf.RANGEDEPTH.Equals("4"))
                    {
                        row["RANGETOTAL"] = row["RANGE"] + " " + row["RANGE1"] + " " + row["RANGE2"] + " " + row["RANGE3"] + " ";
                    }
                    else
                    {
                        row["RANGETOTAL"] = row["RANGE"] + " " + row["RANGE1"] + " " + row["RANGE2"] + " ";
                    }
                    row["NAMETOTAL"] = row["NAME"].ToString() + row["NAMEDISTINCT"];
                    row["SEQNO"] = this._seqNo;

                    // seq restarts at 1 for each family row, so every member carries the same
                    // visits in the same slots.
                    int seq = 1;
                    foreach (DataRow rowVisit in dsVisit.Tables[0].Rows)
                    {
                        // The slot suffix is the counter padded to two digits, so visit 1 writes
                        // DAY_01 and visit 2 writes DAY_02. Each suffixed column must exist in the
                        // family query's table; a missing one throws, and the catch ends the call
                        // with no further rows imported.
                        string prefix = string.Format("{0:00}", seq);
                        row["DAY_" + prefix] = rowVisit["DAY"];
                        row["NAME_" + prefix] = rowVisit["NAME"];
                        row["P1_" + prefix] = rowVisit["P1"];
                        row["P2_" + prefix] = rowVisit["P2"];
                        row["P3_" + prefix] = rowVisit["P3"];
                        row["P4_" + prefix] = rowVisit["P4"];
                        row["P5_" + prefix] = rowVisit["P5"];
                        row["SEC_" + prefix] = rowVisit["SEC"];
                        row["SEC1_" + prefix] = rowVisit["SEC1"];
                        row["CONT_" + prefix] = rowVisit["CONT"];

                        seq = seq + 1;
                    }

                    //테이블에 삽입
                    this._familyTableH.ImportRow(row);
                }

                // _seqNo moves once per household, so all members from this call share one SEQNO.
                this._seqNo++;
            }
            catch (Exception ee)
            {
                DisplayError(this.Name, ee.Message, ee);
            }
            finally
            {
            }

        }



        /// <summary>
        /// Copies every row of the query for this type and id into _eunsaTable. The query builder
        /// always gets true for its flag here, whatever chkNoPrint says.
        /// </summary>
        private void SetDataEunsaFast(string type, string id)
        {
            try
            {
                DataSet ds = DataAccess.GetDataSet(PTable.GetEunsaQuery(type, id, true, Constants.EVNKEY));
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    this._eunsaTable.ImportRow(row);
                }
            }
            catch (Exception ee)
            {
                DisplayError(this.Name, ee.Message, ee);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Fills _prayTable from a query keyed only by household id, with no duplicate check.
        /// </summary>
        private void SetDataPrayFastComm(string hid)
        {
            try
            {
                DataSet ds = DataAccess.GetDataSet(PTable.GetPrayQueryComm(hid));
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    this._prayTable.ImportRow(row);
                }
            }
            catch (Exception ee)
            {
                DisplayError(this.Name, ee.Message, ee);
            }
        }

        /// <summary>
        /// Imports the prayer-query rows into _eunsaTable, the same table SetDataEunsaFast fills,
        /// so rows from both end up together.
        /// </summary>
        private void SetDataPrayFast(string id)
        {
            try
            {
                DataSet ds = DataAccess.GetDataSet(PTable.GetPrayQuery(id));
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    this._eunsaTable.ImportRow(row);
                }
            }
            catch (Exception ee)
            {
                DisplayError(this.Name, ee.Message, ee);
            }
        }

        /// <summary>
        /// Like SetDataPrayFast, but the query takes a type, a fixed true flag and EVNKEY; the
        /// results also go into _eunsaTable.
        /// </summary>
        private void SetDataPrayFast1(string type, string id)
        {
            try
            {
                DataSet ds = DataAccess.GetDataSet(PTable.GetPrayQuery1(type, id, true, Constants.EVNKEY));
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    this._eunsaTable.ImportRow(row);
                }
            }
            catch (Exception ee)
            {
                DisplayError(this.Name, ee.Message, ee);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Uses the id-only GetPrayQuery2 and, like the other prayer variants here, appends to
        /// _eunsaTable.
        /// </summary>
        private void SetDataPrayFast2(string id)
        {
            try
            {
                DataSet ds = DataAccess.GetDataSet(PTable.GetPrayQuery2(id));
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    this._eunsaTable.ImportRow(row);
                }
            }
            catch (Exception ee)
            {
                DisplayError(this.Name, ee.Message, ee);
            }
        }
        /// <summary>
        /// Appends visit rows for one key to _vTable. type names the key column chosen by the
        /// caller, "HID" or "RID", and targetHID holds that key's value whichever kind it is.
        /// </summary>
        private void SetDataVisitFast(string type, string targetHID)
        {
            try
            {
                DataSet ds = null;

                // The visit kind comes from the combo box position. SelectedIndex is turned into
                // text before Code.VisitGubun maps it, so with nothing selected the input is "-1".
                string CurrentVtype = Code.VisitGubun(cboVisitGubun.SelectedIndex.ToString());

                if (chkNoPrint.Checked)
                {
                    // A prime pastor or an admin gets GetVisitQuery, and everyone else gets
                    // GetVisitQuery2. The two role branches build the same call; the outer branch
                    // only decides the chkNoPrint flag.
                    if (Constants.Login.IS_PRIMEPASTOR)
                    {
                        ds = DataAccess.GetDataSet(PTable.GetVisitQuery(type, targetHID, true, Constants.EVNKEY, CurrentVtype, this.a));
                    }
                    else if (Constants.Login.IS_ADMIN)
                    {
                        ds = DataAccess.GetDataSet(PTable.GetVisitQuery(type, targetHID, true, Constants.EVNKEY, CurrentVtype, this.a));
                    }
                    else
                    {
                        ds = DataAccess.GetDataSet(PTable.GetVisitQuery2(type, targetHID, true, Constants.EVNKEY, CurrentVtype, this.a));
                    }
                }
                else
                {
                    if (Constants.Login.IS_PRIMEPASTOR)
                    {
                        ds = DataAccess.GetDataSet(PTable.GetVisitQuery(type, targetHID, false, Constants.EVNKEY, CurrentVtype, this.a));
                    }
                    else if (Constants.Login.IS_ADMIN)
                    {
                        ds = DataAccess.GetDataSet(PTable.GetVisitQuery(type, targetHID, false, Constants.EVNKEY, CurrentVtype, this.a));
                    }
                    else
                    {
                        ds = DataAccess.GetDataSet(PTable.GetVisitQuery2(type, targetHID, false, Constants.EVNKEY, CurrentVtype, this.a));
                    }
                }

                // A visit count of "0" or blank means no rows are added: the method returns after
                // the query has run. Any other text lets every returned row through, because the
                // count is not used as a limit here.
                string cnt = this.txtVCount.Text.Trim();

                if (cnt == "0" || cnt == string.Empty)
                    return;

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    this._vTable.ImportRow(row);
                }
            }
            catch (Exception ee)
            {
                DisplayError(this.Name, ee.Message, ee);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Shows the visit-count label and box, then refreshes control visibility and the report
        /// name. It runs both when this radio becomes checked and when it is cleared.
        /// </summary>
        private void radioList52_CheckedChanged(object sender, EventArgs e)
        {
            lblCnt.Visible = true;
            txtVCount.Visible = true;

            HideShowControl();
            SetReportName();
        }

        /// <summary>
        /// Handles the report window's FormSendEvent. Only the close flag is read, and true closes
        /// this print form; code and cont are ignored.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            try
            {
                if (close)
                {
                    this.Close();
                }
            }
            catch (Exception ee)
            {
                DisplayError(this.Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes the check state as "Y" or "N" to the global StDf.TFAMETCAUTOGROW, so the setting
        /// outlives this form and is seen by any code that reads StDf.
        /// </summary>
        private void chkAutoEtcGrow_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoEtcGrow.Checked)
            {
                StDf.TFAMETCAUTOGROW = "Y";
            }
            else
            {
                StDf.TFAMETCAUTOGROW = "N";
            }
        }

        /// <summary>
        /// Previews every report type in turn. Each radio button found directly in dimodeGroupBox1
        /// is checked, then the preview handler runs with null sender and args. Controls of other
        /// types are skipped by the as-cast, and one preview opens per radio in control order.
        /// </summary>
        private void btnAllPreview_Click(object sender, EventArgs e)
        {
            foreach (object obj in dimodeGroupBox1.Controls)
            {
                IxveNix.Win.Controls.DimodeRadioButton btn = obj as IxveNix.Win.Controls.DimodeRadioButton;
                if (btn != null)
                {
                    btn.Checked = true;
                    btn_Preview_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Follows the same steps as radioList52_CheckedChanged: it shows the count controls, then
        /// refreshes visibility and the report name.
        /// </summary>
        private void dimodeRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            lblCnt.Visible = true;
            txtVCount.Visible = true;

            HideShowControl();
            SetReportName();
        }

        /// <summary>
        /// Refreshes visibility and the report name without touching the count controls, so they
        /// keep whatever state the previous choice left.
        /// </summary>
        private void radioPicType44_CheckedChanged(object sender, EventArgs e)
        {
            HideShowControl();
            SetReportName();
        }


    }
}
