/*
 * Prints 이명증명서 certificates for people taken from one of three sources: the current personal-info
 * form, every search result, or only the rows selected in the 검색결과 window, all reached through the
 * owning MDIForm's docked-form table. A preview or print click checks the issue number and then
 * calls PrintDataFastReport or PrintData, depending on Constants.USEFASTREPORT. Either path
 * rebuilds _printTable in two steps: an Init method clones an empty schema, then a Set method
 * imports one query result per person, stamping a sequence number and a certificate number on each
 * row. The FastReport path also writes each issued number to the history list and opens 새레포트출력 on
 * the table. The separator, the next issue number and the target choice are loaded from the
 * registry on load and written back when the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.보기;
using DimodeChurch.Forms.검색;
using DimodeChurch.Forms.공통;

namespace DimodeChurch.Forms.인쇄
{
    /// <summary>
    /// Form that turns the chosen year, separator and running issue number into certificate numbers
    /// and hands the collected person rows to the report viewer.
    /// </summary>
    public class 이명증명서인쇄 : DimodeBaseSDI
    {

        #region private fields...
        //MDIForm KDI 폼을 불러오기위해 필요한 프로퍼티
        private MDIForm _mdiForm = null;
        /// <summary>
        /// Rows handed to the report; each Init call replaces it with an empty clone, and the Set
        /// methods append to it.
        /// </summary>
        private DataTable _printTable = null;
        /// <summary>
        /// Per-person sequence number written to SEQNO; reset to 1 at the start of every print run
        /// and advanced once per Set call, so every row from one person's query shares the same
        /// value.
        /// </summary>
        private int _seqNo = 1;
        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 컨트롤
        private IxveNix.Win.Controls.DimodeRadioButton radioSELECT;
        private IxveNix.Win.Controls.DimodeRadioButton radioSEARCH;
        private IxveNix.Win.Controls.DimodeRadioButton radioCURRENT;
        /// <summary>
        /// When checked, a preview keeps the report window open (_screenKeep); printing ignores it.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chkPreview;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel60;
        private IxveNix.Win.Controls.DimodeTimePicker timePrintDate;
        /// <summary>
        /// Text placed between the year and the issue number in every certificate number; limited
        /// to 5 characters.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtSPACE;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        /// <summary>
        /// Year list filled by FillCode; its text is the prefix of every certificate number and is
        /// converted to decimal for the history record.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        /// <summary>
        /// Next issue number to use; it must parse as an int, and each run writes back the number
        /// after the last one used.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtNUMBER;
        private IxveNix.Win.Controls.DimodeFlatButton btn_Preview;
        private IxveNix.Win.Controls.DimodeFlatButton btnPrint;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnRangeSearch;
        /// <summary>
        /// Subtitle passed to the report after trimming; limited to 20 characters.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtTitle1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        #endregion

        #region private methods...

        //콤보박스에 연도 목록을 Display
        private void FillCode()
        {
            try
            {
                // Passed by ref so the helper can fill this combo box in place; must run before
                // the registry values or any print code reads cboYear.Text.
                IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref  this.cboYear);
            }
            finally
            {
            }
        }

        private void SetMdiform()
        {
            try
            {
                // The form must be opened with an MDIForm owner; every print path reads the docked
                // forms through _mdiForm, so a null owner leaves it null and a different owner
                // type makes this cast throw.
                _mdiForm = (MDIForm)this.Owner;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds _printTable for the chosen target without FastReport and advances txtNUMBER past
        /// the numbers it used.
        /// </summary>
        private void PrintData(bool printMode)
        {
            try
            {
                // Restart row sequencing so each run numbers its rows from 1.
                this._seqNo = 1;
                //결과창에 데이터가 하나라도 있는지 확인
                bool isExist = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistData();

                //결과창에 데이터가 하나도 없을경우 경고메세지
                if (isExist == false)
                {
                    InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }
                //현재 교인을 체크했을 경우
                if (radioCURRENT.Checked)
                {
                    string pid = "";
                    // The registry value names which personal-info form supplies the current
                    // person; an empty value falls back to 개인신상2, and any other unknown value
                    // leaves pid as an empty string.
                    string PERSMFRM = DimodeRegistry.GetRigistryProfile(@"MDIFORM", "PERSMFRM").ToString();
                    if (PERSMFRM.Equals(""))
                    {
                        PERSMFRM = "개인신상2";
                    }

                    if (PERSMFRM.Equals("개인신상2"))
                    {
                        개인신상2 PersonFrm = ((DimodeChurch.Forms.보기.개인신상2)this._mdiForm._htDockingFormsNew[@"개인신상2"]);
                        pid = PersonFrm.Getid();
                    }
                    else if (PERSMFRM.Equals("개인신상3"))
                    {
                        개인신상3 PersonFrm = ((DimodeChurch.Forms.보기.개인신상3)this._mdiForm._htDockingFormsNew[@"개인신상3"]);
                        pid = PersonFrm.Getid();
                    }
                    //받아온 선택된 현재교인의 ID 를 가지고 내용을 출력
                    InitData();

                    int imyungNumber = 1;
                    // An empty box starts at 1; non-numeric text makes Convert.ToInt32 throw,
                    // which the outer catch reports.
                    if (!txtNUMBER.Text.Equals("")) imyungNumber = Convert.ToInt32(txtNUMBER.Text);
                    SetData(pid, imyungNumber);

                    // Only one certificate was issued, so the stored next number goes up by
                    // exactly one.
                    imyungNumber++;
                    txtNUMBER.Text = imyungNumber.ToString();
                }
                //검색된 교인을 체크했을 경우
                else if (radioSEARCH.Checked)
                {
                    //검색 결과 창을 앞으로 나오게 한다.
                    this._mdiForm.ShowResForm(@"검색결과");
                    // PIDs are read after the results window is brought forward; each one becomes
                    // one certificate with its own consecutive number.
                    System.Collections.ArrayList a = ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew[@"검색결과"]).GetSearchedPIDs();

                    InitData();
                    int imyungNumber = 1;
                    if (!txtNUMBER.Text.Equals("")) imyungNumber = Convert.ToInt32(txtNUMBER.Text);
                    // Example: txtNUMBER "5" with three PIDs issues 5, 6 and 7, and the box then
                    // reads "8"; an empty list leaves the box at its start value.
                    foreach (string pid in a)
                    {
                        SetData(pid, imyungNumber);
                        imyungNumber++;
                    }
                    txtNUMBER.Text = imyungNumber.ToString();
                }
                //선택된 교인을 체크했을 경우
                else if (radioSELECT.Checked)
                {
                    //결과창에 선택한 데이터가 하나라도 있는지 확인
                    isExist = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    //결과창에 선택한 데이터가 하나도 없을경우 경고메세지
                    if (isExist == false)
                    {
                        InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }
                    //검색 결과 창을 앞으로 나오게 한다.
                    this._mdiForm.ShowResForm(@"검색결과");
                    System.Collections.ArrayList a = ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew[@"검색결과"]).GetSelectedPIDs();

                    InitData();
                    int imyungNumber = 1;
                    if (!txtNUMBER.Text.Equals("")) imyungNumber = Convert.ToInt32(txtNUMBER.Text);
                    foreach (string pid in a)
                    {
                        SetData(pid, imyungNumber);
                        imyungNumber++;
                    }
                    txtNUMBER.Text = imyungNumber.ToString();
                }
            }
            catch (Exception ex)
            {
                // Every failure inside the run, including bad number or year text, ends here and
                // stops the remaining people from being added.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same three target paths as PrintData, but it queries through GetPQueryNew, logs every
        /// issued certificate to the history list, and finally opens the FastReport viewer on
        /// _printTable.
        /// </summary>
        private void PrintDataFastReport(bool printMode)
        {
            try
            {
                this._seqNo = 1;
                //결과창에 데이터가 하나라도 있는지 확인
                bool isExist = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
                //결과창에 데이터가 하나도 없을경우 경고메세지
                if (isExist == false)
                {
                    InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }
                //현재 교인을 체크했을 경우
                if (radioCURRENT.Checked)
                {
                    string pid = "";
                    string name = ""; //이력관리에 저장하기 위해 추가함


                    string PERSMFRM = DimodeRegistry.GetRigistryProfile(@"MDIFORM", "PERSMFRM").ToString();
                    if (PERSMFRM.Equals(""))
                    {
                        PERSMFRM = "개인신상2";
                    }

                    if (PERSMFRM.Equals("개인신상2"))
                    {
                        개인신상2 PersonFrm = ((DimodeChurch.Forms.보기.개인신상2)this._mdiForm._htDockingFormsNew[@"개인신상2"]);
                        pid = PersonFrm.Getid();
                        // The name is fetched only to go into the history record alongside the id.
                        name = PersonFrm.GetName(); //이력관리에 저장하기 위해 추가함
                    }
                    else if (PERSMFRM.Equals("개인신상3"))
                    {
                        개인신상3 PersonFrm = ((DimodeChurch.Forms.보기.개인신상3)this._mdiForm._htDockingFormsNew[@"개인신상3"]);
                        pid = PersonFrm.Getid();
                        name = PersonFrm.GetName(); //이력관리에 저장하기 위해 추가함
                    }
                    //받아온 선택된 현재교인의 ID 를 가지고 내용을 출력
                    InitDataFastReport();
                    int imyungNumber = 1;
                    if (!txtNUMBER.Text.Equals("")) imyungNumber = Convert.ToInt32(txtNUMBER.Text);
                    SetDataFastReport(pid, imyungNumber);

                    //이력관리에 저장하기 위해 추가함 (시작)
                    string certificatenumber = cboYear.Text + txtSPACE.Text + imyungNumber;
                    // The history SQL carries the certificate type, the composed number, the year
                    // as a decimal, the raw number, the logged-in user and the person's id and
                    // name.
                    string strsql = History.InsertProissList("이명증명서"
                        , certificatenumber
                        , Convert.ToDecimal(cboYear.Text), imyungNumber, Constants.Login.USERNAME, pid.ToString(), name);
                    // The history row is written as soon as the certificate row is added, before
                    // the report is shown, so a preview also records the numbers it uses.
                    int result = DataAccess.Execute(strsql, this.Name, "저장", pid, name);
                    //이력관리에 저장하기 위해 추가함 (끝)


                    imyungNumber++;
                    txtNUMBER.Text = imyungNumber.ToString();
                }
                //검색된 교인을 체크했을 경우
                else if (radioSEARCH.Checked)
                {
                    //검색 결과 창을 앞으로 나오게 한다.
                    this._mdiForm.ShowResForm(@"검색결과");
                    System.Collections.ArrayList a = ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew[@"검색결과"]).GetSearchedPIDs();

                    InitDataFastReport();
                    int imyungNumber = 1;
                    if (!txtNUMBER.Text.Equals("")) imyungNumber = Convert.ToInt32(txtNUMBER.Text);
                    foreach (string pid in a)
                    {
                        SetDataFastReport(pid, imyungNumber);

                        //이력관리에 저장하기 위해 추가함 (시작)
                        string name = IxveNix.Win.DimodeUtils.PTable.GetNameById(pid);
                        string certificatenumber = cboYear.Text + txtSPACE.Text + imyungNumber;
                        string strsql = History.InsertProissList("이명증명서"
                            , certificatenumber
                            , Convert.ToDecimal(cboYear.Text), imyungNumber, Constants.Login.USERNAME, pid.ToString(), name);
                        int result = DataAccess.Execute(strsql, this.Name, "저장", pid, name);
                        //이력관리에 저장하기 위해 추가함 (끝)

                        imyungNumber++;
                    }
                    txtNUMBER.Text = imyungNumber.ToString();
                }
                //선택된 교인을 체크했을 경우
                else if (radioSELECT.Checked)
                {
                    //결과창에 선택한 데이터가 하나라도 있는지 확인
                    isExist = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    //결과창에 선택한 데이터가 하나도 없을경우 경고메세지
                    if (isExist == false)
                    {
                        InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }
                    //검색 결과 창을 앞으로 나오게 한다.
                    this._mdiForm.ShowResForm(@"검색결과");
                    System.Collections.ArrayList a = ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew[@"검색결과"]).GetSelectedPIDs();

                    InitDataFastReport();
                    int imyungNumber = 1;
                    if (!txtNUMBER.Text.Equals("")) imyungNumber = Convert.ToInt32(txtNUMBER.Text);
                    foreach (string pid in a)
                    {
                        SetDataFastReport(pid, imyungNumber);

                        //이력관리에 저장하기 위해 추가함 (시작)
                        string name = IxveNix.Win.DimodeUtils.PTable.GetNameById(pid);
                        string certificatenumber = cboYear.Text + txtSPACE.Text + imyungNumber;
                        string strsql = History.InsertProissList("이명증명서"
                            , certificatenumber
                            , Convert.ToDecimal(cboYear.Text), imyungNumber, Constants.Login.USERNAME, pid.ToString(), name);
                        int result = DataAccess.Execute(strsql, this.Name, "저장", pid, name);
                        //이력관리에 저장하기 위해 추가함 (끝)

                        imyungNumber++;
                    }
                    txtNUMBER.Text = imyungNumber.ToString();
                }

                #region MyRegion
                // Reached only when no early return occurred; the viewer gets whatever _printTable
                // holds at this point.
                새레포트출력 PR = new 새레포트출력();

                // The viewer can call back into CallBackGetCode, which closes this form when asked
                // to.
                PR.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);  //Form 간 통신 이벤트 등록

                PR._reportName = "transfer.frx";
                PR._dataTable = _printTable;
                PR._printDate = this.timePrintDate.timeDateValue;
                PR._printMode = printMode;
                PR._subTitle = this.txtTitle1.Text.Trim();

                // Printing never keeps the viewer open; previewing keeps it open only when
                // chkPreview is checked.
                if (printMode)
                    PR._screenKeep = false;
                else
                {
                    if (chkPreview.Checked)
                        PR._screenKeep = true;
                    else
                        PR._screenKeep = false;
                }

                PR.Show();
                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        //인쇄할 데이터 테이블을 초기화(테이블 구조만 카피)
        private void InitData()
        {
            try
            {
                // The id "-1" is used only to get the column layout; Clone keeps the schema
                // without rows, so ImportRow in SetData has matching columns to copy into.
                System.Data.DataSet ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPersonQueryType1("-1", false));
                System.Data.DataTable dt = ds.Tables[0];
                // Must run before SetData; otherwise _printTable is still null or holds rows from
                // an earlier run.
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

        //인쇄할 데이터 테이블에 넣기
        private void SetData(string targetPID, int targetNumber)
        {
            try
            {
                // Loads one person's rows by id and stamps them before copying them into
                // _printTable.
                System.Data.DataSet ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPersonQueryType1(targetPID, false));
                System.Data.DataTable dt = ds.Tables[0];

                foreach (DataRow dr in dt.Rows)
                {


                    // Joins the four address parts with single spaces; a DBNull part becomes an
                    // empty string, so a missing part leaves a double space.
                    dr["ADDR"] = dr["SIDO"] + " " + dr["GUGUN"] + " " + dr["DONG"] + " " + dr["BUNJI"];
                    dr["SEQNO"] = _seqNo;
                    // Example: year text Y, separator " - " and targetNumber 12 give "Y - 12".
                    dr["CERTIFICATENUMBER"] = this.cboYear.Text + this.txtSPACE.Text + targetNumber.ToString();
                    // ImportRow copies the row, so the edits above reach _printTable while the
                    // source DataSet is discarded.
                    _printTable.ImportRow(dr);
                }
                // Incremented after the loop, not per row, so sequencing follows people rather
                // than rows.
                this._seqNo++;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        //인쇄할 데이터 테이블을 초기화(테이블 구조만 카피)
        private void InitDataFastReport()
        {
            try
            {
                // Uses the same query builder as SetDataFastReport, with the encryption option and
                // key constants, so the cloned schema matches the rows imported later.
                System.Data.DataSet ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPQueryNew(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, "-1", false));
                System.Data.DataTable dt = ds.Tables[0];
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

        //인쇄할 데이터 테이블에 넣기
        private void SetDataFastReport(string targetPID, int targetNumber)
        {
            try
            {
                // Loads one person's rows through the encryption-aware query; the rest mirrors
                // SetData.
                System.Data.DataSet ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPQueryNew(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, targetPID, false));
                System.Data.DataTable dt = ds.Tables[0];

                foreach (DataRow dr in dt.Rows)
                {
                    dr["ADDR"] = dr["SIDO"] + " " + dr["GUGUN"] + " " + dr["DONG"] + " " + dr["BUNJI"];
                    dr["SEQNO"] = _seqNo;
                    // When C_ENV is landerel, CERTIFICATENUMBER keeps whatever the query returned.
                    if(Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel")) {

                    } else {
                        dr["CERTIFICATENUMBER"] = this.cboYear.Text + this.txtSPACE.Text + targetNumber.ToString();
                    }                  
                    
                    _printTable.ImportRow(dr);
                }
                this._seqNo++;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        //레지스트리정보에서 정보를 가져온다.
        private void GetReistryInformation()
        {
            try
            {
                // An empty stored separator falls back to " - ", the same default the designer
                // puts in the box.
                if (DimodeRegistry.GetRigistryProfile("TRANSFERPRINT", "SPACE").Equals(""))
                    this.txtSPACE.Text = " - ";
                else
                    this.txtSPACE.Text = DimodeRegistry.GetRigistryProfile("TRANSFERPRINT", "SPACE");

                // Restored exactly as stored; an empty value makes preview and print refuse to run
                // until a number is typed, except preview in the landerel environment.
                this.txtNUMBER.Text = DimodeRegistry.GetRigistryProfile("TRANSFERPRINT", "IMYUNGNUMBER");

                // Restores the target radio button; a missing or unknown value selects the current
                // person.
                if (DimodeRegistry.GetRigistryProfile("TRANSFERPRINT", "SELECT").Equals("CURRENT"))
                    this.radioCURRENT.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("TRANSFERPRINT", "SELECT").Equals("SEARCH"))
                    this.radioSEARCH.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("TRANSFERPRINT", "SELECT").Equals("SELECT"))
                    this.radioSELECT.Checked = true;
                else
                    this.radioCURRENT.Checked = true;
            }

            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        //레지스트리정보에 정보를 넣기
        private void SetReistryInformation()
        {
            try
            {
                // Saves the separator and the next issue number so numbering continues across
                // sessions.
                DimodeRegistry.SetRegistryProfile(@"TRANSFERPRINT", "SPACE", this.txtSPACE.Text);
                DimodeRegistry.SetRegistryProfile(@"TRANSFERPRINT", "IMYUNGNUMBER", this.txtNUMBER.Text);

                // If no radio button is checked, the previously stored SELECT value is left as it
                // was.
                if (this.radioCURRENT.Checked)
                    DimodeRegistry.SetRegistryProfile(@"TRANSFERPRINT", "SELECT", "CURRENT");
                else if (this.radioSEARCH.Checked)
                    DimodeRegistry.SetRegistryProfile(@"TRANSFERPRINT", "SELECT", "SEARCH");
                else if (this.radioSELECT.Checked)
                    DimodeRegistry.SetRegistryProfile(@"TRANSFERPRINT", "SELECT", "SELECT");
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

        #region public methods...

        public 이명증명서인쇄()
        {

            InitializeComponent();
            // Runs after InitializeComponent, which sets Name to "이명증명서인쇄", so permissions are
            // looked up under that name.
            SetPermissions(this.Name);
        }

        #endregion

        #region 폼 이벤트들...

        private void 이명증명서인쇄_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Order matters: the year list is filled and the owner captured before registry
                // values and the server date are applied.
                FillCode();
                SetMdiform();
                GetReistryInformation();
                this.Name = "이명증명서인쇄";
                // The print date defaults to the server's date, not the local clock.
                this.timePrintDate.timeDateValue = DimodeDate.GetServerYearMonthDay10();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnPreview_Click(object sender, System.EventArgs e)
        {
            try
            {




                // In the landerel environment, preview skips the issue number check. Print below
                // always checks.
                if(Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel")) {
                //pass
                } else {
                    // Both an empty box and "0" are rejected; other non-numeric text passes here
                    // and fails later in Convert.ToInt32.
                    if (this.txtNUMBER.Text.Equals("") || this.txtNUMBER.Text.Equals("0"))
                    {
                        InformationMessage("발행호수를 입력해 주세요.");
                        return;
                    }
                }


                // Both buttons stay disabled while the run builds the table, so a second click
                // cannot start an overlapping run; the print methods catch their own errors, so
                // the buttons are re-enabled afterwards.
                this.btn_Preview.Enabled = false;
                this.btnPrint.Enabled = false;

                if (Constants.USEFASTREPORT)
                {
                    PrintDataFastReport(false);
                }
                else
                {
                    PrintData(false);
                }


                this.btn_Preview.Enabled = true;
                this.btnPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Buttons are disabled before the check, so the early return has to re-enable them
                // itself.
                this.btn_Preview.Enabled = false;
                this.btnPrint.Enabled = false;
                if (this.txtNUMBER.Text.Equals("") || this.txtNUMBER.Text.Equals("0"))
                {
                    InformationMessage("발행호수를 입력해 주세요.");
                    this.btn_Preview.Enabled = true;
                    this.btnPrint.Enabled = true;
                    return;
                }
                // Passing true makes the run a print rather than a preview; the viewer is then
                // never kept open.
                if (Constants.USEFASTREPORT)
                {
                    PrintDataFastReport(true);
                }
                else
                {
                    PrintData(true);
                }

                this.btn_Preview.Enabled = true;
                this.btnPrint.Enabled = true;
                // The form closes after printing, which fires FormClosed and saves the advanced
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

        private void 닫기_Click(object sender, System.EventArgs e)
        {
            // The designer wires btnClose to this handler; the registry save still happens through
            // FormClosed.
            this.Close();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Saves settings first, then closes; FormClosed saves them again with the same
                // values.
                SetReistryInformation();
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


        #endregion

        private void 이명증명서인쇄_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Saves on every close path, including the viewer callback and the post-print close.
            SetReistryInformation();
        }

        private void timePrintDate_userEventHandler_DateChanged(object sender, System.EventArgs e)
        {

        }



        /// <summary>
        /// Receives messages from 새레포트출력; only the close flag is used, and it closes this form.
        /// </summary>
        private void CallBackGetCode(string code, string cont, Boolean close)
        {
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

        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the print-history search as a modal dialog filtered to this certificate
                // type; this form waits until it closes.
                증명서검색 SearchForm = new 증명서검색();
                SearchForm._isType = "이명증명서";
                SearchForm.ShowDialog();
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
        /// Releases designer components before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls; btnClose's Click goes to 닫기_Click, and the SetChildIndex
        /// calls bring the directly added controls to the front of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            radioSELECT = new IxveNix.Win.Controls.DimodeRadioButton();
            radioSEARCH = new IxveNix.Win.Controls.DimodeRadioButton();
            radioCURRENT = new IxveNix.Win.Controls.DimodeRadioButton();
            chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
            dimodeLabel60 = new IxveNix.Win.Controls.DimodeLabel();
            timePrintDate = new IxveNix.Win.Controls.DimodeTimePicker();
            txtSPACE = new IxveNix.Win.Controls.DimodeTextBox();
            dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            txtNUMBER = new IxveNix.Win.Controls.DimodeTextBox();
            btn_Preview = new IxveNix.Win.Controls.DimodeFlatButton();
            btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            btnRangeSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            txtTitle1 = new IxveNix.Win.Controls.DimodeTextBox();
            dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            dimodeGroupBoxFill1.SuspendLayout();
            dimodeGroupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            dimodeGroupBoxFill1.Controls.Add(txtTitle1);
            dimodeGroupBoxFill1.Controls.Add(dimodeLabel10);
            dimodeGroupBoxFill1.Controls.Add(btnRangeSearch);
            dimodeGroupBoxFill1.Controls.Add(btn_Preview);
            dimodeGroupBoxFill1.Controls.Add(btnPrint);
            dimodeGroupBoxFill1.Controls.Add(btnClose);
            dimodeGroupBoxFill1.Controls.Add(timePrintDate);
            dimodeGroupBoxFill1.Controls.Add(dimodeLabel60);
            dimodeGroupBoxFill1.Size = new System.Drawing.Size(478, 408);
            // 
            // radioSELECT
            // 
            radioSELECT.AutoSize = true;
            radioSELECT.BackColor = System.Drawing.Color.Transparent;
            radioSELECT.Location = new System.Drawing.Point(16, 90);
            radioSELECT.Name = "radioSELECT";
            radioSELECT.Size = new System.Drawing.Size(87, 16);
            radioSELECT.TabIndex = 17;
            radioSELECT.Text = "선택된 교인";
            radioSELECT.UseVisualStyleBackColor = true;
            // 
            // radioSEARCH
            // 
            radioSEARCH.AutoSize = true;
            radioSEARCH.BackColor = System.Drawing.Color.Transparent;
            radioSEARCH.Location = new System.Drawing.Point(16, 60);
            radioSEARCH.Name = "radioSEARCH";
            radioSEARCH.Size = new System.Drawing.Size(87, 16);
            radioSEARCH.TabIndex = 15;
            radioSEARCH.Text = "검색된 교인";
            radioSEARCH.UseVisualStyleBackColor = true;
            // 
            // radioCURRENT
            // 
            radioCURRENT.AutoSize = true;
            radioCURRENT.BackColor = System.Drawing.Color.Transparent;
            radioCURRENT.Checked = true;
            radioCURRENT.Location = new System.Drawing.Point(16, 32);
            radioCURRENT.Name = "radioCURRENT";
            radioCURRENT.Size = new System.Drawing.Size(75, 16);
            radioCURRENT.TabIndex = 14;
            radioCURRENT.TabStop = true;
            radioCURRENT.Text = "현재 교인";
            radioCURRENT.UseVisualStyleBackColor = true;
            // 
            // chkPreview
            // 
            chkPreview.AutoSize = true;
            chkPreview.BackColor = System.Drawing.Color.White;
            chkPreview.Checked = true;
            chkPreview.CheckedByStar = "*";
            chkPreview.CheckedByYN = "Y";
            chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            chkPreview.Location = new System.Drawing.Point(219, 26);
            chkPreview.Name = "chkPreview";
            chkPreview.Size = new System.Drawing.Size(60, 16);
            chkPreview.TabIndex = 329;
            chkPreview.Text = "창유지";
            chkPreview.UseVisualStyleBackColor = false;
            // 
            // dimodeLabel60
            // 
            dimodeLabel60.AutoSize = true;
            dimodeLabel60.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel60.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel60.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel60.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            dimodeLabel60.Location = new System.Drawing.Point(55, 84);
            dimodeLabel60.Name = "dimodeLabel60";
            dimodeLabel60.Size = new System.Drawing.Size(53, 12);
            dimodeLabel60.TabIndex = 326;
            dimodeLabel60.Text = "출력일자";
            dimodeLabel60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dimodeLabel60.UseCustomBorder = false;
            // 
            // timePrintDate
            // 
            timePrintDate.BackColor = System.Drawing.Color.Transparent;
            timePrintDate.Location = new System.Drawing.Point(122, 79);
            timePrintDate.Name = "timePrintDate";
            timePrintDate.Size = new System.Drawing.Size(87, 21);
            timePrintDate.TabIndex = 325;
            timePrintDate.timeDateValue = "";
            // 
            // txtSPACE
            // 
            txtSPACE.BackColor = System.Drawing.SystemColors.Window;
            txtSPACE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSPACE.Location = new System.Drawing.Point(93, 25);
            txtSPACE.MaxLength = 5;
            txtSPACE.Name = "txtSPACE";
            txtSPACE.Size = new System.Drawing.Size(36, 21);
            txtSPACE.TabIndex = 318;
            txtSPACE.TabStop = false;
            txtSPACE.Text = " - ";
            txtSPACE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtSPACE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // dimodeLabel2
            // 
            dimodeLabel2.AutoSize = true;
            dimodeLabel2.BackColor = System.Drawing.Color.White;
            dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel2.Location = new System.Drawing.Point(189, 29);
            dimodeLabel2.Name = "dimodeLabel2";
            dimodeLabel2.Size = new System.Drawing.Size(17, 12);
            dimodeLabel2.TabIndex = 321;
            dimodeLabel2.Text = "호";
            dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeGroupBox2
            // 
            dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            dimodeGroupBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            dimodeGroupBox2.BorderColor = System.Drawing.Color.Gray;
            dimodeGroupBox2.BorderThickness = 1F;
            dimodeGroupBox2.Controls.Add(radioSELECT);
            dimodeGroupBox2.Controls.Add(radioSEARCH);
            dimodeGroupBox2.Controls.Add(radioCURRENT);
            dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            dimodeGroupBox2.GroupImage = null;
            dimodeGroupBox2.GroupTitle = "대상";
            dimodeGroupBox2.Location = new System.Drawing.Point(17, 107);
            dimodeGroupBox2.Name = "dimodeGroupBox2";
            dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            dimodeGroupBox2.PaintGroupBox = false;
            dimodeGroupBox2.RoundCorners = 3;
            dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            dimodeGroupBox2.ShadowControl = true;
            dimodeGroupBox2.ShadowThickness = 4;
            dimodeGroupBox2.Size = new System.Drawing.Size(188, 124);
            dimodeGroupBox2.TabIndex = 320;
            // 
            // cboYear
            // 
            cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboYear.FormattingEnabled = true;
            cboYear.Location = new System.Drawing.Point(21, 25);
            cboYear.Name = "cboYear";
            cboYear.Size = new System.Drawing.Size(67, 20);
            cboYear.TabIndex = 317;
            cboYear.TabStop = false;
            // 
            // txtNUMBER
            // 
            txtNUMBER.BackColor = System.Drawing.SystemColors.Window;
            txtNUMBER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtNUMBER.Location = new System.Drawing.Point(133, 25);
            txtNUMBER.MaxLength = 8;
            txtNUMBER.Name = "txtNUMBER";
            txtNUMBER.Size = new System.Drawing.Size(56, 21);
            txtNUMBER.TabIndex = 319;
            txtNUMBER.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // btn_Preview
            // 
            btn_Preview.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            btn_Preview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.미리보기;
            btn_Preview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            btn_Preview.ForeColor = System.Drawing.Color.Transparent;
            btn_Preview.Location = new System.Drawing.Point(301, 14);
            btn_Preview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.No;
            btn_Preview.Name = "btn_Preview";
            btn_Preview.Size = new System.Drawing.Size(91, 41);
            btn_Preview.TabIndex = 333;
            btn_Preview.Text = "미리보기";
            btn_Preview.UseVisualStyleBackColor = false;
            btn_Preview.Click += btnPreview_Click;
            // 
            // btnPrint
            // 
            btnPrint.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.미리보기;
            btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            btnPrint.ForeColor = System.Drawing.Color.Transparent;
            btnPrint.Location = new System.Drawing.Point(301, 59);
            btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.No;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(91, 41);
            btnPrint.TabIndex = 332;
            btnPrint.Text = "인쇄(&P)";
            btnPrint.UseVisualStyleBackColor = false;
            btnPrint.Click += btnPrint_Click;
            // 
            // btnClose
            // 
            btnClose.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.닫기;
            btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            btnClose.ForeColor = System.Drawing.Color.Transparent;
            btnClose.Location = new System.Drawing.Point(301, 104);
            btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.No;
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(91, 41);
            btnClose.TabIndex = 331;
            btnClose.Text = "닫기(&X)";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += 닫기_Click;
            // 
            // btnRangeSearch
            // 
            btnRangeSearch.BackColor = System.Drawing.Color.FromArgb(31, 82, 135);
            btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.일반;
            btnRangeSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnRangeSearch.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnRangeSearch.ForeColor = System.Drawing.Color.Transparent;
            btnRangeSearch.Location = new System.Drawing.Point(17, 237);
            btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.No;
            btnRangeSearch.Name = "btnRangeSearch";
            btnRangeSearch.Size = new System.Drawing.Size(127, 42);
            btnRangeSearch.TabIndex = 349;
            btnRangeSearch.Text = "출력 이력 보기";
            btnRangeSearch.UseVisualStyleBackColor = false;
            btnRangeSearch.Click += btnRangeSearch_Click;
            // 
            // txtTitle1
            // 
            txtTitle1.BackColor = System.Drawing.SystemColors.Window;
            txtTitle1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtTitle1.Location = new System.Drawing.Point(94, 53);
            txtTitle1.MaxLength = 20;
            txtTitle1.Name = "txtTitle1";
            txtTitle1.Size = new System.Drawing.Size(96, 21);
            txtTitle1.TabIndex = 351;
            txtTitle1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // dimodeLabel10
            // 
            dimodeLabel10.AutoSize = true;
            dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel10.Location = new System.Drawing.Point(23, 57);
            dimodeLabel10.Name = "dimodeLabel10";
            dimodeLabel10.Size = new System.Drawing.Size(65, 12);
            dimodeLabel10.TabIndex = 350;
            dimodeLabel10.Text = "이명후교회";
            dimodeLabel10.UseCustomBorder = false;
            // 
            // 이명증명서인쇄
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(478, 408);
            Controls.Add(chkPreview);
            Controls.Add(txtSPACE);
            Controls.Add(dimodeLabel2);
            Controls.Add(dimodeGroupBox2);
            Controls.Add(cboYear);
            Controls.Add(txtNUMBER);
            Name = "이명증명서인쇄";
            Text = "이명증명서인쇄";
            Load += 이명증명서인쇄_Load;
            FormClosed += 이명증명서인쇄_FormClosed;
            Controls.SetChildIndex(dimodeGroupBoxFill1, 0);
            Controls.SetChildIndex(txtNUMBER, 0);
            Controls.SetChildIndex(cboYear, 0);
            Controls.SetChildIndex(dimodeGroupBox2, 0);
            Controls.SetChildIndex(dimodeLabel2, 0);
            Controls.SetChildIndex(txtSPACE, 0);
            Controls.SetChildIndex(chkPreview, 0);
            dimodeGroupBoxFill1.ResumeLayout(false);
            dimodeGroupBoxFill1.PerformLayout();
            dimodeGroupBox2.ResumeLayout(false);
            dimodeGroupBox2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }


}
