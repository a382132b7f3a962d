/*
 * Builds certificate print data for church members and passes it to a report form. On load it
 * fills the year list, keeps the owning MDIForm and restores the separator, next number and target
 * mode from the registry. Preview and Print check the number, then call PrintDataFastReport or
 * PrintData depending on Constants.USEFASTREPORT. Both paths collect member PIDs for the chosen
 * target, reset _printTable with InitData or InitDataFastReport, then add rows for each PID with
 * SetData or SetDataFastReport. The FastReport path also logs printed certificates and opens the
 * report form. FormClosed writes the separator, number and target mode back to the registry.
 */
namespace DimodeChurch.Forms.인쇄
{
    using IxveNix.Win;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Certificate print screen. The number in txtNUMBER moves forward by one for each printed
    /// target and is saved to the registry when the form closes, so the next session continues from
    /// the last unused number.
    /// </summary>
    public class 제직임명장인쇄 : DimodeBaseSDI
    {
        // from Designer
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeFlatButton btnRangeSearch;
        private DimodeFlatButton btn_Preview;
        private DimodeFlatButton btnPrint;
        private DimodeFlatButton btnClose;
        private DimodeCheckBox chkPreview;
        /// <summary>
        /// Separator placed between year and number in the certificate text. It is capped at 5
        /// characters and defaults to " - ".
        /// </summary>
        private DimodeTextBox txtSPACE;
        private DimodeLabel dimodeLabel2;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeRadioButton radioSELECT;
        private DimodeRadioButton radioSEARCH;
        private DimodeRadioButton radioCURRENT;
        /// <summary>
        /// Year prefix of the certificate number. The history path also converts its Text to
        /// decimal, so an empty Text makes Convert.ToDecimal throw.
        /// </summary>
        private DimodeComboBox cboYear;
        /// <summary>
        /// Next certificate number, kept as text and capped at 8 characters. It is read at the
        /// start of each run and written back after the run.
        /// </summary>
        private DimodeTextBox txtNUMBER;
        private DimodeGroupBox dimodeGroupBox3;
        private DimodeRadioButton radioHB;
        private DimodeRadioButton radioHH;
        private DimodeRadioButton radioHAll;
        private DimodeDateTimePicker timeIODateStart;
        private DimodeLabel dimodeLabel1;
        private DimodeRadioButton radioCHB;
        private DimodeRadioButton radioCH;
        private DimodeRadioButton radioC;
        private DimodeRadioButton radioALL;
        private DimodeLabel dimodeLabel60;
        private DimodeTimePicker timePrintDate;
        /// <summary>
        /// Row sequence within one report run. SetData and SetDataFastReport raise it once per
        /// target.
        /// </summary>
        private int _seqNo = 1;
        /// <summary>
        /// Set once in Load. The PrintData paths read docked forms from its _htDockingFormsNew
        /// table by key, such as "검색결과", "개인신상2" and "개인신상3".
        /// </summary>
        private MDIForm _mdiForm = null;
        /// <summary>
        /// Rows for the current report run. InitData or InitDataFastReport replaces it, SetData or
        /// SetDataFastReport appends to it, and PrintDataFastReport hands it to the report form.
        /// </summary>
        private DataTable _printTable = null;
        private IContainer components = null;

        public 제직임명장인쇄()
        {
            // Creates the controls and wires the Load, FormClosed and button Click handlers.
            this.InitializeComponent();
        }

