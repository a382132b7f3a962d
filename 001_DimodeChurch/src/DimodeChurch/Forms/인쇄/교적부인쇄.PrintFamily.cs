using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Windows.Forms;
using System.Text;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using CodeVendor.Controls;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.보기;

namespace DimodeChurch.Forms.인쇄 {
    /// <summary>
    /// 교적부 인쇄 Win Form.
    /// </summary>
	public partial class 교적부인쇄 : DimodeBaseSDI {
        /// <summary>
        /// 교인 자료를 출력하는 메서드(Fast report).
        /// </summary>
        /// <param name="printMode">출력 방법(Normal,에디터 기능으로 출력하는 Print Preview)</param>
        private void PrintDataPFamFastFG(bool printMode) {
            // One household row per ID goes into P_GS_MASTER and every non-sleeping member into
            // P_GS_FAM, both tagged with this machine's name. A range value is then copied from a
            // chosen family member onto each household row, and both tables are read back as the
            // report's main and family data.
            try {
                Boolean IsExistData = false;
                int intResult = 0;

                // The machine name keys every row this method writes, deletes and reads in the
                // work tables, so prints from different workstations stay apart. Hyphens and
                // apostrophes are stripped first, e.g. "PC-01" becomes "PC01", so no apostrophe
                // can end the quoted SQL literal early.
                string MYCOMPUTERNAME = System.Environment.MachineName.Replace("-", "").Replace("'", "");

                //인쇄를 하기 위해서 현재의 교인 화면의 ID 들을 가져와야 한다.
                StringBuilder stbQuery = new StringBuilder();

                // The blank-form mode needs no search results, so the existence check only runs
                // for the other three modes.
                if(!radioEmpty.Checked) {
                    IsExistData = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
                    if(!IsExistData) {
                        InformationMessage("출력할 데이터가 존재하지 않습니다.");
                        return;
                    }
                }

                // hids collects household IDs, and pidstr joins them with commas for the SQL IN
                // (...) lists below, e.g. ["12","40"] gives "12,40".
                List<string> hids = new List<string>();
                string pidstr = "";

                if(radioEmpty.Checked) {
                    // "NULL" makes both IN (NULL) filters match no row, so the work tables stay
                    // empty and a single blank row is added after the read-back.
                    pidstr = "NULL";
                } else if(radioCURRENT.Checked) {
                    String currentPid = String.Empty;
                    String currentHid = String.Empty;

                    // The registry setting names which personal-info form is active; an empty
                    // value falls back to 개인신상2.
                    String name = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();

                    if(name.Equals("")) {
                        name = "개인신상2";
                    }
                    if(name.Equals("개인신상2")) {
                        개인신상2 pers = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                        currentPid = pers.Getid();
                        currentHid = pers.GetHid();
                    } else if(name.Equals("개인신상3")) {
                        개인신상3 pers = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                        currentPid = pers.Getid();
                        currentHid = pers.GetHid();
                    }
                    // Only the household ID is used for the SQL; the master insert keeps the row
                    // whose ID equals it.
                    hids.Add(currentHid);
                    pidstr = String.Join(",", hids.ToArray());
                } else if(radioSEARCH.Checked) {
                    String currentPid2 = String.Empty;
                    String name = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    if(name.Equals("개인신상2")) {
                        개인신상2 pers = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                        currentPid2 = pers.Getid();
                    } else if(name.Equals("개인신상3")) {
                        개인신상3 pers = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                        currentPid2 = pers.Getid();
                    }

                    // The result form is shown before its household IDs are read, and the same is
                    // done in the selection branch.
                    _mdiForm.ShowResForm("검색결과");
                    hids = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedHIDs1();
                    pidstr = String.Join(",", hids.ToArray());
                } else if(radioSELECT.Checked) {
                    String currentPid3 = String.Empty;
                    String name = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    if(name.Equals("개인신상2")) {
                        개인신상2 pers = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                        currentPid3 = pers.Getid();
                    } else if(name.Equals("개인신상3")) {
                        개인신상3 pers = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                        currentPid3 = pers.Getid();
                    }

                    // Resets the shared sequence counter at the start of a selection print.
                    _seqNo = 1;

                    // This second check asks whether any rows are selected, not just whether
                    // search results exist; without a selection the method stops before touching
                    // the work tables.
                    IsExistData = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if(!IsExistData) {
                        InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }

                    _mdiForm.ShowResForm("검색결과");
                    hids = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedHIDs1();
                    pidstr = String.Join(",", hids.ToArray());
                }


                /* 임시 테이블 삭제 */
                stbQuery = new StringBuilder();
                // Clears this machine's rows from both work tables so rows from an earlier print
                // do not mix into this one.
                stbQuery.AppendLine("delete from P_GS_MASTER where MYCOMPUTERNAME = '" + MYCOMPUTERNAME + "'");
                intResult = DataAccess.Execute(stbQuery.ToString(), this.Name, "인쇄");

                stbQuery.AppendLine("delete from P_GS_FAM where MYCOMPUTERNAME = '" + MYCOMPUTERNAME + "'");
                intResult = DataAccess.Execute(stbQuery.ToString(), this.Name, "인쇄");
                
                stbQuery = new StringBuilder();
                // The INSERT column list and the SELECT below must stay in the same order, because
                // the values map by position. RANGET, RANGET1, RANGET2 and RANGET3 are filled with
                // empty strings and only the first three are set later by the updates.
                stbQuery.AppendLine("INSERT INTO P_GS_MASTER ");
                stbQuery.AppendLine("( ID, NAME, SEX, RELATIVE, RELAORD, AGE, BIRTH, STATE, STATE1, STATE3, CVNAME, REGDAY ");
                stbQuery.AppendLine(",FREE1, FREE2, FREE3, FREE4, FREE5, FREE6, FREE7, FREE8 ");
                stbQuery.AppendLine(",ZIPCODE, HID, CORE, RANGE, RANGE1 ");
                stbQuery.AppendLine(",RANGE2, RANGE3, RANGET, RANGET1, RANGET2 ");
                stbQuery.AppendLine(",RANGET3, ADDR, TEL, HANDPHONE, MYCOMPUTERNAME  ) ");

                // An empty or "ALL" option means the street detail, phone and mobile columns are
                // read from their encrypted columns through dbo.ftnGetDecryptNData with the key in
                // Constants.EVNKEY. Each address part is wrapped in ISNULL so one missing part
                // leaves a blank gap instead of nulling the whole address.
                if(StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL")) {
                    stbQuery.AppendLine(" SELECT ID, NAME, SEX, RELATIVE, RELAORD, AGE, BIRTH, STATE, STATE1, STATE3, CVNAME, REGDAY ");
                    stbQuery.AppendLine(",FREE1, FREE2, FREE3, FREE4, FREE5, FREE6, FREE7, FREE8 ");
                    stbQuery.AppendLine(",ZIPCODE, HID, CORE, RANGE, RANGE1 ");
                    stbQuery.AppendLine(",RANGE2, RANGE3, '', '', '' ");
                    stbQuery.AppendLine(",'' ");
                    // The address is built as SIDO, GUGUN, DONG and the decrypted street part
                    // joined by single spaces.
                    stbQuery.AppendLine(",ISNULL(SIDO, '') + ' ' + ISNULL(GUGUN, '') + ' ' + ISNULL(DONG, '') + ' ' + ISNULL(dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', BUNJIENC), '') ");
                    stbQuery.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    stbQuery.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    stbQuery.AppendLine(", '" + MYCOMPUTERNAME + "'");
                    stbQuery.AppendLine(" FROM " + TblNm.P);
                    // ID = HID keeps only the record whose own ID is the household ID, giving one
                    // master row per household listed in pidstr.
                    stbQuery.AppendLine("WHERE ID = HID AND ID IN (" + pidstr + ")");
                } else if(StDf.USEENCYPTOPT.Equals("PART")) {
                    stbQuery.AppendLine(" SELECT ID, NAME, SEX, RELATIVE, RELAORD, AGE, BIRTH, STATE, STATE1, STATE3, CVNAME, REGDAY ");
                    stbQuery.AppendLine(",FREE1, FREE2, FREE3, FREE4, FREE5, FREE6, FREE7, FREE8 ");
                    stbQuery.AppendLine(",ZIPCODE, HID, CORE, RANGE, RANGE1 ");
                    stbQuery.AppendLine(",RANGE2, RANGE3, '', '', '' ");
                    stbQuery.AppendLine(",'', ISNULL(SIDO, '') +  ' ' + ISNULL(GUGUN, '') + ' ' + ISNULL(DONG, '')+ ' ' + ISNULL(BUNJI, ''), TEL, HANDPHONE    ");
                    stbQuery.AppendLine(", '" + MYCOMPUTERNAME + "'");
                    stbQuery.AppendLine(" FROM " + TblNm.P);
                    stbQuery.AppendLine("WHERE ID = HID AND ID IN (" + pidstr + ")");
                }
                
                // Extra filters from whereCond are appended to the master SELECT. The "WHERE" that
                // GetWhere emits is turned into "AND" because the statement already has a WHERE
                // clause.
                stbQuery.AppendLine(SQLStringBuilder.GetWhere(
                                                                whereCond
                                                                , SQLStringBuilder.AndOr.And
                                                            ).Replace("WHERE", "AND")
                            );
                intResult = DataAccess.Execute(stbQuery.ToString(), this.Name, "인쇄");
                // whereCond is emptied after use so its filters are not applied again on the next
                // print.
                whereCond.Clear();


                stbQuery = new StringBuilder();
                // The family work table takes every member of the listed households (HID IN), not
                // just the head row, and also carries RVNAME, which the master table does not.
                stbQuery.AppendLine("INSERT INTO P_GS_FAM ");
                stbQuery.AppendLine("( ID, NAME, SEX, RELATIVE, RELAORD, AGE, BIRTH, STATE, STATE1, STATE3, CVNAME, REGDAY ");
                stbQuery.AppendLine(",FREE1, FREE2, FREE3, FREE4, FREE5, FREE6, FREE7, FREE8 ");
                stbQuery.AppendLine(",ZIPCODE, HID, CORE, RVNAME, RANGE, RANGE1 ");
                stbQuery.AppendLine(",RANGE2, RANGE3, RANGET, RANGET1, RANGET2 ");
                stbQuery.AppendLine(",RANGET3, ADDR, TEL, HANDPHONE, MYCOMPUTERNAME  ) ");

                if(StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL")) {
                    stbQuery.AppendLine(" SELECT ID, NAME, SEX,  RELATIVE, RELAORD, AGE, BIRTH, STATE, STATE1, STATE3, CVNAME, REGDAY ");
                    stbQuery.AppendLine(",FREE1, FREE2, FREE3, FREE4, FREE5, FREE6, FREE7, FREE8 ");
                    stbQuery.AppendLine(",ZIPCODE, HID, CORE, RVNAME, RANGE, RANGE1 ");
                    stbQuery.AppendLine(",RANGE2, RANGE3, '', '', '' ");
                    stbQuery.AppendLine(",'' ");
                    stbQuery.AppendLine(",ISNULL(SIDO, '') + ' ' + ISNULL(GUGUN, '') + ' ' + ISNULL(DONG, '') + ' ' + ISNULL(dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', BUNJIENC), '') ");
                    stbQuery.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    stbQuery.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    stbQuery.AppendLine(", '" + MYCOMPUTERNAME + "'");
                    stbQuery.AppendLine(" FROM " + TblNm.P);
                    stbQuery.AppendLine(" WHERE HID IN (" + pidstr + ")");
                    // Members whose SLEEP column holds any non-empty value are left out; NULL and
                    // empty both count as active.
                    stbQuery.AppendLine("    AND ISNULL(SLEEP,'') = ''");
                } else if(StDf.USEENCYPTOPT.Equals("PART")) {
                    stbQuery.AppendLine(" SELECT ID, NAME, SEX,  RELATIVE, RELAORD, AGE, BIRTH, STATE, STATE1, STATE3, CVNAME, REGDAY ");
                    stbQuery.AppendLine(",FREE1, FREE2, FREE3, FREE4, FREE5, FREE6, FREE7, FREE8 ");
                    stbQuery.AppendLine(",ZIPCODE, HID, CORE, RVNAME, RANGE, RANGE1 ");
                    stbQuery.AppendLine(",RANGE2, RANGE3, '', '', '' ");
                    stbQuery.AppendLine(",'', ISNULL(SIDO, '') +  ' ' + ISNULL(GUGUN, '') + ' ' + ISNULL(DONG, '')+ ' ' + ISNULL(BUNJI, ''), TEL, HANDPHONE    ");
                    stbQuery.AppendLine(", '" + MYCOMPUTERNAME + "'");
                    stbQuery.AppendLine(" FROM " + TblNm.P);
                    stbQuery.AppendLine(" WHERE HID IN (" + pidstr + ")");
                    stbQuery.AppendLine("    AND ISNULL(SLEEP,'') = ''");
                }
                intResult = DataAccess.Execute(stbQuery.ToString(), this.Name, "인쇄");

                stbQuery = new StringBuilder();
                // Copies the range fields of a male member whose relation is 세대주 or 본인 onto the
                // matching household row. RANGETtotal joins range, range1 and range2 with hyphens,
                // e.g. '3', '2', '1' gives '3-2-1'.
                stbQuery.AppendLine("update a set a.RANGETtotal = b.RANGETtotal, a.RANGET = b.RANGET, a.RANGET1 = b.RANGET1, a.RANGET2 = b.RANGET2 from P_GS_MASTER a ");
                stbQuery.AppendLine("inner ");
                stbQuery.AppendLine("join ");
                stbQuery.AppendLine("(select hid,range + '-' + range1 + '-' + range2 as RANGETtotal, range as RANGET, range1 as RANGET1, range2 as RANGET2 from P_GS_FAM where MYCOMPUTERNAME = '" + MYCOMPUTERNAME + "' and relative in ( '세대주', '본인' ) and sex = '남') b ");
                stbQuery.AppendLine("on a.hid = b.hid ");
                stbQuery.AppendLine("where a.MYCOMPUTERNAME = '" + MYCOMPUTERNAME + "' ");
                intResult = DataAccess.Execute(stbQuery.ToString(), this.Name, "인쇄");

                // This second update runs after the male one, so where a qualifying female member
                // exists her values replace the male ones on the household row. If several members
                // of one household qualify, SQL Server's UPDATE ... FROM does not fix which row's
                // values are used.
                stbQuery = new StringBuilder();
                stbQuery.AppendLine("update a set a.RANGETtotal = b.RANGETtotal, a.RANGET = b.RANGET, a.RANGET1 = b.RANGET1, a.RANGET2 = b.RANGET2 from P_GS_MASTER a ");
                stbQuery.AppendLine("inner ");
                stbQuery.AppendLine("join ");
                // Under the "the3rd2" environment any female member qualifies; otherwise she must
                // hold one of the listed relations.
                if(StDf.C_ENV.Equals("the3rd2")) {
                    stbQuery.AppendLine("(select hid,range + '-' + range1 + '-' + range2 as RANGETtotal, range as RANGET, range1 as RANGET1, range2 as RANGET2 from P_GS_FAM where MYCOMPUTERNAME = '" + MYCOMPUTERNAME + "' and sex = '여') b ");
                } else {
                    stbQuery.AppendLine("(select hid,range + '-' + range1 + '-' + range2 as RANGETtotal, range as RANGET, range1 as RANGET1, range2 as RANGET2 from P_GS_FAM where MYCOMPUTERNAME = '" + MYCOMPUTERNAME + "' and relative in ( '세대주', '본인', '부인', '처', '아내','어머니' ) and sex = '여') b ");
                }
                stbQuery.AppendLine("on a.hid = b.hid ");
                stbQuery.AppendLine("where a.MYCOMPUTERNAME = '" + MYCOMPUTERNAME + "' ");
                intResult = DataAccess.Execute(stbQuery.ToString(), this.Name, "인쇄");

                // Reads this machine's household rows back as the main report table; the columns
                // are selected by name, so their order here does not have to match the insert.
                stbQuery = new StringBuilder();
                stbQuery.AppendLine(" SELECT ID, NAME, RELATIVE, RELAORD, SEX, AGE, BIRTH, STATE, STATE1, STATE3, CVNAME, REGDAY ");
                stbQuery.AppendLine(",FREE1, FREE2, FREE3, FREE4, FREE5, FREE6, FREE7, FREE8 ");
                stbQuery.AppendLine(",ZIPCODE, HID, CORE, RANGE, RANGE1 ");
                stbQuery.AppendLine(",RANGE2, RANGE3, RANGET, RANGET1, RANGET2 ");
                stbQuery.AppendLine(",RANGET3, ADDR, TEL, HANDPHONE, RANGETtotal ");
                stbQuery.AppendLine(" FROM P_GS_MASTER ");
                stbQuery.AppendLine(" WHERE MYCOMPUTERNAME = '" + MYCOMPUTERNAME + "'");

                // After this call _printTable and ds.Tables[0] are the same table object, so
                // adding a row to one also changes the row count read from the other.
                DataSet ds = DataAccess.GetDataSet(stbQuery.ToString());

                _printTable = ds.Tables[0];
                // In blank mode the read-back is empty, because of IN (NULL), so one empty row is
                // added to let the report draw a single blank form.
                if(radioEmpty.Checked) {
                    _printTable.Rows.Add(_printTable.NewRow());
                }


                StringBuilder stbQuery2 = new StringBuilder();
                stbQuery2.AppendLine(" SELECT ID, NAME, RELATIVE, RELAORD, SEX, AGE , BIRTH, STATE, STATE1, STATE3, CVNAME,REGDAY ");
                stbQuery2.AppendLine(",FREE1, FREE2, FREE3, FREE4, FREE5, FREE6, FREE7, FREE8 ");
                stbQuery2.AppendLine(",ZIPCODE, HID, CORE, RVNAME, RANGE, RANGE1 ");
                stbQuery2.AppendLine(",RANGE2, RANGE3, RANGET, RANGET1, RANGET2 ");
                stbQuery2.AppendLine(",RANGET3, ADDR, TEL, HANDPHONE, RANGETtotal ");
                stbQuery2.AppendLine(" FROM P_GS_FAM ");
                stbQuery2.AppendLine(" WHERE MYCOMPUTERNAME = '" + MYCOMPUTERNAME + "'");


                // The "the3rd2" environment limits family rows to STATE1 values A, B and C. The
                // master table has no such filter, so household and member counts can differ.
                if(StDf.C_ENV.Equals("the3rd2")) {
                    stbQuery2.AppendLine(" AND STATE1 IN ('A','B','C') ");
                }

                DataSet ds2 = DataAccess.GetDataSet(stbQuery2.ToString());
                _familyTableH = ds2.Tables[0];

                새레포트출력 reportForm;
                reportForm = new 새레포트출력();
                //Send값을 받는이벤트
                reportForm.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                //Report 이름
                reportForm._reportName = _reportName;
                //Report 용 DataTable
                reportForm._dataTable = _printTable;
                reportForm._dataTableFam = _familyTableH;
                // The row counts are passed as text, e.g. 3 households with 11 members give "3"
                // and "11". In blank mode _subTitle is "1", because the blank row was added to the
                // same table.
                reportForm._subTitle = ds.Tables[0].Rows.Count.ToString();
                reportForm._title2 = ds2.Tables[0].Rows.Count.ToString();
                //출력 Mode
                reportForm._printMode = printMode;
                reportForm._title = this.txtTitle.Text;
                //printMode 가 ture 이면 Page Setup 출력
                if(printMode) {
                    reportForm._screenKeep = false;
                } else {
                    //false 이면 , Report 를 조정할수 있도록하는 Elements 가 출력
                    if(this.chkPreview.Checked) {
                        reportForm._screenKeep = true;
                    } else {
                        reportForm._screenKeep = false;
                    }
                }

                reportForm._title = this.txtTitle.Text;
                // Show is non-modal, so this method returns as soon as the report window opens.
                reportForm.Show();
            } catch(Exception ex) {
                // Any exception in the gathering, SQL or report setup is passed to DisplayError,
                // and no report window is opened.
                DisplayError(this.Name, ex.Message, ex);
            } finally {
            }
        }




