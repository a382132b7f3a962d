/*
 * Prints certificates for one member or a list of members, numbering each one and, on the
 * FastReport path, logging each issue. Load fills the year list, takes the owning MDIForm and
 * restores the separator, next number and target choice from the registry. Preview and print both
 * check the number and then run PrintDataFastReport or PrintData, depending on
 * Constants.USEFASTREPORT. Each run rebuilds _printTable from an empty query, adds one block of
 * rows per PID with SEQNO and CERTIFICATENUMBER filled in, and leaves txtNUMBER at the next unused
 * number. FormClosed writes the settings back, so the advanced number carries over to the next
 * session.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using static DimodeChurch.Constants;
using IxveNix.Win;
using DimodeChurch.Forms.보기;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.검색;

namespace DimodeChurch.Forms.인쇄
{
    /// <summary>
    /// Screen that prints appointment certificates for the current member, the searched members or
    /// the selected members. It numbers them as year + separator + issue number and logs each
    /// issue. The separator, the next issue number and the chosen target are kept in the registry
    /// between sessions.
    /// </summary>
    public class 지구역장임명장인쇄 : DimodeBaseSDI
    {
        /// <summary>
        /// Value written to the SEQNO column. Each run resets it to 1, and SetData or
        /// SetDataFastReport adds 1 after each PID.
        /// </summary>
        private int _seqNo = 1;
        /// <summary>
        /// Null until Load casts Owner to MDIForm. Every print path reads the docking forms through
        /// it, so printing before Load has run would throw.
        /// </summary>
        private MDIForm _mdiForm = null;
        /// <summary>
        /// Null until InitData or InitDataFastReport clones a schema into it. Each run replaces it,
        /// so rows from an earlier run are never carried over.
        /// </summary>
        private DataTable _printTable = null;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel60;
        /// <summary>
        /// Load sets it to the server date. Its Value is what the FastReport viewer receives as the
        /// print date.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeTimePicker timePrintDate;
        private IxveNix.Win.Controls.DimodeFlatButton btnRangeSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btn_Preview;
        private IxveNix.Win.Controls.DimodeFlatButton btnPrint;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeCheckBox chkPreview;
        /// <summary>
        /// Separator placed between the year and the number in CERTIFICATENUMBER and in the history
        /// entry. MaxLength limits typed input to 5 characters.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtSPACE;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeRadioButton radioSELECT;
        private IxveNix.Win.Controls.DimodeRadioButton radioSEARCH;
        private IxveNix.Win.Controls.DimodeRadioButton radioCURRENT;
        /// <summary>
        /// Its text is the year prefix of each certificate number and is also passed through
        /// Convert.ToDecimal for the history entry. An empty or non-numeric year therefore throws
        /// on the FastReport path.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        /// <summary>
        /// Holds the next issue number as text. MaxLength 8 caps typed input at 99999999, which
        /// Convert.ToInt32 always accepts. Text set by code is not limited by MaxLength, so that
        /// number plus one still shows as 100000000.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtNUMBER;
        /// <summary>
        /// Designer container, released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // Constructor.
        public 지구역장임명장인쇄()
        {
            // Creates the controls and hooks up the Load and FormClosed handlers, so it must run
            // before any of them can fire.
            InitializeComponent();
        }

        /// <summary>
        /// The order matters here. FillCode runs first so cboYear has items, and the registry is
        /// read last so the saved target overrides radioCURRENT, which the designer checks by
        /// default.
        /// </summary>
        private void 지구역장임명장인쇄_Load(object sender, EventArgs e)
        {
            try
            {
                // Fill the code.
                FillCode();

                // The owner must be the MDIForm; every print path reads its docking forms through
                // _mdiForm.
                _mdiForm = (MDIForm) this.Owner;

                // Get the today.
                string dateType1 = DimodeDate.GetTodayType1();
                // The appointment date and the hidden print time both start at the server date,
                // not the client clock.
                timeIODateStart.Value = DimodeDate.GetServerYearMonthDay10();

                // Set the default date.
                timePrintDate.timeDateValue = DimodeDate.GetServerYearMonthDay10();

                // Get the VSETTING.DIM information.
                GetReistryInformation();

                // When FULLGOSPELYN is not "Y", the form name and title take the configured
                // StDf.TRANGENAME prefix.
                if (!StDf.FULLGOSPELYN.Equals("Y"))
                {
                    this.Name = StDf.TRANGENAME + " 임명장 인쇄";
                    this.Text = StDf.TRANGENAME + " 임명장 인쇄";
                }
            }
            catch (Exception ex)
            {
                // A failure here leaves the form open with only the steps before the failing one
                // applied.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads three values under the CERTIFICATEPRINT section. An empty SPACE falls back to " -
        /// ". JIGUNUMBER is copied as-is, so an empty value leaves the box empty, and preview then
        /// rejects it except in the landerel environment. A SELECT value other than the three known
        /// ones selects the current member.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                // Get the SPACE.
                if (DimodeRegistry.GetRigistryProfile("CERTIFICATEPRINT", "SPACE").Equals(""))
                    txtSPACE.Text = " - ";
                else
                    txtSPACE.Text = DimodeRegistry.GetRigistryProfile("CERTIFICATEPRINT", "SPACE");

                // Get the J_NUMBER.
                txtNUMBER.Text = DimodeRegistry.GetRigistryProfile("CERTIFICATEPRINT", "JIGUNUMBER");

                // Get the previous selected radiobutton.
                if (DimodeRegistry.GetRigistryProfile("CERTIFICATEPRINT", "SELECT").Equals("CURRENT"))
                    radioCURRENT.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("CERTIFICATEPRINT", "SELECT").Equals("SEARCH"))
                    radioSEARCH.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("CERTIFICATEPRINT", "SELECT").Equals("SELECT"))
                    radioSELECT.Checked = true;
                else
                    radioCURRENT.Checked = true;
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
        /// Has no catch, so a failure in FillYears reaches the catch in the Load handler and stops
        /// the rest of Load.
        /// </summary>
        private void FillCode()
        {
            try
            {
                // YEAR
                DefineLists.FillYears(ref cboYear);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs on every way of closing, including btnClose, the close after printing and the
        /// viewer callback, so the settings are saved each time.
        /// </summary>
        private void 지구역장임명장인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Set the VSETTING.DIM information.
            SetReistryInformation();
        }

        /// <summary>
        /// Writes the box contents exactly as typed, even non-numeric text, and the next Load
        /// restores them unchanged. If no radio button is checked, SELECT keeps its earlier value.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                // Set the space.
                DimodeRegistry.SetRegistryProfile("CERTIFICATEPRINT", "SPACE", txtSPACE.Text);

                // Set the J_NUMBER.
                DimodeRegistry.SetRegistryProfile("CERTIFICATEPRINT", "JIGUNUMBER", txtNUMBER.Text);

                // Set the selected radiobutton.
                if (radioCURRENT.Checked)
                    DimodeRegistry.SetRegistryProfile("CERTIFICATEPRINT", "SELECT", "CURRENT");
                else if (radioSEARCH.Checked)
                    DimodeRegistry.SetRegistryProfile("CERTIFICATEPRINT", "SELECT", "SEARCH");
                else if (radioSELECT.Checked)
                    DimodeRegistry.SetRegistryProfile("CERTIFICATEPRINT", "SELECT", "SELECT");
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
        /// Close raises FormClosed, which saves the settings.
        /// </summary>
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

        /// <summary>
        /// Checks the issue number, disables both buttons, runs the chosen print path and then
        /// enables them again. Both print methods catch their own exceptions, so the re-enable
        /// lines normally run. On the FastReport path, a preview also writes history rows and
        /// advances the number, just as a real print does.
        /// </summary>
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            try
            {
                // 새문안인 경우 프린트할때 증명서 발행호 체크 안한다.
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                }
                else
                {
                    // Only empty text or "0" is rejected here; other non-numeric text fails later
                    // in Convert.ToInt32.
                    if (txtNUMBER.Text.Equals("") || txtNUMBER.Text.Equals("0"))
                    {
                        InformationMessage("발행호수를 입력해 주세요.");
                        return;
                    }
                }

                // Both buttons stay disabled while the report data is being built so a second
                // click cannot start another run.
                btn_Preview.Enabled = false;
                btnPrint.Enabled = false;

                // The constant picks the report path. Only the FastReport path shown here writes
                // history and opens the viewer.
                if (Constants.USEFASTREPORT)
                {
                    PrintDataFastReport(false);
                }
                else
                {
                    PrintData(false);
                }

                btn_Preview.Enabled = true;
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
        /// Unlike preview, this checks the issue number in every environment, including landerel.
        /// The buttons are disabled before the check, so the failure branch must enable them again
        /// before returning.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                btn_Preview.Enabled = false;
                btnPrint.Enabled = false;

                if (txtNUMBER.Text.Equals("") || txtNUMBER.Text.Equals("0"))
                {
                    InformationMessage("발행호수를 입력해 주세요.");
                    btn_Preview.Enabled = true;
                    btnPrint.Enabled = true;
                    return;
                }

                if (Constants.USEFASTREPORT)
                {
                    PrintDataFastReport(true);
                }
                else
                {
                    PrintData(true);
                }

                // Both buttons are enabled again before closing, so the form is left usable if
                // Close is cancelled.
                btn_Preview.Enabled = true;
                btnPrint.Enabled = true;

                // Closing after printing triggers FormClosed, which saves the advanced issue
                // number.
                this.Close();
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
        /// Builds _printTable with the GetPersonQueryType1 query, using the same target and
        /// numbering rules as PrintDataFastReport. It writes no history rows.
        /// </summary>
        private void PrintData(bool printMode)
        {
            try
            {
                // Each run numbers its rows from 1 again, so SEQNO only orders rows within one
                // run.
                _seqNo = 1;

                // Even current-member mode needs data in the search results form before it prints.
                bool isExist = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistData();

                if (!isExist)
                {
                    InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }

                // The three branches share one pattern: gather the PIDs, build an empty table,
                // import each PID's rows under consecutive numbers, then store the next number in
                // txtNUMBER.
                if (radioCURRENT.Checked)
                {
                    string PID = "";

                    // 개인신상 폼타입별 널값 체크
                    string pform = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    // An empty registry value falls back to 개인신상2. Other values leave PID empty.
                    if (pform.Equals(""))
                    {
                        pform = "개인신상2";
                    }

                    if (pform.Equals("개인신상2"))
                    {
                        개인신상2 P2 = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                        PID = P2.Getid();
                    }
                    else if (pform.Equals("개인신상3"))
                    {
                        개인신상3 I = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                        PID = I.Getid();
                    }

                    // Data를 보고서용으로 초기화.
                    InitData();

                    // Count 설정
                    int number = 1;

                    // Empty text starts numbering at 1; non-numeric text throws, and the outer
                    // catch reports it.
                    if (!txtNUMBER.Text.Equals(""))
                        number = Convert.ToInt32(txtNUMBER.Text);

                    // 해당 PID의 데이터를 가져온다.
                    SetData(PID, number);

                    // One current member uses up one number. Starting at 7 prints 7, and the box
                    // then shows 8.
                    number = number + 1;

                    txtNUMBER.Text = number.ToString();
                }
                else if (radioSEARCH.Checked)
                {
                    // 검색 Form 호출.
                    _mdiForm.ShowResForm("검색결과");

                    // 검색된 ID들을 가져온다.
                    ArrayList arylist = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();

                    // Data를 보고서용으로 초기화.
                    InitData();

                    // Count 설정
                    int number = 1;

                    if (!txtNUMBER.Text.Equals(""))
                        number = Convert.ToInt32(txtNUMBER.Text);

                    // 해당 PID의 데이터를 가져온다.
                    foreach (string pid in arylist)
                    {
                        // Each PID in the search list is numbered in list order. If the list is
                        // empty, nothing is added and the box keeps its value.
                        SetData(pid, number);

                        number = number + 1;
                    }

                    txtNUMBER.Text = number.ToString();
                }
                else if (radioSELECT.Checked)
                {
                    // Selected mode also requires at least one selected row, on top of the check
                    // for any data above.
                    isExist = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();

                    if (!isExist)
                    {
                        InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }

                    // 검색 Form 호출.
                    _mdiForm.ShowResForm("검색결과");

                    // 선택된 PID 값을 가져온다.
                    ArrayList arylist = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();

                    // Data를 보고서용으로 초기화.
                    InitData();

                    // Count 설정
                    int number = 1;

                    if (!txtNUMBER.Text.Equals(""))
                        number = Convert.ToInt32(txtNUMBER.Text);

                    // 해당 PID의 데이터를 가져온다.
                    foreach (string pid in arylist)
                    {
                        SetData(pid, number);

                        number = number + 1;
                    }

                    txtNUMBER.Text = number.ToString();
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
        /// Works like PrintData, but uses the GetPQueryNew query, writes a history row for each PID
        /// after adding its rows, and then opens the report viewer on the finished table. printMode
        /// only controls the viewer's print and keep-open settings.
        /// </summary>
        private void PrintDataFastReport(bool printMode)
        {
            try
            {
                // SEQNO restarts at 1 on every run. SetDataFastReport advances it once per PID,
                // not once per row.
                _seqNo = 1;

                // The search results form is checked even in current-member mode, so an empty
                // result list blocks every target. This requires a "검색결과" entry in
                // _htDockingFormsNew.
                bool isExist = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistData();

                if (!isExist)
                {
                    InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }

                // In current-member mode the PID comes from whichever personal form the registry
                // names, not from the search results.
                if (radioCURRENT.Checked)
                {
                    string PID = "";
                    string PNAME = "";

                    // 개인신상 폼타입별 널값 체크
                    string pform = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    // An empty registry value falls back to 개인신상2. Any value other than the two
                    // handled here leaves PID and PNAME empty.
                    if (pform.Equals(""))
                    {
                        pform = "개인신상2";
                    }

                    if (pform.Equals("개인신상2"))
                    {
                        개인신상2 P2 = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                        PID = P2.Getid();
                        PNAME = P2.GetName();
                    }
                    else if (pform.Equals("개인신상3"))
                    {
                        개인신상3 I = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                        PID = I.Getid();
                        PNAME = I.GetName();
                    }

                    // Data를 보고서용으로 초기화.
                    InitDataFastReport();

                    // Count 설정
                    int number = 1;

                    // Convert.ToInt32 throws on non-numeric text, because the box accepts letters
                    // as well as digits. The outer catch reports it and nothing is printed.
                    if (!txtNUMBER.Text.Equals(""))
                        number = Convert.ToInt32(txtNUMBER.Text);

                    // 해당 PID의 데이터를 가져온다.
                    SetDataFastReport(PID, number);

                    // This must be built the same way as CERTIFICATENUMBER in SetDataFastReport so
                    // the history entry matches the printed text. For example, year 2024,
                    // separator " - " and number 15 give "2024 - 15".
                    string printNumber = cboYear.Text + txtSPACE.Text + number.ToString();
                    // 이력에 입력하기
                    string strSql = History.InsertProissList("지구역장임명장", printNumber, Convert.ToDecimal(cboYear.Text), number, Login.USERNAME, PID.ToString(), PNAME);
                    // The history row is written right after that PID's rows are added, so one
                    // entry is logged per issued number, before anything is shown or printed.
                    int rtn = DataAccess.Execute(strSql, this.Name, "저장", PID, PNAME);

                    // Same increment as the other branches. One current member uses exactly one
                    // number.
                    number = number + 1;

                    txtNUMBER.Text = number.ToString();
                }
                else if (radioSEARCH.Checked)
                {
                    // 검색 Form 호출.
                    _mdiForm.ShowResForm("검색결과");

                    // 검색된 ID들을 가져온다.
                    ArrayList arylist = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();

                    // Data를 보고서용으로 초기화.
                    InitDataFastReport();

                    // Count 설정
                    int number = 1;

                    if (!txtNUMBER.Text.Equals(""))
                        number = Convert.ToInt32(txtNUMBER.Text);

                    // 해당 PID의 데이터를 가져온다.
                    foreach (string pid in arylist)
                    {
                        SetDataFastReport(pid, number);

                        // The name is looked up per PID only for the history entry; the printed
                        // row comes from SetDataFastReport.
                        string Pname = PTable.GetNameById(pid);

                        // Built the same way as CERTIFICATENUMBER. With year 2025, separator "-"
                        // and number 3 it gives "2025-3".
                        string printNumber = cboYear.Text + txtSPACE.Text + number.ToString();
                        // 이력에 입력하기
                        string strSql = History.InsertProissList("지구역장임명장", printNumber, Convert.ToDecimal(cboYear.Text), number, Login.USERNAME, pid.ToString(), Pname);
                        int rtn = DataAccess.Execute(strSql, this.Name, "저장", pid, Pname);

                        // Consecutive members get consecutive numbers. Starting at 15 with three
                        // PIDs produces 15, 16 and 17, and the box then shows 18.
                        number = number + 1;
                    }

                    // The box is left at the next unused number so the following run continues the
                    // sequence. FormClosed saves it to the registry.
                    txtNUMBER.Text = number.ToString();
                }
                else if (radioSELECT.Checked)
                {
                    // If nothing is selected, the method returns before InitDataFastReport, so no
                    // history is written and no viewer opens.
                    isExist = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();

                    if (!isExist)
                    {
                        InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }

                    // 검색 Form 호출.
                    _mdiForm.ShowResForm("검색결과");

                    // 선택된 PID 값을 가져온다.
                    ArrayList arylist = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();

                    // Data를 보고서용으로 초기화.
                    InitDataFastReport();

                    // Count 설정
                    int number = 1;

                    if (!txtNUMBER.Text.Equals(""))
                        number = Convert.ToInt32(txtNUMBER.Text);

                    // 해당 PID의 데이터를 가져온다.
                    foreach (string pid in arylist)
                    {
                        // Selected PIDs are numbered in the order GetSelectedPIDs returns them.
                        SetDataFastReport(pid, number);

                        string Pname = PTable.GetNameById(pid);

                        string printNumber = cboYear.Text + txtSPACE.Text + number.ToString();
                        // 이력에 입력하기
                        string strSql = History.InsertProissList("지구역장임명장", printNumber, Convert.ToDecimal(cboYear.Text), number, Login.USERNAME, pid.ToString(), Pname);
                        int rtn = DataAccess.Execute(strSql, this.Name, "저장", pid, Pname);

                        number = number + 1;
                    }

                    txtNUMBER.Text = number.ToString();
                }

                // The viewer receives _printTable as filled above. When its callback passes close
                // = true, CallBackGetCode closes this form.
                새레포트출력 isg = new 새레포트출력();
                isg.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);

                // Name of the report layout the viewer loads. Its fields must match the columns of
                // the table built by InitDataFastReport.
                isg._reportName = "3rvnamep.frx";
                isg._dataTable = _printTable;
                // timeIODateStart is the appointment date field on screen; it goes to the report
                // as the print date.
                isg._printDate = timeIODateStart.Value;
                isg._printMode = printMode;

                // A real print never keeps the viewer open; a preview keeps it only while
                // chkPreview is checked.
                if (printMode)
                {
                    isg._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        isg._screenKeep = true;
                    }
                    else
                    {
                        isg._screenKeep = false;
                    }
                }

                // Show is not modal, so it returns at once. In print mode, btnPrint_Click then
                // closes this form right after this call.
                isg.Show();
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
        /// Runs the person query with PID "-1" only to get its columns. Clone copies the schema
        /// without any rows, so the ImportRow calls in SetData add to a table whose columns match.
        /// </summary>
        private void InitData()
        {
            try
            {
                // 보고서를 생성하기 위해서 필요한 컬럼들을 Binding할 테이블을 생성한다.
                DataSet dataSet = DataAccess.GetDataSet(PTable.GetPersonQueryType1("-1",false));
                DataTable personTable = dataSet.Tables[0];
                // Replaces any table from an earlier run. If the query throws, the error is
                // reported and _printTable keeps its earlier value.
                _printTable = personTable.Clone();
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
        /// Same schema step as InitData, but for GetPQueryNew with the encryption option and
        /// EVNKEY. SetDataFastReport must use the same query and flags so the columns line up.
        /// </summary>
        private void InitDataFastReport()
        {
            try
            {
                // 보고서를 생성하기 위해서 필요한 컬럼들을 Binding할 테이블을 생성한다.
                DataSet dataSet = DataAccess.GetDataSet(PTable.GetPQueryNew(StDf.USEENCYPTOPT, EVNKEY, "-1", false));
                DataTable personTable = dataSet.Tables[0];
                _printTable = personTable.Clone();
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
        /// Queries one PID and fills ADDR, SEQNO and CERTIFICATENUMBER on each row it returns
        /// before copying the row into _printTable. If PID A returns two rows and PID B returns
        /// one, the SEQNO values are 1, 1 and 2.
        /// </summary>
        private void SetData(string targetPID, int targetNumber)
        {
            try
            {
                DataSet dataSet = DataAccess.GetDataSet(PTable.GetPersonQueryType1(targetPID,false));
                DataTable personTable = dataSet.Tables[0];

                foreach (DataRow dr in personTable.Rows)
                {
                    // Joins the address parts with single spaces. Sido "Seoul", gugun "Jung", dong
                    // "Myeong" and bunji "1" give "Seoul Jung Myeong 1".
                    dr["ADDR"] = dr["SIDO"] + " " + dr["GUGUN"] + " " + dr["DONG"] + " " + dr["BUNJI"];
                    dr["SEQNO"] = _seqNo;
                    // Every row for this PID carries the same certificate number, since
                    // targetNumber only changes in the caller.
                    dr["CERTIFICATENUMBER"] = cboYear.Text + txtSPACE.Text + targetNumber.ToString();

                    _printTable.ImportRow(dr);
                }
                // This is incremented once per PID, so all rows returned for one PID share a
                // SEQNO.
                _seqNo = _seqNo + 1;

            }
            catch (Exception ex)
            {
                // If an exception occurs, rows already imported for this PID stay in _printTable,
                // the increment above is skipped, and the caller goes on to the next PID.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The FastReport counterpart of SetData. It differs only in the query used and in leaving
        /// CERTIFICATENUMBER unchanged in the landerel environment.
        /// </summary>
        private void SetDataFastReport(string targetPID, int targetNumber)
        {
            try
            {
                // This must use the same query as InitDataFastReport, or ImportRow would not match
                // the columns of _printTable.
                DataSet dataSet = DataAccess.GetDataSet(PTable.GetPQueryNew(StDf.USEENCYPTOPT, EVNKEY, targetPID, false));
                DataTable personTable = dataSet.Tables[0];

                foreach (DataRow dr in personTable.Rows)
                {
                    // ADDR is overwritten by joining the address parts with spaces. DBNull parts
                    // become empty text, so missing parts leave extra spaces.
                    dr["ADDR"] = dr["SIDO"] + " " + dr["GUGUN"] + " " + dr["DONG"] + " " + dr["BUNJI"];
                    // _seqNo is read here and advanced only after the loop, so all of this PID's
                    // rows share one value.
                    dr["SEQNO"] = _seqNo;
                    // For this environment, CERTIFICATENUMBER keeps whatever the query returned,
                    // and preview also skips the issue-number check.
                    if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                    }
                    else
                    {
                        // Uses the same parts as the history entry's printNumber, so the printed
                        // text and the logged text match.
                        dr["CERTIFICATENUMBER"] = cboYear.Text + txtSPACE.Text + targetNumber.ToString();
                    }

                    // ImportRow copies the row, including the edits above, into _printTable.
                    _printTable.ImportRow(dr);
                }
                // One step per PID. With no rows returned, SEQNO still advances, leaving a gap in
                // the sequence.
                _seqNo = _seqNo + 1;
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
        /// This is the callback from the report viewer; code and cont are not used here.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            // Closing here also saves the registry settings through FormClosed.
            try
            {
                if (close)
                {
                    this.Close();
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
        /// Opens the certificate history search filtered by this certificate's type string.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                증명서검색 IG = new 증명서검색();
                // This type string must match the one passed to History.InsertProissList so the
                // history search finds these entries.
                IG._isType = "지구역장임명장";
                // ShowDialog is modal, so this form waits until the history dialog is closed.
                IG.ShowDialog();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // Dispose.
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class then releases its own resources, including the controls.
            base.Dispose(disposing);
        }

        // InitializeComponent.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(지구역장임명장인쇄));
            this.dimodeLabel60 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timePrintDate = new IxveNix.Win.Controls.DimodeTimePicker();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btn_Preview = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtSPACE = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioSELECT = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioSEARCH = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioCURRENT = new IxveNix.Win.Controls.DimodeRadioButton();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtNUMBER = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel60);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.timePrintDate);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn_Preview);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkPreview);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSPACE);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtNUMBER);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(411, 251);
            // 
            // dimodeLabel60
            // 
            this.dimodeLabel60.AutoSize = true;
            this.dimodeLabel60.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel60.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel60.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel60.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel60.Location = new System.Drawing.Point(271, 164);
            this.dimodeLabel60.Name = "dimodeLabel60";
            this.dimodeLabel60.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel60.TabIndex = 366;
            this.dimodeLabel60.Text = "출력일자";
            this.dimodeLabel60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel60.UseCustomBorder = false;
            this.dimodeLabel60.Visible = false;
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(23, 208);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 380;
            this.timeIODateStart.Value = "2007-12-03";
            // 
            // timePrintDate
            // 
            this.timePrintDate.BackColor = System.Drawing.Color.Transparent;
            this.timePrintDate.Location = new System.Drawing.Point(329, 160);
            this.timePrintDate.Name = "timePrintDate";
            this.timePrintDate.Size = new System.Drawing.Size(65, 21);
            this.timePrintDate.TabIndex = 365;
            this.timePrintDate.timeDateValue = "";
            this.timePrintDate.Visible = false;
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.검색;
            this.btnRangeSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnRangeSearch.Location = new System.Drawing.Point(267, 193);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.일반;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(127, 42);
            this.btnRangeSearch.TabIndex = 377;
            this.btnRangeSearch.Text = "출력 이력 보기";
            this.btnRangeSearch.UseVisualStyleBackColor = false;
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // btn_Preview
            // 
            this.btn_Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btn_Preview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.미리보기;
            this.btn_Preview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Preview.ForeColor = System.Drawing.Color.Transparent;
            this.btn_Preview.Location = new System.Drawing.Point(303, 23);
            this.btn_Preview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.일반;
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(91, 41);
            this.btn_Preview.TabIndex = 376;
            this.btn_Preview.Text = "미리보기";
            this.btn_Preview.UseVisualStyleBackColor = false;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.미리보기;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(303, 68);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.일반;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(91, 41);
            this.btnPrint.TabIndex = 375;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.닫기;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(303, 113);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.일반;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 41);
            this.btnClose.TabIndex = 374;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // chkPreview
            //
            this.chkPreview.AutoSize = true;
            this.chkPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPreview.Checked = true;
            this.chkPreview.CheckedByStar = "*";
            this.chkPreview.CheckedByYN = "Y";
            this.chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPreview.Location = new System.Drawing.Point(221, 24);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(60, 16);
            this.chkPreview.TabIndex = 373;
            this.chkPreview.Text = "창유지";
            this.chkPreview.UseVisualStyleBackColor = true;
            // 
            // txtSPACE
            // 
            this.txtSPACE.BackColor = System.Drawing.SystemColors.Window;
            this.txtSPACE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSPACE.Location = new System.Drawing.Point(95, 23);
            this.txtSPACE.MaxLength = 5;
            this.txtSPACE.Name = "txtSPACE";
            this.txtSPACE.Size = new System.Drawing.Size(36, 21);
            this.txtSPACE.TabIndex = 367;
            this.txtSPACE.TabStop = false;
            this.txtSPACE.Text = " - ";
            this.txtSPACE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSPACE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영숫자;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(21, 193);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel1.TabIndex = 371;
            this.dimodeLabel1.Text = "임명일자";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(191, 27);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel2.TabIndex = 372;
            this.dimodeLabel2.Text = "호";
            this.dimodeLabel2.UseCustomBorder = false;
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
            this.dimodeGroupBox2.Controls.Add(this.radioCURRENT);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "대상";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(19, 55);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(202, 124);
            this.dimodeGroupBox2.TabIndex = 369;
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
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(23, 23);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(67, 20);
            this.cboYear.TabIndex = 368;
            this.cboYear.TabStop = false;
            // 
            // txtNUMBER
            // 
            this.txtNUMBER.BackColor = System.Drawing.SystemColors.Window;
            this.txtNUMBER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNUMBER.Location = new System.Drawing.Point(135, 23);
            this.txtNUMBER.MaxLength = 8;
            this.txtNUMBER.Name = "txtNUMBER";
            this.txtNUMBER.Size = new System.Drawing.Size(56, 21);
            this.txtNUMBER.TabIndex = 370;
            this.txtNUMBER.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영숫자;
            // 
            // 지구역장임명장인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 251);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "지구역장임명장인쇄";
            this.Text = "지구역장임명장인쇄";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.지구역장임명장인쇄_FormClosed);
            this.Load += new System.EventHandler(this.지구역장임명장인쇄_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
