/*
 * Prints baptism, infant-baptism or confirmation certificates for one or more church members and
 * logs each one it issues. On load the form fills the year list, takes its owning MDI form and
 * restores the separator, target mode and title from the registry. Preview and Print first set the
 * document type, then call PrintData. PrintData takes person IDs from the current member form, the
 * selected rows or the searched rows of the search-result pane, and in the "landerel" environment
 * it checks those people. For each person it gets the next issue number for the year and type,
 * adds that person's rows to _printTable and inserts a PROISSLIST record. It then hands the table
 * to a report form. Closing the form writes the options back to the registry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Text;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix;
using IxveNix.DataAccess;
using DimodeChurch.Forms.보기;
using  ThoughtWorks.QRCode;
using System.Drawing;
using IxveNix.Win;

namespace DimodeChurch.Forms.인쇄
{
    public class 세례입교증서인쇄 : DimodeBaseSDI
    {
        private DimodeComboBox cboYear;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeRadioButton radioSEARCH;
        private DimodeRadioButton radioCURRENT;
        private DimodeRadioButton radioSELECT;
        private DimodeTextBox txtSPACE;
        private DimodeLabel dimodeLabel60;
        private DimodeTimePicker timePrintDate;
        private DimodeCheckBox chkPreview;
        private DimodeTextBox txtTitle1;
        private DimodeLabel dimodeLabel10;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeRadioButton radio3;
        private DimodeRadioButton radio2;
        private DimodeRadioButton radio1;
        private DimodeRadioButton radio5;
        private DimodeButton btnRangeSearch;
        private DimodeLabel lblTitle;
        private DimodeTextBox txtTitle;
        private DimodeFlatButton btn_Preview;
        private DimodeFlatButton btnPrint;
        private DimodeFlatButton btnClose;
        private DimodeCheckBox chkNoPictureYn;

        /// <summary>
        /// Set from Owner in SetMdiform during Load; PrintData looks up the docked "검색결과" and
        /// personal-info forms in its _htDockingFormsNew table, so it must be set before any print.
        /// </summary>
        MDIForm _mdiForm = null;
        /// <summary>
        /// Rebuilt by InitData as an empty copy of the person query's columns, filled by SetData,
        /// then passed as the report's data source.
        /// </summary>
        private DataTable _printTable = null;
        /// <summary>
        /// One sequence value per person: PrintData resets it to 1 and SetData increments it once
        /// per call, so three people get SEQNO 1, 2 and 3.
        /// </summary>
        int _seqNo = 1;
        string _reportName = "";
        /// <summary>
        /// Document type string set from radio1, radio2 or radio5 by the Preview and Print
        /// handlers; it is the ISSTYPE used for numbering, the history record and the history
        /// search.
        /// </summary>
        string _reportGubun = "";

        private System.ComponentModel.IContainer components = null;


        public 세례입교증서인쇄()
        {
            InitializeComponent();

            // Runs after InitializeComponent, which assigns Name, so permissions are looked up
            // under this form's name.
            SetPermissions(Name);
        }


        #region 함수
        /// <summary>
        /// Fills cboYear; its text later serves as DOCUYEAR, as the certificate number prefix and,
        /// through Convert.ToDecimal, as the numeric year in the history record.
        /// </summary>
        private void FillCode()
        {
            try
            {
                DefineLists.FillYears(ref this.cboYear);
            }
            finally
            {
            }
        }

        private void 세례증명서인쇄_Load(object sender, EventArgs e)
        {
            try
            {
                FillCode();

                SetMdiform();

                GetReistryInformation();

                // The print date is reset on every load and is not kept in the registry.
                this.timePrintDate.timeDateValue = DimodeDate.GetServerYearMonthDay10();

                // The same report file is used for all three document types; the type only changes
                // which number series is used and what is recorded.
                _reportName = "3baptprncertificate.frx";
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


        #region 이벤트
        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // radio3 is hidden, so one of these three normally sets the type.
                if (radio1.Checked) _reportGubun = "세례증서";
                if (radio2.Checked) _reportGubun = "유아세례증서";
                if (radio5.Checked) _reportGubun = "입교증서";


                // Both buttons stay disabled while PrintData runs. PrintData catches its own
                // exceptions and returns normally even after a warning, so the buttons are
                // re-enabled in every case that reaches these lines.
                btn_Preview.Enabled = false;
                btnPrint.Enabled = false;
                PrintData(false);
                btn_Preview.Enabled = true;
                btnPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

            try
            {
                if (radio1.Checked) _reportGubun = "세례증서";
                if (radio2.Checked) _reportGubun = "유아세례증서";
                if (radio5.Checked) _reportGubun = "입교증서";

                btn_Preview.Enabled = false;
                btnPrint.Enabled = false;
                
                // Closing right after printing raises FormClosed, which saves the options to the
                // registry.
                PrintData(true);
                btn_Preview.Enabled = true;
                btnPrint.Enabled = true;
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                
            }
        }

        private void 닫기_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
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


        private void SetMdiform()
        {
            try
            {
                // A non-MDIForm owner makes this cast throw, and Load's catch reports it. A null
                // owner leaves _mdiForm null, so PrintData fails later and reports that error
                // instead.
                _mdiForm = (MDIForm)this.Owner;
            }
            finally
            {
            }
        }


        private void PrintData(bool printMode)
        {
            try
            {
                // Sequence numbers restart with each run, so SEQNO counts only the people in this
                // report.
                _seqNo = 1;

                StringBuilder scriptNotIncluded = new StringBuilder();
                // This check on the search-result pane applies in all three target modes,
                // including the current-member mode.
                bool isExistData = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
                if (isExistData == false)
                {
                    InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }
                if (radioCURRENT.Checked)
                {

                    #region 현재 교인 출력
                    string targetID = "";
                    string targetName = "";
                    // The registry names which personal-info form is active; an empty value falls
                    // back to "개인신상2".
                    string classValue = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    if (classValue.Equals(""))
                    {
                        classValue = "개인신상2";
                    }

                    if (classValue.Equals("개인신상2"))
                    {
                        targetID = ((개인신상2)_mdiForm._htDockingFormsNew["개인신상2"]).Getid();
                        targetName = ((개인신상2)_mdiForm._htDockingFormsNew["개인신상2"]).GetName();
                    }
                    else if (classValue.Equals("개인신상3"))
                    {
                        targetID = ((개인신상3)_mdiForm._htDockingFormsNew["개인신상3"]).Getid();
                        targetName = ((개인신상3)_mdiForm._htDockingFormsNew["개인신상3"]).GetName();
                    }

                    // Eligibility is checked only when the trimmed, lower-cased environment name
                    // is "landerel". Baptism and infant-baptism certificates require
                    // isLanderelBaptChurch, and confirmation certificates require
                    // isLanderelipGyoChurch. A failure stops the run before any number is issued
                    // or recorded.
                    if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                        if (radio1.Checked || radio2.Checked)
                        {
                            if (!PTable.isLanderelBaptChurch(targetID))
                            {
                                InformationMessage("타교회에서 세례 받은 분을 제외하세요.[" + targetName + "]");
                                return;
                            }
                        }

                        if (radio5.Checked)
                        {
                            if (!PTable.isLanderelipGyoChurch(targetID))
                            {
                                InformationMessage("신급이 입교가 아닌 분들을 제외하세요.[" + targetName + "]");
                                return;
                            }
                        }
                    }

                    // InitData must come before SetData, because SetData imports rows into the
                    // table created here.
                    InitData();

                    //
                    // 발급번호 추가 로직
                    //
                    int nextDocuNum = GetNextDocuNumber(this.cboYear.Text.Trim(), _reportGubun);

                    SetData(targetID, nextDocuNum);
                    string docuNumber = "";
                    // The issued number is the year text, the separator and the number; with
                    // separator " - " and number 7 it is the year followed by " - 7". SetData
                    // builds the same text for CERTIFICATENUMBER.
                    docuNumber = this.cboYear.Text + this.txtSPACE.Text + nextDocuNum.ToString();
                    // Numbers are issued and logged for preview as well as print, since nothing
                    // here depends on printMode. A year text that is not numeric makes
                    // Convert.ToDecimal throw, and the outer catch then skips the report.
                    string sqlStr = History.InsertProissList(_reportGubun, docuNumber, Convert.ToDecimal(this.cboYear.Text), nextDocuNum, Constants.Login.USERNAME, targetID.ToString(), targetName);
                    int retVal = DataAccess.Execute(sqlStr, this.Name, "저장", targetID, targetName);
                    #endregion
                }
                else if (radioSELECT.Checked)
                {
                    #region 선택된 교인 출력
                    isExistData = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if (isExistData == false)
                    {
                        InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }
                    // Brings the search-result pane forward before its selected IDs are read.
                    this._mdiForm.ShowResForm("검색결과");
                    ArrayList selectedPIDs = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();

                    // Unlike the current-member mode, every person who fails the check is
                    // collected first, so the message lists all of them at once.
                    if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                        if (radio1.Checked || radio2.Checked)
                        {
                            scriptNotIncluded = new StringBuilder();
                            foreach (string personID in selectedPIDs)
                            {
                                if (!PTable.isLanderelBaptChurch(personID))
                                {
                                    string personName = PTable.GetNameById(personID);
                                    scriptNotIncluded.Append("[" + personName + "] ");
                                }
                            }
                            // Each appended entry is at least "[] ", three characters, so a length
                            // above 1 means at least one person failed.
                            if (scriptNotIncluded.Length > 1)
                            {
                                InformationMessage("타교회에서 세례 받은 분을 제외하세요." + scriptNotIncluded.ToString());
                                return;
                            }
                        }

                        if (radio5.Checked)
                        {
                            scriptNotIncluded = new StringBuilder();
                            foreach (string personID in selectedPIDs)
                            {
                                if (!PTable.isLanderelipGyoChurch(personID))
                                {
                                    string personName = PTable.GetNameById(personID);
                                    scriptNotIncluded.Append("[" + personName + "] ");
                                }
                            }
                            if (scriptNotIncluded.Length > 1)
                            {
                                InformationMessage("신급이 입교가 아닌 분들을 제외하세요. " + scriptNotIncluded.ToString());
                                return;
                            }
                        }
                    }

                    InitData();

                    int docuNum = 1;
                    // Each pass inserts its history row before the next GetNextDocuNumber call,
                    // and that insert is what moves MAX(DOCUNUM) up. If the highest stored number
                    // is 4, the first person gets 5 and the second gets 6.
                    foreach (string targetID in selectedPIDs)
                    {
                        //
                        // 발급번호 추가 로직
                        //
                        docuNum = GetNextDocuNumber(this.cboYear.Text.Trim(), _reportGubun);

                        SetData(targetID, docuNum);
                        string targetName = PTable.GetNameById(targetID);

                        string docuNumber = "";
                        docuNumber = this.cboYear.Text + this.txtSPACE.Text + docuNum.ToString();
                        string sqlStr = History.InsertProissList(_reportGubun, docuNumber, Convert.ToDecimal(this.cboYear.Text), docuNum, Constants.Login.USERNAME, targetID.ToString(), targetName);
                        int retVal = DataAccess.Execute(sqlStr, this.Name, "저장", targetID, targetName);
                    }

                    #endregion
                }
                else if (radioSEARCH.Checked)
                {
                    #region 검색된 교인 출력
                    this._mdiForm.ShowResForm("검색결과");
                    // Apart from the IsExistData check at the start, this mode has no separate
                    // emptiness check; an empty list produces a report with no rows.
                    ArrayList searchedPIDs = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();

                    if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                        if (radio1.Checked || radio2.Checked)
                        {
                            scriptNotIncluded = new StringBuilder();
                            foreach (string personID in searchedPIDs)
                            {
                                if (!PTable.isLanderelBaptChurch(personID))
                                {
                                    string personName = PTable.GetNameById(personID);
                                    scriptNotIncluded.Append("[" + personName + "] ");
                                }
                            }
                            if (scriptNotIncluded.Length > 1)
                            {
                                InformationMessage("타교회에서 세례 받은 분을 제외하세요." + scriptNotIncluded.ToString());
                                return;
                            }
                        }

                        if (radio5.Checked)
                        {
                            scriptNotIncluded = new StringBuilder();
                            foreach (string personID in searchedPIDs)
                            {
                                if (!PTable.isLanderelipGyoChurch(personID))
                                {
                                    string personName = PTable.GetNameById(personID);
                                    scriptNotIncluded.Append("[" + personName + "] ");
                                }
                            }
                            if (scriptNotIncluded.Length > 1)
                            {
                                InformationMessage("신급이 입교가 아닌 분들을 제외하세요. " + scriptNotIncluded.ToString());
                                return;
                            }
                        }
                    }

                    InitData();

                    int docuNum = 1;
                    foreach (string targetID in searchedPIDs)
                    {
                        //
                        // 발급번호 추가 로직
                        //
                        docuNum = GetNextDocuNumber(this.cboYear.Text.Trim(), _reportGubun);

                        SetData(targetID, docuNum);
                        string targetName = PTable.GetNameById(targetID);

                        string docuNumber = "";
                        docuNumber = this.cboYear.Text + this.txtSPACE.Text + docuNum.ToString();
                        string sqlStr = History.InsertProissList(_reportGubun, docuNumber, Convert.ToDecimal(this.cboYear.Text), docuNum, Constants.Login.USERNAME, targetID.ToString(), targetName);
                        int retVal = DataAccess.Execute(sqlStr, this.Name, "저장", targetID, targetName);
                    }
                    #endregion
                }

                DimodeChurch.Forms.공통.새레포트출력 dimodeReportForm = new DimodeChurch.Forms.공통.새레포트출력();
                // The report form can close this dialog through CallBackGetCode.
                dimodeReportForm.FormSendEvent += new DimodeChurch.Forms.공통.새레포트출력.FormSendDataHandler(this.CallBackGetCode);
                if (this.chkNoPictureYn.Checked)
                {
                    // When the box is unchecked, the flag keeps the report form's own default.
                    dimodeReportForm._tNoPicYn = "Y";
                }

                dimodeReportForm._reportName = _reportName;
                dimodeReportForm._dataTable = _printTable;
                dimodeReportForm._printDate = this.timePrintDate.timeDateValue;
                dimodeReportForm._printMode = printMode;
                dimodeReportForm._title = this.txtTitle.Text;
                dimodeReportForm._subTitle = this.txtTitle1.Text.Trim();
                // 출력시 자동으로 창닫기 옵션
                if (printMode)
                {
                    dimodeReportForm._screenKeep = false;
                }
                else
                {
                    if (this.chkPreview.Checked)
                    {
                        dimodeReportForm._screenKeep = true;
                    }
                    else
                    {
                        dimodeReportForm._screenKeep = false;
                    }
                }
                // Shown non-modally, so this handler returns while the report is still open.
                dimodeReportForm.Show();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void InitData()
        {
            try
            {
                // The "-1" query is used only for its column layout; Clone copies the columns but
                // no rows, so the print table starts empty.
                DataSet ds = DataAccess.GetDataSet(PTable.GetPQueryNew(StDf.USEENCYPTOPT, Constants.EVNKEY, "-1", false));
                DataTable dt = ds.Tables[0];
                _printTable = dt.Clone();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void SetData(string targetPID, int targetNumber)
        {
            try
            {
                // Uses the same query as InitData, so the fetched rows match the columns of
                // _printTable for ImportRow.
                DataSet ds = DataAccess.GetDataSet(PTable.GetPQueryNew(StDf.USEENCYPTOPT, Constants.EVNKEY, targetPID.ToString(), false));
                DataTable dt = ds.Tables[0];

                foreach (DataRow dr in dt.Rows)
                {
                    // The four parts are joined with single spaces; "A", "B", "C", "D" gives "A B
                    // C D". A DBNull part becomes an empty string, so a missing GUGUN gives "A  C
                    // D".
                    dr["ADDR"] = dr["SIDO"] + " " + dr["GUGUN"] + " " + dr["DONG"] + " " + dr["BUNJI"];
                    dr["SEQNO"] = _seqNo;
                    // Both branches write the same text, so the environment makes no difference
                    // here.
                    if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                        dr["CERTIFICATENUMBER"] = this.cboYear.Text + this.txtSPACE.Text + targetNumber.ToString();
                    }
                    else
                    {
                        dr["CERTIFICATENUMBER"] = this.cboYear.Text + this.txtSPACE.Text + targetNumber.ToString();
                    }
                    // ImportRow copies the row, including the edits above, into _printTable; the
                    // fetched DataSet is not kept.
                    _printTable.ImportRow(dr);
                }
                // Incremented once per person, even when the query returns no rows or several
                // rows.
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

        private void InitDataOrgXi()
        {
            try
            {
                // Same as InitData, except that the column layout comes from GetPersonQueryType1.
                DataSet ds = DataAccess.GetDataSet(PTable.GetPersonQueryType1("-1", false));
                DataTable dt = ds.Tables[0];
                _printTable = dt.Clone();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void SetDataOrgXi(string targetPID, int targetNumber)
        {
            try
            {
                // Same steps as SetData, using GetPersonQueryType1 and with no environment branch.
                DataSet ds = DataAccess.GetDataSet(PTable.GetPersonQueryType1(targetPID.ToString(), false));
                DataTable dt = ds.Tables[0];
                foreach (DataRow dr in dt.Rows)
                {
                    dr["ADDR"] = dr["SIDO"] + " " + dr["GUGUN"] + " " + dr["DONG"] + " " + dr["BUNJI"];
                    dr["SEQNO"] = _seqNo;
                    dr["CERTIFICATENUMBER"] = this.cboYear.Text + this.txtSPACE.Text + targetNumber.ToString();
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

        private void GetReistryInformation()
        {
            try
            {
                // An empty stored separator falls back to " - ", which matches the designer
                // default for txtSPACE.
                if (DimodeRegistry.GetRigistryProfile("BAPTPRINTCERTIFICATE", "SPACE").Equals(""))
                    this.txtSPACE.Text = " - ";
                else
                    this.txtSPACE.Text = DimodeRegistry.GetRigistryProfile("BAPTPRINTCERTIFICATE", "SPACE");

                // An unknown or empty SELECT value falls back to the current-member mode.
                if (DimodeRegistry.GetRigistryProfile("BAPTPRINTCERTIFICATE", "SELECT").Equals("CURRENT"))
                    this.radioCURRENT.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("BAPTPRINTCERTIFICATE", "SELECT").Equals("SEARCH"))
                    this.radioSEARCH.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("BAPTPRINTCERTIFICATE", "SELECT").Equals("SELECT"))
                    this.radioSELECT.Checked = true;
                else
                    this.radioCURRENT.Checked = true;

                this.txtTitle.Text = DimodeRegistry.GetRigistryProfile("BAPTPRINTCERTIFICATE", "TITLE");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void SetReistryInformation()
        {
            try
            {
                // Only the target mode that is checked is saved. If none is checked, the old
                // SELECT value is left in place.
                DimodeRegistry.SetRegistryProfile("BAPTPRINTCERTIFICATE", "SPACE", this.txtSPACE.Text);

                if (this.radioCURRENT.Checked)
                    DimodeRegistry.SetRegistryProfile("BAPTPRINTCERTIFICATE", "SELECT", "CURRENT");
                else if (this.radioSEARCH.Checked)
                    DimodeRegistry.SetRegistryProfile("BAPTPRINTCERTIFICATE", "SELECT", "SEARCH");
                else if (this.radioSELECT.Checked)
                    DimodeRegistry.SetRegistryProfile("BAPTPRINTCERTIFICATE", "SELECT", "SELECT");

                DimodeRegistry.SetRegistryProfile("BAPTPRINTCERTIFICATE", "TITLE", this.txtTitle.Text);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void 세례증명서인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close path, including the automatic close after Print and the close
            // requested through CallBackGetCode.
            SetReistryInformation();
        }

        private void timePrintDate_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }

        private void CallBackGetCode(string code, string cont, bool close)
        {
            try
            {
                // code and cont are not used; only the close flag matters.
                if (close)
                {
                    this.Close();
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

        //출력 이력 조회
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The search dialog is modal and filtered by _reportGubun, the type used by the
                // last preview or print; before any run, the type is empty.
                DimodeChurch.Forms.검색.증명서검색 증명서검색폼 = new DimodeChurch.Forms.검색.증명서검색();
                증명서검색폼._isType = _reportGubun;
                증명서검색폼.ShowDialog();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void timeTitle1_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }


        #region 발급 이력 관련

        /// <summary>
        /// 발급번호를 가지고 온다.
        /// </summary>
        private int GetNextDocuNumber(string year, string gbn)
        {
            // This method has no catch, so database errors surface in PrintData's catch, and no
            // report is shown for that run.
            int targetNumber = 0;
            try
            {
                StringBuilder script = new StringBuilder();
                // Returns the highest DOCUNUM for this type and year plus one, so the first
                // certificate of a year is 1. Single quotes in either value are doubled so they
                // stay inside the SQL string literals.
                script.AppendLine("SELECT isnull(MAX(DOCUNUM), 0) + 1 FROM PROISSLIST WHERE ISSTYPE = '" + (gbn ?? "").Replace("'", "''") + "' AND DOCUYEAR ='" + (year ?? "").Replace("'", "''") + "'");

                targetNumber = Code.GetNumberFromDataBaseType2(script.ToString());
            }
            finally
            {

            }
            return targetNumber;
        }
        
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, then lets the base class release the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// dimodeGroupBoxFill1 is not declared in this class but is filled here. The separator,
        /// date, title, subtitle, radio3 and history-button controls are hidden, so their values
        /// come from the registry or from Load. By default radio1, radioCURRENT and chkPreview are
        /// checked.
        /// </summary>
        private void InitializeComponent() {
            cboYear = new DimodeComboBox();
            dimodeGroupBox2 = new DimodeGroupBox();
            radioSELECT = new DimodeRadioButton();
            radioSEARCH = new DimodeRadioButton();
            radioCURRENT = new DimodeRadioButton();
            txtSPACE = new DimodeTextBox();
            dimodeLabel60 = new DimodeLabel();
            timePrintDate = new DimodeTimePicker();
            chkPreview = new DimodeCheckBox();
            txtTitle1 = new DimodeTextBox();
            dimodeLabel10 = new DimodeLabel();
            dimodeGroupBox1 = new DimodeGroupBox();
            radio5 = new DimodeRadioButton();
            radio3 = new DimodeRadioButton();
            radio2 = new DimodeRadioButton();
            radio1 = new DimodeRadioButton();
            btnRangeSearch = new DimodeButton();
            lblTitle = new DimodeLabel();
            txtTitle = new DimodeTextBox();
            btn_Preview = new DimodeFlatButton();
            btnPrint = new DimodeFlatButton();
            btnClose = new DimodeFlatButton();
            chkNoPictureYn = new DimodeCheckBox();
            dimodeGroupBoxFill1.SuspendLayout();
            dimodeGroupBox2.SuspendLayout();
            dimodeGroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            dimodeGroupBoxFill1.Controls.Add(chkNoPictureYn);
            dimodeGroupBoxFill1.Controls.Add(btn_Preview);
            dimodeGroupBoxFill1.Controls.Add(btnPrint);
            dimodeGroupBoxFill1.Controls.Add(btnClose);
            dimodeGroupBoxFill1.Controls.Add(lblTitle);
            dimodeGroupBoxFill1.Controls.Add(txtTitle);
            dimodeGroupBoxFill1.Controls.Add(btnRangeSearch);
            dimodeGroupBoxFill1.Controls.Add(dimodeGroupBox1);
            dimodeGroupBoxFill1.Controls.Add(txtTitle1);
            dimodeGroupBoxFill1.Controls.Add(dimodeLabel10);
            dimodeGroupBoxFill1.Controls.Add(chkPreview);
            dimodeGroupBoxFill1.Controls.Add(dimodeLabel60);
            dimodeGroupBoxFill1.Controls.Add(timePrintDate);
            dimodeGroupBoxFill1.Controls.Add(txtSPACE);
            dimodeGroupBoxFill1.Controls.Add(dimodeGroupBox2);
            dimodeGroupBoxFill1.Controls.Add(cboYear);
            dimodeGroupBoxFill1.Size = new System.Drawing.Size(529, 432);
            // 
            // cboYear
            // 
            cboYear.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboYear.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboYear.DropDownStyle = ComboBoxStyle.DropDownList;
            cboYear.FormattingEnabled = true;
            cboYear.Location = new System.Drawing.Point(12, 16);
            cboYear.Name = "cboYear";
            cboYear.Size = new System.Drawing.Size(67, 20);
            cboYear.TabIndex = 10;
            cboYear.TabStop = false;
            // 
            // dimodeGroupBox2
            // 
            dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            dimodeGroupBox2.BorderColor = System.Drawing.Color.Gray;
            dimodeGroupBox2.BorderThickness = 1F;
            dimodeGroupBox2.Controls.Add(radioSELECT);
            dimodeGroupBox2.Controls.Add(radioSEARCH);
            dimodeGroupBox2.Controls.Add(radioCURRENT);
            dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            dimodeGroupBox2.GroupImage = null;
            dimodeGroupBox2.GroupTitle = "대상";
            dimodeGroupBox2.Location = new System.Drawing.Point(203, 49);
            dimodeGroupBox2.Name = "dimodeGroupBox2";
            dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            dimodeGroupBox2.PaintGroupBox = false;
            dimodeGroupBox2.RoundCorners = 3;
            dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            dimodeGroupBox2.ShadowControl = true;
            dimodeGroupBox2.ShadowThickness = 4;
            dimodeGroupBox2.Size = new System.Drawing.Size(139, 164);
            dimodeGroupBox2.TabIndex = 11;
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
            // txtSPACE
            // 
            txtSPACE.BackColor = System.Drawing.SystemColors.Window;
            txtSPACE.BorderStyle = BorderStyle.FixedSingle;
            txtSPACE.Location = new System.Drawing.Point(84, 16);
            txtSPACE.MaxLength = 5;
            txtSPACE.Name = "txtSPACE";
            txtSPACE.Size = new System.Drawing.Size(36, 21);
            txtSPACE.TabIndex = 10;
            txtSPACE.TabStop = false;
            txtSPACE.Text = " - ";
            txtSPACE.TextAlign = HorizontalAlignment.Center;
            txtSPACE.TextBoxType = DimodeTextBox.TxtBoxType.General;
            txtSPACE.Visible = false;
            // 
            // dimodeLabel60
            // 
            dimodeLabel60.AutoSize = true;
            dimodeLabel60.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel60.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel60.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel60.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dimodeLabel60.Location = new System.Drawing.Point(19, 281);
            dimodeLabel60.Name = "dimodeLabel60";
            dimodeLabel60.Size = new System.Drawing.Size(53, 12);
            dimodeLabel60.TabIndex = 309;
            dimodeLabel60.Text = "출력일자";
            dimodeLabel60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dimodeLabel60.UseCustomBorder = false;
            dimodeLabel60.Visible = false;
            // 
            // timePrintDate
            // 
            timePrintDate.BackColor = System.Drawing.Color.Transparent;
            timePrintDate.Location = new System.Drawing.Point(77, 277);
            timePrintDate.Name = "timePrintDate";
            timePrintDate.Size = new System.Drawing.Size(65, 21);
            timePrintDate.TabIndex = 308;
            timePrintDate.timeDateValue = "";
            timePrintDate.Visible = false;
            timePrintDate.userEventHandler_DateChanged += timePrintDate_userEventHandler_DateChanged;
            // 
            // chkPreview
            // 
            chkPreview.AutoSize = true;
            chkPreview.BackColor = System.Drawing.Color.Transparent;
            chkPreview.Checked = true;
            chkPreview.CheckedByStar = "*";
            chkPreview.CheckedByYN = "Y";
            chkPreview.CheckState = CheckState.Checked;
            chkPreview.Location = new System.Drawing.Point(345, 56);
            chkPreview.Name = "chkPreview";
            chkPreview.Size = new System.Drawing.Size(60, 16);
            chkPreview.TabIndex = 317;
            chkPreview.Text = "창유지";
            chkPreview.UseVisualStyleBackColor = true;
            // 
            // txtTitle1
            // 
            txtTitle1.BackColor = System.Drawing.SystemColors.Window;
            txtTitle1.BorderStyle = BorderStyle.FixedSingle;
            txtTitle1.Location = new System.Drawing.Point(77, 249);
            txtTitle1.MaxLength = 20;
            txtTitle1.Name = "txtTitle1";
            txtTitle1.Size = new System.Drawing.Size(120, 21);
            txtTitle1.TabIndex = 319;
            txtTitle1.TextBoxType = DimodeTextBox.TxtBoxType.General;
            txtTitle1.Visible = false;
            // 
            // dimodeLabel10
            // 
            dimodeLabel10.AutoSize = true;
            dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel10.Location = new System.Drawing.Point(20, 253);
            dimodeLabel10.Name = "dimodeLabel10";
            dimodeLabel10.Size = new System.Drawing.Size(41, 12);
            dimodeLabel10.TabIndex = 318;
            dimodeLabel10.Text = "제출처";
            dimodeLabel10.UseCustomBorder = false;
            dimodeLabel10.Visible = false;
            // 
            // dimodeGroupBox1
            // 
            dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            dimodeGroupBox1.BorderThickness = 1F;
            dimodeGroupBox1.Controls.Add(radio5);
            dimodeGroupBox1.Controls.Add(radio3);
            dimodeGroupBox1.Controls.Add(radio2);
            dimodeGroupBox1.Controls.Add(radio1);
            dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            dimodeGroupBox1.GroupImage = null;
            dimodeGroupBox1.GroupTitle = "문서형식";
            dimodeGroupBox1.Location = new System.Drawing.Point(12, 49);
            dimodeGroupBox1.Name = "dimodeGroupBox1";
            dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            dimodeGroupBox1.PaintGroupBox = false;
            dimodeGroupBox1.RoundCorners = 3;
            dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            dimodeGroupBox1.ShadowControl = true;
            dimodeGroupBox1.ShadowThickness = 4;
            dimodeGroupBox1.Size = new System.Drawing.Size(187, 164);
            dimodeGroupBox1.TabIndex = 320;
            // 
            // radio5
            // 
            radio5.AutoSize = true;
            radio5.BackColor = System.Drawing.Color.Transparent;
            radio5.Location = new System.Drawing.Point(16, 90);
            radio5.Name = "radio5";
            radio5.Size = new System.Drawing.Size(71, 16);
            radio5.TabIndex = 18;
            radio5.Text = "입교증서";
            radio5.UseVisualStyleBackColor = true;
            // 
            // radio3
            // 
            radio3.AutoSize = true;
            radio3.BackColor = System.Drawing.Color.Transparent;
            radio3.Location = new System.Drawing.Point(16, 170);
            radio3.Name = "radio3";
            radio3.Size = new System.Drawing.Size(107, 16);
            radio3.TabIndex = 16;
            radio3.Text = "세례입교증명서";
            radio3.UseVisualStyleBackColor = true;
            radio3.Visible = false;
            // 
            // radio2
            // 
            radio2.AutoSize = true;
            radio2.BackColor = System.Drawing.Color.Transparent;
            radio2.Location = new System.Drawing.Point(16, 60);
            radio2.Name = "radio2";
            radio2.Size = new System.Drawing.Size(95, 16);
            radio2.TabIndex = 15;
            radio2.Text = "유아세례증서";
            radio2.UseVisualStyleBackColor = true;
            // 
            // radio1
            // 
            radio1.AutoSize = true;
            radio1.BackColor = System.Drawing.Color.Transparent;
            radio1.Checked = true;
            radio1.Location = new System.Drawing.Point(16, 34);
            radio1.Name = "radio1";
            radio1.Size = new System.Drawing.Size(71, 16);
            radio1.TabIndex = 14;
            radio1.TabStop = true;
            radio1.Text = "세례증서";
            radio1.UseVisualStyleBackColor = true;
            // 
            // btnRangeSearch
            // 
            btnRangeSearch.ButtonType = DimodeButton.BtnType.New2015;
            btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            btnRangeSearch.Location = new System.Drawing.Point(12, 438);
            btnRangeSearch.MessageBoxType = DimodeButton.MsgType.None;
            btnRangeSearch.Name = "btnRangeSearch";
            btnRangeSearch.Size = new System.Drawing.Size(181, 32);
            btnRangeSearch.TabIndex = 321;
            btnRangeSearch.Text = "출력 이력 보기";
            btnRangeSearch.Visible = false;
            btnRangeSearch.Click += btnRangeSearch_Click;
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.BackColor = System.Drawing.Color.Transparent;
            lblTitle.CustomDefaultBorderColor = System.Drawing.Color.Black;
            lblTitle.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            lblTitle.Location = new System.Drawing.Point(20, 226);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(29, 12);
            lblTitle.TabIndex = 324;
            lblTitle.Text = "제목";
            lblTitle.UseCustomBorder = false;
            lblTitle.Visible = false;
            // 
            // txtTitle
            // 
            txtTitle.BackColor = System.Drawing.SystemColors.Window;
            txtTitle.BorderStyle = BorderStyle.FixedSingle;
            txtTitle.Location = new System.Drawing.Point(77, 222);
            txtTitle.MaxLength = 60;
            txtTitle.Name = "txtTitle";
            txtTitle.Size = new System.Drawing.Size(120, 21);
            txtTitle.TabIndex = 323;
            txtTitle.TextBoxType = DimodeTextBox.TxtBoxType.General;
            txtTitle.Visible = false;
            // 
            // btn_Preview
            // 
            btn_Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            btn_Preview.ButtonType = DimodeFlatButton.BtnType.Print2;
            btn_Preview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            btn_Preview.FlatStyle = FlatStyle.Flat;
            btn_Preview.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            btn_Preview.ForeColor = System.Drawing.Color.Transparent;
            btn_Preview.Location = new System.Drawing.Point(425, 56);
            btn_Preview.MessageBoxType = DimodeFlatButton.MsgType.None;
            btn_Preview.Name = "btn_Preview";
            btn_Preview.Size = new System.Drawing.Size(91, 41);
            btn_Preview.TabIndex = 334;
            btn_Preview.Text = "미리보기";
            btn_Preview.UseVisualStyleBackColor = false;
            btn_Preview.Click += btnPreview_Click;
            // 
            // btnPrint
            // 
            btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            btnPrint.ButtonType = DimodeFlatButton.BtnType.Print2;
            btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            btnPrint.FlatStyle = FlatStyle.Flat;
            btnPrint.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            btnPrint.ForeColor = System.Drawing.Color.Transparent;
            btnPrint.Location = new System.Drawing.Point(425, 101);
            btnPrint.MessageBoxType = DimodeFlatButton.MsgType.None;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(91, 41);
            btnPrint.TabIndex = 333;
            btnPrint.Text = "인쇄(&P)";
            btnPrint.UseVisualStyleBackColor = false;
            btnPrint.Click += btnPrint_Click;
            // 
            // btnClose
            // 
            btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            btnClose.ButtonType = DimodeFlatButton.BtnType.Close2;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            btnClose.ForeColor = System.Drawing.Color.Transparent;
            btnClose.Location = new System.Drawing.Point(425, 146);
            btnClose.MessageBoxType = DimodeFlatButton.MsgType.None;
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(91, 41);
            btnClose.TabIndex = 332;
            btnClose.Text = "닫기(&X)";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;
            // 
            // chkNoPictureYn
            // 
            chkNoPictureYn.AutoSize = true;
            chkNoPictureYn.BackColor = System.Drawing.Color.Transparent;
            chkNoPictureYn.CheckedByStar = "";
            chkNoPictureYn.CheckedByYN = "N";
            chkNoPictureYn.Location = new System.Drawing.Point(345, 84);
            chkNoPictureYn.Name = "chkNoPictureYn";
            chkNoPictureYn.Size = new System.Drawing.Size(72, 16);
            chkNoPictureYn.TabIndex = 335;
            chkNoPictureYn.Text = "직인생략";
            chkNoPictureYn.UseVisualStyleBackColor = true;
            // 
            // 세례입교증서인쇄
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            ClientSize = new System.Drawing.Size(529, 432);
            Name = "세례입교증서인쇄";
            Text = "세례입교증 인쇄";
            FormClosed += new FormClosedEventHandler(세례증명서인쇄_FormClosed);
            Load += new EventHandler(세례증명서인쇄_Load);
            dimodeGroupBoxFill1.ResumeLayout(false);
            dimodeGroupBoxFill1.PerformLayout();
            dimodeGroupBox2.ResumeLayout(false);
            dimodeGroupBox2.PerformLayout();
            dimodeGroupBox1.ResumeLayout(false);
            dimodeGroupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
