/*
 * Prints church membership certificates for the current member, the searched members or the
 * selected members, numbering each copy from a year, a separator and a running number. On load it
 * fills the year list, takes the owning MDI form, restores the separator and target from the
 * registry and proposes the next number for the year; on close it saves those choices back. Each
 * run first clears _printTable with an Init method, then calls a Set method once per member to
 * append rows with a shared sequence and certificate number. The report path also writes one
 * history entry per member and hands the table to a report form.
 */
#region

using DimodeChurch.Forms.검색;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.보기;
using IxveNix.Win;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
#endregion

namespace DimodeChurch.Forms.인쇄
{
    public partial class 교인증명서인쇄 : DimodeBaseSDI
    {

        /// <summary>
        /// Controls created, placed and wired to handlers by InitializeComponent in the designer
        /// part of this class.
        /// </summary>
        private DimodeComboBox cboYear;
        private DimodeTextBox txtNUMBER;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeRadioButton radioSEARCH;
        private DimodeRadioButton radioCURRENT;
        private DimodeLabel dimodeLabel2;
        private DimodeRadioButton radioSELECT;
        private DimodeTextBox txtSPACE;
        private DimodeLabel dimodeLabel60;
        private DimodeTimePicker timePrintDate;
        private DimodeTextBox txtTitle1;
        private DimodeLabel dimodeLabel10;
        private DimodeCheckBox chkPreview;
        private DimodeCheckBox chkCvname;
        private DimodeFlatButton btn_Preview;
        private DimodeFlatButton btnPrint;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnRangeSearch;
        /// <summary>
        /// Owning MDI form, set on load; every print path reads its docking-form table to reach the
        /// search results and the personal-detail forms, so a null here makes printing fail inside
        /// the catch.
        /// </summary>
        private MDIForm _mdiForm = null;

        /// <summary>
        /// Rows to print; replaced by an empty copy of the query's columns before each run, then
        /// filled member by member.
        /// </summary>
        private DataTable _printTable = null;

        // 시퀀스 번호. 1,2,3.. 검색, 선택된것..
        private int _seqNo = 1;
        
        #region INIT
        /// <summary>
        /// Instance
        /// </summary>
        public 교인증명서인쇄()
        {
            // Controls are built before SetPermissions, which receives the designer-set Name.
            InitializeComponent();

            SetPermissions(Name);
        }

        /// <summary>
        /// Code Load
        /// </summary>
        private void FillCode()
        {
            try
            {
                // Fills the year combo; its text becomes the first part of each certificate number
                // and the year of each history entry.
                DefineLists.FillYears(ref cboYear);
            }
            finally
            {
            }
        }

        /// <summary>
        /// mdi부모 설정
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                // The cast throws if the owner is not an MDIForm; the catch in Load then shows the
                // error and _mdiForm stays null.
                _mdiForm = (MDIForm)Owner;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 레지스트리에 저장된 이전 출력 설정(구분자, 대상)을 읽어온다.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                // An empty stored separator falls back to " - ", the same default the designer
                // gives; txtSPACE accepts at most five characters.
                if (DimodeRegistry.GetRigistryProfile("CERTIFICATEPRINT", "SPACE").Equals(""))
                    txtSPACE.Text = " - ";
                else
                    txtSPACE.Text = DimodeRegistry.GetRigistryProfile("CERTIFICATEPRINT", "SPACE");