        /// <summary>
        /// 교인, 교육, 소모임(구역), 장년회, 청년회 자료를 출력하는 메서드(Fast report).
        /// </summary>
        /// <param name="printMode">출력 방법(Normal,에디터 기능으로 출력하는 Print Preview)</param>
        private void PrintDataPFamEduGStcaYouthcaFast(bool printMode) {
            // Builds six tables: person, family, education, group, STCA history and youth history.
            // Person-level tables are keyed by person ID and the family table by household ID. The
            // STCA and youth tables get data only when their history checkboxes are ticked.
            try {
                Boolean IsExistData = false;
                // Blank mode skips the search-result check because it prints an empty form.
                if(!radioEmpty.Checked) {
                    IsExistData = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
                    if(!IsExistData) {
                        InformationMessage("출력할 데이터가 존재하지 않습니다.");
                        return;
                    }
                }

                // Each table is initialised and given one row with a null ID, so the report lays
                // out one blank form per section. The person row also clears AGE.
                if(radioEmpty.Checked) {
                    InitDataPFast();
                    DataRow newRow = _printTable.NewRow();
                    newRow["ID"] = DBNull.Value;
                    newRow["AGE"] = DBNull.Value;

                    _printTable.Rows.Add(newRow);

                    InitDataFamFast();
                    DataRow newRowFam = _familyTableH.NewRow();
                    newRowFam["ID"] = DBNull.Value;

                    _familyTableH.Rows.Add(newRowFam);

                    InitDataEdu();
                    DataRow newRowEdu = _eTable.NewRow();
                    newRowEdu["ID"] = DBNull.Value;

                    _eTable.Rows.Add(newRowEdu);

                    InitDataG();
                    DataRow newRowG = _gTable.NewRow();
                    newRowG["ID"] = DBNull.Value;

                    _gTable.Rows.Add(newRowG);

                    InitDataSTCA();
                    // The STCA and youth tables receive a blank row only when their history
                    // checkbox is ticked; otherwise they are passed on just as their Init call
                    // left them.
                    if(chkShowSTCAHistory.Checked) {
                        DataRow newRowSTCA = _stcaTable.NewRow();
                        newRowSTCA["ID"] = DBNull.Value;

                        _stcaTable.Rows.Add(newRowSTCA);
                    }

                    InitDataYouthca();
                    if(chkShowYouthcaHistory.Checked) {
                        DataRow newRowYOUTHCA = _youthcaTable.NewRow();
                        newRowYOUTHCA["ID"] = DBNull.Value;

                        _youthcaTable.Rows.Add(newRowYOUTHCA);
                    }
                } else if(radioCURRENT.Checked) {
                    /* 현재 교인 자료 */
                    String currentPid = String.Empty;
                    String currentHid = String.Empty;

                    // Same active-form lookup as in the current-member branch above; an empty
                    // registry value falls back to 개인신상2.
                    String name = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();

                    if(name.Equals("")) {
                        name = "개인신상2";
                    }
                    if(name.Equals("개인신상2")) {
                        개인신상2 pers = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                        currentPid = pers.Getid();
                        currentHid = pers.GetHid();
                    } else if(name.Equals("개인신상3")) {
                        개인신상3 pers = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                        currentPid = pers.Getid();
                        currentHid = pers.GetHid();
                    }

                    // For the current member, person, education, group and history tables are
                    // filled from the person ID, and the family table from the household ID
                    // through the "HID" key.
                    InitDataPFast();
                    SetDataPFast(currentPid);

                    InitDataFamFast();
                    SetDataFamFast("HID", currentHid);

                    InitDataEdu();
                    SetDataE(currentPid);

                    InitDataG();
                    SetDataG(currentPid);

                    InitDataSTCA();
                    if(chkShowSTCAHistory.Checked) {
                        SetDataSTCA(currentPid);
                    }

                    InitDataYouthca();
                    if(chkShowYouthcaHistory.Checked) {
                        SetDataYOUTHCA(currentPid);
                    }
                } else if(radioSEARCH.Checked) {
                    // The shared sequence counter is reset before any SetData* call runs for this
                    // print.
                    _seqNo = 1;

                    _mdiForm.ShowResForm("검색결과");
                    // hids receives the person IDs of the search results and hids1 their household
                    // IDs. The person-level tables loop over hids, and only the family table loops
                    // over hids1.
                    ArrayList hids = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                    ArrayList hids1 = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedHIDs();
                    // Each table is initialised once, then its SetData* method is called for every
                    // ID in turn, in search-result order.
                    InitDataPFast();
                    foreach(String pid in hids) {
                        SetDataPFast(pid);
                    }

                    InitDataFamFast();
                    foreach(String pid in hids1) {
                        SetDataFamFast("HID", pid);
                    }

                    InitDataEdu();
                    foreach(String pid in hids) {
                        SetDataE(pid);
                    }

                    InitDataG();
                    foreach(String pid in hids) {
                        SetDataG(pid);
                    }

                    InitDataSTCA();
                    if(chkShowSTCAHistory.Checked) {
                        foreach(String pid in hids) {
                            SetDataSTCA(pid);
                        }
                    }

                    InitDataYouthca();
                    if(chkShowYouthcaHistory.Checked) {
                        foreach(String pid in hids) {
                            SetDataYOUTHCA(pid);
                        }
                    }
                } else if(radioSELECT.Checked) {
                    _seqNo = 1;

                    // The selection branch stops before any Init call when nothing is selected,
                    // leaving the shared tables as they were.
                    IsExistData = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if(!IsExistData) {
                        InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }

                    _mdiForm.ShowResForm("검색결과");
                    // As in search mode, hids holds the selected person IDs and hids1 their
                    // household IDs.
                    ArrayList hids = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                    ArrayList hids1 = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedHIDs();
                    // Same Init-once then Set-per-ID order as the search branch, applied to the
                    // selected rows.
                    InitDataPFast();
                    foreach(string pid in hids) {
                        SetDataPFast(pid);
                    }

                    InitDataFamFast();
                    foreach(String pid in hids1) {
                        SetDataFamFast("HID", pid);
                    }

                    InitDataEdu();
                    foreach(String pid in hids) {
                        SetDataE(pid);
                    }

                    InitDataG();
                    foreach(String pid in hids) {
                        SetDataG(pid);
                    }

                    InitDataSTCA();
                    if(chkShowSTCAHistory.Checked) {
                        foreach(String pid in hids) {
                            SetDataSTCA(pid);
                        }
                    }

                    InitDataYouthca();
                    if(chkShowYouthcaHistory.Checked) {
                        foreach(String pid in hids) {
                            SetDataYOUTHCA(pid);
                        }
                    }
                }

                // All six shared tables are handed to the report form, which uses the name in
                // _reportName to pick its layout.
                새레포트출력 reportForm;
                reportForm = new 새레포트출력();
                reportForm.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                reportForm._reportName = _reportName;
                reportForm._dataTable = _printTable;
                reportForm._dataTableFam = _familyTableH;
                reportForm._dataTableEdu = _eTable;
                reportForm._dataTableG = _gTable;
                reportForm._dataTableStca = _stcaTable;
                reportForm._dataTableYouthca = _youthcaTable;
                reportForm._printMode = printMode;
                // Same rule as the first method: _screenKeep is true only for a preview with
                // chkPreview ticked.
                if(printMode) {
                    reportForm._screenKeep = false;
                } else {
                    if(this.chkPreview.Checked) {
                        reportForm._screenKeep = true;
                    } else {
                        reportForm._screenKeep = false;
                    }
                }
                reportForm._title = this.txtTitle.Text;
                // The report opens non-modally and this method returns at once.
                reportForm.Show();
            } catch(Exception ex) {
                // Any exception while building tables or the report is reported through
                // DisplayError, and no report window opens.
                DisplayError(this.Name, ex.Message, ex);
            } finally {
            }
        }