        private void 제직임명장인쇄_Load(object sender, EventArgs e)
        {
            try
            {
                // The year list is filled first so cboYear has items before anything else reads
                // it.
                this.FillCode();

                // The owner must be the MDIForm. Every later lookup of docked forms goes through
                // it.
                this._mdiForm = (MDIForm)this.Owner;

                // The visible date fields start from today's month start and the server date. The
                // server date becomes _printDate on the report form.
                var date = DimodeDate.GetTodayType1();

                this.timeIODateStart.Value = DimodeDate.GetMonthStartDateType1(date);
                this.timePrintDate.timeDateValue = DimodeDate.GetServerYearMonthDay10();
                // Runs last so the stored separator, number and target override the designer
                // defaults.
                this.GetReistryInformation();

            }
            catch (Exception ex)
            {
                // Load errors are shown in a message and not rethrown, so the form still opens.
                // _mdiForm may then be null if the cast had not run yet.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void FillCode()
        {
            try
            {
                // FillYears takes cboYear by ref and fills its items.
                DefineLists.FillYears(ref cboYear);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing raises FormClosed, so leaving through this button also saves the current
                // values.
                this.Close();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Reads three keys from the CERTIFICATEPRINT section: SPACE, CVNAMEIMMYUNGNUMBER and
        /// SELECT. SetReistryInformation writes the same keys.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                // An empty stored separator falls back to " - ". Any non-empty stored value,
                // including spaces, is used as it is.
                if (DimodeRegistry.GetRigistryProfile("CERTIFICATEPRINT", "SPACE").Equals(""))
                    txtSPACE.Text = " - ";
                else
                    txtSPACE.Text = DimodeRegistry.GetRigistryProfile("CERTIFICATEPRINT", "SPACE");

                // Restored as raw text and may be empty. The print paths treat empty as 1.
                txtNUMBER.Text = DimodeRegistry.GetRigistryProfile("CERTIFICATEPRINT", "CVNAMEIMMYUNGNUMBER");

                // A missing or unknown target value falls back to CURRENT.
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
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void 제직임명장인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saving happens on close. The print path closes the form, so the advanced number is
            // kept for the next session.
            this.SetReistryInformation();
        }

        /// <summary>
        /// Writes the separator, number and target mode to the same keys GetReistryInformation
        /// reads.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                // An empty separator is stored as empty. On the next load it falls back to " - ".
                DimodeRegistry.SetRegistryProfile("CERTIFICATEPRINT", "SPACE", txtSPACE.Text);
                DimodeRegistry.SetRegistryProfile("CERTIFICATEPRINT", "CVNAMEIMMYUNGNUMBER", txtNUMBER.Text);

                // If no target radio is checked, the stored value is left unchanged.
                if (radioCURRENT.Checked)
                    DimodeRegistry.SetRegistryProfile("CERTIFICATEPRINT", "SELECT", "CURRENT");
                else if (radioSEARCH.Checked)
                    DimodeRegistry.SetRegistryProfile("CERTIFICATEPRINT", "SELECT", "SEARCH");
                else if (radioSELECT.Checked)
                    DimodeRegistry.SetRegistryProfile("CERTIFICATEPRINT", "SELECT", "SELECT");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btn_Preview_Click(object sender, EventArgs e)
        {
            try
            {
                // In the "landerel" environment, preview skips the number check. SetDataFastReport
                // also leaves CERTIFICATENUMBER as the query returned it there. Print always
                // checks.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                }
                else
                {
                    // "0" is rejected along with empty. Other text is passed on to the number
                    // parse.
                    if (txtNUMBER.Text.Equals("") || txtNUMBER.Text.Equals("0"))
                    {
                        this.InformationMessage("발행호수를 입력해 주세요.");
                        return;
                    }
                }
                    
                // Both buttons stay disabled while the report table is built, so a second run
                // cannot start part way through.
                this.btn_Preview.Enabled = false;
                this.btnPrint.Enabled = false;

                // The FastReport path opens a report form. The other path only builds _printTable.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    this.PrintDataFastReport(false);
                }
                else
                {
                    this.PrintData(false);
                }
                                
                // PrintDataFastReport and PrintData catch their own exceptions, so control
                // normally reaches these lines and the buttons come back even after an error.
                this.btn_Preview.Enabled = true;
                this.btnPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.btn_Preview.Enabled = false;
                this.btnPrint.Enabled = false;

               
                // The buttons are re-enabled before returning, because the lines that normally
                // re-enable them are skipped.
                if (txtNUMBER.Text.Equals("") || txtNUMBER.Text.Equals("0"))
                {
                    this.InformationMessage("발행호수를 입력해 주세요.");
                    this.btn_Preview.Enabled = true;
                    this.btnPrint.Enabled = true;
                    return;
                }


                // The number check above ran first, so the parse in the print path sees a
                // non-empty value other than "0".
                if (IxveNix.Win.Constants.USEFASTREPORT)
                    this.PrintDataFastReport(true);
                else
                    this.PrintData(true);

                this.btn_Preview.Enabled = true;
                this.btnPrint.Enabled = true;

                // Closing raises FormClosed, which stores the advanced number and separator.
                this.Close();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Builds one report table for the chosen targets, logs each certificate, advances
        /// txtNUMBER, then opens the report form.
        /// </summary>
        private void PrintDataFastReport(bool printMode)
        {
            try
            {
                // Resets the row counter so every report run numbers its rows from 1. This counter
                // is separate from the certificate number, which comes from txtNUMBER.
                _seqNo = 1;

                // Every target mode needs the search-result form to hold data, including CURRENT,
                // which does not read from it.
                bool isData = ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
                // With no search data the run stops here. _printTable and txtNUMBER keep their
                // values from the previous run.
                if (!isData)
                {
                    this.InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }

                if (radioCURRENT.Checked)
                {
                    // Both values stay empty if the registry names a form other than 개인신상2 or
                    // 개인신상3. The row query then runs with an empty PID.
                    string _targetPID = "";
                    string _targetName = "";
                    // The registry chooses which personal-info form supplies the current member.
                    // An empty value falls back to 개인신상2. Any other unknown value leaves
                    // _targetPID and _targetName empty.
                    string _personForm = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    if (_personForm.Equals(""))
                    {
                        _personForm = "개인신상2";
                    }

                    if (_personForm.Equals("개인신상2"))
                    {
                        // The Hashtable indexer gives null for a missing key. The Getid call then
                        // throws, and the catch below shows the error.
                        보기.개인신상2 p = (보기.개인신상2)this._mdiForm._htDockingFormsNew["개인신상2"];
                        _targetPID = p.Getid();
                        _targetName = p.GetName();
                        
                    }
                    else if (_personForm.Equals("개인신상3"))
                    {
                        보기.개인신상3 p = (보기.개인신상3)this._mdiForm._htDockingFormsNew["개인신상3"];
                        _targetPID = p.Getid();
                        _targetName = p.GetName();
                        
                    }


                    // Call this before SetDataFastReport. It replaces _printTable with an empty
                    // table of the right schema, so rows from an earlier run are dropped.
                    this.InitDataFastReport();

                    int tmpSeqNo = 1;
                    // An empty box starts at 1. Typed input is capped at 8 characters by
                    // MaxLength, so it fits in an int. Non-digit text makes Convert.ToInt32 throw,
                    // and the catch below ends the run before anything is logged.
                    if (!txtNUMBER.Text.Equals(""))
                        tmpSeqNo = Convert.ToInt32(txtNUMBER.Text);

                    // The current member gets the first number, with SEQNO 1 because _seqNo was
                    // just reset.
                    this.SetDataFastReport(_targetPID, tmpSeqNo);

                    //프라인 인쇄 이력 저장
                    if (printMode)
                    {
                        var list_data = cboYear.Text + txtSPACE.Text + tmpSeqNo.ToString();
                        // A history row is written for each certificate only when printMode is true,
                        // so a preview is not logged. The list text joins year, separator and
                        // number. For example, year text Y, separator " - " and number 15 give "Y -
                        // 15".
                        var query = History.InsertProissList("재직증명서", list_data, Convert.ToDecimal(cboYear.Text), tmpSeqNo, Constants.Login.USERNAME, _targetPID.ToString(), _targetName);
                        // The insert runs right away for each certificate, before the report is
                        // shown.
                        DataAccess.Execute(query, this.Name, "저장", _targetPID, _targetName);
                    }


                    // The box keeps the next unused number. Three targets starting at 15 get 15,
                    // 16 and 17, and after printing the box then shows 18.
                    tmpSeqNo = tmpSeqNo + 1;

                    // In preview mode the box is left as it was, so the same numbers can be
                    // previewed again and then printed.
                    if (printMode)
                        txtNUMBER.Text = tmpSeqNo.ToString();

                }
                else if (radioSEARCH.Checked)
                {
                    // The search-result form is shown before its PID list is read.
                    this._mdiForm.ShowResForm("검색결과");
                    // The list is iterated as strings below, so each item must be a string PID or
                    // the foreach cast throws.
                    ArrayList _targetPIDs = ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();

                    this.InitDataFastReport();

                    int tmpSeqNo = 1;
                    if (!txtNUMBER.Text.Equals(""))
                        tmpSeqNo = Convert.ToInt32(txtNUMBER.Text);

                    // PIDs get numbers in list order. Starting at 15 with PIDs A, B and C gives A
                    // 15, B 16 and C 17. An empty list adds no rows and leaves the number where it
                    // started.
                    foreach (string _targetPID in _targetPIDs)
                    {
                        this.SetDataFastReport(_targetPID, tmpSeqNo);

                        //프라인 인쇄 이력 저장
                        if (printMode)
                        {
                            // Here the name comes from PTable.GetNameById for each PID. In CURRENT
                            // mode it comes from the person form.
                            var _targetName = PTable.GetNameById(_targetPID);
                            var list_data = cboYear.Text + txtSPACE.Text + tmpSeqNo.ToString();
                            var query = History.InsertProissList("재직증명서", list_data, Convert.ToDecimal(cboYear.Text), tmpSeqNo, Constants.Login.USERNAME, _targetPID.ToString(), _targetName);
                            DataAccess.Execute(query, this.Name, "저장", _targetPID, _targetName);
                        }

                        tmpSeqNo = tmpSeqNo + 1;
                    }

                    // Written once after the loop, so the box holds the first unused number.
                    if (printMode)
                        txtNUMBER.Text = tmpSeqNo.ToString();
                }
                else if (radioSELECT.Checked)
                {
                    // SELECT mode also needs at least one selected row. Without one, nothing is
                    // built or logged.
                    isData = ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    // IsExistData above only checks that data exists. This extra check needs at
                    // least one row to be selected.
                    if (!isData)
                    {
                        this.InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }

                    this._mdiForm.ShowResForm("검색결과");
                    // The selected rows on the search-result form give the PIDs, numbered in list
                    // order just like SEARCH mode.
                    ArrayList _targetPIDs = ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();

                    this.InitDataFastReport();

                    int tmpSeqNo = 1;
                    if (!txtNUMBER.Text.Equals(""))
                        tmpSeqNo = Convert.ToInt32(txtNUMBER.Text);


                    foreach (string _targetPID in _targetPIDs)
                    {
                        this.SetDataFastReport(_targetPID, tmpSeqNo);

                        //프라인 인쇄 이력 저장
                        if (printMode)
                        {
                            var _targetName = PTable.GetNameById(_targetPID);
                            var list_data = cboYear.Text + txtSPACE.Text + tmpSeqNo.ToString();
                            var query = History.InsertProissList("재직증명서", list_data, Convert.ToDecimal(cboYear.Text), tmpSeqNo, Constants.Login.USERNAME, _targetPID.ToString(), _targetName);
                            DataAccess.Execute(query, this.Name, "저장", _targetPID, _targetName);
                        }

                        tmpSeqNo = tmpSeqNo + 1;
                    }

                    if (printMode)
                        txtNUMBER.Text = tmpSeqNo.ToString();
                }

                // 새 미리보기
                공통.새레포트출력 m = new 공통.새레포트출력();

                // Closes this form when the report form signals close.
                m.FormSendEvent += new 공통.새레포트출력.FormSendDataHandler(this.CallBackGetCode);

                // Report layout that the report form loads to render _printTable.
                m._reportName = "3employment_fg.frx";
                m._dataTable = this._printTable;
                // Comes from the hidden timePrintDate, which Load sets to the server date.
                m._printDate = this.timePrintDate.timeDateValue;
                m._printMode = printMode;

                // Printing never keeps this window. Preview keeps it only when the 창유지 box is
                // checked.
                if (printMode)
                {
                    m._screenKeep = false; //인쇄인 경우
                }
                else
                {
                    if (this.chkPreview.Checked)
                    {
                        m._screenKeep = true;
                    }
                    else
                    {
                        m._screenKeep = false;
                    }
                }

                // The report form is shown non-modally. In print mode btnPrint_Click closes this
                // form right after this method returns. In preview mode it stays open until the
                // report form sends close.
                m.Show();

            }
            catch (Exception ex)
            {
                // If a PID fails part way through a loop, the history rows already written stay,
                // but txtNUMBER is not advanced because the write-back is after the loop.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        /// <summary>
        /// This is the path used when FastReport is off. It numbers and builds rows the same way
        /// but writes no print history.
        /// </summary>
        private void PrintData(bool printMode)
        {
            try
            {
                // The reset and the data checks match the FastReport path, so SEQNO values also
                // start at 1 here.
                _seqNo = 1;

                bool isData = ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
                if (!isData)
                {
                    this.InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }

                if (radioCURRENT.Checked)
                {
                    string _targetPID = "";

                    // Uses the same registry rule as the FastReport path. An empty value means
                    // 개인신상2, and an unknown value leaves the PID empty.
                    string _personForm = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    if (_personForm.Equals(""))
                    {
                        _personForm = "개인신상2";
                    }

                    if (_personForm.Equals("개인신상2"))
                    {
                        보기.개인신상2 p = (보기.개인신상2)this._mdiForm._htDockingFormsNew["개인신상2"];
                        _targetPID = p.Getid();
                    }
                    else if (_personForm.Equals("개인신상3"))
                    {
                        보기.개인신상3 p = (보기.개인신상3)this._mdiForm._htDockingFormsNew["개인신상3"];
                        _targetPID = p.Getid();
                    }


                    // Uses the older person query schema so it matches SetData.
                    this.InitData();

                    int tmpSeqNo = 1;
                    if (!txtNUMBER.Text.Equals(""))
                        tmpSeqNo = Convert.ToInt32(txtNUMBER.Text);


                    this.SetData(_targetPID, tmpSeqNo);
                    tmpSeqNo = tmpSeqNo + 1;

                    // Unlike the FastReport path, this path advances txtNUMBER whatever printMode
                    // is, so a preview also uses up numbers.
                    txtNUMBER.Text = tmpSeqNo.ToString();
                }
                else if (radioSEARCH.Checked)
                {
                    this._mdiForm.ShowResForm("검색결과");
                    ArrayList _targetPIDs = ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();

                    this.InitData();

                    int tmpSeqNo = 1;
                    if (!txtNUMBER.Text.Equals(""))
                        tmpSeqNo = Convert.ToInt32(txtNUMBER.Text);


                    // Each PID gets the next number. For example, two PIDs from 3 get 3 and 4, and
                    // the box then shows 5.
                    foreach (string _targetPID in _targetPIDs)
                    {
                        this.SetData(_targetPID, tmpSeqNo);
                        tmpSeqNo = tmpSeqNo + 1;
                    }

                    txtNUMBER.Text = tmpSeqNo.ToString();
                }
                else if (radioSELECT.Checked)
                {
                    // Requires a selected row, the same as the FastReport SELECT branch.
                    isData = ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if (!isData)
                    {
                        this.InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }

                    this._mdiForm.ShowResForm("검색결과");
                    ArrayList _targetPIDs = ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();

                    this.InitData();

                    int tmpSeqNo = 1;
                    if (!txtNUMBER.Text.Equals(""))
                        tmpSeqNo = Convert.ToInt32(txtNUMBER.Text);



                    foreach (string _targetPID in _targetPIDs)
                    {
                        this.SetData(_targetPID, tmpSeqNo);
                        tmpSeqNo = tmpSeqNo + 1;
                    }

                    // After the loop the box holds the number after the last one used.
                    txtNUMBER.Text = tmpSeqNo.ToString();
                }

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Handler for the report form's FormSendEvent. Only the close flag is used, and code and
        /// cont are ignored.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            try
            {
                // When close is true the form closes, which raises FormClosed and saves to the
                // registry.
                if (close)
                {
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }


        /// <summary>
        /// Replaces _printTable with an empty table in the older query's schema. Call it before any
        /// SetData in a run.
        /// </summary>
        private void InitData()
        {
            try
            {
                // Only the schema is used. Clone copies columns but no rows, so whatever the "-1"
                // query returns is discarded.
                DataSet ds = DataAccess.GetDataSet(PTable.GetPersonQueryType1("-1", false));

                DataTable t = ds.Tables[0];

                // Clone gives a new empty table, so rows imported in earlier runs do not carry
                // over.
                _printTable = t.Clone();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }
        /// <summary>
        /// Uses the same schema-only approach as InitData, but with the newer query and its
        /// encryption settings. It pairs with SetDataFastReport.
        /// </summary>
        private void InitDataFastReport()
        {
            try
            {
                DataSet ds = DataAccess.GetDataSet(PTable.GetPQueryNew(IxveNix.Win.Constants.StDf.USEENCYPTOPT ,Constants.EVNKEY, "-1", false));

                DataTable t = ds.Tables[0];

                _printTable = t.Clone();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }
        /// <summary>
        /// Runs the person query for one PID, fills the derived columns on each returned row and
        /// appends the rows to _printTable.
        /// </summary>
        private void SetData(string targetPID, int targetNumber)
        {
            try
            {
                DataSet ds = DataAccess.GetDataSet(PTable.GetPersonQueryType1(targetPID, false));

                // Only the first result table is read.
                DataTable t = ds.Tables[0];

                foreach (DataRow row in t.Rows)
                {
                    // Builds the address from four parts joined by single spaces. DBNull parts
                    // become empty strings, so missing parts leave extra spaces.
                    row["ADDR"] = row["SIDO"] + " " + row["GUGUN"] + " " + row["DONG"] + " " + row["BUNJI"];
                    // All rows returned for one PID share the same SEQNO and certificate number.
                    row["SEQNO"] = this._seqNo;
                    // The number is not padded. Year text Y, separator " - " and number 7 give "Y
                    // - 7".
                    row["CERTIFICATENUMBER"] = cboYear.Text + txtSPACE.Text + targetNumber.ToString();

                    // ImportRow copies the edited row into _printTable. The source DataSet is then
                    // dropped.
                    this._printTable.ImportRow(row);
                }

                // The counter rises once per target even when the query returns no rows, so SEQNO
                // values can have gaps.
                this._seqNo++;

            }
            catch (Exception ex)
            {
                // If the query throws, the error is shown and _seqNo is not increased. The caller
                // still advances the certificate number, so SEQNO and certificate numbers can get
                // out of step.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }
        /// <summary>
        /// FastReport version of SetData. It uses the newer person query with the encryption option
        /// and key, so columns must match InitDataFastReport.
        /// </summary>
        private void SetDataFastReport(string targetPID, int targetNumber)
        {
            try
            {
                // Same query and parameters as InitDataFastReport but with the real PID, so the
                // imported rows match the cloned schema.
                DataSet ds = DataAccess.GetDataSet(PTable.GetPQueryNew(IxveNix.Win.Constants.StDf.USEENCYPTOPT ,Constants.EVNKEY, targetPID, false));

                DataTable t = ds.Tables[0];

                foreach (DataRow row in t.Rows)
                {
                    // Builds the address the same way as SetData, with DBNull parts becoming empty
                    // strings.
                    row["ADDR"] = row["SIDO"] + " " + row["GUGUN"] + " " + row["DONG"] + " " + row["BUNJI"];
                    // All rows for one PID share this SEQNO, and the counter rises once after the
                    // loop.
                    row["SEQNO"] = this._seqNo;

                    // In "landerel", CERTIFICATENUMBER is not overwritten and the typed number is
                    // ignored on the certificate. It is still used for the history row.
                    if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                    }
                    else
                    {
                        row["CERTIFICATENUMBER"] = cboYear.Text + txtSPACE.Text + targetNumber.ToString();
                    }
                        

                    // The row is edited in the fetched table, then copied into _printTable.
                    this._printTable.ImportRow(row);
                }

                // The counter is raised even when no rows came back, matching SetData.
                this._seqNo++;

            }
            catch (Exception ex)
            {
                // A failed query is shown and skipped, and the caller's loop goes on with the next
                // PID.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds container-owned components, so the
            // check prevents a null call.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Lets the base form release its own resources after this form's components.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the Click, Load and FormClosed handlers.
        /// ClientSize is 427 by 186, so controls placed lower, like the 합격구분 groups and
        /// btnRangeSearch, fall outside the client area. Most of them are also set to Visible
        /// false. Defaults here are radioCURRENT checked, chkPreview checked, txtSPACE " - ", and
        /// MaxLength 8 for txtNUMBER and 5 for txtSPACE.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(제직임명장인쇄));
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btn_Preview = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtSPACE = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioSELECT = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioSEARCH = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioCURRENT = new IxveNix.Win.Controls.DimodeRadioButton();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtNUMBER = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioCHB = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioCH = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioC = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioALL = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioHB = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioHH = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioHAll = new IxveNix.Win.Controls.DimodeRadioButton();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel60 = new IxveNix.Win.Controls.DimodeLabel();
            this.timePrintDate = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel60);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.timePrintDate);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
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
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(427, 186);
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnlarge;
            this.btnRangeSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnRangeSearch.Location = new System.Drawing.Point(267, 312);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Color;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(127, 42);
            this.btnRangeSearch.TabIndex = 362;
            this.btnRangeSearch.Text = "출력 이력 보기";
            this.btnRangeSearch.UseVisualStyleBackColor = false;
            this.btnRangeSearch.Visible = false;
            // 
            // btn_Preview
            // 
            this.btn_Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btn_Preview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btncontrolmedium;
            this.btn_Preview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Preview.ForeColor = System.Drawing.Color.Transparent;
            this.btn_Preview.Location = new System.Drawing.Point(303, 23);
            this.btn_Preview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Color;
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(91, 41);
            this.btn_Preview.TabIndex = 361;
            this.btn_Preview.Text = "미리보기";
            this.btn_Preview.UseVisualStyleBackColor = false;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btncontrolmedium;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(303, 68);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Color;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(91, 41);
            this.btnPrint.TabIndex = 360;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.btnCancel;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(303, 113);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Color;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 41);
            this.btnClose.TabIndex = 359;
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
            this.chkPreview.TabIndex = 357;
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
            this.txtSPACE.TabIndex = 348;
            this.txtSPACE.TabStop = false;
            this.txtSPACE.Text = " - ";
            this.txtSPACE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSPACE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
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
            this.dimodeLabel2.TabIndex = 352;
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
            this.dimodeGroupBox2.TabIndex = 350;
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
            this.cboYear.TabIndex = 349;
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
            this.txtNUMBER.TabIndex = 351;
            this.txtNUMBER.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.radioCHB);
            this.dimodeGroupBox1.Controls.Add(this.radioCH);
            this.dimodeGroupBox1.Controls.Add(this.radioC);
            this.dimodeGroupBox1.Controls.Add(this.radioALL);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "합격구분";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(19, 185);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(202, 77);
            this.dimodeGroupBox1.TabIndex = 363;
            this.dimodeGroupBox1.Visible = false;
            // 
            // radioCHB
            // 
            this.radioCHB.AutoSize = true;
            this.radioCHB.BackColor = System.Drawing.Color.Transparent;
            this.radioCHB.Location = new System.Drawing.Point(96, 49);
            this.radioCHB.Name = "radioCHB";
            this.radioCHB.Size = new System.Drawing.Size(83, 16);
            this.radioCHB.TabIndex = 21;
            this.radioCHB.Text = "추천불합격";
            this.radioCHB.UseVisualStyleBackColor = true;
            // 
            // radioCH
            // 
            this.radioCH.AutoSize = true;
            this.radioCH.BackColor = System.Drawing.Color.Transparent;
            this.radioCH.Location = new System.Drawing.Point(96, 27);
            this.radioCH.Name = "radioCH";
            this.radioCH.Size = new System.Drawing.Size(71, 16);
            this.radioCH.TabIndex = 20;
            this.radioCH.Text = "추천합격";
            this.radioCH.UseVisualStyleBackColor = true;
            // 
            // radioC
            // 
            this.radioC.AutoSize = true;
            this.radioC.BackColor = System.Drawing.Color.Transparent;
            this.radioC.Location = new System.Drawing.Point(23, 49);
            this.radioC.Name = "radioC";
            this.radioC.Size = new System.Drawing.Size(47, 16);
            this.radioC.TabIndex = 18;
            this.radioC.Text = "추천";
            this.radioC.UseVisualStyleBackColor = true;
            // 
            // radioALL
            // 
            this.radioALL.AutoSize = true;
            this.radioALL.BackColor = System.Drawing.Color.Transparent;
            this.radioALL.Checked = true;
            this.radioALL.Location = new System.Drawing.Point(23, 27);
            this.radioALL.Name = "radioALL";
            this.radioALL.Size = new System.Drawing.Size(47, 16);
            this.radioALL.TabIndex = 19;
            this.radioALL.TabStop = true;
            this.radioALL.Text = "전체";
            this.radioALL.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.radioHB);
            this.dimodeGroupBox3.Controls.Add(this.radioHH);
            this.dimodeGroupBox3.Controls.Add(this.radioHAll);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "합격구분";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(19, 272);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(202, 65);
            this.dimodeGroupBox3.TabIndex = 363;
            this.dimodeGroupBox3.Visible = false;
            // 
            // radioHB
            // 
            this.radioHB.AutoSize = true;
            this.radioHB.BackColor = System.Drawing.Color.Transparent;
            this.radioHB.Location = new System.Drawing.Point(125, 32);
            this.radioHB.Name = "radioHB";
            this.radioHB.Size = new System.Drawing.Size(59, 16);
            this.radioHB.TabIndex = 15;
            this.radioHB.Text = "미확정";
            this.radioHB.UseVisualStyleBackColor = true;
            // 
            // radioHH
            // 
            this.radioHH.AutoSize = true;
            this.radioHH.BackColor = System.Drawing.Color.Transparent;
            this.radioHH.Location = new System.Drawing.Point(69, 32);
            this.radioHH.Name = "radioHH";
            this.radioHH.Size = new System.Drawing.Size(47, 16);
            this.radioHH.TabIndex = 14;
            this.radioHH.Text = "확정";
            this.radioHH.UseVisualStyleBackColor = true;
            // 
            // radioHAll
            // 
            this.radioHAll.AutoSize = true;
            this.radioHAll.BackColor = System.Drawing.Color.Transparent;
            this.radioHAll.Checked = true;
            this.radioHAll.Location = new System.Drawing.Point(16, 32);
            this.radioHAll.Name = "radioHAll";
            this.radioHAll.Size = new System.Drawing.Size(47, 16);
            this.radioHAll.TabIndex = 14;
            this.radioHAll.TabStop = true;
            this.radioHAll.Text = "전체";
            this.radioHAll.UseVisualStyleBackColor = true;
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(267, 212);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 364;
            this.timeIODateStart.Value = "2007-12-03";
            this.timeIODateStart.Visible = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(265, 197);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel1.TabIndex = 352;
            this.dimodeLabel1.Text = "임명일자";
            this.dimodeLabel1.UseCustomBorder = false;
            this.dimodeLabel1.Visible = false;
            // 
            // dimodeLabel60
            // 
            this.dimodeLabel60.AutoSize = true;
            this.dimodeLabel60.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel60.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel60.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel60.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel60.Location = new System.Drawing.Point(271, 286);
            this.dimodeLabel60.Name = "dimodeLabel60";
            this.dimodeLabel60.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel60.TabIndex = 313;
            this.dimodeLabel60.Text = "출력일자";
            this.dimodeLabel60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel60.UseCustomBorder = false;
            this.dimodeLabel60.Visible = false;
            // 
            // timePrintDate
            // 
            this.timePrintDate.BackColor = System.Drawing.Color.Transparent;
            this.timePrintDate.Location = new System.Drawing.Point(329, 282);
            this.timePrintDate.Name = "timePrintDate";
            this.timePrintDate.Size = new System.Drawing.Size(65, 21);
            this.timePrintDate.TabIndex = 312;
            this.timePrintDate.timeDateValue = "";
            this.timePrintDate.Visible = false;
            // 
            // 제직임명장인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(427, 186);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "제직임명장인쇄";
            this.Text = "제직임명장인쇄";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.제직임명장인쇄_FormClosed);
            this.Load += new System.EventHandler(this.제직임명장인쇄_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