                // The stored target is matched against the three words SetReistryInformation
                // writes; any other value, including empty, selects the current member.
                if (DimodeRegistry.GetRigistryProfile("CERTIFICATEPRINT", "SELECT").Equals("CURRENT"))
                    radioCURRENT.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("CERTIFICATEPRINT", "SELECT").Equals("SEARCH"))
                    radioSEARCH.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("CERTIFICATEPRINT", "SELECT").Equals("SELECT"))
                    radioSELECT.Checked = true;
                else
                    radioCURRENT.Checked = true;
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 현재상태 저장
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                // Called from FormClosed, so the next opening reuses this separator and target.
                DimodeRegistry.SetRegistryProfile("CERTIFICATEPRINT", "SPACE", txtSPACE.Text);

                // Only one radio button in the group can be checked, so one word is saved per
                // close.
                if (radioCURRENT.Checked) DimodeRegistry.SetRegistryProfile("CERTIFICATEPRINT", "SELECT", "CURRENT");
                else if (radioSEARCH.Checked) DimodeRegistry.SetRegistryProfile("CERTIFICATEPRINT", "SELECT", "SEARCH");
                else if (radioSELECT.Checked) DimodeRegistry.SetRegistryProfile("CERTIFICATEPRINT", "SELECT", "SELECT");
                
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Load Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 교인증명서인쇄_Load(object sender, EventArgs e)
        {
            try
            {
                // Order matters: the year list must be filled before the next number is looked up
                // below, and the owner must be captured before any print call.
                FillCode();
                SetMdiform();
                
                // 현재창 상황을 구함.
                GetReistryInformation();

                // Name is reset here after SetPermissions already used it in the constructor;
                // later error reports pass this Name.
                Name = "교인증명서인쇄";
                // Defaults the print date from DimodeDate.GetServerYearMonthDay10; the report form
                // receives this value as _printDate.
                timePrintDate.timeDateValue = DimodeDate.GetServerYearMonthDay10();
                
                // lampv6 환경에서는 직분출력 옵션을 표시한다.
                if (StDf.C_ENV.Equals("lampv6"))
                {
                    chkCvname.Visible = true;
                }   
                if (!cboYear.Text.Equals(""))
                {
                    // Proposes the next certificate number for the chosen year from the history
                    // list, the same lookup run when the year changes.
                    txtNUMBER.Text = CashCode.GetMaxProissList("교인증명서", cboYear.Text);
                }
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        #endregion


        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // In one environment the number check is skipped, matching SetDataFastReport,
                // which leaves CERTIFICATENUMBER unset there; elsewhere an empty or zero number
                // stops the preview.
                if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
                {
                    
                }
                else
                {
                    if (txtNUMBER.Text.Equals("") || txtNUMBER.Text.Equals("0"))
                    {
                        InformationMessage("발행호수를 입력해 주세요.");
                        return;
                    }
                }

                // Buttons are disabled during the build; both print methods catch their own
                // errors, so control reaches the re-enable below.
                btn_Preview.Enabled = false;
                btnPrint.Enabled = false;

                // Passing false marks a preview, which lets chkPreview decide whether the report
                // window stays open.
                if (USEFASTREPORT)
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
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike preview, the number is checked in every environment, and the buttons are
                // re-enabled before the early return.
                btn_Preview.Enabled = false;
                btnPrint.Enabled = false;
                
                if (txtNUMBER.Text.Equals("") || txtNUMBER.Text.Equals("0"))
                {
                    InformationMessage("발행호수를 입력해 주세요.");
                    btn_Preview.Enabled = true;
                    btnPrint.Enabled = true;
                    return;
                }

                // Passing true marks a real print, which forces _screenKeep off in the report
                // path.
                if (USEFASTREPORT)
                {
                    PrintDataFastReport(true);
                }
                else
                {
                    PrintData(true);
                }

                btn_Preview.Enabled = true;
                btnPrint.Enabled = true;

                // This form closes after the run while the report form opened by
                // PrintDataFastReport stays shown; the FormClosed handler then saves the separator
                // and target.
                Close();
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        private void 닫기_Click(object sender, EventArgs e) 
        {
            Close();
        }

        /// <summary>
        /// Bound to the close button, which also carries DialogResult.Cancel from the designer.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
            }
        }



        /// <summary>
        /// 프린트 하기 위한 테이블 생성
        /// </summary>
        private void PrintData(bool printMode)
        {
            try
            {
                // Restarts the per-member sequence so SEQNO counts from 1 in every new table.
                _seqNo = 1;

                // 등록된 데이터가 없으면...
                bool isData;
                // All three targets require the search-result form to report data, even the
                // current member; an empty result stops here before any table is built.
                isData = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
                if (!isData)
                {
                    InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }
                    // 1. 현재 교인
                    if (radioCURRENT.Checked)
                    {
                        string personPID = "";

                        // The registry value decides which personal-detail form supplies the
                        // member id; a value other than the two form names leaves personPID empty.
                        string activForm = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                        
                        // PERSMFRM 에 아무 값도 들어있지 않으면 개인신상2 모드로 열어 놓는다.
                        if (activForm.Equals(""))
                        {
                            activForm = "개인신상2";
                        }
                        
                        if (activForm.Equals("개인신상2"))
                        {
                            개인신상2 frm2 = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];

                            // 2. 개인신상2 id 얻어야 한다.
                            personPID = frm2.Getid();
                        }
                        else if (activForm.Equals("개인신상3"))
                        {
                            개인신상3 frm3 = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];

                            personPID = frm3.Getid();
                        }

                        // InitData must run before SetData, because SetData imports rows into
                        // _printTable.
                        InitData();

                        // The number starts at the entered value, or 1 when empty; non-numeric
                        // text makes Convert.ToInt32 throw and the catch shows the error. After
                        // one member, "7" becomes "8".
                        int certificateNumer = 1;
                        if (!txtNUMBER.Text.Equals(""))
                            certificateNumer = Convert.ToInt32(txtNUMBER.Text);

                        SetData(personPID, certificateNumer);
                        certificateNumer++;

                        txtNUMBER.Text = certificateNumer.ToString();
                    }

                    // 2. 검색된 교인
                    else if (radioSEARCH.Checked)
                    {
                        // Brings the search-result form forward before reading its ids.
                        _mdiForm.ShowResForm("검색결과");

                        ArrayList arrSearchPIDs = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();

                        InitData();

                        int certificateNumer = 1;
                        if (!txtNUMBER.Text.Equals(""))
                            certificateNumer = Convert.ToInt32(txtNUMBER.Text);

                        // Each id gets the next number: starting at 7 with three ids, they receive
                        // 7, 8 and 9 and the box ends at 10, ready for the next run.
                        foreach (string pID in arrSearchPIDs)
                        {
                            SetData(pID, certificateNumer);
                            certificateNumer++;
                        }

                        txtNUMBER.Text = certificateNumer.ToString();
                    }

                    // 3. 선택된 교인
                    else if (radioSELECT.Checked)
                    {
                        // 선택데이터 구해야 되기때문에
                        isData = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                        // Selected mode needs a selection on top of the data check above; with
                        // none, nothing is built.
                        if (!isData)
                        {
                            InformationMessage("선택한 데이터가 존재하지 않습니다.");
                            return;
                        }

                        _mdiForm.ShowResForm("검색결과");

                        ArrayList arrSelectPIDs = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();

                        InitData();

                        int certificateNumer = 1;
                        if (!txtNUMBER.Text.Equals(""))
                            certificateNumer = Convert.ToInt32(txtNUMBER.Text);

                        foreach (string pID in arrSelectPIDs)
                        {
                            SetData(pID, certificateNumer);
                            certificateNumer++;
                        }

                        txtNUMBER.Text = certificateNumer.ToString();
                    }
                
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
            }
        }



        /// <summary>
        /// Same three target cases as PrintData, but with a different query, a history insert per
        /// certificate and a report window at the end.
        /// </summary>
        private void PrintDataFastReport(bool printMode) 
        {
            try
            {
                _seqNo = 1;

                // 등록된 데이터가 없으면...
                bool isData;
                isData = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
                if (!isData)
                {
                    InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }
                // 1. 현재 교인
                if (radioCURRENT.Checked)
                {
                    string personPID = "";
                    string personName = "";

                    string activForm = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    
                    // PERSMFRM 에 아무 값도 들어있지 않으면 개인신상2 모드로 열어 놓는다.
                    if (activForm.Equals(""))
                    {
                        activForm = "개인신상2";
                    }
                    
                    if (activForm.Equals("개인신상2"))
                    {
                        개인신상2 frm2 = (개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];

                        // 2. 개인신상2 id 얻어야 한다.
                        personPID = frm2.Getid();
                        // The name is taken alongside the id for the history entry.
                        personName = frm2.GetName();
                    }
                    else if (activForm.Equals("개인신상3"))
                    {
                        개인신상3 frm3 = (개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];

                        personPID = frm3.Getid();
                        personName = frm3.GetName();
                    }

                    InitDataFastReport();

                    int certificateNumer = 1;
                    if (!txtNUMBER.Text.Equals(""))
                        certificateNumer = Convert.ToInt32(txtNUMBER.Text);

                    // The history row is written with the same number just placed on the
                    // certificate, before the counter advances.
                    SetDataFastReport(personPID, certificateNumer);

                    // 이력 insert
                    string tagnum = cboYear.Text + txtSPACE.Text + certificateNumer.ToString();
                    // tagnum repeats the printed certificate text: year text Y, separator " - "
                    // and number 7 give "Y - 7". cboYear.Text must parse as a decimal, or
                    // Convert.ToDecimal throws.
                    string queryProis = History.InsertProissList("교인증명서", tagnum, Convert.ToDecimal(cboYear.Text), certificateNumer, Constants.Login.USERNAME, personPID.ToString(), personName);
                    int rtn = DataAccess.Execute(queryProis, Name, "저장", personPID, personName);
                    

                    certificateNumer++;

                    txtNUMBER.Text = certificateNumer.ToString();
                }

                // 2. 검색된 교인
                else if (radioSEARCH.Checked)
                {
                    _mdiForm.ShowResForm("검색결과");

                    ArrayList arrSearchPIDs = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();

                    InitDataFastReport();

                    int certificateNumer = 1;
                    if (!txtNUMBER.Text.Equals(""))
                        certificateNumer = Convert.ToInt32(txtNUMBER.Text);

                    foreach (string pID in arrSearchPIDs)
                    {
                        SetDataFastReport(pID, certificateNumer);


                        // Searched members arrive only as ids, so the name for the history entry
                        // is looked up per id.
                        string personName = PTable.GetNameById(pID);

                        // 이력 insert
                        string tagnum = cboYear.Text + txtSPACE.Text + certificateNumer.ToString();
                        string queryProis = History.InsertProissList("교인증명서", tagnum, Convert.ToDecimal(cboYear.Text), certificateNumer, Constants.Login.USERNAME, pID.ToString(), personName);
                        int rtn = DataAccess.Execute(queryProis, Name, "저장", pID, personName);

                        certificateNumer++;
                    }

                    txtNUMBER.Text = certificateNumer.ToString();
                }

                // 3. 선택된 교인
                else if (radioSELECT.Checked)
                {
                    // 선택데이터 구해야 되기때문에
                    isData = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if (!isData)
                    {
                        InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }

                    _mdiForm.ShowResForm("검색결과");

                    ArrayList arrSelectPIDs = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();

                    InitDataFastReport();

                    int certificateNumer = 1;
                    if (!txtNUMBER.Text.Equals(""))
                        certificateNumer = Convert.ToInt32(txtNUMBER.Text);

                    foreach (string pID in arrSelectPIDs)
                    {
                        SetDataFastReport(pID, certificateNumer);

                        // Same per-id name lookup as the searched case, for the history entry
                        // below.
                        string personName = PTable.GetNameById(pID);

                        // 이력 insert
                        string tagnum = cboYear.Text + txtSPACE.Text + certificateNumer.ToString();
                        string queryProis = History.InsertProissList("교인증명서", tagnum, Convert.ToDecimal(cboYear.Text), certificateNumer, Constants.Login.USERNAME, pID.ToString(), personName);
                        int rtn = DataAccess.Execute(queryProis, Name, "저장", pID, personName);


                        certificateNumer++;
                    }

                    txtNUMBER.Text = certificateNumer.ToString();
                }

                // Reached only when no early return above fired; if the id list was empty the
                // report still opens with an empty table.
                Forms.공통.새레포트출력 fastReportPrint = new Forms.공통.새레포트출력();

                // The callback lets the report form close this form when it reports close as true.
                fastReportPrint.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                fastReportPrint._reportName = "3crecord_9.frx";
                fastReportPrint._dataTable = _printTable;
                // 출력일자
                fastReportPrint._printDate = timePrintDate.timeDateValue;

                // 출력 타입
                fastReportPrint._printMode = printMode;

                
                // The job-title option is passed as "1" or "0"; the checkbox is visible only in
                // the environment tested on load.
                if (chkCvname.Checked)
                {
                    fastReportPrint._printCv = "1";
                }
                else
                {
                    fastReportPrint._printCv = "0";
                }
                // 제출처
                fastReportPrint._subTitle = txtTitle1.Text.Trim();

                // 창 유지여부
                if (printMode)
                {
                    // A real print never keeps the window; a preview keeps it only when chkPreview
                    // is checked, which the designer turns on by default.
                    fastReportPrint._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        fastReportPrint._screenKeep = true;
                    }
                    else
                    {
                        fastReportPrint._screenKeep = false;
                    }
                }
                fastReportPrint.Show();
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
            }
        }








        /// <summary>
        /// 프린트 하기 위한 테이블 생성(스키마만)
        /// </summary>
        private void InitData()
        {
            try
            {
                // The query is run with the id "-1" only to obtain its columns; Clone copies the
                // columns and constraints but no rows, so later ImportRow calls have a matching
                // table.
                DataSet dsPrint = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPersonQueryType1("-1", false));
                DataTable dtTable = dsPrint.Tables[0];
                _printTable = dtTable.Clone();
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 프린트 하기 위한 테이블 생성후 데이터 받아오기
        /// </summary>
        private void SetData(string targetPID, int targetNumber)
        {
            try
            {
                // One id can return several rows; each is changed in the fetched table and then
                // copied, with the changed values, into _printTable.
                DataSet dsPrint = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPersonQueryType1(targetPID, false));
                DataTable dtTable = dsPrint.Tables[0];

                foreach (DataRow row in dtTable.Rows)
                {
                    // The address joins four parts with single spaces; a DBNull part becomes an
                    // empty string, so "A", "B", null, "D" gives "A B  D".
                    row["ADDR"] = row["SIDO"] + " " + row["GUGUN"] + " " + row["DONG"] + " " + row["BUNJI"];
                    // All rows of one member share one SEQNO, since _seqNo advances once per call,
                    // not per row.
                    row["SEQNO"] = _seqNo;
                    // Same composition as tagnum in the report path, so printed and recorded
                    // numbers match.
                    row["CERTIFICATENUMBER"] = cboYear.Text + txtSPACE.Text + targetNumber.ToString();

                    _printTable.ImportRow(row);
                }

                // Advances even when the query returned no rows, so such a member still uses up a
                // sequence number.
                _seqNo++;
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
            }
        }


        /// <summary>
        /// 프린트 하기 위한 테이블 생성(스키마만) (활성암호화 최적화)
        /// </summary>
        private void InitDataFastReport()
        {
            try
            {
                // Same schema step as InitData, but built by GetPQueryNew with the environment's
                // encryption option and key, so the columns match what SetDataFastReport imports.
                DataSet dsPrint = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPQueryNew(StDf.USEENCYPTOPT, Constants.EVNKEY, "-1", false));
                DataTable dtTable = dsPrint.Tables[0];
                _printTable = dtTable.Clone();
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 프린트 하기 위한 테이블 생성후 데이터 받아오기 (활성암호화 최적화)
        /// </summary>
        private void SetDataFastReport(string targetPID, int targetNumber)
        {
            try
            {
                // Uses the same builder and options as InitDataFastReport so the imported rows fit
                // the cloned columns.
                DataSet dsPrint = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPQueryNew(StDf.USEENCYPTOPT, Constants.EVNKEY, targetPID, false));
                DataTable dtTable = dsPrint.Tables[0];

                foreach (DataRow row in dtTable.Rows)
                {
                    row["ADDR"] = row["SIDO"] + " " + row["GUGUN"] + " " + row["DONG"] + " " + row["BUNJI"];
                    row["SEQNO"] = _seqNo;


                    // 자동발행 환경에서는 발행번호가 따로 생성되므로 번호를 만들지 않는다
                    if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
                    {

                    }
                    else
                    {
                        // Only outside the environment tested above is CERTIFICATENUMBER filled
                        // from the year text, separator and number.
                        row["CERTIFICATENUMBER"] = cboYear.Text + txtSPACE.Text + targetNumber.ToString();
                    }


                    _printTable.ImportRow(row);
                }

                _seqNo++;
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
            }
        }


        /// <summary>
        /// 창 close될 때...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 교인증명서인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the separator and target on every close, including after printing and when the
            // report callback closes the form.
            SetReistryInformation();
        }


        private void timePrintDate_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Handles the report form's FormSendEvent; only the close flag is used, code and cont are
        /// ignored.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            try
            {
                if (close)
                {
                    Close();
                }

            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        
        private void btnRangeSearch_Click(object sender, EventArgs e) 
        {
            try
            {
                // Opens the history search modally, typed with the same label passed to
                // History.InsertProissList and CashCode.GetMaxProissList.
                Forms.검색.증명서검색 _curF = new Forms.검색.증명서검색();
                _curF._isType = "교인증명서";
                _curF.ShowDialog();
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e) 
        {
            try
            {
                if (!cboYear.Text.Equals(""))
                {
                    // Changing the year resets the proposed number to that year's next value from
                    // the history list, overwriting any typed number.
                    txtNUMBER.Text = CashCode.GetMaxProissList("교인증명서", cboYear.Text);
                }
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
            }
        }

    }
}