        /// <summary>
        /// 세대 자료를 출력하는 메서드(Fast report).
        /// </summary>
        /// <param name="printMode">출력 방법(Normal,에디터 기능으로 출력하는 Print Preview)</param>
        private void PrintDataFamFast(bool printMode) {
            // Prints household data only: the family table, keyed by household ID, becomes the
            // report's main table.
            try {
                // The search-result check here runs for every mode, since this method has no
                // blank-form branch.
                Boolean IsExistData =
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistData();

                if(!IsExistData) {
                    InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }

                // For the current member only the household ID is passed on; the person ID is read
                // but not used.
                if(radioCURRENT.Checked) {
                    /* 현재 교인 자료 */
                    String currentPid = String.Empty;
                    String currentHid = String.Empty;

                    String name = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();

                    if(name.Equals("")) {
                        name = "개인신상2";
                    }
                    if(name.Equals("개인신상2")) {
                        개인신상2 pers = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                        currentPid = pers.Getid();
                        currentHid = pers.GetHid();
                    } else if(name.Equals("개인신상3")) {
                        개인신상3 pers = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                        currentPid = pers.Getid();
                        currentHid = pers.GetHid();
                    }

                    // The family table is reset, then filled for the current household through the
                    // "HID" key.
                    InitDataFamFast();
                    SetDataFamFast("HID", currentHid);
                } else if(radioSEARCH.Checked) {
                    // The shared sequence counter is reset before the family rows are filled for
                    // the search results.
                    _seqNo = 1;

                    _mdiForm.ShowResForm("검색결과");
                    ArrayList hids = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                    ArrayList hids1 = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedHIDs();

                    // Only hids1, the household IDs, drives the fill; SetDataFamFast runs once per
                    // household in search-result order.
                    InitDataFamFast();
                    foreach(String pid in hids1) {
                        SetDataFamFast("HID", pid);
                    }
                } else if(radioSELECT.Checked) {
                    // The shared sequence counter is reset again, this time for a selection print.
                    _seqNo = 1;

                    // A selection print needs at least one selected row, beyond the existence
                    // check above; without one the method stops before touching the family table.
                    IsExistData =
                        ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if(!IsExistData) {
                        InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }

                    _mdiForm.ShowResForm("검색결과");
                    ArrayList hids = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                    ArrayList hids1 = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedHIDs();

                    // Same Init-once then Set-per-household order as the search branch, over the
                    // selected households.
                    InitDataFamFast();
                    foreach(String pid in hids1) {
                        SetDataFamFast("HID", pid);
                    }
                }

                새레포트출력 reportForm;
                reportForm = new 새레포트출력();
                //Send값을 받는이벤트
                reportForm.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                //Report 이름
                reportForm._reportName = _reportName;
                //Report 용 DataTable
                reportForm._dataTable = _familyTableH;
                //출력 Mode
                reportForm._printMode = printMode;
                //printMode 가 ture 이면 Page Setup 출력
                if(printMode) {
                    // A direct print never keeps the screen; only a preview with chkPreview ticked
                    // does.
                    reportForm._screenKeep = false;
                } else {
                    //false 이면 , Report 를 조정할수 있도록하는 Elements 가 출력
                    if(this.chkPreview.Checked) {
                        reportForm._screenKeep = true;
                    } else {
                        reportForm._screenKeep = false;
                    }
                }

                reportForm._title = this.txtTitle.Text;
                // Opens the report window non-modally; the title comes from txtTitle at this
                // moment.
                reportForm.Show();
            } catch(Exception ex) {
                // Failures while gathering or showing the report are reported through
                // DisplayError, and no window opens.
                DisplayError(this.Name, ex.Message, ex);
            } finally {
            }
        }
	}
}
