/*
 * Prints member labels with a barcode, a QR image and a photo for the people listed in the 검색결과
 * docking form, and can fill that form itself from two offering searches over a year's date range.
 * A print or preview first resolves the layout file in SetReportName. PrintDataFastReport then
 * rebuilds _printTable from a schema query, adds blank rows through SetEmptyData, adds one row per
 * member copy through SetDataTypeFastReport, and hands the table to a new 새레포트출력 window. _seqNo
 * and _printTable are shared by these methods, so the schema step must run before any row is
 * added. The target and layout radios are restored from the registry on Load and saved again on
 * FormClosed.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.보기;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;
using System.Text;
using ThoughtWorks.QRCode.Codec;

namespace DimodeChurch.Forms.인쇄
{
    /// <summary>
    /// Label printing form. It builds one DataTable row per label from the 검색결과 grid rows and hands
    /// the table and a .frx layout name to 새레포트출력. Rows are blank labels first, then each member
    /// repeated by the copy count.
    /// </summary>
    public class 바코드인쇄 : DimodeBaseSDI
    {
        #region DESIGNER
        private DimodeGroupBox dimodeGroupBox3;
        private DimodeLabel dimodeLabel2;
        /// <summary>
        /// Blank-label count read only by SetEmptyData. The designer gives it no default text, so
        /// by default no blank labels are added.
        /// </summary>
        private DimodeTextBox txtEmptyCount;
        private DimodeLabel lblEmpty;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeRadioButton radioSELECT;
        private DimodeRadioButton radioSEARCH;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeRadioButton radioList1;
        private DimodeGroupBox dimodeGroupBox4;
        private DimodeLabel dimodeLabel1;
        private DimodeComboBox cboYear;
        private DimodeDateTimePicker timeIodate1To;
        private DimodeDateTimePicker timeIodate1From;
        private DimodeLabel dimodeLabel25;
        private DimodeLabel dimodeLabel23;
        private DimodeComboBox comboInputCode;
        private DimodeLabel dimodeLabel3;
        private DimodeGroupBox dimodeGroupBox5;
        private DimodeLabel dimodeLabel4;
        /// <summary>
        /// Copies per member. It starts as "1" and is converted on each loop test in both print
        /// paths, so text that is not a number stops the build inside that method's catch.
        /// </summary>
        private DimodeTextBox txtCount;
        private DimodeLabel dimodeLabel5;
        private DimodeRadioButton radioList2;
        private DimodeCheckBox chkPreview;
        private DimodeLabel dimodeLabel29;
        private DimodeComboBox cboOrder1;
        private DimodeComboBox cboOrder2;
        private DimodeComboBox cboOrder3;
        private DimodeFlatButton btn_Preview;
        private DimodeFlatButton btnPrint;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton dimodeButton1;
        private DimodeFlatButton btnSearchSpanType1;
        private DimodeLabel dimodeLabel6;
        private DimodeTextBox txtReportTitle;
        private DimodeRadioButton radioList3;
        private DimodeRadioButton radioListCustom;
        /// <summary>
        /// Hidden one-character box, default "4", that sets the QR version for every label. It is
        /// read once per label, not once per run.
        /// </summary>
        private TextBox txtVersion;
        private TextBox txtSize;
        private PictureBox picFace;
        private DimodeRadioButton radioListCustom2;
        private DimodeFlatButton btnRangeSearch;
        private DimodeRadioButton radioList4;
        private DimodeRadioButton radioList5;
        /// <summary>
        /// Lives in the layout group box, so checking it clears every layout radio. It is neither
        /// saved to nor read from the registry, so it starts unchecked each time the form opens.
        /// </summary>
        private DimodeRadioButton rdoQrPic;
        /// <summary>
        /// Holds the three group-type radios that SetDataTypeFastReport reads to build RANGETOTAL
        /// and the RANGE columns.
        /// </summary>
        private DimodeGroupBox GroupBox_State;
        private DimodeRadioButton radioSchool;
        private DimodeRadioButton radioYouth;
        private DimodeRadioButton radioAdult;
        private System.ComponentModel.IContainer components = null;
        #endregion
        /// <summary>
        /// Set from Owner on load. Every print and search path goes through it to reach the 검색결과
        /// docking form.
        /// </summary>
        MDIForm _mdiForm = null;
        /// <summary>
        /// Layout file handed to the report window. Only SetReportName writes it. Load, both print
        /// buttons and the layout CheckedChanged handlers call that method, so it follows the
        /// checked radio.
        /// </summary>
        string _reportName = string.Empty;
        /// <summary>
        /// Rebuilt on each print. Its columns come from the schema query in InitDataTypeFastReport,
        /// so every column name written in SetDataTypeFastReport and SetEmptyData must exist there.
        /// </summary>
        System.Data.DataTable _printTable = null;
        /// <summary>
        /// Label sequence across one print run. It is reset to 1 per run and advanced once per
        /// label, blank labels included.
        /// </summary>
        int _seqNo = 1;
        /// <summary>
        /// Holds the offering code only when the chosen item is a leaf (HASCHILD "0"). Otherwise it
        /// stays empty and both searches refuse to run.
        /// </summary>
        string _code = string.Empty;
        /// <summary>
        /// Only read when rdoQrPic is checked. It stays empty until a folder has been picked once.
        /// </summary>
        string _qrPicFolder = "";

        /// <summary>
        /// Builds the controls and applies permissions for this form's name, then decides whether
        /// the two custom layout radios are visible.
        /// </summary>
        public 바코드인쇄()
        {
            InitializeComponent();

            SetPermissions(Name);

            // The NAMECARD check below assigns both Visible flags after this block, so that
            // setting alone decides what is shown when the form opens.
            if (Constants.Login.USERID == "superuser")
            {
                radioListCustom.Visible = true;
                radioListCustom2.Visible = true;
            }
            // Read on every open. An exact match with "777" shows both custom layout radios, and
            // any other value hides both, whatever the login.
            string macAdd = IxveNix.Win.DimodeUtils.ExtUtil.GetDefnameValue("NAMECARD");
            // string.Equals is exact and case sensitive, so a setting with extra spaces around the
            // value leaves both radios hidden.
            radioListCustom.Visible = macAdd.Equals("777");
            radioListCustom2.Visible = macAdd.Equals("777");
        }

        /// <summary>
        /// Preview path. It refreshes the layout name, builds the table in preview mode and leaves
        /// this form open afterwards.
        /// </summary>
        private void btn_Preview_Click(object sender, EventArgs e)
        {

            try
            {
                // Both buttons stay disabled while the table is built, so a second click cannot
                // start another run during this one.
                btn_Preview.Enabled = false;
                btnPrint.Enabled = false;
                // Called even though the CheckedChanged handlers keep the name current. Any layout
                // checked without raising those handlers, such as one restored from the registry,
                // still gets its file.
                SetReportName();

                // USEFASTREPORT picks the builder. Only the FastReport path opens a report window.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    PrintDataFastReport(false);
                }
                else
                {
                    PrintData(false);
                }


                // Both builders and SetReportName catch their own exceptions, so control returns
                // here and the buttons come back even when the build fails.
                btn_Preview.Enabled = true;
                btnPrint.Enabled = true;
            }
            catch (Exception E)
            {
                DisplayError(this.Name, E.Message, E);
            }
            finally
            {
            }

        }
        /// <summary>
        /// Print path. It builds with printMode true and then closes this form.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                btn_Preview.Enabled = false;
                btnPrint.Enabled = false;

                // The layout name is refreshed before the build, for the same reason as in the
                // preview handler.
                SetReportName();
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    PrintDataFastReport(true);
                }
                else
                {
                    PrintData(true);
                }

                btn_Preview.Enabled = true;
                btnPrint.Enabled = true;
                // Runs whatever the build did. An empty grid, a cancelled folder dialog or a build
                // error still closes the form once the message has been shown.
                this.Close();
            }
            catch (Exception E)
            {
                DisplayError(this.Name, E.Message, E);
            }
            finally
            {
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception E)
            {
                DisplayError(this.Name, E.Message, E);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Maps the checked layout radio to a report file name. When no branch matches, _reportName
        /// keeps its previous value, which starts as the empty string.
        /// </summary>
        private void SetReportName()
        {
            try
            {
                // The radios share one group box, so at most one is checked. With rdoQrPic
                // checked, no branch matches and the earlier name is kept.
                if (radioList1.Checked)
                {
                    _reportName = "3barcode.frx";
                }
                else if (radioList2.Checked)
                {
                    _reportName = "3barcode_custom1.frx";
                }
                else if (radioList3.Checked)
                {
                    _reportName = "3barcode_2_21.frx";
                }
                else if (radioList4.Checked)
                {
                    _reportName = "3barcode_3_7_qrcode.frx";
                }
                else if (radioList5.Checked)
                {
                    _reportName = "3barcode_3_7_general.frx";
                }
                else if (radioListCustom.Checked)
                {
                    // The custom file names are passed exactly as written here and must match the
                    // .frx files the report window loads.
                    _reportName = "barcodeprint_cutsom.frx";
                }
                else if (radioListCustom2.Checked)
                {
                    _reportName = "barcodeprint_cutsom2.frx";
                }
            }
            catch (Exception E)
            {
                DisplayError(this.Name, E.Message, E);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Hard cast. The form must be opened with an MDIForm owner, or every later use of _mdiForm
        /// fails.
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                _mdiForm = (MDIForm)this.Owner;

            }
            finally
            {
            }
        }
        /// <summary>
        /// Restores the saved choices, binds the MDI owner, picks the layout and fills the year and
        /// sort lists. Each step sets state that a later step or a button reads.
        /// </summary>
        private void 바코드인쇄_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs before SetReportName so the layout restored from the registry picks the
                // template.
                GetReistryInformation();

                // Must run before any button uses _mdiForm.
                SetMdiform();

                SetReportName();

                // Load never sets the date pickers or the code list directly. They are filled when
                // cboYear's selection changes, through cboYear_SelectedIndexChanged.
                DefineLists.FillYears(ref cboYear);

                // With no code selected, _code stays empty, so a search started right after
                // opening asks for a code first.
                comboInputCode.SelectedIndex = -1;

                // The three sort combos get the same list, which is why the search methods must
                // check for repeated keys.
                PTable.FillDefaultOrderLIst(ref cboOrder1);
                PTable.FillDefaultOrderLIst(ref cboOrder2);
                PTable.FillDefaultOrderLIst(ref cboOrder3);

                // The first two sort keys default to different entries. The search methods drop a
                // key that repeats an earlier one.
                cboOrder1.SelectedIndex = 0;
                cboOrder2.SelectedIndex = 1;

                // The report title box only appears in this environment. Elsewhere PRECVNAME is
                // always written as empty text.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_solroto"))
                {
                    dimodeLabel6.Visible = true;
                    txtReportTitle.Visible = true;
                }

                // The QR encoder assembly is fetched from the server when missing. This happens on
                // load, before SetDataTypeFastReport first needs it.
                string fileFullPath = Application.StartupPath + "\\" + "ThoughtWorks.QRCode.dll";
                // The download target is the startup folder, the same folder the existence check
                // looks in.
                string toFilePath = Application.StartupPath;
                if (!System.IO.File.Exists(fileFullPath))
                {
                    // Fetched only when the file is absent. An existing copy is never replaced
                    // here.
                    ExtUtil.GetDataFromServer("ThoughtWorks.QRCode.dll", toFilePath, "교적");
                }


            }
            finally
            {
            }

        }
        /// <summary>
        /// FormClosed fires while the radios can still be read, so their final states are what gets
        /// saved.
        /// </summary>
        private void 바코드인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            SetReistryInformation();
        }

        #region 레지스트리 정보

        private void GetReistryInformation()
        {
            // If the SELECT key holds neither value, for example on first use, radioSEARCH stays
            // checked as set in the designer.
            try
            {
                // The stored values are crossed with the radio names: radioSELECT is saved as
                // "SEARCH" and radioSEARCH as "SELECT". SetReistryInformation writes the same
                // mapping, so both must change together.
                if (DimodeRegistry.GetRigistryProfile("BARCODEPRINT", "SELECT").Equals("SEARCH"))
                    radioSELECT.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("BARCODEPRINT", "SELECT").Equals("SELECT"))
                    radioSEARCH.Checked = true;

                // Each branch reads the registry again with the same keys. A TYPE that matches
                // none of LIST1 to LIST5 or the custom values leaves radioList1, the designer
                // default, checked.
                if (DimodeRegistry.GetRigistryProfile("BARCODEPRINT", "TYPE").Equals("LIST1"))
                    radioList1.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("BARCODEPRINT", "TYPE").Equals("LIST2"))
                    radioList2.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("BARCODEPRINT", "TYPE").Equals("LIST3"))
                    radioList3.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("BARCODEPRINT", "TYPE").Equals("LIST4"))
                    radioList4.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("BARCODEPRINT", "TYPE").Equals("LIST5"))
                    radioList5.Checked = true;

                // Checked after the LIST values, as a separate if. A saved CUSTOM1 or CUSTOM2 can
                // still select a custom layout, even while that radio is hidden.
                if (DimodeRegistry.GetRigistryProfile("BARCODEPRINT", "TYPE").Equals("CUSTOM1"))
                    radioListCustom.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("BARCODEPRINT", "TYPE").Equals("CUSTOM2"))
                    radioListCustom2.Checked = true;
            }
            catch (Exception E)
            {
                // A registry read error is only shown. The designer defaults then stay in place,
                // and the form keeps loading.
                DisplayError(this.Name, E.Message, E);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Called from FormClosed, so the choice is saved however the form is closed.
        /// </summary>
        private void SetReistryInformation()
        {
            // Writes the target choice and the layout choice under the BARCODEPRINT section that
            // GetReistryInformation reads.
            try
            {
                // When neither target radio is checked, nothing is written and the stored value
                // stays.
                if (radioSELECT.Checked)
                    DimodeRegistry.SetRegistryProfile("BARCODEPRINT", "SELECT", "SEARCH");
                else if (radioSEARCH.Checked)
                    DimodeRegistry.SetRegistryProfile("BARCODEPRINT", "SELECT", "SELECT");

                // With rdoQrPic checked, none of these branches match, so TYPE keeps the last
                // layout that was saved.
                if (radioList1.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEPRINT", "TYPE", "LIST1");
                }
                else if (radioList2.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEPRINT", "TYPE", "LIST2");
                }
                else if (radioList3.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEPRINT", "TYPE", "LIST3");
                }
                else if (radioList4.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEPRINT", "TYPE", "LIST4");
                }
                else if (radioList5.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEPRINT", "TYPE", "LIST5");
                }

                // Separate ifs, not else-if. A checked custom layout overwrites any LIST value
                // written above.
                if (radioListCustom.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEPRINT", "TYPE", "CUSTOM1");
                }
                if (radioListCustom2.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEPRINT", "TYPE", "CUSTOM2");
                }
            }
            catch (Exception E)
            {
                DisplayError(this.Name, E.Message, E);
            }
            finally
            {
            }
        }
        #endregion
        #region 프린트 처리
        /// <summary>
        /// Used instead of PrintDataFastReport when USEFASTREPORT is off. It resets _seqNo, takes
        /// its columns from InitDataType, adds blank rows and then rows for the chosen target from
        /// the grid.
        /// </summary>
        private void PrintData(bool printMode)
        {
            try
            {
                // The grid must hold data before either target choice is looked at.
                bool bExist = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistData();

                if (!bExist)
                {
                    InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }

                // The search target reads every row of the search result. The select target also
                // requires selected rows.
                if (radioSEARCH.Checked)
                {
                    _seqNo = 1;
                    _mdiForm.ShowResForm("검색결과");

                    ArrayList alTarget = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchPidByDataGridViewRowDatas();

                    InitDataType();
                    SetEmptyData();
                    foreach (DataGridViewRow TargetPIDRow in alTarget)
                    {
                        for (int i = 1; i < Convert.ToInt32(txtCount.Text); i++)
                        {
                            SetDataTypeFastReport(TargetPIDRow);
                        }
                    }

                }
                else if (radioSELECT.Checked)
                {
                    _seqNo = 1;

                    bExist = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();

                    if (!bExist)
                    {
                        InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }

                    _mdiForm.ShowResForm("검색결과");

                    ArrayList alTarget = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPidByDataGridViewRowDatas();

                    InitDataType();
                    SetEmptyData();
                    foreach (DataGridViewRow dr in alTarget)
                    {
                        for (int i = 1; i < Convert.ToInt32(txtCount.Text); i++)
                        {
                            SetDataTypeFastReport(dr);
                        }
                    }
                }

            }
            catch (Exception E)
            {
                DisplayError(this.Name, E.Message, E);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the label table and opens the report window. The buttons are disabled for the
        /// whole build and re-enabled in finally, including on early return.
        /// </summary>
        private void PrintDataFastReport(bool printMode)
        {
            try
            {
                btn_Preview.Enabled = false;
                btnPrint.Enabled = false;

                // Checks the whole result grid first. With no data, the method returns before the
                // folder dialog is shown or the table is touched.
                bool bExist = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistData();

                if (!bExist)
                {
                    InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }

                // rdoQrPic shares a group box with the layout radios, so checking it unchecks
                // them. It has no CheckedChanged handler, so the report keeps the last layout name
                // that was set. Cancelling the folder dialog aborts the print.
                if (rdoQrPic.Checked)
                {
                    // The folder is asked for on every run with rdoQrPic checked, and it applies
                    // to every label in that run.
                    FolderBrowserDialog fbd = new FolderBrowserDialog();
                    if (fbd.ShowDialog() == DialogResult.OK)
                    {
                        _qrPicFolder = fbd.SelectedPath;
                    }
                    else
                    {
                        return;
                    }
                }
                

                    if (radioSEARCH.Checked)
                {
                    // _seqNo restarts at 1 before the blank rows, so each run numbers its labels
                    // from 1.
                    _seqNo = 1;
                    // The result form is brought forward before its rows are read.
                    _mdiForm.ShowResForm("검색결과");

                    // Each list item is used as a DataGridViewRow in the loop, so the list must
                    // hold grid rows only. Any other type throws into the catch.
                    ArrayList alTarget = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchPidByDataGridViewRowDatas();

                    // The schema is rebuilt before the blank rows are added, so blank labels
                    // always come first and take the lowest SEQNO values.
                    InitDataTypeFastReport();
                    SetEmptyData();
                    foreach (DataGridViewRow TargetPIDRow in alTarget)
                    {
                        // Inclusive loop. Each member gets exactly txtCount labels: "2" gives 2
                        // copies and "0" gives none. Non-numeric text throws into the catch below.
                        for (int i = 1; i <= Convert.ToInt32(txtCount.Text); i++)
                        {
                            SetDataTypeFastReport(TargetPIDRow);
                        }
                    }

                }
                else if (radioSELECT.Checked)
                {
                    _seqNo = 1;

                    // A select-target run with no selected rows stops here with no table built.
                    // The finally block still re-enables the buttons.
                    bExist = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();

                    if (!bExist)
                    {
                        InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }

                    _mdiForm.ShowResForm("검색결과");

                    ArrayList alTarget = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPidByDataGridViewRowDatas();

                    // Same order as the search path: schema first, then blank rows, then member
                    // copies.
                    InitDataTypeFastReport();
                    SetEmptyData();
                    // Example: 2 blanks, 3 selected members and a count of 2 give 8 rows, with
                    // SEQNO 1 and 2 for the blanks and 3 to 8 for the copies, provided each copy
                    // builds.
                    foreach (DataGridViewRow dr in alTarget)
                    {
                        for (int i = 1; i <= Convert.ToInt32(txtCount.Text); i++)
                        {
                            SetDataTypeFastReport(dr);
                        }
                    }
                }

                // A new report window is made for every run. This form keeps no reference to it
                // after Show.
                새레포트출력 newReportPrint = new 새레포트출력();
                // The report window can ask this form to close through CallBackGetCode.
                newReportPrint.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                // A real print always lets the report window close. A preview keeps it open only
                // when chkPreview is checked.
                if (printMode)
                {
                    newReportPrint._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        newReportPrint._screenKeep = true;
                    }
                    else
                    {
                        newReportPrint._screenKeep = false;
                    }
                }

                // The report window receives this DataTable instance. The next run assigns a newly
                // cloned table to _printTable instead of clearing this one.
                newReportPrint._reportName = _reportName;
                newReportPrint._dataTable = _printTable;
                newReportPrint._printMode = printMode;
                // Show does not wait, so this method returns and the finally block re-enables the
                // buttons while the report window is still open.
                newReportPrint.Show();

            }
            catch (Exception E)
            {
                DisplayError(this.Name, E.Message, E);
            }
            finally
            {
                btn_Preview.Enabled = true;
                btnPrint.Enabled = true;
            }
        }
        /// <summary>
        /// Column source for PrintData. It keeps the "-1" person query's columns and none of its
        /// rows.
        /// </summary>
        private void InitDataType()
        {
            try
            {
                DataSet ds;

                ds = DataAccess.GetDataSet(PTable.GetPersonQueryType1("-1", true));
                DataTable dsField = ds.Tables[0];

                // Clone copies the columns without any rows, so the table starts empty on every
                // run.
                _printTable = dsField.Clone();
            }
            catch (Exception E)
            {
                DisplayError(this.Name, E.Message, E);
            }
            finally
            {
            }
        }
        private void SetDataType(string targetPID)
        {
            try
            {
                DataSet ds = DataAccess.GetDataSet(PTable.GetPersonQueryType1(targetPID, true));

                System.Data.DataTable dsField = ds.Tables[0];

                foreach (System.Data.DataRow dr in dsField.Rows)
                {
                    dr["SEQNO"] = _seqNo;
                    dr["NAMETOTAL"] = dr["NAME"] + " " + dr["NAMEDISTINCT"];
                    dr["PARTNER"] = dr["PARTNER"];
                    dr["RANGETOTAL"] = dr["RANGE"] + " " + dr["RANGE1"] + " " + dr["RANGE2"];
                    dr["ADDR"] = dr["SIDO"] + " " + dr["GUGUN"] + " " + dr["DONG"] + " " + dr["BUNJI"];
                    string id = String.Format("{0:00000}", Convert.ToInt32(dr["ID"].ToString()));
                    dr["BARCODEID"] = id;

                    _printTable.ImportRow(dr);
                }

                _seqNo++;
            }
            catch (Exception E)
            {
                DisplayError(this.Name, E.Message, E);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Only the column layout is wanted. Clone copies columns without rows, so whatever the
        /// "-1" query returns is discarded.
        /// </summary>
        private void InitDataTypeFastReport()
        {
            try
            {
                DataSet ds;

                // If this query fails, the catch shows the error and _printTable keeps the
                // previous run's table, so new rows are added after the old ones.
                ds = DataAccess.GetDataSet(PTable.GetPQueryNew(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, "-1", true));
                DataTable dsField = ds.Tables[0];

                // The clone is what SetEmptyData and SetDataTypeFastReport fill. Rows are added to
                // it only after this call.
                _printTable = dsField.Clone();
            }
            catch (Exception E)
            {
                DisplayError(this.Name, E.Message, E);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Adds one label row for a grid row and writes one BARCODE_HIS entry. It runs once per
        /// copy, so three copies log three entries. A preview logs as well.
        /// </summary>
        private void SetDataTypeFastReport(DataGridViewRow row)
        {

            try
            {
                
                // NewRow makes a row that is not yet in the table. It joins the table only at
                // Rows.Add near the end, so any early return or exception leaves the table
                // unchanged.
                DataRow drTarget = _printTable.NewRow();

                // Cells are found by column name, so the grid must have every name read below. A
                // missing name throws, and the catch drops this label.
                DataGridViewCellCollection cell = row.Cells;

                // Blank labels added earlier already used the first numbers. With 2 blanks, the
                // first member gets SEQNO 3.
                drTarget["SEQNO"] = _seqNo;
                // A DBNull cell becomes an empty string through ToString, but a null Value throws
                // and the label is dropped.
                drTarget["NAMETOTAL"] = cell["NAME"].Value.ToString() + " " + cell["NAMEDISTINCT"].Value.ToString();
                // The group-type radios pick which four grid columns become the label's group
                // text. radioAdult is checked by default and GroupBox_State is hidden. If none is
                // checked, RANGETOTAL stays unset.
                if (radioAdult.Checked)
                    drTarget["RANGETOTAL"] = cell["RANGE"].Value.ToString() + " " + cell["RANGE1"].Value.ToString() + " " + cell["RANGE2"].Value.ToString() + " " + cell["RANGE3"].Value.ToString();
                else if (radioYouth.Checked)
                    drTarget["RANGETOTAL"] = cell["YOUTH"].Value.ToString() + " " + cell["YOUTH1"].Value.ToString() + " " + cell["YOUTH2"].Value.ToString() + " " + cell["YOUTH3"].Value.ToString();
                else if (radioSchool.Checked)
                    drTarget["RANGETOTAL"] = cell["GNAME"].Value.ToString() + " " + cell["GNAME1"].Value.ToString() + " " + cell["GNAME2"].Value.ToString() + " " + cell["GNAME3"].Value.ToString();
                // The four parts are joined by single spaces even when some are empty, so "A"
                // followed by three empty parts gives "A" plus three spaces.
                drTarget["ADDR"] = cell["SIDO"].Value.ToString() + " " + cell["GUGUN"].Value.ToString() + " " + cell["DONG"].Value.ToString() + " " + cell["BUNJI"].Value.ToString();

                // Eight-digit zero-padded ID wrapped in asterisks. NEWBARCODEID holds the same
                // digits bare: ID 1234 gives "*00001234*" and "00001234".
                string id = "*" + String.Format("{0:00000000}", Convert.ToDecimal(cell["ID"].Value.ToString())) + "*";
                drTarget["BARCODEID"] = id;

                id = String.Format("{0:00000000}", Convert.ToDecimal(cell["ID"].Value.ToString()));
                drTarget["NEWBARCODEID"] = id;
                

                StringBuilder query = new StringBuilder();
                query = new StringBuilder();
                // Only STATE is read from this result. It decides whether the partner is printed.
                query.AppendLine(" SELECT ID, NAME, STATE, STATE1, CVNAME, CVNAME1 ");
                query.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.PTABLE);
                // Looks up the partner's own record. ID <> 0 keeps a zero PARTNERID from matching
                // anything.
                query.AppendLine(" WHERE ID = '" + Convert.ToString(cell["PARTNERID"].Value).Replace("'", "''") + "' AND ID <> 0 ");

                DataSet ds = new DataSet();
                string state = "";
                // Runs once per copy, so three copies of one member look up the same partner three
                // times.
                ds = DataAccess.GetDataSet(query.ToString(), this.Name, "교적");
                // The partner state is used only when exactly one row comes back. With no row the
                // state is empty and the partner is printed.
                if (ds.Tables[0].Rows.Count == 1)
                    state = ds.Tables[0].Rows[0]["STATE"].ToString();
                else
                    state = "";

                // These columns take the grid's raw values, DBNull included, unlike the joined
                // text columns above, which turn DBNull into empty text.
                drTarget["ID"] = cell["ID"].Value;
                drTarget["NAME"] = cell["NAME"].Value;
                drTarget["NAMEDISTINCT"] = cell["NAMEDISTINCT"].Value;
                drTarget["AGE"] = cell["AGE"].Value;
                drTarget["BIRTH"] = cell["BIRTH"].Value;
                drTarget["SEX"] = cell["SEX"].Value;
                drTarget["SOLAR"] = cell["SOLAR"].Value;
                drTarget["CVNAME"] = cell["CVNAME"].Value;
                drTarget["CVNAME1"] = cell["CVNAME1"].Value;
                drTarget["STATE"] = cell["STATE"].Value;
                drTarget["STATE1"] = cell["STATE1"].Value;
                drTarget["STATE3"] = cell["STATE3"].Value;
                
                // RANGE to RANGE3 follow the same group-type choice as RANGETOTAL, so with
                // radioYouth or radioSchool checked they hold youth or school group names under
                // the RANGE column names.
                if (radioAdult.Checked)
                {
                    drTarget["RANGE"] = cell["RANGE"].Value;
                    drTarget["RANGE1"] = cell["RANGE1"].Value;
                    drTarget["RANGE2"] = cell["RANGE2"].Value;
                    drTarget["RANGE3"] = cell["RANGE3"].Value;
                }
                else if (radioYouth.Checked)
                {
                    drTarget["RANGE"] = cell["YOUTH"].Value;
                    drTarget["RANGE1"] = cell["YOUTH1"].Value;
                    drTarget["RANGE2"] = cell["YOUTH2"].Value;
                    drTarget["RANGE3"] = cell["YOUTH3"].Value;
                }
                else if (radioSchool.Checked)
                {
                    drTarget["RANGE"] = cell["GNAME"].Value;
                    drTarget["RANGE1"] = cell["GNAME1"].Value;
                    drTarget["RANGE2"] = cell["GNAME2"].Value;
                    drTarget["RANGE3"] = cell["GNAME3"].Value;
                }
                // The GNAME and YOUTH columns are copied whatever the group type, so they always
                // hold the grid's own values.
                drTarget["GNAME"] = cell["GNAME"].Value;
                drTarget["GNAME1"] = cell["GNAME1"].Value;
                drTarget["GNAME2"] = cell["GNAME2"].Value;
                drTarget["GNAME3"] = cell["GNAME3"].Value;
                
                drTarget["YOUTH"] = cell["YOUTH"].Value;
                drTarget["YOUTH1"] = cell["YOUTH1"].Value;
                drTarget["YOUTH2"] = cell["YOUTH2"].Value;
                drTarget["YOUTH3"] = cell["YOUTH3"].Value;
                // When the grid was filled by FillSpanSearchType2, FREE12 and FREE11 carry the
                // plan amount and code. Otherwise they are the person's own FREE columns.
                drTarget["FREE12"] = cell["FREE12"].Value;
                drTarget["FREE11"] = cell["FREE11"].Value;
                drTarget["GRADE"] = cell["GRADE"].Value;
                drTarget["TEL"] = cell["TEL"].Value;
                drTarget["HANDPHONE"] = cell["HANDPHONE"].Value;
                // A partner recorded as deceased or removed from the register is left off the
                // label.
                if (state == "별세" || state == "소천" || state == "사망" || state == "제적")
                {
                    drTarget["PARTNER"] = "";
                    drTarget["PARTNERCV"] = "";
                }
                else
                {
                    drTarget["PARTNER"] = cell["PARTNER"].Value;
                    drTarget["PARTNERCV"] = cell["PARTNERCV"].Value;
                }
                
                // Empty unless the title box was shown and filled.
                drTarget["PRECVNAME"] = txtReportTitle.Text;

                // The photo is looked up by the member's ID, one query per copy.
                StringBuilder query2 = new StringBuilder();
                query2.AppendLine(" SELECT PIMAGE ");
                query2.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.PIMAGE);
                query2.AppendLine(" WHERE ID = '" + Convert.ToString(cell["ID"].Value).Replace("'", "''") + "'");
                DataSet ds2 = DataAccess.GetDataSet(query2.ToString());
                DataTable dt2 = ds2.Tables[0];

                // Only the first image row is used. Without one, PIMAGE stays null.
                if (dt2.Rows.Count > 0)
                {
                    drTarget["PIMAGE"] = dt2.Rows[0]["PIMAGE"];
                }


                // A new encoder is built for each label, and the size, version and error
                // correction below are set on it every time.
                QRCodeEncoder ee = new QRCodeEncoder();
                // The QR payload is the member ID as given in the grid. Numeric mode is set for
                // it.
                ee.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.NUMERIC;

                // Hidden box, default "4", one character. An unreadable size shows a message and
                // skips this label entirely, without adding a row or a history entry.
                try
                {
                    // Convert.ToInt16 accepts only whole numbers, so the one-character box allows
                    // 0 to 9. An empty box, a space or a letter throws.
                    int iSize = Convert.ToInt16(txtSize.Text);
                    ee.QRCodeScale = iSize;
                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show("Invalid size!");
                    return;
                }
                // Unlike size, an unreadable version only shows a message. The label is still
                // built with the encoder's own version.
                try
                {
                    // Read after the size, so a bad size returns before the version is checked at
                    // all.
                    int iVer = Convert.ToInt16(txtVersion.Text);
                    ee.QRCodeVersion = iVer;
                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show("Invalid version !");
                }

                // Error correction level M is fixed for every label.
                ee.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;

                // The payload is the grid's ID text, not the padded BARCODEID, so ID 1234 encodes
                // "1234".
                string encodeText = cell["ID"].Value.ToString();

                System.Drawing.Image img = ee.Encode(encodeText);

                // picFace is only a hidden holder for the generated image. It is cleared again
                // once the bytes are taken.
                picFace.Image = null;

                picFace.Image = img;

                // The stream holds only the BMP. The JPEG below is written to a file, not to this
                // stream, so QRBARCODEID never contains JPEG data.
                System.IO.MemoryStream ms = new System.IO.MemoryStream();

                 // The report receives the QR image as BMP bytes in QRBARCODEID.
                 picFace.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);

                if (rdoQrPic.Checked)
                {
                    // Also saves a JPEG per label, named NAME followed by ID. Repeated copies of
                    // one member write the same file again.
                    picFace.Image.Save(_qrPicFolder + "\\" + cell["NAME"].Value.ToString()+ cell["ID"].Value.ToString() + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                }

                byte[] imageByte = ms.ToArray();

                drTarget["QRBARCODEID"] = imageByte;

                picFace.Image = null;

                // The history entry holds the member's ID and the logged-in user's name.
                ArrayList encList = new ArrayList();
                encList.Add(new DictionaryEntry("ID", cell["ID"].Value));
                encList.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));

                // The history entry is written before the row is added. If the row add fails, the
                // entry remains.
                string getInsertDispatchSQL = SQLStringBuilder.GetInsertClause("BARCODE_HIS", encList);
                // Execute also receives the form name, an action label and the member's ID and
                // name along with the insert.
                int cnt = DataAccess.Execute(getInsertDispatchSQL, this.Name, "출력", cell["ID"].Value.ToString(), cell["NAME"].Value.ToString());

                _printTable.Rows.Add(drTarget);

                // _seqNo moves forward only after a successful add, so a dropped label leaves no
                // gap in the SEQNO sequence.
                _seqNo++;
            }
            catch (Exception E)
            {
                DisplayError(this.Name, E.Message, E);
            }
            finally
            {
                
            }
        }
        /// <summary>
        /// Adds txtEmptyCount placeholder rows ahead of the members so printing starts further down
        /// the sheet. Empty or "0" adds none. Three characters allow up to 999. Other non-numeric
        /// text throws into the catch.
        /// </summary>
        private void SetEmptyData()
        {
            try
            {
                int i = 0;

                if (txtEmptyCount.Text.Equals("") || txtEmptyCount.Text.Equals("0"))
                    return;

                // Leading zeros are accepted, so "005" gives 5 blank rows. A negative value such
                // as "-1" adds none because the loop never runs.
                i = Convert.ToInt32(txtEmptyCount.Text);

                for (int j = 0; j < i; j++)
                {
                    DataRow drTarget = _printTable.NewRow();

                    // Blank rows take the run's first numbers, because SetEmptyData runs right
                    // after _seqNo is reset to 1.
                    drTarget["SEQNO"] = _seqNo;

                    // Marks the row as a blank label.
                    drTarget["CORE"] = "무시";

                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        // Blank labels get "00000" in FastReport mode.
                        drTarget["BARCODEID"] = String.Format("{0:00000}", 0);
                    }

                    // Blank rows carry only SEQNO, CORE and, in FastReport mode, BARCODEID. Every
                    // other column is left null.
                    _printTable.Rows.Add(drTarget);

                    _seqNo++;
                }
            }
            catch (Exception E)
            {
                DisplayError(this.Name, E.Message, E);
            }
            finally
            {
            }
        }
        #endregion


        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The year choice sets the range to January 1 through December 31 of that year:
                // 2024 gives 2024-01-01 to 2024-12-31. It also reloads the offering codes for that
                // year.
                timeIodate1From.Value = cboYear.Text + "-" + "01" + "-01";
                timeIodate1To.Value = cboYear.Text + "-" + "12" + "-31";
                // COMGUGU00 is passed unchanged as the last argument to FillCashCode.
                int _popDate = IxveNix.Win.Constants.StDf.COMGUGU00;
                // After the list is refilled, _code keeps its old value until comboInputCode's
                // selection changes, because only that handler writes _code.
                CashCode.FillCashCode(ref comboInputCode, "INOUT1", "1", cboYear.Text, _popDate);
            }
            catch (Exception E)
            {
                DisplayError(this.Name, E.Message, E);
            }
            finally
            {
            }
        }

        private void cboYear_Leave(object sender, EventArgs e)
        {

        }

        private void comboInputCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Cleared first, so a null item, a parent code or a failed cast leaves no code
                // from an earlier choice.
                _code = string.Empty;
                // The cast requires the list items to be DataRowView. Any other item type throws
                // into the catch with _code already empty.
                DataRowView dvr = (DataRowView)comboInputCode.SelectedItem;
                if (dvr == null) return;
                // Only leaf codes are usable. Choosing a parent code clears _code, and the search
                // asks for a code.
                if (dvr.Row["HASCHILD"].ToString().Equals("0"))
                {
                    _code = dvr.Row["CODE"].ToString();
                }
            }
            catch (Exception E)
            {
                DisplayError(this.Name, E.Message, E);
            }
            finally
            {
            }
        }

        private void btnTenOneSearch1_Click(object sender, EventArgs e)
        {
            FillSpanSearchType1();
        }

        /// <summary>
        /// Finds people with an IODETAIL1d entry for the chosen code in the date range. It fills
        /// the 검색결과 grid, which the print buttons then read.
        /// </summary>
        private void FillSpanSearchType1()
        {
            try
            {
                // An empty code means no leaf is selected. The search stops before any SQL is
                // built.
                if (_code.Equals(""))
                {
                    InformationMessage("코드를 선택해 주세요.");
                    return;
                }

                // A leaf whose CODE is "0" is refused the same way as no selection.
                if (_code.Equals("0"))
                {
                    InformationMessage("코드를 선택해 주세요.");
                    return;
                }

                ArrayList list = new ArrayList();
                // The fixed conditions go through GetWhere. The word WHERE is swapped for AND so
                // they extend the subquery's existing WHERE clause.
                list.Add(new DictionaryEntry("", "3=3"));
                list.Add(new DictionaryEntry("", "4=4"));
                list.Add(new DictionaryEntry("", "5=5"));
                list.Add(new DictionaryEntry("", "6=6"));

                StringBuilder query = new StringBuilder();
                // The field list comes from TPITEMS, with its PTABLE name replaced by the
                // configured table name. The PWPWPWPW token is replaced with the environment key
                // just below.
                string strFields = IxveNix.Win.Constants.StDf.TPITEMS.Replace("PTABLE", IxveNix.Win.Constants.TblNm.PTABLE);

                query.AppendLine(" SELECT " + strFields.Replace("PWPWPWPW", Constants.EVNKEY));
                query.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.PTABLE);
                query.AppendLine(" WHERE [ID] IN ");
                query.AppendLine("              (");
                query.AppendLine("                  SELECT DISTINCT IOPERSID");
                query.AppendLine("                  FROM IODETAIL1d");
                // Convert.ToInt32 turns the code into a number before it goes into the SQL, so a
                // code that is not numeric throws into the catch and no search runs.
                query.AppendLine("                  WHERE CODE = " + Convert.ToInt32(_code));
                // Dates are compared as yyyyMMdd numbers: 2024-01-01 becomes 20240101. Both ends
                // are inclusive.
                query.AppendLine("                  AND IODATE1 BETWEEN " + DateTime.Parse(timeIodate1From.Value).ToString("yyyyMMdd") + " AND " + DateTime.Parse(timeIodate1To.Value).ToString("yyyyMMdd") + "");
                query.AppendLine("              )");
                // The same extra conditions are added after the closing parenthesis, outside the
                // subquery.
                query.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(list, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND).Replace("WHERE", "AND"));

                // Must keep the same filter as the main query. It feeds per-state counts for the
                // same set of people.
                StringBuilder stateQuery = new StringBuilder();
                stateQuery.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                stateQuery.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.PTABLE);
                stateQuery.AppendLine(" WHERE [ID] IN ");
                stateQuery.AppendLine("              (");
                stateQuery.AppendLine("                  SELECT DISTINCT IOPERSID");
                stateQuery.AppendLine("                  FROM IODETAIL1d");
                stateQuery.AppendLine("                  WHERE CODE = " + Convert.ToInt32(_code));
                stateQuery.AppendLine("                  AND IODATE1 BETWEEN " + DateTime.Parse(timeIodate1From.Value).ToString("yyyyMMdd") + " AND " + DateTime.Parse(timeIodate1To.Value).ToString("yyyyMMdd") + "");
                stateQuery.AppendLine("              )");
                stateQuery.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(list, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND).Replace("WHERE", "AND"));
                stateQuery.AppendLine(" GROUP BY STATE ");

                // A sort key is added only if it differs from the earlier ones. For example,
                // Order1=Order3 gives a two-key sort.
                ArrayList fieldNames = new ArrayList();
                // cboOrder1 is always the first sort key. Keys 2 and 3 are added only when they
                // differ from the keys before them.
                fieldNames.Add(cboOrder1.SelectedItemKey);

                if (cboOrder1.SelectedItemKey.ToString() != cboOrder2.SelectedItemKey)
                    fieldNames.Add(cboOrder2.SelectedItemKey);

                if (cboOrder1.SelectedItemKey.ToString() != cboOrder3.SelectedItemKey && cboOrder2.SelectedItemKey.ToString() != cboOrder3.SelectedItemKey)
                    fieldNames.Add(cboOrder3.SelectedItemKey);

                // Only the main query is sorted. The state-count query is grouped and is not given
                // an ORDER BY.
                query.AppendLine(SQLStringBuilder.GetOrder(fieldNames));

                // The setting must be exactly "Y". Any other value, such as "y", takes the direct
                // fill path below.
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    string prevButtonName = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");

                    // The state-count display path keeps the last query on the MDI form. The other
                    // path fills the grid directly.
                    _mdiForm._lastQry = query.ToString();
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(query.ToString(), stateQuery.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {

                    // On this path the result form is shown first, then filled and then handed to
                    // the detail form.
                    _mdiForm.ShowResForm("검색결과");

                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(query.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }

            }
            catch (Exception E)
            {
                DisplayError(this.Name, E.Message, E);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Same flow as FillSpanSearchType1, but over PLAN1 entries for the code and range.
        /// </summary>
        private void FillSpanSearchType2()
        {
            try
            {
                // Same two code guards as FillSpanSearchType1. A parent or zero code stops the
                // search.
                if (_code.Equals(""))
                {
                    InformationMessage("코드를 선택해 주세요.");
                    return;
                }

                if (_code.Equals("0"))
                {
                    InformationMessage("코드를 선택해 주세요.");
                    return;
                }

                // The same fixed conditions are added, with WHERE turned into AND, after the
                // IODATE1 test.
                ArrayList list = new ArrayList();
                list.Add(new DictionaryEntry("", "3=3"));
                list.Add(new DictionaryEntry("", "4=4"));
                list.Add(new DictionaryEntry("", "5=5"));
                list.Add(new DictionaryEntry("", "6=6"));

                StringBuilder query = new StringBuilder();
                string strFields = IxveNix.Win.Constants.StDf.TPITEMS.Replace("PTABLE", IxveNix.Win.Constants.TblNm.PTABLE);
                // PLAN1 amount and code take the FREE12 and FREE11 columns. SetDataTypeFastReport
                // copies those two columns onto the label.
                strFields = strFields.Replace(IxveNix.Win.Constants.TblNm.PTABLE + ".FREE12", "PLAN1.MONEY AS [FREE12]");
                strFields = strFields.Replace(IxveNix.Win.Constants.TblNm.PTABLE + ".FREE11", "PLAN1.CODE AS [FREE11]");
                query.AppendLine(" SELECT " + strFields.Replace("PWPWPWPW", Constants.EVNKEY));
                query.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.PTABLE);
                // A plain join, so a person with several matching PLAN1 rows appears once per row.
                // The state counts count them the same way.
                query.AppendLine(" JOIN PLAN1 ON " + IxveNix.Win.Constants.TblNm.PTABLE + ".ID = PLAN1.IOPERSID ");
                // Here the code and date tests filter the joined rows directly, while
                // FillSpanSearchType1 applies them inside an IN subquery.
                query.AppendLine(" WHERE CODE = " + Convert.ToInt32(_code) + "");
                query.AppendLine(" AND IODATE1 BETWEEN " + DateTime.Parse(timeIodate1From.Value).ToString("yyyyMMdd") + " AND " + DateTime.Parse(timeIodate1To.Value).ToString("yyyyMMdd") + "");
                query.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(list, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND).Replace("WHERE", "AND"));

                StringBuilder stateQuery = new StringBuilder();
                stateQuery.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                stateQuery.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.PTABLE);
                stateQuery.AppendLine(" JOIN PLAN1 ON " + IxveNix.Win.Constants.TblNm.PTABLE + ".ID = PLAN1.IOPERSID ");
                stateQuery.AppendLine(" WHERE CODE = " + Convert.ToInt32(_code) + "");
                stateQuery.AppendLine(" AND IODATE1 BETWEEN " + DateTime.Parse(timeIodate1From.Value).ToString("yyyyMMdd") + " AND " + DateTime.Parse(timeIodate1To.Value).ToString("yyyyMMdd") + "");
                stateQuery.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(list, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND).Replace("WHERE", "AND"));
                stateQuery.AppendLine(" GROUP BY STATE ");

                // Sort keys are reduced the same way as in FillSpanSearchType1, so Order2 equal to
                // Order1 is dropped.
                ArrayList fieldNames = new ArrayList();
                fieldNames.Add(cboOrder1.SelectedItemKey);

                if (cboOrder1.SelectedItemKey.ToString() != cboOrder2.SelectedItemKey)
                    fieldNames.Add(cboOrder2.SelectedItemKey);

                if (cboOrder1.SelectedItemKey.ToString() != cboOrder3.SelectedItemKey && cboOrder2.SelectedItemKey.ToString() != cboOrder3.SelectedItemKey)
                    fieldNames.Add(cboOrder3.SelectedItemKey);

                query.AppendLine(SQLStringBuilder.GetOrder(fieldNames));

                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    string prevButtonName = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");

                    // _lastQry holds the sorted main query with the PLAN1 columns swapped into
                    // FREE12 and FREE11.
                    _mdiForm._lastQry = query.ToString();
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(query.ToString(), stateQuery.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {

                    _mdiForm.ShowResForm("검색결과");

                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(query.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }
            }
            catch (Exception E)
            {
                DisplayError(this.Name, E.Message, E);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs the PLAN1 search. The other search button runs the IODETAIL1d search.
        /// </summary>
        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            FillSpanSearchType2();
        }

        /// <summary>
        /// Runs for both the radio being checked and the one being cleared. Either way
        /// SetReportName reads the current checked states, so the name matches the checked radio.
        /// </summary>
        private void radioList2_CheckedChanged(object sender, EventArgs e)
        {
            SetReportName();
        }

        private void radioList1_CheckedChanged(object sender, EventArgs e)
        {
            SetReportName();
        }
        /// <summary>
        /// Called by the report window. The form closes only when that window passes close as true.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            // code and cont are not read here. Only the close flag decides what happens.
            try
            {
                if (close)
                {
                    this.Close();
                }
            }
            catch (Exception E)
            {
                DisplayError(this.Name, E.Message, E);
            }
            finally
            {
            }
        }
        private void radioList3_CheckedChanged(object sender, EventArgs e)
        {
            SetReportName();
        }

        private void radioListCustom_CheckedChanged(object sender, EventArgs e)
        {
            SetReportName();
        }

        private void radioListCustom2_CheckedChanged(object sender, EventArgs e)
        {
            SetReportName();
        }

        /// <summary>
        /// Opens the print history viewer. It reads what BARCODE_HIS records.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The history window opens without an owner and does not block this form.
                명찰인쇄출력이력검색 db = new 명찰인쇄출력이력검색();
                db.Show();
            }
            catch (Exception E)
            {
                DisplayError(this.Name, E.Message, E);
            }
            finally
            {
            }
        }

        private void radioList4_CheckedChanged(object sender, EventArgs e)
        {
            SetReportName();
        }

        private void radioList5_CheckedChanged(object sender, EventArgs e)
        {
            SetReportName();
        }

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose. The base class then
        /// releases the rest of the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Several defaults set here are relied on above: radioList1, radioSEARCH, radioAdult and
        /// chkPreview start checked, and txtCount starts at "1". The custom layout radios, the
        /// title box, the QR boxes, picFace and GroupBox_State start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtEmptyCount = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblEmpty = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioSELECT = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioSEARCH = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoQrPic = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList5 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList4 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioListCustom2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioListCustom = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox4 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboInputCode = new IxveNix.Win.Controls.DimodeComboBox();
            this.timeIodate1To = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIodate1From = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel25 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel23 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBox5 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCount = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel29 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.btn_Preview = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearchSpanType1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtReportTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.txtSize = new System.Windows.Forms.TextBox();
            this.picFace = new System.Windows.Forms.PictureBox();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.GroupBox_State = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioSchool = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioYouth = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioAdult = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox3.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox4.SuspendLayout();
            this.dimodeGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).BeginInit();
            this.GroupBox_State.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.GroupBox_State);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.picFace);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtVersion);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSize);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtReportTitle);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeButton1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearchSpanType1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn_Preview);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel29);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboOrder1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboOrder2);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboOrder3);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkPreview);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox5);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox4);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(651, 633);
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox3.Controls.Add(this.txtEmptyCount);
            this.dimodeGroupBox3.Controls.Add(this.lblEmpty);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(10, 325);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(186, 49);
            this.dimodeGroupBox3.TabIndex = 44;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(116, 16);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel2.TabIndex = 2;
            this.dimodeLabel2.Text = "개";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtEmptyCount
            // 
            this.txtEmptyCount.BackColor = System.Drawing.SystemColors.Window;
            this.txtEmptyCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmptyCount.Location = new System.Drawing.Point(73, 13);
            this.txtEmptyCount.MaxLength = 3;
            this.txtEmptyCount.Name = "txtEmptyCount";
            this.txtEmptyCount.Size = new System.Drawing.Size(40, 21);
            this.txtEmptyCount.TabIndex = 1;
            this.txtEmptyCount.TabStop = false;
            this.txtEmptyCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEmptyCount.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // lblEmpty
            // 
            this.lblEmpty.AutoSize = true;
            this.lblEmpty.BackColor = System.Drawing.Color.Transparent;
            this.lblEmpty.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblEmpty.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblEmpty.Location = new System.Drawing.Point(14, 16);
            this.lblEmpty.Name = "lblEmpty";
            this.lblEmpty.Size = new System.Drawing.Size(41, 12);
            this.lblEmpty.TabIndex = 0;
            this.lblEmpty.Text = "빈라벨";
            this.lblEmpty.UseCustomBorder = false;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.radioSELECT);
            this.dimodeGroupBox2.Controls.Add(this.radioSEARCH);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "대상";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(229, 8);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(162, 108);
            this.dimodeGroupBox2.TabIndex = 40;
            // 
            // radioSELECT
            // 
            this.radioSELECT.AutoSize = true;
            this.radioSELECT.BackColor = System.Drawing.Color.Transparent;
            this.radioSELECT.Location = new System.Drawing.Point(23, 66);
            this.radioSELECT.Name = "radioSELECT";
            this.radioSELECT.Size = new System.Drawing.Size(87, 16);
            this.radioSELECT.TabIndex = 16;
            this.radioSELECT.Text = "선택된 교인";
            this.radioSELECT.UseVisualStyleBackColor = true;
            // 
            // radioSEARCH
            // 
            this.radioSEARCH.AutoSize = true;
            this.radioSEARCH.BackColor = System.Drawing.Color.Transparent;
            this.radioSEARCH.Checked = true;
            this.radioSEARCH.Location = new System.Drawing.Point(23, 38);
            this.radioSEARCH.Name = "radioSEARCH";
            this.radioSEARCH.Size = new System.Drawing.Size(87, 16);
            this.radioSEARCH.TabIndex = 15;
            this.radioSEARCH.TabStop = true;
            this.radioSEARCH.Text = "검색된 교인";
            this.radioSEARCH.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.rdoQrPic);
            this.dimodeGroupBox1.Controls.Add(this.radioList5);
            this.dimodeGroupBox1.Controls.Add(this.radioList4);
            this.dimodeGroupBox1.Controls.Add(this.radioListCustom2);
            this.dimodeGroupBox1.Controls.Add(this.radioListCustom);
            this.dimodeGroupBox1.Controls.Add(this.radioList3);
            this.dimodeGroupBox1.Controls.Add(this.radioList2);
            this.dimodeGroupBox1.Controls.Add(this.radioList1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "인쇄 양식";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(9, 8);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(207, 243);
            this.dimodeGroupBox1.TabIndex = 39;
            // 
            // rdoQrPic
            // 
            this.rdoQrPic.AutoSize = true;
            this.rdoQrPic.BackColor = System.Drawing.Color.Transparent;
            this.rdoQrPic.Location = new System.Drawing.Point(211, 124);
            this.rdoQrPic.Name = "rdoQrPic";
            this.rdoQrPic.Size = new System.Drawing.Size(64, 16);
            this.rdoQrPic.TabIndex = 7;
            this.rdoQrPic.Text = "QR사진";
            this.rdoQrPic.UseVisualStyleBackColor = true;
            // 
            // radioList5
            // 
            this.radioList5.AutoSize = true;
            this.radioList5.BackColor = System.Drawing.Color.Transparent;
            this.radioList5.Location = new System.Drawing.Point(17, 153);
            this.radioList5.Name = "radioList5";
            this.radioList5.Size = new System.Drawing.Size(65, 16);
            this.radioList5.TabIndex = 6;
            this.radioList5.Text = "A4(3*7)";
            this.radioList5.UseVisualStyleBackColor = true;
            this.radioList5.CheckedChanged += new System.EventHandler(this.radioList5_CheckedChanged);
            // 
            // radioList4
            // 
            this.radioList4.AutoSize = true;
            this.radioList4.BackColor = System.Drawing.Color.Transparent;
            this.radioList4.Location = new System.Drawing.Point(17, 124);
            this.radioList4.Name = "radioList4";
            this.radioList4.Size = new System.Drawing.Size(114, 16);
            this.radioList4.TabIndex = 5;
            this.radioList4.Text = "A4(3*7, QR코드)";
            this.radioList4.UseVisualStyleBackColor = true;
            this.radioList4.CheckedChanged += new System.EventHandler(this.radioList4_CheckedChanged);
            // 
            // radioListCustom2
            // 
            this.radioListCustom2.AutoSize = true;
            this.radioListCustom2.BackColor = System.Drawing.Color.Transparent;
            this.radioListCustom2.Location = new System.Drawing.Point(17, 211);
            this.radioListCustom2.Name = "radioListCustom2";
            this.radioListCustom2.Size = new System.Drawing.Size(169, 16);
            this.radioListCustom2.TabIndex = 4;
            this.radioListCustom2.Text = "명찰양식2(90mm * 50mm)";
            this.radioListCustom2.UseVisualStyleBackColor = true;
            this.radioListCustom2.Visible = false;
            this.radioListCustom2.CheckedChanged += new System.EventHandler(this.radioListCustom2_CheckedChanged);
            // 
            // radioListCustom
            // 
            this.radioListCustom.AutoSize = true;
            this.radioListCustom.BackColor = System.Drawing.Color.Transparent;
            this.radioListCustom.Location = new System.Drawing.Point(17, 182);
            this.radioListCustom.Name = "radioListCustom";
            this.radioListCustom.Size = new System.Drawing.Size(169, 16);
            this.radioListCustom.TabIndex = 3;
            this.radioListCustom.Text = "명찰양식1(48mm * 78mm)";
            this.radioListCustom.UseVisualStyleBackColor = true;
            this.radioListCustom.Visible = false;
            this.radioListCustom.CheckedChanged += new System.EventHandler(this.radioListCustom_CheckedChanged);
            // 
            // radioList3
            // 
            this.radioList3.AutoSize = true;
            this.radioList3.BackColor = System.Drawing.Color.Transparent;
            this.radioList3.Location = new System.Drawing.Point(17, 95);
            this.radioList3.Name = "radioList3";
            this.radioList3.Size = new System.Drawing.Size(71, 16);
            this.radioList3.TabIndex = 2;
            this.radioList3.Text = "A4(2*21)";
            this.radioList3.UseVisualStyleBackColor = true;
            this.radioList3.CheckedChanged += new System.EventHandler(this.radioList3_CheckedChanged);
            // 
            // radioList2
            // 
            this.radioList2.AutoSize = true;
            this.radioList2.BackColor = System.Drawing.Color.Transparent;
            this.radioList2.Location = new System.Drawing.Point(17, 66);
            this.radioList2.Name = "radioList2";
            this.radioList2.Size = new System.Drawing.Size(71, 16);
            this.radioList2.TabIndex = 1;
            this.radioList2.Text = "A4(2*18)";
            this.radioList2.UseVisualStyleBackColor = true;
            this.radioList2.CheckedChanged += new System.EventHandler(this.radioList2_CheckedChanged);
            // 
            // radioList1
            // 
            this.radioList1.AutoSize = true;
            this.radioList1.BackColor = System.Drawing.Color.Transparent;
            this.radioList1.Checked = true;
            this.radioList1.Location = new System.Drawing.Point(17, 37);
            this.radioList1.Name = "radioList1";
            this.radioList1.Size = new System.Drawing.Size(71, 16);
            this.radioList1.TabIndex = 0;
            this.radioList1.TabStop = true;
            this.radioList1.Text = "A4(4*10)";
            this.radioList1.UseVisualStyleBackColor = true;
            this.radioList1.CheckedChanged += new System.EventHandler(this.radioList1_CheckedChanged);
            // 
            // dimodeGroupBox4
            // 
            this.dimodeGroupBox4.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox4.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox4.BorderThickness = 1F;
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox4.Controls.Add(this.comboInputCode);
            this.dimodeGroupBox4.Controls.Add(this.timeIodate1To);
            this.dimodeGroupBox4.Controls.Add(this.timeIodate1From);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel25);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel23);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox4.Controls.Add(this.cboYear);
            this.dimodeGroupBox4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.GroupImage = null;
            this.dimodeGroupBox4.GroupTitle = "추가 검색";
            this.dimodeGroupBox4.Location = new System.Drawing.Point(10, 378);
            this.dimodeGroupBox4.Name = "dimodeGroupBox4";
            this.dimodeGroupBox4.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox4.PaintGroupBox = false;
            this.dimodeGroupBox4.RoundCorners = 3;
            this.dimodeGroupBox4.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox4.ShadowControl = true;
            this.dimodeGroupBox4.ShadowThickness = 4;
            this.dimodeGroupBox4.Size = new System.Drawing.Size(379, 132);
            this.dimodeGroupBox4.TabIndex = 45;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(29, 98);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel3.TabIndex = 184;
            this.dimodeLabel3.Text = "항목";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // comboInputCode
            // 
            this.comboInputCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboInputCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboInputCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboInputCode.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode.FormattingEnabled = true;
            this.comboInputCode.Location = new System.Drawing.Point(61, 93);
            this.comboInputCode.Name = "comboInputCode";
            this.comboInputCode.Size = new System.Drawing.Size(227, 27);
            this.comboInputCode.TabIndex = 183;
            this.comboInputCode.SelectedIndexChanged += new System.EventHandler(this.comboInputCode_SelectedIndexChanged);
            // 
            // timeIodate1To
            // 
            this.timeIodate1To.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIodate1To.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIodate1To.Location = new System.Drawing.Point(187, 66);
            this.timeIodate1To.Name = "timeIodate1To";
            this.timeIodate1To.Size = new System.Drawing.Size(101, 21);
            this.timeIodate1To.TabIndex = 182;
            this.timeIodate1To.Value = "2007-11-16";
            // 
            // timeIodate1From
            // 
            this.timeIodate1From.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIodate1From.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIodate1From.Location = new System.Drawing.Point(61, 66);
            this.timeIodate1From.Name = "timeIodate1From";
            this.timeIodate1From.Size = new System.Drawing.Size(101, 21);
            this.timeIodate1From.TabIndex = 181;
            this.timeIodate1From.Value = "2007-11-16";
            // 
            // dimodeLabel25
            // 
            this.dimodeLabel25.AutoSize = true;
            this.dimodeLabel25.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel25.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel25.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel25.Location = new System.Drawing.Point(168, 70);
            this.dimodeLabel25.Name = "dimodeLabel25";
            this.dimodeLabel25.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel25.TabIndex = 180;
            this.dimodeLabel25.Text = "~";
            this.dimodeLabel25.UseCustomBorder = false;
            // 
            // dimodeLabel23
            // 
            this.dimodeLabel23.AutoSize = true;
            this.dimodeLabel23.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel23.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel23.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel23.Location = new System.Drawing.Point(29, 69);
            this.dimodeLabel23.Name = "dimodeLabel23";
            this.dimodeLabel23.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel23.TabIndex = 179;
            this.dimodeLabel23.Text = "기간";
            this.dimodeLabel23.UseCustomBorder = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(29, 44);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 12;
            this.dimodeLabel1.Text = "년도";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(61, 40);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(101, 20);
            this.cboYear.TabIndex = 11;
            this.cboYear.TabStop = false;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            this.cboYear.Leave += new System.EventHandler(this.cboYear_Leave);
            // 
            // dimodeGroupBox5
            // 
            this.dimodeGroupBox5.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox5.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox5.BorderThickness = 1F;
            this.dimodeGroupBox5.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox5.Controls.Add(this.txtCount);
            this.dimodeGroupBox5.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox5.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.GroupImage = null;
            this.dimodeGroupBox5.GroupTitle = "";
            this.dimodeGroupBox5.Location = new System.Drawing.Point(10, 264);
            this.dimodeGroupBox5.Name = "dimodeGroupBox5";
            this.dimodeGroupBox5.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox5.PaintGroupBox = false;
            this.dimodeGroupBox5.RoundCorners = 3;
            this.dimodeGroupBox5.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox5.ShadowControl = true;
            this.dimodeGroupBox5.ShadowThickness = 4;
            this.dimodeGroupBox5.Size = new System.Drawing.Size(186, 49);
            this.dimodeGroupBox5.TabIndex = 189;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(116, 16);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel4.TabIndex = 2;
            this.dimodeLabel4.Text = "개";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // txtCount
            // 
            this.txtCount.BackColor = System.Drawing.SystemColors.Window;
            this.txtCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCount.Location = new System.Drawing.Point(73, 13);
            this.txtCount.MaxLength = 3;
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(40, 21);
            this.txtCount.TabIndex = 1;
            this.txtCount.TabStop = false;
            this.txtCount.Text = "1";
            this.txtCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCount.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(14, 16);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel5.TabIndex = 0;
            this.dimodeLabel5.Text = "반복출력";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // chkPreview
            // 
            this.chkPreview.AutoSize = true;
            this.chkPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPreview.Checked = true;
            this.chkPreview.CheckedByStar = "*";
            this.chkPreview.CheckedByYN = "Y";
            this.chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPreview.Location = new System.Drawing.Point(420, 24);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(60, 16);
            this.chkPreview.TabIndex = 316;
            this.chkPreview.Text = "창유지";
            this.chkPreview.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel29
            // 
            this.dimodeLabel29.AutoSize = true;
            this.dimodeLabel29.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel29.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel29.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel29.Location = new System.Drawing.Point(558, 50);
            this.dimodeLabel29.Name = "dimodeLabel29";
            this.dimodeLabel29.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel29.TabIndex = 317;
            this.dimodeLabel29.Text = "정렬순서";
            this.dimodeLabel29.UseCustomBorder = false;
            // 
            // cboOrder1
            // 
            this.cboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder1.FormattingEnabled = true;
            this.cboOrder1.Location = new System.Drawing.Point(541, 69);
            this.cboOrder1.Name = "cboOrder1";
            this.cboOrder1.Size = new System.Drawing.Size(92, 20);
            this.cboOrder1.TabIndex = 318;
            // 
            // cboOrder2
            // 
            this.cboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder2.FormattingEnabled = true;
            this.cboOrder2.Location = new System.Drawing.Point(541, 96);
            this.cboOrder2.Name = "cboOrder2";
            this.cboOrder2.Size = new System.Drawing.Size(92, 20);
            this.cboOrder2.TabIndex = 319;
            // 
            // cboOrder3
            // 
            this.cboOrder3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder3.FormattingEnabled = true;
            this.cboOrder3.Location = new System.Drawing.Point(541, 123);
            this.cboOrder3.Name = "cboOrder3";
            this.cboOrder3.Size = new System.Drawing.Size(92, 20);
            this.cboOrder3.TabIndex = 320;
            // 
            // btn_Preview
            // 
            this.btn_Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btn_Preview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
            this.btn_Preview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Preview.ForeColor = System.Drawing.Color.Transparent;
            this.btn_Preview.Location = new System.Drawing.Point(420, 46);
            this.btn_Preview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(91, 41);
            this.btn_Preview.TabIndex = 337;
            this.btn_Preview.Text = "미리보기";
            this.btn_Preview.UseVisualStyleBackColor = false;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(420, 91);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(91, 41);
            this.btnPrint.TabIndex = 336;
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
            this.btnClose.Location = new System.Drawing.Point(420, 136);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 41);
            this.btnClose.TabIndex = 335;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearchSpanType1
            // 
            this.btnSearchSpanType1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnSearchSpanType1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnSearchSpanType1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearchSpanType1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchSpanType1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearchSpanType1.ForeColor = System.Drawing.Color.Transparent;
            this.btnSearchSpanType1.Location = new System.Drawing.Point(9, 516);
            this.btnSearchSpanType1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearchSpanType1.Name = "btnSearchSpanType1";
            this.btnSearchSpanType1.Size = new System.Drawing.Size(256, 31);
            this.btnSearchSpanType1.TabIndex = 349;
            this.btnSearchSpanType1.Text = "기간중 헌금자 검색";
            this.btnSearchSpanType1.UseVisualStyleBackColor = false;
            this.btnSearchSpanType1.Click += new System.EventHandler(this.btnTenOneSearch1_Click);
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.dimodeButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.dimodeButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.ForeColor = System.Drawing.Color.Transparent;
            this.dimodeButton1.Location = new System.Drawing.Point(9, 553);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(256, 31);
            this.dimodeButton1.TabIndex = 350;
            this.dimodeButton1.Text = "기간중 작정헌금자 검색";
            this.dimodeButton1.UseVisualStyleBackColor = false;
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(227, 265);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(88, 12);
            this.dimodeLabel6.TabIndex = 352;
            this.dimodeLabel6.Text = "레포트 타이틀";
            this.dimodeLabel6.UseCustomBorder = false;
            this.dimodeLabel6.Visible = false;
            // 
            // txtReportTitle
            // 
            this.txtReportTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtReportTitle.Location = new System.Drawing.Point(229, 283);
            this.txtReportTitle.Name = "txtReportTitle";
            this.txtReportTitle.Size = new System.Drawing.Size(160, 21);
            this.txtReportTitle.TabIndex = 351;
            this.txtReportTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtReportTitle.Visible = false;
            // 
            // txtVersion
            // 
            this.txtVersion.Location = new System.Drawing.Point(753, 12);
            this.txtVersion.MaxLength = 1;
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(49, 21);
            this.txtVersion.TabIndex = 354;
            this.txtVersion.Text = "4";
            this.txtVersion.Visible = false;
            // 
            // txtSize
            // 
            this.txtSize.Location = new System.Drawing.Point(698, 10);
            this.txtSize.MaxLength = 1;
            this.txtSize.Name = "txtSize";
            this.txtSize.Size = new System.Drawing.Size(49, 21);
            this.txtSize.TabIndex = 353;
            this.txtSize.Text = "4";
            this.txtSize.Visible = false;
            // 
            // picFace
            // 
            this.picFace.BackColor = System.Drawing.Color.White;
            this.picFace.Location = new System.Drawing.Point(698, 47);
            this.picFace.Name = "picFace";
            this.picFace.Size = new System.Drawing.Size(208, 192);
            this.picFace.TabIndex = 355;
            this.picFace.TabStop = false;
            this.picFace.Visible = false;
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnRangeSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnRangeSearch.Location = new System.Drawing.Point(420, 209);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(127, 42);
            this.btnRangeSearch.TabIndex = 356;
            this.btnRangeSearch.Text = "출력 이력 보기";
            this.btnRangeSearch.UseVisualStyleBackColor = false;
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // GroupBox_State
            // 
            this.GroupBox_State.BackgroundColor = System.Drawing.Color.White;
            this.GroupBox_State.BackgroundGradientColor = System.Drawing.Color.White;
            this.GroupBox_State.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.GroupBox_State.BorderColor = System.Drawing.Color.Gray;
            this.GroupBox_State.BorderThickness = 1F;
            this.GroupBox_State.Controls.Add(this.radioSchool);
            this.GroupBox_State.Controls.Add(this.radioYouth);
            this.GroupBox_State.Controls.Add(this.radioAdult);
            this.GroupBox_State.CustomGroupBoxColor = System.Drawing.Color.White;
            this.GroupBox_State.GroupImage = null;
            this.GroupBox_State.GroupTitle = "대상(기관)";
            this.GroupBox_State.Location = new System.Drawing.Point(227, 117);
            this.GroupBox_State.Name = "GroupBox_State";
            this.GroupBox_State.Padding = new System.Windows.Forms.Padding(20);
            this.GroupBox_State.PaintGroupBox = false;
            this.GroupBox_State.RoundCorners = 3;
            this.GroupBox_State.ShadowColor = System.Drawing.Color.Transparent;
            this.GroupBox_State.ShadowControl = true;
            this.GroupBox_State.ShadowThickness = 4;
            this.GroupBox_State.Size = new System.Drawing.Size(162, 134);
            this.GroupBox_State.TabIndex = 357;
            this.GroupBox_State.Visible = false;
            // 
            // radioSchool
            // 
            this.radioSchool.AutoSize = true;
            this.radioSchool.BackColor = System.Drawing.Color.Transparent;
            this.radioSchool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radioSchool.Location = new System.Drawing.Point(23, 94);
            this.radioSchool.Name = "radioSchool";
            this.radioSchool.Size = new System.Drawing.Size(71, 16);
            this.radioSchool.TabIndex = 17;
            this.radioSchool.Text = "교회학교";
            this.radioSchool.UseVisualStyleBackColor = true;
            // 
            // radioYouth
            // 
            this.radioYouth.AutoSize = true;
            this.radioYouth.BackColor = System.Drawing.Color.Transparent;
            this.radioYouth.Location = new System.Drawing.Point(23, 66);
            this.radioYouth.Name = "radioYouth";
            this.radioYouth.Size = new System.Drawing.Size(47, 16);
            this.radioYouth.TabIndex = 16;
            this.radioYouth.Text = "청년";
            this.radioYouth.UseVisualStyleBackColor = true;
            // 
            // radioAdult
            // 
            this.radioAdult.AutoSize = true;
            this.radioAdult.BackColor = System.Drawing.Color.Transparent;
            this.radioAdult.Checked = true;
            this.radioAdult.Location = new System.Drawing.Point(23, 38);
            this.radioAdult.Name = "radioAdult";
            this.radioAdult.Size = new System.Drawing.Size(47, 16);
            this.radioAdult.TabIndex = 15;
            this.radioAdult.TabStop = true;
            this.radioAdult.Text = "장년";
            this.radioAdult.UseVisualStyleBackColor = true;
            // 
            // 바코드인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 633);
            this.Name = "바코드인쇄";
            this.Text = "바코드 라벨 인쇄";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.바코드인쇄_FormClosed);
            this.Load += new System.EventHandler(this.바코드인쇄_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox4.ResumeLayout(false);
            this.dimodeGroupBox4.PerformLayout();
            this.dimodeGroupBox5.ResumeLayout(false);
            this.dimodeGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).EndInit();
            this.GroupBox_State.ResumeLayout(false);
            this.GroupBox_State.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
