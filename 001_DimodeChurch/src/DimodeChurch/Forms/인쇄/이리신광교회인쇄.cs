/*
 * Builds the data for a household record-card report and opens it in a separate report form, for
 * preview or printing. The user picks one of three layouts with the radio buttons, whose handlers
 * store a .frx file name in _reportName, and both buttons go through PrintReport into
 * PrintDataPFamVisitHid. That method reads which rows to print (current cell, whole search result
 * or selection) from the parent 교적부인쇄 form and the docked 검색결과 form reached through _mdiForm. It
 * then fills three tables one household ID at a time with the Init/Set method pairs and hands
 * them, with the report name and mode, to 새레포트출력.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;

namespace DimodeChurch.Forms.인쇄
{
    public partial class 이리신광교회인쇄 : DimodeBaseSDI
    {
        public 이리신광교회인쇄()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set by whoever creates this form before printing; PrintDataPFamVisitHid reaches
        /// the docked 검색결과 form and the current grid cells through it.
        /// </summary>
        public MDIForm _mdiForm = null;

        #region 필드 =================================================================================
        /// <summary>
        /// Report layout file handed to the report form; set on Load and again by SetReportName
        /// whenever a layout radio changes.
        /// </summary>
        string _reportName = string.Empty;

        /// <summary>
        /// Rebuilt on every print run by InitDataPFast and filled by SetDataPByHid; _familyTable
        /// and _picTable follow the same Init/Set pattern with their own methods.
        /// </summary>
        DataTable _printTable = null;
        DataTable _familyTable = null;
        DataTable _vTable = null;
        DataTable _eTable = null;
        DataTable _gTable = null;
        DataTable _picTable = null;
        /// <summary>
        /// Running number written into each row's SEQNO. Each Set method stamps all rows of one
        /// household with the current value and increments once afterwards, and the caller resets
        /// it to 1 before each table, so the Nth household gets SEQNO N in all three tables.
        /// </summary>
        int _seqNo = 1;
        #endregion       

        #region 이벤트 =================================================================================
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            PrintReport(false);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintReport(true);
        }
        #endregion

        #region 메소드 =================================================================================
        /// <summary>
        /// printMode is false from the preview button and true from the print button and is only
        /// passed through to the report form. If no layout radio is checked, or USEFASTREPORT is
        /// off, the call does nothing and shows no message.
        /// </summary>
        private void PrintReport(bool printMode)
        {
            try
            {
                if (radioList9.Checked || radioList10.Checked ||
                    radioList11.Checked)
                {
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        PrintDataPFamVisitHid(printMode);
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
        /// The parent form must be a 교적부인쇄 and _mdiForm must hold a docked form under "검색결과";
        /// otherwise a cast or lookup throws and the catch below shows the error instead of opening
        /// the report.
        /// </summary>
        private void PrintDataPFamVisitHid(bool printMode)
        {
            try
            {
                // Checked for all three modes, so an empty search result stops the run even when
                // only the current row would be printed.
                bool isExistData = ((DimodeChurch.Forms.보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).IsExistData();
                if (!isExistData)
                {
                    InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }

                // Only one of the parent's three source radios is acted on. If none is checked, no
                // table is rebuilt and the report form still opens with whatever the fields held
                // from the previous run.
                if (((교적부인쇄)this.ParentForm).radioCURRENT.Checked)
                {
                    string idValue = string.Empty;
                    string hidValue = string.Empty;


                    // In this mode only the household ID of the grid's current row is used, so
                    // each table gets the rows of exactly one household, all with SEQNO 1.
                    idValue = _mdiForm.CurrentCellsNew["ID"].Value.ToString();
                    hidValue = _mdiForm.CurrentCellsNew["HID"].Value.ToString();


                    //교적 테이블 초기화, 설정
                    _seqNo = 1;
                    // Each table is created anew here rather than cleared, so a report form opened
                    // by an earlier run keeps the tables it was given.
                    InitDataPFast();
                    SetDataPByHid(hidValue);


                    //가족 테이블 초기화, 설정
                    _seqNo = 1;
                    InitDataFamFast();
                    SetDataFamFast("HID", hidValue);

                    //사진 테이블 초기화
                    _seqNo = 1;
                    InitDataPic();
                    SetDataPic(hidValue);
                }
                else if (((교적부인쇄)this.ParentForm).radioSEARCH.Checked)
                {
                    _seqNo = 1;

                    _mdiForm.ShowResForm("검색결과");
                    ArrayList arrPIDValues = ((DimodeChurch.Forms.보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).GetSearchedPIDs();
                    ArrayList arrHIDValues = ((DimodeChurch.Forms.보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).GetSearchedHIDs();

                    //교적 테이블 초기화, 설정
                    InitDataPFast();
                    // Iterates the household ID list, so the record table is filled per household
                    // in the order 검색결과 returns them; with IDs h1 and h2, the rows of h1 get SEQNO
                    // 1 and those of h2 get 2.
                    foreach (string strPID in arrHIDValues)
                    {
                        SetDataPByHid(strPID);
                    }


                    //가족 테이블 초기화, 설정
                    _seqNo = 1;
                    // Starting again from 1 lets h1's family rows also carry SEQNO 1 and line up
                    // with its record rows.
                    InitDataFamFast();
                    foreach (string strHID in arrHIDValues)
                    {
                        SetDataFamFast("HID", strHID);
                    }

                    //사진 테이블 초기화
                    _seqNo = 1;
                    InitDataPic();
                    foreach (string strHID2 in arrHIDValues)
                    {
                        SetDataPic(strHID2);
                    }
                }
                else if (((교적부인쇄)this.ParentForm).radioSELECT.Checked)
                {
                    _seqNo = 1;

                    // Selection mode additionally requires at least one selected row, checked
                    // after the general data check above.
                    isExistData = ((DimodeChurch.Forms.보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).IsExistSelectedData();
                    if (!isExistData)
                    {
                        InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }



                    _mdiForm.ShowResForm("검색결과");
                    ArrayList arrPIDValues = ((DimodeChurch.Forms.보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).GetSelectedPIDs();
                    ArrayList arrHIDValues = ((DimodeChurch.Forms.보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).GetSelectedHIDs();

                    //교적 테이블 초기화, 설정
                    InitDataPFast();
                    foreach (string strPID in arrHIDValues)
                    {
                        SetDataPByHid(strPID);
                    }


                    //가족 테이블 초기화, 설정
                    _seqNo = 1;
                    InitDataFamFast();
                    foreach (string strHID in arrHIDValues)
                    {
                        SetDataFamFast("HID", strHID);
                    }

                    //사진 테이블 초기화
                    _seqNo = 1;
                    InitDataPic();
                    foreach (string strHID2 in arrHIDValues)
                    {
                        SetDataPic(strHID2);
                    }
                }


                //인쇄폼 오픈
                DimodeChurch.Forms.공통.새레포트출력 frmList = new DimodeChurch.Forms.공통.새레포트출력();

                frmList._reportName = _reportName;
                frmList._dataTable = _printTable;
                frmList._dataTableFam = _familyTable;
                frmList._dataTablePic = _picTable;
                frmList._printMode = printMode;

                // Show is modeless, so this form stays usable and a further run opens another
                // report window with its own tables.
                frmList.Show();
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
        /// Leaves _picTable empty but with the record query's columns: the query runs with "-1" as
        /// the key and Clone copies only the column layout, never rows.
        /// </summary>
        private void InitDataPic()
        {
            try
            {
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();

                ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPQueryNew(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, "-1", false));
                dt = ds.Tables[0];
                _picTable = dt.Clone();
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
        /// Same schema-only setup for _familyTable, taking the columns of the family query for
        /// "HID".
        /// </summary>
        private void InitDataFamFast()
        {
            try
            {
                DataSet ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetFamQueryFastNew("HID", Constants.EVNKEY, "-1", false));
                DataTable dt = ds.Tables[0];
                _familyTable = dt.Clone();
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
        /// gubun names the key column passed to GetFamQueryFastNew; every caller here passes "HID".
        /// </summary>
        private void SetDataFamFast(String gubun, String targetHID)
        {
            try
            {
                DataSet ds = null;
                // The parent's chkNoPrint decides the last argument of the family query; the two
                // branches differ only in that flag.
                if (((교적부인쇄)this.ParentForm).chkNoPrint.Checked)
                {
                    ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetFamQueryFastNew(gubun, Constants.EVNKEY, targetHID, true));
                }
                else
                {
                    ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetFamQueryFastNew(gubun, Constants.EVNKEY, targetHID, false));
                }


                DataTable dt = ds.Tables[0];
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Derived columns are set on the fetched rows before import, so the imported
                    // copies carry them. Example: SIDO "A", GUGUN "B", DONG "C", BUNJI "D" give
                    // ADDR "A B C D"; a DBNull part becomes an empty string and leaves a doubled
                    // space.
                    dr["ADDR"] = dr["SIDO"] + " " + dr["GUGUN"] + " " + dr["DONG"] + " " + dr["BUNJI"];
                    // Joins the three range columns with spaces and always ends with a trailing
                    // space.
                    dr["RANGETOTAL"] = dr["RANGE"] + " " + dr["RANGE1"] + " " + dr["RANGE2"] + " ";
                    // NAMEDISTINCT is appended with no separator, so NAME "X" and NAMEDISTINCT "2"
                    // give "X2".
                    dr["NAMETOTAL"] = dr["NAME"].ToString() + dr["NAMEDISTINCT"];

                    // Every row fetched in this call gets the same number; _seqNo moves on only
                    // after the loop.
                    dr["SEQNO"] = _seqNo;

                    _familyTable.ImportRow(dr);
                }
                // Incremented even when the query returned no rows, so a household without family
                // rows still uses up its number and the numbering stays aligned with the other
                // tables.
                _seqNo++;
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
        /// Appends the record rows for one household ID to _printTable, which InitDataPFast must
        /// already have created, since rows are imported into it.
        /// </summary>
        private void SetDataPByHid(string targetid)
        {
            try
            {
                DataSet ds = null;
                ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPQueryNew(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, targetid, false));

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dr["ADDR"] = dr["SIDO"] + " " + dr["GUGUN"] + " " + dr["DONG"] + " " + dr["BUNJI"];
                    dr["RANGETOTAL"] = dr["RANGE"] + " " + dr["RANGE1"] + " " + dr["RANGE2"] + " ";
                    dr["NAMETOTAL"] = dr["NAME"].ToString() + dr["NAMEDISTINCT"];
                    dr["SEQNO"] = _seqNo;

                    _printTable.ImportRow(dr);
                }
                // As in SetDataFamFast, one increment per household keeps SEQNO matched across the
                // tables.
                _seqNo++;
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
        /// Fills _picTable from the same family query and chkNoPrint choice as SetDataFamFast, with
        /// the same derived columns and SEQNO numbering.
        /// </summary>
        private void SetDataPic(string targetHid)
        {
            try
            {
                DataSet ds = null;

                if (((교적부인쇄)this.ParentForm).chkNoPrint.Checked)
                {
                    ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetFamQueryFastNew("HID", Constants.EVNKEY, targetHid, true));
                }
                else
                {
                    ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetFamQueryFastNew("HID", Constants.EVNKEY, targetHid, false));
                }

                // ImportRow copies each row's values into the columns of _picTable that share a
                // name with the source columns.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dr["ADDR"] = dr["SIDO"] + " " + dr["GUGUN"] + " " + dr["DONG"] + " " + dr["BUNJI"];
                    dr["RANGETOTAL"] = dr["RANGE"] + " " + dr["RANGE1"] + " " + dr["RANGE2"] + " ";
                    dr["NAMETOTAL"] = dr["NAME"].ToString() + dr["NAMEDISTINCT"];
                    dr["SEQNO"] = _seqNo;

                    _picTable.ImportRow(dr);
                }
                _seqNo++;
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
        /// Closes the parent form when close is true; otherwise nothing happens.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            try
            {
                if (close)
                {
                    this.ParentForm.Close();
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
        /// Gives _printTable the record query's columns and no rows, so each print run starts from
        /// an empty table; InitDataPic uses the same schema-only setup.
        /// </summary>
        private void InitDataPFast()
        {
            try
            {
                DataSet ds = new DataSet();
                DataTable dt = new DataTable();

                ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPQueryNew(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, "-1", false));
                dt = ds.Tables[0];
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
        /// Maps the string "0" to an empty string and returns any other value, null included,
        /// unchanged.
        /// </summary>
        private string nullstring(string data)
        {
            if (data == "0")
            {
                return "";
            }
            else
            {
                return data;
            }
        }
        #endregion

        #region 라디오 버튼 ===========================================================================
        private void radioList4_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// CheckedChanged fires both for the radio being unchecked and for the one being checked;
        /// SetReportName looks at all three radios, so either call leaves the name matching the
        /// checked one.
        /// </summary>
        private void radioList1_CheckedChanged(object sender, EventArgs e)
        {
            HideShowControl();
            SetReportName();
        }

        private void radioList2_CheckedChanged(object sender, EventArgs e)
        {
            HideShowControl();
            SetReportName();
        }

        private void radioList5_CheckedChanged(object sender, EventArgs e)
        {
            HideShowControl();
            SetReportName();
        }
        #endregion

        #region 세팅 메소드 ===========================================================================
        private void HideShowControl()
        {
            try
            {
            }
            finally
            {
            }
        }

        /// <summary>
        /// Changes _reportName only while USEFASTREPORT is set; otherwise the previous name stays.
        /// </summary>
        private void SetReportName()
        {
            try
            {
                if (radioList9.Checked)
                {
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        _reportName = "yonsei_report_a5.frx";
                    }
                }

                if (radioList10.Checked)
                {
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        _reportName = "yonsei_report_a4.frx";
                    }
                }

                if (radioList11.Checked)
                {
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        _reportName = "yonsei_report_a4_2.frx";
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
        /// Restores the layout stored under LISTPRINT/TYPE: "SKLIST9", "SKLIST10" and "SKLIST11"
        /// check the matching radio, and any other value falls back to radioList9. Checking a radio
        /// that was unchecked raises CheckedChanged, so _reportName follows.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("SKLIST9"))
                    radioList9.Checked = true;
                else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("SKLIST10"))
                    radioList10.Checked = true;
                else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("LISTPRINT", "TYPE").Equals("SKLIST11"))
                    radioList11.Checked = true;
                else
                    radioList9.Checked = true;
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
        /// Writes the checked layout under LISTPRINT/TYPE in the form GetReistryInformation reads
        /// back; with no radio checked nothing is written.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                if (radioList9.Checked)
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "SKLIST9");
                else if (radioList10.Checked)
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "SKLIST10");
                else if (radioList11.Checked)
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("LISTPRINT", "TYPE", "SKLIST11");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        private void 이리신광교회인쇄_Load(object sender, EventArgs e)
        {
            // The designer checks radioList9 before its CheckedChanged handler is attached, and
            // this assignment changes nothing, so no event fires; _reportName is therefore set
            // directly on the next line, regardless of USEFASTREPORT.
            radioList9.Checked = true;

            _reportName = "yonsei_report_a5.frx";
        }

        private void 이리신광교회인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
