/*
 * Builds three tables (member, family and visit rows) for a card report and hands them to a new
 * 새레포트출력 window for preview or printing. Both buttons call PrintDataPFamVisitFast, which reads the
 * hosting 교적부인쇄 form's radio buttons to choose a blank card, the member open in 개인신상2 or 개인신상3,
 * every searched member, or only the selected ones. For each table, an Init method first runs its
 * query with the ID "-1" and keeps only the column layout in an empty table. The matching Set
 * method then queries one ID at a time and imports the adjusted rows. The member and family Set
 * methods share _seqNo to number the rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;

using IxveNix.Win;
using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

using DimodeChurch;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.보기;

namespace DimodeChurch.Forms.인쇄
{
    /// <summary>
    /// The data methods all read state from the parent 교적부인쇄 form (radio buttons, chkNoPrint,
    /// cboVisitGubun), so they only work while this form sits inside one.
    /// </summary>
    public class 새문안교회인쇄 : DimodeBaseSDI
    {
        //---------------------------------------------------------------------------------------------        
        private IxveNix.Win.Controls.DimodeRadioButton radioList1;
        private IxveNix.Win.Controls.DimodeCheckBox chkPreview;
        private IxveNix.Win.Controls.DimodeRadioButton radioList2;
        private IxveNix.Win.Controls.DimodeRadioButton radioList3;
        private IxveNix.Win.Controls.DimodeRadioButton radioList4;
        private IxveNix.Win.Controls.DimodeRadioButton radioList5;
        private IxveNix.Win.Controls.DimodeFlatButton btn_Preview;
        private IxveNix.Win.Controls.DimodeFlatButton btnPrint;
        /// <summary>
        /// The host must set this before a non-blank print. The search, selection and
        /// current-member paths dereference it, and a null value throws into the outer catch. The
        /// blank-card path never reads it.
        /// </summary>
        public MDIForm _mdiForm = null;
        /// <summary>
        /// Only the search and selection paths reset this to 1. The current-member path starts from
        /// whatever value the previous print left, and the blank path never changes it.
        /// </summary>
        private int _seqNo = 1;
        private string _reportName = string.Empty;
        /// <summary>
        /// Member rows, replaced by InitDataPFast on every print and then filled by SetDataPFast.
        /// </summary>
        private DataTable _printTable = null;
        /// <summary>
        /// Family rows, replaced by InitDataFamFast and filled by SetDataFamFast.
        /// </summary>
        private DataTable _familyTable = null;
        /// <summary>
        /// Visit rows, replaced by InitDataVisit and filled by SetDataVisitFast. They carry no
        /// SEQNO.
        /// </summary>
        private DataTable _vTable = null;

        /// <summary>
        /// The user PID is read once, when the form is constructed, and every visit query uses that
        /// value.
        /// </summary>
        public string a = Constants.Login.USERPID;

        /// <summary>
        /// Holds designer components. Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region < constructor, destructor >
        /// <summary>
        /// Only builds the controls. _mdiForm is still null at this point.
        /// </summary>
        public 새문안교회인쇄()
        {
            InitializeComponent();
        }
        #endregion

        #region < event procedure        >

        /// <summary>
        /// false makes the report form preview, and the 창유지 checkbox then decides _screenKeep.
        /// </summary>
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            PrintDataPFamVisitFast(false);
        }

        /// <summary>
        /// true sends printMode to the report form and forces _screenKeep false.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintDataPFamVisitFast(true);
        }
        #endregion

        #region < user function          >
        /// <summary>
        /// Chooses one of four data sources from the parent's radio buttons, fills the three
        /// tables, picks the report file from this form's radio buttons, and opens the report
        /// window. If none of the parent's four radios is checked, the tables keep whatever the
        /// previous print left, or stay null on the first print.
        /// </summary>
        private void PrintDataPFamVisitFast(bool printMode)
        {
            try
            {
                // Stays false on the blank path, where no check is made.
                bool isData = false;
                // This cast requires the hosting form to be 교적부인쇄. Any other parent throws, and
                // the outer catch reports it. The search-result check is skipped only for the
                // blank card, so the current-member path also needs search data.
                if (((교적부인쇄)this.ParentForm).radioEmpty.Checked == false)
                {
                    //데이터 존재여부 체크
                    isData = ((보기.검색결과)((MDIForm)_mdiForm)._htDockingFormsNew["검색결과"]).IsExistData();
                    if (isData == false)
                    {
                        InformationMessage("출력할 데이터가 존재하지 않습니다.");
                        return;
                    }
                }

                // Created only after the tables are filled, so an early return for missing data
                // never opens a report window.
                새레포트출력 reportForm;
                if (((교적부인쇄)this.ParentForm).radioEmpty.Checked)
                {
                    //블럿인 경우 datatable만 생성
                    InitDataVisit();

                    // A blank card still needs one row in each table so the report has something
                    // to render. Every column stays DBNull.
                    DataRow visitRow = _vTable.NewRow();
                    visitRow["ID"] = System.DBNull.Value;
                    visitRow["HID"] = System.DBNull.Value;
                    _vTable.Rows.Add(visitRow);

                    InitDataPFast();

                    DataRow pRow = _printTable.NewRow();
                    pRow["ID"] = System.DBNull.Value;
                    pRow["AGE"] = System.DBNull.Value;
                    _printTable.Rows.Add(pRow);

                    InitDataFamFast();

                    DataRow famRow = _familyTable.NewRow();
                    famRow["ID"] = System.DBNull.Value;
                    _familyTable.Rows.Add(famRow);
                }
                else if (((교적부인쇄)this.ParentForm).radioCURRENT.Checked)
                {
                    // Both IDs start empty so that an unknown form name still reaches the queries
                    // without throwing.
                    string targetPID = string.Empty;
                    string targetHID = string.Empty;
                    // An empty registry value falls back to 개인신상2. Any other name leaves targetPID
                    // and targetHID empty, and the queries then run with empty IDs.
                    string formName = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    if (formName.Equals(""))
                    {
                        formName = "개인신상2";
                    }
                    // The docked form is looked up by the same name as the registry value and cast
                    // to its concrete type. A mismatch throws into the outer catch.
                    if (formName.Equals("개인신상2"))
                    {
                        개인신상2 nsForm = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                        targetPID = nsForm.Getid();
                        targetHID = nsForm.GetHid();
                    }
                    else if (formName.Equals("개인신상3"))
                    {
                        개인신상3 nsForm = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                        targetPID = nsForm.Getid();
                        targetHID = nsForm.GetHid();
                    }
                    // Each Init must run before its matching Set call, because the Set methods
                    // import into the table the Init creates.
                    InitDataVisit();
                    // Here the visit table is filled first, but it takes no SEQNO. The member rows
                    // get the current _seqNo, and the family rows get the next number.
                    SetDataVisitFast("HID", targetHID);

                    InitDataPFast();
                    SetDataPFast(targetPID);

                    InitDataFamFast();
                    SetDataFamFast("HID", targetHID);
                }
                else if (((교적부인쇄)this.ParentForm).radioSEARCH.Checked)
                {
                    //datatable생성
                    _seqNo = 1;

                    // The result form is shown before its lists are read. Member and family tables
                    // are then filled from two separate lists, so the PID and HID counts need not
                    // match.
                    _mdiForm.ShowResForm("검색결과");
                    ArrayList searchPIDs = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                    ArrayList searchHIDs = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedHIDs();

                    InitDataPFast();
                    // foreach casts each ArrayList element to string. A non-string element throws
                    // into the outer catch and stops the whole print.
                    foreach (string targetPID in searchPIDs)
                    {
                        // SetDataPFast catches its own errors, so one failing PID shows an error
                        // and the loop goes on with the next.
                        SetDataPFast(targetPID);
                    }

                    InitDataFamFast();
                    foreach (string targetHID in searchHIDs)
                    {
                        SetDataFamFast("HID", targetHID);
                    }

                    // Visits are filled last, per HID. The family and visit tables can hold rows
                    // from the same HID more than once if the HID list repeats it.
                    InitDataVisit();
                    foreach (string targetHID in searchHIDs)
                    {
                        SetDataVisitFast("HID", targetHID);
                    }
                }
                else if (((교적부인쇄)this.ParentForm).radioSELECT.Checked)
                {
                    // Restarts numbering for this print, so the first selected PID gets SEQNO 1.
                    _seqNo = 1;

                    // Selection is checked before the result form is shown, so an empty selection
                    // returns without showing it.
                    isData = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if (isData == false)
                    {
                        InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }
                    _mdiForm.ShowResForm("검색결과");
                    ArrayList searchPIDs = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                    ArrayList searchHIDs = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedHIDs();

                    // Same three-table sequence as the search path, only fed from the selected
                    // lists.
                    InitDataPFast();
                    foreach (string targetPID in searchPIDs)
                    {
                        SetDataPFast(targetPID);
                    }

                    InitDataFamFast();
                    foreach (string targetHID in searchHIDs)
                    {
                        SetDataFamFast("HID", targetHID);
                    }

                    InitDataVisit();
                    foreach (string targetHID in searchHIDs)
                    {
                        SetDataVisitFast("HID", targetHID);
                    }
                }

                // A fresh report window for each click. Earlier windows stay open on their own
                // tables.
                reportForm = new 새레포트출력();
                // Lets the report window ask this form to close its parent. See CallBackGetCode.
                reportForm.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);

                //리포트
                if (radioList1.Checked)
                {
                    // radioList1 starts checked in the designer, and the five radios share one
                    // group box, so exactly one file name is normally chosen. On screen they
                    // stand, top to bottom, in the order 1, 4, 2, 5, 3.
                    reportForm._reportName = "3smpers1_a4_2_landerel_type1.frx";
                }
                else if (radioList2.Checked)
                {
                    reportForm._reportName = "3smpers1_a4_2_landerel_type2.frx";
                }
                else if (radioList3.Checked)
                {
                    reportForm._reportName = "3smpers1_a4_2_landerel_type3.frx";
                }
                else if (radioList4.Checked)
                {
                    reportForm._reportName = "3smpers1_a4_2_landerel_type4.frx";
                }
                else if (radioList5.Checked)
                {
                    reportForm._reportName = "3smpers1_a4_2_landerel_type5.frx";
                }

                // The report form receives these tables directly. The next print builds new tables
                // in the Init methods.
                reportForm._dataTable = _printTable;
                reportForm._dataTableFam = _familyTable;
                reportForm._dataTableVisit = _vTable;
                // The report form receives the button's flag unchanged.
                reportForm._printMode = printMode;

                // Printing always passes _screenKeep false. Only preview follows the 창유지 checkbox.
                if (printMode)
                {
                    reportForm._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        reportForm._screenKeep = true;
                    }
                    else
                    {
                        reportForm._screenKeep = false;
                    }
                }

                // Show is non-modal, so this method returns while the report window stays open.
                reportForm.Show();
            }
            catch (Exception e)
            {
                // Any exception from the casts, lookups or report setup ends the print here with
                // an error display, and no report window appears.
                DisplayError(this.Name, e.Message, e);
            }
            finally { }
        }
        #endregion

        #region [쿼리실행- SetDataPFast]
        /// <summary>
        /// 속도개선
        /// </summary>
        /// <param name="targetPID"></param>
        private void SetDataPFast(string targetPID)
        {
            // Appends the rows for one PID to _printTable after filling the derived columns ADDR,
            // RANGETOTAL, NAMETOTAL and SEQNO. In the "landerel" environment it also fills
            // PREADDR, FREE9 to FREE12 and LEADERHANDPHONE. InitDataPFast must have run first.
            // Otherwise _printTable is null, the import throws, and _seqNo is not advanced.
            try
            {
                DataSet dataSet = null;
                // The checkbox state is passed through as the last argument of the query builder.
                // The same flag is read in the family and visit queries.
                if (((교적부인쇄)this.ParentForm).chkNoPrint.Checked)
                {
                    // Apart from the flag, the query takes the encryption option, EVNKEY and the
                    // PID.
                    dataSet = DataAccess.GetDataSet(PTable.GetPQueryNew(StDf.USEENCYPTOPT, Constants.EVNKEY, targetPID, true));
                }
                else
                {
                    dataSet = DataAccess.GetDataSet(PTable.GetPQueryNew(StDf.USEENCYPTOPT, Constants.EVNKEY, targetPID, false));
                }

                // Changing these rows in the fetched set does not touch the database. Only the
                // copies made by ImportRow reach the report.
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    // Each part is concatenated as an object, so a DBNull part becomes an empty
                    // string and leaves a double space rather than throwing, e.g. "A" + " " +
                    // DBNull + " " + "C" gives "A  C". RANGETOTAL always ends with a trailing
                    // space.
                    row["ADDR"] = row["SIDO"] + " " + row["GUGUN"] + " " + row["DONG"] + " " + row["BUNJI"];
                    row["RANGETOTAL"] = row["RANGE"] + " " + row["RANGE1"] + " " + row["RANGE2"] + " ";
                    // The two parts are joined without a separator, e.g. NAME "Kim" and
                    // NAMEDISTINCT "B" give "KimB". A DBNull NAMEDISTINCT adds nothing.
                    row["NAMETOTAL"] = row["NAME"].ToString() + row["NAMEDISTINCT"];
                    // SEQNO counts calls, not rows: every row returned for one PID carries the
                    // same number. The counter is shared with SetDataFamFast, so in the search and
                    // selection paths family rows continue from where the member numbering
                    // stopped, e.g. three PIDs use 1 to 3 and the first HID's family rows get 4.
                    row["SEQNO"] = _seqNo;

                    // An empty option or "ALL" reads PREADDR with EVNKEY, and "PART" uses a
                    // different lookup. Any other value keeps PREADDR as the query returned it.
                    if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        // The lookup takes targetPID, not a value from the row, so every row of
                        // one PID gets the same PREADDR.
                        row["PREADDR"] = DefineLists.GetPreAddrDec(Constants.EVNKEY, targetPID);
                    }
                    else if (StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        row["PREADDR"] = DefineLists.GetPreAddrPart(targetPID);
                    }

                    // The comparison trims and lowercases the setting first, so " Landerel " also
                    // matches. Outside that environment the FREE and LEADERHANDPHONE columns keep
                    // their query values.
                    if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                        row["FREE9"] = "";
                        row["FREE10"] = "";
                        row["FREE11"] = "";
                        row["FREE12"] = "";
                        // The four FREE columns are cleared first so that at most one of them
                        // holds BAPTDAY, chosen by GRADE. A DBNull GRADE matches none of them and
                        // leaves all four empty.
                        if (row["GRADE"].Equals("병상세례"))
                        {
                            row["FREE9"] = row["BAPTDAY"];
                        }
                        else if (row["GRADE"].Equals("유세"))
                        {
                            row["FREE10"] = row["BAPTDAY"];
                        }
                        else if (row["GRADE"].Equals("입교"))
                        {
                            row["FREE11"] = row["BAPTDAY"];
                        }
                        else if (row["GRADE"].Equals("세례"))
                        {
                            row["FREE12"] = row["BAPTDAY"];
                        }
                        // One extra lookup per row. A DBNull LEADERID becomes "" through ToString.
                        row["LEADERHANDPHONE"] = PTable.GetCellPhoneById(Constants.EVNKEY, row["LEADERID"].ToString());
                    }                    

                    // ImportRow copies the row with its values into _printTable. This works
                    // because _printTable was cloned from the same query's layout.
                    _printTable.ImportRow(row);
                }

                // The increment sits inside the try, so a PID whose query fails keeps the current
                // number for the next PID.
                _seqNo++;
            }
            catch (Exception e)
            {
                DisplayError(this.Name, e.Message, e);
            }
            finally { }
        }

        /// <summary>
        /// 속도개선
        /// </summary>
        /// <param name="gubun"></param>
        /// <param name="targetHID"></param>
        private void SetDataFamFast(string gubun, string targetHID)
        {
            // Same pattern as SetDataPFast for the family query of one HID. It fills ADDR,
            // RANGETOTAL, NAMETOTAL and SEQNO but sets no PREADDR or FREE columns.
            try
            {
                DataSet _familyDataSet = null;
                if (((교적부인쇄)this.ParentForm).chkNoPrint.Checked)
                {
                    _familyDataSet = DataAccess.GetDataSet(PTable.GetFamQueryFastNew(gubun, Constants.EVNKEY, targetHID, true));
                }
                else
                {
                    _familyDataSet = DataAccess.GetDataSet(PTable.GetFamQueryFastNew(gubun, Constants.EVNKEY, targetHID, false));
                }
                DataTable _tempTable = _familyDataSet.Tables[0];

                foreach (DataRow row in _familyDataSet.Tables[0].Rows)
                {
                    row["ADDR"] = row["SIDO"] + " " + row["GUGUN"] + " " + row["DONG"] + " " + row["BUNJI"];
                    row["RANGETOTAL"] = row["RANGE"] + " " + row["RANGE1"] + " " + row["RANGE2"] + " ";
                    row["NAMETOTAL"] = row["NAME"].ToString() + row["NAMEDISTINCT"];
                    // All family rows for one HID share this number. In the current-member path it
                    // is one higher than the member's, e.g. member 5 and family 6.
                    row["SEQNO"] = _seqNo;

                    _familyTable.ImportRow(row);
                }

                // Advances only if the query and every import succeeded.
                _seqNo++;
            }
            catch (Exception e)
            {
                DisplayError(this.Name, e.Message, e);
            }
            finally { }
        }

        /// <summary>
        /// Passes the fixed flag false and the ID "-1", so the column layout does not depend on
        /// chkNoPrint.
        /// </summary>
        private void InitDataFamFast()
        {
            try
            {
                // The query runs only for its column layout. Clone copies the columns without
                // rows, so each Init call also discards rows left from the previous print.
                DataSet _familyDataSet = DataAccess.GetDataSet(PTable.GetFamQueryFastNew("HID", Constants.EVNKEY, "-1", false));
                DataTable _tempTable = _familyDataSet.Tables[0];
                // If the schema query fails, _familyTable keeps its previous value, and the next
                // Set call imports into the old table.
                _familyTable = _tempTable.Clone();
            }
            catch (Exception e)
            {
                DisplayError(this.Name, e.Message, e);
            }
            finally { }
        }

        /// <summary>
        /// Builds the empty member table from the same query SetDataPFast uses, with PID "-1".
        /// </summary>
        private void InitDataPFast()
        {
            try
            {
                DataSet dataSet = new DataSet();
                DataTable tempTable = new DataTable();

                dataSet = DataAccess.GetDataSet(PTable.GetPQueryNew(StDf.USEENCYPTOPT, Constants.EVNKEY, "-1", false));
                tempTable = dataSet.Tables[0];
                // Clone keeps columns and constraints but no rows, so the Set methods' ImportRow
                // calls line up column for column.
                _printTable = tempTable.Clone();
            }
            catch (Exception e)
            {
                DisplayError(this.Name, e.Message, e);
            }
            finally { }
        }

        /// <summary>
        /// The visit schema query runs with HID "-1" and the flag false. Unlike SetDataVisitFast,
        /// it passes an empty visit filter.
        /// </summary>
        private void InitDataVisit()
        {
            try
            {
                DataSet visitDataSet = DataAccess.GetDataSet(PTable.GetVisitQuery("HID", "-1", false, Constants.EVNKEY, "", this.a));
                DataTable tempVisitTable = visitDataSet.Tables[0];

                // On the blank path this table receives the single all-DBNull row.
                _vTable = tempVisitTable.Clone();
            }
            catch (Exception e)
            {
                DisplayError(this.Name, e.Message, e);
            }
            finally { }
        }

        /// <summary>
        /// Appends one HID's visit rows to _vTable. Rows with a positive P1ID may have P1
        /// rewritten. The type argument selects what targetHID means, and every caller passes
        /// "HID".
        /// </summary>
        private void SetDataVisitFast(string type, string targetHID)
        {
            try
            {
                DataSet _visitDataSet = null;
                // The visit filter comes from the parent's combo index, passed as a string. The
                // blank-card schema query passes "" instead.
                string gubun = Code.VisitGubun(((교적부인쇄)this.ParentForm).cboVisitGubun.SelectedIndex.ToString());

                // The same chkNoPrint flag as the member and family queries, plus the visit filter
                // and this.a.
                if (((교적부인쇄)this.ParentForm).chkNoPrint.Checked)
                {
                    _visitDataSet = DataAccess.GetDataSet(PTable.GetVisitQuery(type, targetHID, true, Constants.EVNKEY, gubun, this.a));
                }
                else
                {
                    _visitDataSet = DataAccess.GetDataSet(PTable.GetVisitQuery(type, targetHID, false, Constants.EVNKEY, gubun, this.a));
                }

                foreach (DataRow row in _visitDataSet.Tables[0].Rows)
                {
                    // Only visits whose P1ID converts to a positive number get the prefix and the
                    // name lookup. If Convert.ToDecimal throws, the catch reports it and the
                    // remaining visit rows for this HID are not imported.
                    if (Convert.ToDecimal(Code.GetZero(row["P1ID"].ToString())) > 0)
                    {
                        // An empty fd leaves P1 as the query returned it, so no name is looked up.
                        string fd = Code.GetFd(row["P1"].ToString());
                        if (fd.Equals("") == false)
                        {
                            // The new text is fd, one space and the name found for P1ID, e.g. fd
                            // "X" and name "Y" give "X Y". The original P1 text is replaced.
                            row["P1"] = fd + " " + PTable.GetLanderelCvName(row["P1ID"].ToString());
                        }
                    }

                    // Every row is imported, whether or not P1 was rewritten.
                    _vTable.ImportRow(row);
                }
            }
            catch (Exception e)
            {
                DisplayError(this.Name, e.Message, e);
            }
            finally { }
        }

        /// <summary>
        /// The report form raises this event. Only close == true closes the hosting form; code and
        /// cont are ignored.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            // The hosting form's Close runs only on close == true. Exceptions from it are shown,
            // not rethrown.
            try
            {
                if (close == true)
                {
                    this.ParentForm.Close();
                }
            }
            catch (Exception e)
            {
                DisplayError(this.Name, e.Message, e);
            }
            finally { }
        }
        #endregion
        #region [폼 함수 영역]
        /// <summary>
        /// Standard designer disposal. The base class is always disposed after the components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer  
        /// <summary>
        /// Places the five report radios, the 창유지 checkbox (checked by default, so preview keeps
        /// the window open unless the user clears it) and the two buttons inside the inherited
        /// group box. The buttons are wired to the click handlers. The form is borderless and 499
        /// by 115, the same size as the group box. The &amp; in "인쇄(&amp;P)" gives the print button
        /// the Alt+P mnemonic.
        /// </summary>
        private void InitializeComponent()
        {
            this.radioList1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
            this.radioList2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList4 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList5 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btn_Preview = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBoxFill1.Controls.Add(this.btn_Preview);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioList5);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioList4);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioList3);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioList2);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkPreview);
            this.dimodeGroupBoxFill1.Controls.Add(this.radioList1);
            this.dimodeGroupBoxFill1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(499, 115);
            // 
            // radioList1
            // 
            this.radioList1.AutoSize = true;
            this.radioList1.BackColor = System.Drawing.Color.Transparent;
            this.radioList1.Checked = true;
            this.radioList1.Location = new System.Drawing.Point(23, 9);
            this.radioList1.Name = "radioList1";
            this.radioList1.Size = new System.Drawing.Size(251, 16);
            this.radioList1.TabIndex = 7;
            this.radioList1.TabStop = true;
            this.radioList1.Text = "새문안교회-심방카드1(A4, 심방내역 포함)";
            this.radioList1.UseVisualStyleBackColor = true;
            // 
            // chkPreview
            // 
            this.chkPreview.AutoSize = true;
            this.chkPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPreview.Checked = true;
            this.chkPreview.CheckedByStar = "*";
            this.chkPreview.CheckedByYN = "Y";
            this.chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPreview.Location = new System.Drawing.Point(331, 12);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(60, 16);
            this.chkPreview.TabIndex = 316;
            this.chkPreview.Text = "창유지";
            this.chkPreview.UseVisualStyleBackColor = true;
            // 
            // radioList2
            // 
            this.radioList2.AutoSize = true;
            this.radioList2.BackColor = System.Drawing.Color.Transparent;
            this.radioList2.Location = new System.Drawing.Point(23, 51);
            this.radioList2.Name = "radioList2";
            this.radioList2.Size = new System.Drawing.Size(241, 16);
            this.radioList2.TabIndex = 317;
            this.radioList2.Text = "새문안교회-심방카드3(심방내역 미포함)";
            this.radioList2.UseVisualStyleBackColor = true;
            // 
            // radioList3
            // 
            this.radioList3.AutoSize = true;
            this.radioList3.BackColor = System.Drawing.Color.Transparent;
            this.radioList3.Location = new System.Drawing.Point(23, 93);
            this.radioList3.Name = "radioList3";
            this.radioList3.Size = new System.Drawing.Size(219, 16);
            this.radioList3.TabIndex = 318;
            this.radioList3.Text = "새문안교회-심방카드5(심방내역9개)";
            this.radioList3.UseVisualStyleBackColor = true;
            // 
            // radioList4
            // 
            this.radioList4.AutoSize = true;
            this.radioList4.BackColor = System.Drawing.Color.Transparent;
            this.radioList4.Location = new System.Drawing.Point(23, 30);
            this.radioList4.Name = "radioList4";
            this.radioList4.Size = new System.Drawing.Size(307, 16);
            this.radioList4.TabIndex = 319;
            this.radioList4.Text = "새문안교회-심방카드2(1장으로 출력, 심방내역 포함)";
            this.radioList4.UseVisualStyleBackColor = true;
            // 
            // radioList5
            // 
            this.radioList5.AutoSize = true;
            this.radioList5.BackColor = System.Drawing.Color.Transparent;
            this.radioList5.Location = new System.Drawing.Point(23, 72);
            this.radioList5.Name = "radioList5";
            this.radioList5.Size = new System.Drawing.Size(319, 16);
            this.radioList5.TabIndex = 320;
            this.radioList5.Text = "새문안교회-심방카드4(1장으로 출력, 심방내역 미포함)";
            this.radioList5.UseVisualStyleBackColor = true;
            // 
            // btn_Preview
            // 
            this.btn_Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btn_Preview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.List;
            this.btn_Preview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Preview.ForeColor = System.Drawing.Color.Transparent;
            this.btn_Preview.Location = new System.Drawing.Point(396, 9);
            this.btn_Preview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.DB;
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(91, 41);
            this.btn_Preview.TabIndex = 332;
            this.btn_Preview.Text = "미리보기";
            this.btn_Preview.UseVisualStyleBackColor = false;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.List;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(396, 54);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.DB;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(91, 41);
            this.btnPrint.TabIndex = 331;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // 새문안교회인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 115);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "새문안교회인쇄";
            this.Text = "새문안교회인쇄";
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
