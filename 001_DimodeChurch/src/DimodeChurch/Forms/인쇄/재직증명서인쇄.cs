/*
 * Prints certificates for church members as a report and numbers each issue as the selected year,
 * a separator text and a running issue number. Load fills the year list, takes the owner as the
 * MDI form, restores the separator and the target choice from the registry, and fills in the next
 * issue number for the year. The preview and print buttons call PrintDataFastReport or PrintData,
 * chosen by Constants.USEFASTREPORT. Each collects person IDs from the personal-info form or the
 * search result form, builds the shared _printTable by one Init call and one Set call per ID, and
 * advances txtNUMBER past the last number used. The FastReport path also stores an issue-history
 * row per person and opens the report window; closing the form writes the settings back to the
 * registry.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.보기;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

#endregion

namespace DimodeChurch.Forms.인쇄
{
    public partial class 재직증명서인쇄 : DimodeBaseSDI
    {
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeTextBox txtNUMBER;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeRadioButton radioSEARCH;
        private IxveNix.Win.Controls.DimodeRadioButton radioCURRENT;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeRadioButton radioSELECT;
        private IxveNix.Win.Controls.DimodeTextBox txtSPACE;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel60;
        private IxveNix.Win.Controls.DimodeTimePicker timePrintDate;
        private IxveNix.Win.Controls.DimodeTextBox txtTitle1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeCheckBox chkPreview;
        private IxveNix.Win.Controls.DimodeCheckBox chkCvname;
        private IxveNix.Win.Controls.DimodeFlatButton btn_Preview;
        private IxveNix.Win.Controls.DimodeFlatButton btnPrint;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnRangeSearch;

        /// <summary>
        /// Owner form cast in SetMdiform; the print methods reach its docked forms by key through
        /// _htDockingFormsNew, so they need Load to have run first.
        /// </summary>
        private MDIForm _mdiForm = null;
        /// <summary>
        /// Rows to print: Init* replaces it with an empty copy of the query's columns, Set* appends
        /// rows, and PrintDataFastReport hands it to the report window.
        /// </summary>
        private DataTable _printTable = null;
        /// <summary>
        /// Sequence number written to SEQNO; reset to 1 at the start of each print run and raised
        /// once per Set* call, so all rows returned for one person share a value.
        /// </summary>
        private int _seqNo = 1;


        public 재직증명서인쇄()
        {
            InitializeComponent();

            // Runs after InitializeComponent because the designer code is what sets Name to
            // "재직증명서인쇄".
            SetPermissions(Name);
        }

        private void FillCode()
        {
            try
            {
                // Fills cboYear; Load and cboYear_SelectedIndexChanged read its Text to look up
                // the next issue number.
                DefineLists.FillYears(ref cboYear);
            }
            finally
            {
            }
        }

        private void 재직증명서인쇄_Load(object sender, EventArgs e)
        {
            try
            {
                // FillCode runs before the issue-number lookup below, which is skipped while
                // cboYear.Text is empty.
                FillCode();
                // If Owner is not an MDIForm the cast throws, the catch shows the error and the
                // remaining steps of Load are skipped.
                SetMdiform();
                GetReistryInformation();

                Name = "재직증명서인쇄";
                timePrintDate.timeDateValue = DimodeDate.GetServerYearMonthDay10();

                // chkCvname is hidden and unchecked in the designer, so outside "lampv6" _printCv
                // is always "0".
                if (StDf.C_ENV.Equals("lampv6"))
                {
                    chkCvname.Visible = true;
                }
                if (!cboYear.Text.Equals(""))
                {
                    // Next issue number for this certificate type and year; the same lookup runs
                    // again whenever the year changes.
                    txtNUMBER.Text = CashCode.GetMaxProissList("재직증명서", cboYear.Text);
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

        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the "landerel" environment may preview without an issue number.
                // btnPrint_Click checks it in every environment.
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                }
                else
                {
                    // Only empty and "0" are rejected here; any other non-numeric text reaches
                    // Convert.ToInt32 in the print methods, whose catch shows the resulting
                    // FormatException.
                    if (txtNUMBER.Text.Equals("") || txtNUMBER.Text.Equals("0"))
                    {
                        InformationMessage("발행호수를 입력해 주세요.");
                        return;
                    }
                }
                // Both buttons stay disabled while the report data is built, so a second click
                // cannot start a parallel run.
                btn_Preview.Enabled = false;
                btnPrint.Enabled = false;
                // false is printMode: the report opens for preview, and chkPreview decides whether
                // the window stays open.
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
                // The buttons are disabled before the issue-number check, so the early return
                // below has to re-enable them.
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
                btn_Preview.Enabled = true;
                btnPrint.Enabled = true;
                // Closing raises FormClosed, which saves the separator and target choice to the
                // registry.
                Close();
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
            // Closing also saves the registry settings through FormClosed.
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // The designer also sets DialogResult.Cancel on this button; closing triggers
                // SetReistryInformation via FormClosed.
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void SetMdiform()
        {
            try
            {
                // A null Owner gives a null _mdiForm, and the print methods then fail on their
                // first dictionary access.
                _mdiForm = (MDIForm) Owner;
            }
            finally
            {
            }
        }

        private void PrintData(bool printMode)
        {
            try
            {
                
                
                // Each run numbers SEQNO from 1 again.
                _seqNo = 1;
                // This check runs for every target choice, the current-person one included, and
                // reads the search result form.
                var exist = (((보기.검색결과) _mdiForm._htDockingFormsNew["검색결과"]).IsExistData());
                if (!exist)
                {
                    InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }
                if (radioCURRENT.Checked)
                {
                    var targetPID = "";
                    // Registry key MDIFORM/PERSMFRM names which personal-info form holds the
                    // current person; an empty value falls back to "개인신상2". Any other name leaves
                    // targetPID empty.
                    var persMessageFormName =
                        DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    if (persMessageFormName.Equals(""))
                    {
                        //레지스트리 읽기 실패하면
                        persMessageFormName = "개인신상2";
                    }
                    if (persMessageFormName.Equals("개인신상2"))
                    {
                        var cForm = (개인신상2) _mdiForm._htDockingFormsNew["개인신상2"];
                        targetPID = cForm.Getid();
                    }
                    else if (persMessageFormName.Equals("개인신상3"))
                    {
                        var cForm = (개인신상3) _mdiForm._htDockingFormsNew["개인신상3"];
                        targetPID = cForm.Getid();
                    }
                    InitData();
                    var targetNumber = 1;
                    // Example: txtNUMBER "7" numbers this certificate 7 and leaves 8 in the box
                    // for the next run.
                    if (!txtNUMBER.Text.Equals("")) targetNumber = Convert.ToInt32(txtNUMBER.Text);
                    SetData(targetPID, targetNumber);
                    targetNumber++;
                    txtNUMBER.Text = targetNumber.ToString();
                }
                else if (radioSEARCH.Checked)
                {
                    // The search result form is shown before its IDs are read.
                    _mdiForm.ShowResForm("검색결과");
                    var targetPIDS = ((보기.검색결과) _mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                    InitData();
                    var targetNumber = 1;
                    if (!txtNUMBER.Text.Equals("")) targetNumber = Convert.ToInt32(txtNUMBER.Text);
                    // Each ID uses one number: starting at 7 with three IDs gives 7, 8 and 9, and
                    // txtNUMBER then shows 10.
                    foreach (string targetPID in targetPIDS)
                    {
                        SetData(targetPID, targetNumber);
                        targetNumber++;
                    }
                    txtNUMBER.Text = targetNumber.ToString();
                }
                else if (radioSELECT.Checked)
                {
                    // The selection check comes on top of the data check at the start.
                    exist = (((보기.검색결과) _mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData());
                    if (!exist)
                    {
                        InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }
                    _mdiForm.ShowResForm("검색결과");
                    var targetPIDS = ((보기.검색결과) _mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                    InitData();
                    var targetNumber = 1;
                    if (!txtNUMBER.Text.Equals("")) targetNumber = Convert.ToInt32(txtNUMBER.Text);
                    foreach (string targetPID in targetPIDS)
                    {
                        SetData(targetPID, targetNumber);
                        targetNumber++;
                    }
                    txtNUMBER.Text = targetNumber.ToString();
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

        private void PrintDataFastReport(bool printMode)
        {
            try
            {
                // Same target selection and numbering as PrintData; in addition each person gets
                // an issue-history row, and the report window opens at the end.
                _seqNo = 1;

                var exist = (((보기.검색결과) _mdiForm._htDockingFormsNew["검색결과"]).IsExistData());
               if (!exist)
                {
                    InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }
                if (radioCURRENT.Checked)
                {
                    var targetPID = "";
                    var targetName = "";
                    var persMessageFormName =
                        DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    if (persMessageFormName.Equals(""))
                    {
                        //레지스트리 읽기 실패하면
                        persMessageFormName = "개인신상2";
                    }
                    if (persMessageFormName.Equals("개인신상2"))
                    {
                        var cForm = (개인신상2) _mdiForm._htDockingFormsNew["개인신상2"];
                        targetPID = cForm.Getid();
                        // In this mode the name comes from the personal-info form; the search
                        // modes below look it up with PTable.GetNameById.
                        targetName = cForm.GetName();
                    }
                    else if (persMessageFormName.Equals("개인신상3"))
                    {
                        var cForm = (개인신상3) _mdiForm._htDockingFormsNew["개인신상3"];
                        targetPID = cForm.Getid();
                        targetName = cForm.GetName();
                    }
                    InitDataFastReport();
                    var targetNumber = 1;
                    if (!txtNUMBER.Text.Equals("")) targetNumber = Convert.ToInt32(txtNUMBER.Text);
                    SetDataFastReport(targetPID, targetNumber);

                    // Example: year text Y, separator " - " and number 7 give "Y - 7", the same
                    // text SetDataFastReport writes to CERTIFICATENUMBER outside "landerel".
                    var proissnumber = cboYear.Text + txtSPACE.Text + targetNumber.ToString();
                    // The history row is written right after the person's rows are added to
                    // _printTable; in "landerel" it stores this number even though the printed row
                    // keeps the query's value.
                    var strSql = History.InsertProissList("재직증명서", proissnumber, Convert.ToDecimal(cboYear.Text),
                                                          targetNumber, Login.USERNAME, targetPID.ToString(),
                                                          targetName);
                    var rr1 = DataAccess.Execute(strSql, Name, "저장", targetPID, targetName);


                    targetNumber++;
                    txtNUMBER.Text = targetNumber.ToString();
                }
                else if (radioSEARCH.Checked)
                {
                    

                    _mdiForm.ShowResForm("검색결과");
                    var targetPIDS = ((보기.검색결과) _mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                    InitDataFastReport();
                    var targetNumber = 1;
                    if (!txtNUMBER.Text.Equals("")) targetNumber = Convert.ToInt32(txtNUMBER.Text);
                    
                    foreach (string targetPID in targetPIDS)
                    {
                        SetDataFastReport(targetPID, targetNumber);

                        // The name is used both in the history row and in the Execute call that
                        // runs the insert.
                        var targetName = PTable.GetNameById(targetPID);
                        var proissnumber = cboYear.Text + txtSPACE.Text + targetNumber.ToString();
                        var strSql = History.InsertProissList("재직증명서", proissnumber, Convert.ToDecimal(cboYear.Text),
                                                              targetNumber, Login.USERNAME, targetPID.ToString(),
                                                              targetName);
                        var rr1 = DataAccess.Execute(strSql, Name, "저장", targetPID, targetName);



                        targetNumber++;
                    }


                    txtNUMBER.Text = targetNumber.ToString();

                }
                else if (radioSELECT.Checked)
                {
                    exist = (((보기.검색결과) _mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData());
                    if (!exist)
                    {
                        InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }
                    _mdiForm.ShowResForm("검색결과");
                    var targetPIDS = ((보기.검색결과) _mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();
                    InitDataFastReport();
                    var targetNumber = 1;
                    if (!txtNUMBER.Text.Equals("")) targetNumber = Convert.ToInt32(txtNUMBER.Text);
                    foreach (string targetPID in targetPIDS)
                    {
                        SetDataFastReport(targetPID, targetNumber);

                        var targetName = PTable.GetNameById(targetPID);
                        var proissnumber = cboYear.Text + txtSPACE.Text + targetNumber.ToString();
                        var strSql = History.InsertProissList("재직증명서", proissnumber, Convert.ToDecimal(cboYear.Text),
                                                              targetNumber, Login.USERNAME, targetPID.ToString(),
                                                              targetName);
                        var rr1 = DataAccess.Execute(strSql, Name, "저장", targetPID, targetName);


                        targetNumber++;
                    }
                    txtNUMBER.Text = targetNumber.ToString();
                }

                // Reached only if no early return above fired; the window gets the filled
                // _printTable and report file "3employment_9.frx".
                var formSend = new 새레포트출력();

                // The report window can close this form through CallBackGetCode.
                formSend.FormSendEvent += (CallBackGetCode);
                formSend._reportName = "3employment_9.frx";
                formSend._dataTable = _printTable;
                formSend._printDate = timePrintDate.timeDateValue;
                formSend._printMode = printMode;
                if (chkCvname.Checked)
                {
                    formSend._printCv = "1";
                }else
                {
                    formSend._printCv = "0";
                }
                // Subtitle comes from the box labelled 제출처, trimmed.
                formSend._subTitle = txtTitle1.Text.Trim();
                // Printing never keeps the report window; a preview keeps it only while chkPreview
                // (창유지) is checked.
                if (printMode)
                {
                    formSend._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        formSend._screenKeep = true;
                    }
                    else
                    {
                        formSend._screenKeep = false;
                    }
                }
                
                formSend.Show();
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
                // Only the column layout is used: DataTable.Clone copies the schema without rows,
                // so _printTable starts empty whatever "-1" returns. If the query fails,
                // _printTable keeps its previous value.
                var tmpDs = DataAccess.GetDataSet(PTable.GetPersonQueryType1("-1", false));
                var clone = tmpDs.Tables[0];
                _printTable = clone.Clone();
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
                // The query may return several rows for one person; each is numbered and copied.
                var tmpDs = DataAccess.GetDataSet(PTable.GetPersonQueryType1(targetPID, false));
                var clone = tmpDs.Tables[0];

                foreach (DataRow dr in clone.Rows)
                {
                    // ADDR is rebuilt from SIDO, GUGUN, DONG and BUNJI joined by single spaces;
                    // all of these columns must exist in the result, or the catch shows the error.
                    dr["ADDR"] = dr["SIDO"] + " " + dr["GUGUN"] + " " + dr["DONG"] + " " + dr["BUNJI"];
                    dr["SEQNO"] = _seqNo;

                    dr["CERTIFICATENUMBER"] = cboYear.Text + txtSPACE.Text + targetNumber.ToString();
                    // ImportRow copies the row into _printTable, whose columns came from InitData.
                    _printTable.ImportRow(dr);
                }
                // Raised once per person, not per row.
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

        private void InitDataFastReport()
        {
            try
            {
                // Same schema step as InitData, but with the query from GetPQueryNew, which also
                // takes StDf.USEENCYPTOPT and Constants.EVNKEY; its columns must match what
                // SetDataFastReport writes.
                var tmpDs =
                    DataAccess.GetDataSet(PTable.GetPQueryNew(StDf.USEENCYPTOPT, Constants.EVNKEY, "-1",
                                                              false));
                var clone = tmpDs.Tables[0];
                _printTable = clone.Clone();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void SetDataFastReport(string targetPID, int targetNumber)
        {
            try
            {
                // Uses the same query builder and options as InitDataFastReport, so the imported
                // rows fit _printTable's columns.
                var tmpDs =
                    DataAccess.GetDataSet(PTable.GetPQueryNew(StDf.USEENCYPTOPT, Constants.EVNKEY, targetPID,
                                                              false));
                var clone = tmpDs.Tables[0];
                foreach (DataRow dr in clone.Rows)
                {
                    // ADDR and SEQNO are filled as in SetData.
                    dr["ADDR"] = dr["SIDO"] + " " + dr["GUGUN"] + " " + dr["DONG"] + " " + dr["BUNJI"];
                    dr["SEQNO"] = _seqNo;

                    // In the "landerel" environment CERTIFICATENUMBER keeps whatever the query
                    // returned. btnPreview_Click also skips the issue-number check there.
                    if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                    }
                    else
                    {
                        dr["CERTIFICATENUMBER"] = cboYear.Text + txtSPACE.Text + targetNumber.ToString();
                    }
                    _printTable.ImportRow(dr);
                }
                // One step per person, as in SetData.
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
                // An empty SPACE value falls back to " - ", the same text the designer puts in
                // txtSPACE.
                if (DimodeRegistry.GetRigistryProfile("CERTIFICATEPRINT", "SPACE").Equals(""))
                    txtSPACE.Text = " - ";
                else
                    txtSPACE.Text = DimodeRegistry.GetRigistryProfile("CERTIFICATEPRINT", "SPACE");

                // SELECT maps CURRENT, SEARCH and SELECT to the radio buttons; any other value,
                // empty included, picks the current person.
                if (DimodeRegistry.GetRigistryProfile("CERTIFICATEPRINT", "SELECT").Equals("CURRENT"))
                    radioCURRENT.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("CERTIFICATEPRINT", "SELECT").Equals("SEARCH"))
                    radioSEARCH.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("CERTIFICATEPRINT", "SELECT").Equals("SELECT"))
                    radioSELECT.Checked = true;
                else radioCURRENT.Checked = true;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes the values that GetReistryInformation reads back on the next Load.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                // The separator is saved as typed, so a cleared box is stored as empty and comes
                // back as " - ".
                DimodeRegistry.SetRegistryProfile("CERTIFICATEPRINT", "SPACE", txtSPACE.Text);

                if (radioCURRENT.Checked)
                    DimodeRegistry.SetRegistryProfile("CERTIFICATEPRINT", "SELECT", "CURRENT");
                else if (radioSEARCH.Checked)
                    DimodeRegistry.SetRegistryProfile("CERTIFICATEPRINT", "SELECT", "SEARCH");
                else if (radioSELECT.Checked)
                    DimodeRegistry.SetRegistryProfile("CERTIFICATEPRINT", "SELECT", "SELECT");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void 재직증명서인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the settings however the form closes: close button, after printing, or the
            // report callback.
            SetReistryInformation();
        }

        /// <summary>
        /// Wired in the designer but does nothing; the date is read from timeDateValue when the
        /// report window is built.
        /// </summary>
        private void timePrintDate_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Callback from the report window; code and cont are ignored, and only close decides
        /// whether this form closes.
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
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the issue-history search modally, limited to this certificate type by
                // _isType.
                var 조회 = new 검색.증명서검색();
                조회._isType = "재직증명서";
                조회.ShowDialog();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty year skips the lookup and keeps the current number.
                if (!cboYear.Text.Equals(""))
                {
                    txtNUMBER.Text = CashCode.GetMaxProissList("재직증명서", cboYear.Text);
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
    }
}
