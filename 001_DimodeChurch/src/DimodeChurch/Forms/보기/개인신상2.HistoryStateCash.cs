/*
 * Loads a member's history data into one of two grids, the upper DvHistory or the lower
 * DvHistoryBottom, and dials the member's mobile number through whichever telephony form the
 * "VOIP" setting selects. Each Fill method reads the member id from txtPID, has the History helper
 * fill the shared _dataSetHistory field, binds its first table to a grid and then sets headers,
 * widths and display order. Binding has to come before the column setup, because the columns exist
 * only once DataSource is set. Each grid ends with SortDisable so the user cannot re-sort it. The
 * click handler copies the phone numbers and id into the chosen form, reusing an already open form
 * where it looks for one.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

using DimodeChurch.Forms.개인신상;
using DimodeChurch.Forms.보기;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.Service;
using ThoughtWorks.QRCode.Codec;

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상2 : DimodeBaseSDI
    {
        /// <summary>
        /// Fills the lower grid with state-change history; the data source and column set depend on
        /// whether StDf.FULLGOSPELYN is "Y". The try has only an empty finally, so any failure
        /// here, such as a missing column, goes straight to the caller.
        /// </summary>
        private void FillStateBottom()
        {
            try
            {
                string sPid = txtPID.Text;

                // The comparison is an exact, case-sensitive match, so any value other than "Y",
                // including "y", takes the else branch that uses FillState.
                if (IxveNix.Win.Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    // Unlike the cash-count methods, this keeps the existing _dataSetHistory and
                    // passes it by ref. Whatever Tables[0] holds after the call is what gets
                    // bound.
                    History.FillFullGospel(ref _dataSetHistory, sPid);

                    // Layout is suspended while the rows are rewritten and the columns are set up.
                    // It is resumed at the end of this branch.
                    DvHistoryBottom.SuspendLayout();

                    string previous = "";
                    string current = "";

                    // Adds grade text to every row before binding. Each row carries two change
                    // codes, and each code is split into a previous and a current grade that go
                    // into separate columns.
                    foreach (DataRow dataRow in _dataSetHistory.Tables[0].Rows)
                    {
                        // Both out variables are cleared again before each call, so the values for
                        // one row always come from that row's own codes.
                        previous = "";
                        current = "";

                        // fg_GetStateGrade_New reads the member change code from 성도변동구분 and
                        // returns the grade pair through its out parameters.
                        DimodeChurch.Forms.개인신상.HistoryInput.성도등급.fg_GetStateGrade_New(dataRow["성도변동구분"].ToString(), out previous, out current);
                        dataRow["이전성도등급"] = previous;
                        dataRow["현재성도등급"] = current;

                        previous = "";
                        current = "";

                        // The same split is applied to the household change code in 세대변동구분, which
                        // fills the 세대 grade pair.
                        DimodeChurch.Forms.개인신상.HistoryInput.성도등급.fg_GetStateGrade_New(dataRow["세대변동구분"].ToString(), out previous, out current);
                        dataRow["이전세대등급"] = previous;
                        dataRow["현재세대등급"] = current;
                    }

                    DvHistoryBottom.DataSource = _dataSetHistory.Tables[0];

                    // Every column is hidden first, so only the nine columns made visible below
                    // are shown, whatever else the query returns.
                    DvHistoryBottom.ColumnsInvisibleAll();

                    // A header height of 40 leaves room for the two-line headers that the
                    // Environment.NewLine breaks below create.
                    DvHistoryBottom.ColumnHeadersHeight = 40;

                    // The nine visible columns get DisplayIndex 0 to 8 in sequence, so the grid
                    // shows them in this written order regardless of their order in the table.
                    DvHistoryBottom.Columns["성도변동일"].HeaderText = "기록일";
                    DvHistoryBottom.Columns["성도변동일"].Width = 70;
                    DvHistoryBottom.Columns["성도변동일"].DisplayIndex = 0;
                    DvHistoryBottom.Columns["성도변동일"].Visible = true;

                    DvHistoryBottom.Columns["이전성도등급"].HeaderText = "이전성도" + Environment.NewLine + "등급";
                    DvHistoryBottom.Columns["이전성도등급"].Width = 70;
                    DvHistoryBottom.Columns["이전성도등급"].DisplayIndex = 1;
                    DvHistoryBottom.Columns["이전성도등급"].Visible = true;

                    DvHistoryBottom.Columns["현재성도등급"].HeaderText = "현재성도" + Environment.NewLine + "등급";
                    DvHistoryBottom.Columns["현재성도등급"].Width = 70;
                    DvHistoryBottom.Columns["현재성도등급"].DisplayIndex = 2;
                    DvHistoryBottom.Columns["현재성도등급"].Visible = true;

                    DvHistoryBottom.Columns["이전세대등급"].HeaderText = "이전세대" + Environment.NewLine + "등급";
                    DvHistoryBottom.Columns["이전세대등급"].Width = 70;
                    DvHistoryBottom.Columns["이전세대등급"].DisplayIndex = 3;
                    DvHistoryBottom.Columns["이전세대등급"].Visible = true;

                    DvHistoryBottom.Columns["현재세대등급"].HeaderText = "현재세대" + Environment.NewLine + "등급";
                    DvHistoryBottom.Columns["현재세대등급"].Width = 70;
                    DvHistoryBottom.Columns["현재세대등급"].DisplayIndex = 4;
                    DvHistoryBottom.Columns["현재세대등급"].Visible = true;

                    DvHistoryBottom.Columns["변동전소교구번호"].HeaderText = "변동전" + Environment.NewLine + "소교구번호";
                    DvHistoryBottom.Columns["변동전소교구번호"].Width = 70;
                    DvHistoryBottom.Columns["변동전소교구번호"].DisplayIndex = 5;
                    DvHistoryBottom.Columns["변동전소교구번호"].Visible = true;

                    DvHistoryBottom.Columns["변동후소교구번호"].HeaderText = "변동후" + Environment.NewLine + "소교구번호";
                    DvHistoryBottom.Columns["변동후소교구번호"].Width = 70;
                    DvHistoryBottom.Columns["변동후소교구번호"].DisplayIndex = 6;
                    DvHistoryBottom.Columns["변동후소교구번호"].Visible = true;

                    DvHistoryBottom.Columns["변경자이름"].HeaderText = "변경자" + Environment.NewLine + "이름";
                    DvHistoryBottom.Columns["변경자이름"].Width = 70;
                    DvHistoryBottom.Columns["변경자이름"].DisplayIndex = 7;
                    DvHistoryBottom.Columns["변경자이름"].Visible = true;

                    // The change-time column is 65 wide, against 70 for the other eight.
                    DvHistoryBottom.Columns["변경시간"].HeaderText = "변경" + Environment.NewLine + "시간";
                    DvHistoryBottom.Columns["변경시간"].Width = 65;
                    DvHistoryBottom.Columns["변경시간"].DisplayIndex = 8;
                    DvHistoryBottom.Columns["변경시간"].Visible = true;

                    DvHistoryBottom.ResumeLayout();
                    DvHistoryBottom.SortDisable();
                }
                else
                {
                    // In this branch no columns are hidden. Any column FillState returns beyond
                    // the six set up here stays visible in its default position.
                    History.FillState(ref _dataSetHistory, sPid);

                    DvHistoryBottom.SuspendLayout();

                    DvHistoryBottom.DataSource = _dataSetHistory.Tables[0];

                    DvHistoryBottom.Columns["STATEDAY"].HeaderText = "기록일";
                    DvHistoryBottom.Columns["STATEDAY"].Width = 70;
                    DvHistoryBottom.Columns["STATEDAY"].DisplayIndex = 0;

                    DvHistoryBottom.Columns["STATE"].HeaderText = "등록구분";
                    DvHistoryBottom.Columns["STATE"].Width = 100;
                    DvHistoryBottom.Columns["STATE"].DisplayIndex = 1;

                    DvHistoryBottom.Columns["STATE1"].HeaderText = "교인구분";
                    DvHistoryBottom.Columns["STATE1"].Width = 100;
                    DvHistoryBottom.Columns["STATE1"].DisplayIndex = 2;

                    DvHistoryBottom.Columns["STATE3"].HeaderText = "현재상태";
                    DvHistoryBottom.Columns["STATE3"].Width = 100;
                    DvHistoryBottom.Columns["STATE3"].DisplayIndex = 3;

                    DvHistoryBottom.Columns["OLD_STATE"].HeaderText = "이전등록구분";
                    DvHistoryBottom.Columns["OLD_STATE"].Width = 100;
                    DvHistoryBottom.Columns["OLD_STATE"].DisplayIndex = 4;

                    DvHistoryBottom.Columns["OLD_STATE1"].HeaderText = "이전교인구분";
                    DvHistoryBottom.Columns["OLD_STATE1"].Width = 100;
                    DvHistoryBottom.Columns["OLD_STATE1"].DisplayIndex = 5;

                    DvHistoryBottom.ResumeLayout();
                    DvHistoryBottom.SortDisable();
                }
            }
            finally { }
        }

        /// <summary>
        /// Fills the upper grid with a per-year count table. The year comes from the main form's
        /// cboYear, and the member id comes from txtPID.
        /// </summary>
        private void FillCashCount()
        {
            try
            {
                string sPid = txtPID.Text;

                // The grid is unbound first, and a new DataSet then replaces the shared field, so
                // the table bound below holds only this query's result.
                DvHistory.DataSource = null;
                _dataSetHistory = new DataSet();
                History.FillCashCount(ref _dataSetHistory, _mdiForm.cboYear.Text, sPid);

                DvHistory.SuspendLayout();

                DvHistory.DataSource = _dataSetHistory.Tables[0];

                // The running counter assigns display positions in the order of the statements:
                // CASHYEAR 0, INSERT_YEAR 1, IOSECTIONS 2, CNT 3, then the months 4 to 15.
                int i = 0;

                DvHistory.Columns["CASHYEAR"].Width = 55;
                DvHistory.Columns["CASHYEAR"].DisplayIndex = i++;
                DvHistory.Columns["CASHYEAR"].HeaderText = "회계년도";

                DvHistory.Columns["INSERT_YEAR"].Width = 55;
                DvHistory.Columns["INSERT_YEAR"].DisplayIndex = i++;
                DvHistory.Columns["INSERT_YEAR"].HeaderText = "입력년도";

                DvHistory.Columns["IOSECTIONS"].Width = 100;
                DvHistory.Columns["IOSECTIONS"].DisplayIndex = i++;
                DvHistory.Columns["IOSECTIONS"].HeaderText = "항목";

                DvHistory.Columns["CNT"].Width = 55;
                DvHistory.Columns["CNT"].DisplayIndex = i++;
                DvHistory.Columns["CNT"].HeaderText = "합산";

                // Expects the table to have one column per month, named with two digits, "01" to
                // "12".
                for (int month = 1; month < 13; month++)
                {
                    // Pads single-digit months with a leading zero. For example, month 3 becomes
                    // "03" and month 11 stays "11".
                    string monthNumber = month.ToString().Length == 1 ? "0" + month : month.ToString();
                    // The header is the column name plus "월", so column "03" shows "03월".
                    DvHistory.Columns[monthNumber].HeaderText = DvHistory.Columns[monthNumber].Name + "월";
                    DvHistory.Columns[monthNumber].Width = 55;
                    // Continues the counter from 4, so January sits at position 4 and December at
                    // position 15.
                    DvHistory.Columns[monthNumber].DisplayIndex = i++;
                }

                DvHistory.ResumeLayout();
                DvHistory.SortDisable();
            }
            catch (Exception error)
            {
                // Any failure, such as a month column that is missing from the result, is reported
                // through DisplayError instead of reaching the caller.
                DisplayError(this.Name, error.Message, error);
            }
        }

        /// <summary>
        /// Same query and column layout as FillCashCount, but bound to the lower grid. It also
        /// replaces _dataSetHistory with a new DataSet; the grid bound earlier keeps the table it
        /// already holds.
        /// </summary>
        private void FillCashCountBottom()
        {
            try
            {
                string sPid = txtPID.Text;

                DvHistoryBottom.DataSource = null;
                _dataSetHistory = new DataSet();
                History.FillCashCount(ref _dataSetHistory, _mdiForm.cboYear.Text, sPid);

                DvHistoryBottom.SuspendLayout();

                DvHistoryBottom.DataSource = _dataSetHistory.Tables[0];

                int i = 0;

                DvHistoryBottom.Columns["CASHYEAR"].Width = 55;
                DvHistoryBottom.Columns["CASHYEAR"].DisplayIndex = i++;
                DvHistoryBottom.Columns["CASHYEAR"].HeaderText = "회계년도";

                DvHistoryBottom.Columns["INSERT_YEAR"].Width = 55;
                DvHistoryBottom.Columns["INSERT_YEAR"].DisplayIndex = i++;
                DvHistoryBottom.Columns["INSERT_YEAR"].HeaderText = "입력년도";

                DvHistoryBottom.Columns["IOSECTIONS"].Width = 100;
                DvHistoryBottom.Columns["IOSECTIONS"].DisplayIndex = i++;
                DvHistoryBottom.Columns["IOSECTIONS"].HeaderText = "항목";

                DvHistoryBottom.Columns["CNT"].Width = 55;
                DvHistoryBottom.Columns["CNT"].DisplayIndex = i++;
                DvHistoryBottom.Columns["CNT"].HeaderText = "합산";

                // The month columns "01" to "12" take display positions 4 to 15 here as well, with
                // headers such as "12월".
                for (int month = 1; month < 13; month++)
                {
                    string monthNumber = month.ToString().Length == 1 ? "0" + month : month.ToString();
                    DvHistoryBottom.Columns[monthNumber].HeaderText = DvHistoryBottom.Columns[monthNumber].Name + "월";
                    DvHistoryBottom.Columns[monthNumber].Width = 55;
                    DvHistoryBottom.Columns[monthNumber].DisplayIndex = i++;
                }
                DvHistoryBottom.ResumeLayout();
                DvHistoryBottom.SortDisable();
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
        }

        /// <summary>
        /// Fills the upper grid with FillPADD data and shows MSN at position 0 and HOMEPAGE at
        /// position 1, each 200 wide. The try has only an empty finally, so errors reach the
        /// caller.
        /// </summary>
        private void FillETC()
        {
            try
            {
                string sPid = txtPID.Text;

                // Reuses the current _dataSetHistory through ref instead of creating a new DataSet
                // first.
                History.FillPADD(ref _dataSetHistory, sPid);

                DvHistory.SuspendLayout();

                DvHistory.DataSource = _dataSetHistory.Tables[0];

                DvHistory.Columns["MSN"].HeaderText = "메신저정보";
                DvHistory.Columns["MSN"].Width = 200;
                DvHistory.Columns["MSN"].DisplayIndex = 0;
                DvHistory.Columns["HOMEPAGE"].HeaderText = "HOMEPAGE";
                DvHistory.Columns["HOMEPAGE"].Width = 200;
                DvHistory.Columns["HOMEPAGE"].DisplayIndex = 1;

                DvHistory.ResumeLayout();
                DvHistory.SortDisable();
            }
            finally { }
        }

        /// <summary>
        /// Lower-grid copy of FillETC, with the same two columns, widths and positions.
        /// </summary>
        private void FillETCBottom()
        {
            try
            {
                string sPid = txtPID.Text;

                History.FillPADD(ref _dataSetHistory, sPid);

                DvHistoryBottom.SuspendLayout();

                DvHistoryBottom.DataSource = _dataSetHistory.Tables[0];

                DvHistoryBottom.Columns["MSN"].HeaderText = "메신저정보";
                DvHistoryBottom.Columns["MSN"].Width = 200;
                DvHistoryBottom.Columns["MSN"].DisplayIndex = 0;
                DvHistoryBottom.Columns["HOMEPAGE"].HeaderText = "HOMEPAGE";
                DvHistoryBottom.Columns["HOMEPAGE"].Width = 200;
                DvHistoryBottom.Columns["HOMEPAGE"].DisplayIndex = 1;

                DvHistoryBottom.ResumeLayout();
                DvHistoryBottom.SortDisable();
            }
            finally { }
        }

        /// <summary>
        /// Refreshes the visit view in each grid whose visit radio button is selected. The two
        /// checks are independent, so both grids can be refilled in one call.
        /// </summary>
        public void FillVisitData()
        {
            try
            {
                if (radioVisit.Checked)
                {
                    // _iRadioType is set to 3 only after FillVisit returns. If the fill throws,
                    // the catch reports the error and the mode is left as it was.
                    FillVisit();
                    this._iRadioType = 3;
                }
                if (radioVisitBottom.Checked)
                {
                    // The lower grid keeps its own mode in _iRadioTypeBottom, separate from the
                    // upper grid's _iRadioType.
                    FillVisitBottom();
                    this._iRadioTypeBottom = 3;
                }
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
            finally { }
        }

        /// <summary>
        /// Routes a mobile-number call through the telephony form named by the "VOIP" setting. Each
        /// branch copies the mobile, home and office numbers into the target form, and most also
        /// copy the member id. A VOIP value that matches none of the branches does nothing.
        /// </summary>
        private void btnHandphone_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens unless the logged-in user has telephone use enabled.
                if (!Constants.Login.IS_TEL)
                { return; }

                // The branches below compare this value with exact, case-sensitive Equals.
                string sType = ExtUtil.GetDefnameValue("VOIP");

                if (sType.Equals("DV1"))
                {
                    //전화번호 숫자체크
                    string hp = this.txtHandPhone.Text.Replace("-", "");
                    // Hyphens are removed before the check, so a number written as 010-1234-5678
                    // is tested as 01012345678.
                    if (ExtUtil.IsNumber(hp))
                    {
                    }
                    else
                    {
                        InformationMessage("번호 외에 다른 문자가 입력되어 있습니다.");
                    }
                }
                else if (sType.Equals("SJ"))
                {
                    if (Constants.Login.IS_TEL)
                    {
                        // IsExistForm is called with the form name before a new 세종텔레콤 window is
                        // created.
                        IsExistForm("세종텔레콤");
                        세종텔레콤 SJtel = new 세종텔레콤();
                        // This form is shown before its fields are filled. The numbers are copied
                        // into the visible window, and no member id is passed here.
                        SJtel.Show();
                        SJtel.txtHandPhone.Text = this.txtHandPhone.Text;
                        SJtel.txtTel.Text = this.txtTel.Text;
                        SJtel.txtOfftel.Text = this.txtOFFTEL.Text;

                        // Selecting radioHandphone marks the mobile number as the one to dial.
                        SJtel.radioHandphone.Checked = true;
                    }
                }
                else if (sType.Equals("S"))
                {
                    // Unlike the SJ branch, this form gets the member id as well, and it is shown
                    // only after all fields are set.
                    IsExistForm("삼성SDS");
                    삼성SDS f = new 삼성SDS();
                    f.txtHandPhone.Text = this.txtHandPhone.Text;
                    f.txtTel.Text = this.txtTel.Text;
                    f.txtOfftel.Text = this.txtOFFTEL.Text;
                    f.txtPID.Text = this.txtPID.Text;
                    f.radio1.Checked = true; // 핸드폰
                    f.Show();
                }
                else if (sType.Equals("B"))
                {
                    // When a CallManagerService instance exists, the call goes through that
                    // service and no SK form is used.
                    if (CallManagerService.Instance == null)
                    {
                        IsExistForm("브로드밴드SK");

                        object objForm = null;

                        // Open forms are matched by the Name property, so an already open window
                        // is reused instead of a second one being opened.
                        objForm = System.Windows.Forms.Application.OpenForms
                                                                  .OfType<Form>()
                                                                  .Where(t => t.Name == "브로드밴드SK").FirstOrDefault();

                        if (objForm == null)
                        {
                            DimodeChurch.Forms.공통.SKBroadBand_PAS.브로드밴드SK form =
                                new DimodeChurch.Forms.공통.SKBroadBand_PAS.브로드밴드SK();

                            // A newly created form receives this form's _mdiForm reference before
                            // it is shown.
                            form._mdiForm = this._mdiForm;
                            form.txtHandPhone.Text = this.txtHandPhone.Text;
                            form.txtTel.Text = this.txtTel.Text;
                            form.txtOfftel.Text = this.txtOFFTEL.Text;
                            form.txtPID.Text = this.txtPID.Text;
                            form.radio1.Checked = true; // 핸드폰
                            form.Show();
                        }
                        else
                        {
                            DimodeChurch.Forms.공통.SKBroadBand_PAS.브로드밴드SK form =
                                objForm as DimodeChurch.Forms.공통.SKBroadBand_PAS.브로드밴드SK;

                            form.txtHandPhone.Text = this.txtHandPhone.Text;
                            form.txtTel.Text = this.txtTel.Text;
                            form.txtOfftel.Text = this.txtOFFTEL.Text;
                            form.txtPID.Text = this.txtPID.Text;
                            form.radio1.Checked = true; // 핸드폰
                            // An open form is only refilled and asked to RefreshPerson. It is not
                            // shown again here.
                            form.RefreshPerson();
                        }
                    }
                    else
                    {
                        // Run is called before SetID hands over the member id.
                        Forms.Service.CallManagerService.Instance.Run();
                        Forms.Service.CallManagerService.Instance.SetID(this.txtPID.Text);
                    }
                }
                else if (sType.Equals("BC"))
                {
                    // This branch does not check CallManagerService or call IsExistForm. It looks
                    // for the same form name "브로드밴드SK" but works with the SKBroadBand_IPC form
                    // class.
                    object objForm = null;

                    objForm = System.Windows.Forms.Application.OpenForms
                                                              .OfType<Form>()
                                                              .Where(t => t.Name == "브로드밴드SK").FirstOrDefault();

                    if (objForm == null)
                    {
                        공통.SKBroadBand_IPC.브로드밴드SK form =
                        new 공통.SKBroadBand_IPC.브로드밴드SK();

                        form._mdiForm = this._mdiForm;
                        form.txtHandPhone.Text = this.txtHandPhone.Text;
                        form.txtTel.Text = this.txtTel.Text;
                        form.txtOfftel.Text = this.txtOFFTEL.Text;
                        form.txtPID.Text = this.txtPID.Text;
                        form.radio1.Checked = true; // 핸드폰
                        form.Show();
                    }
                    else
                    {
                        공통.SKBroadBand_IPC.브로드밴드SK form = objForm as 공통.SKBroadBand_IPC.브로드밴드SK;

                        form.txtHandPhone.Text = this.txtHandPhone.Text;
                        form.txtTel.Text = this.txtTel.Text;
                        form.txtOfftel.Text = this.txtOFFTEL.Text;
                        form.txtPID.Text = this.txtPID.Text;
                        form.radio1.Checked = true; // 핸드폰
                        form.RefreshPerson();
                    }
                }
                else if (sType.Equals("LGC"))
                {
                    object objForm = null;

                    // Looks up an open window whose Name is "LG센트릭스".
                    objForm = System.Windows.Forms.Application.OpenForms
                                                              .OfType<Form>()
                                                              .Where(t => t.Name == "LG센트릭스").FirstOrDefault();

                    if (objForm == null)
                    {
                        공통.LG센트릭스 form =
                        new 공통.LG센트릭스();

                        form._mdiForm = this._mdiForm;
                        form.txtHandPhone.Text = this.txtHandPhone.Text;
                        form.txtTel.Text = this.txtTel.Text;
                        form.txtOfftel.Text = this.txtOFFTEL.Text;
                        form.txtPID.Text = this.txtPID.Text;
                        form.radio1.Checked = true; // 핸드폰
                        form.Show();
                    }  
                    else
                    {
                        // This branch uses a direct cast rather than as, so a form with this name
                        // but of another type throws InvalidCastException, which the catch below
                        // reports.
                        공통.LG센트릭스 form = (공통.LG센트릭스)objForm;

                        // The open form is hidden while its fields are replaced and RefreshPerson
                        // runs, and then it is shown again.
                        form.Hide();

                        form.txtHandPhone.Text = this.txtHandPhone.Text;
                        form.txtTel.Text = this.txtTel.Text;
                        form.txtOfftel.Text = this.txtOFFTEL.Text;
                        form.txtPID.Text = this.txtPID.Text;
                        form.radio1.Checked = true; // 핸드폰
                        form.RefreshPerson();
                        form.Show();
                    }
                }
                else if (sType.Equals("LGDCS"))
                {
                    // As in the B branch, an existing CallManagerService instance takes the call
                    // instead of the LGDcs form.
                    if (CallManagerService.Instance == null)
                    {
                        object objForm = null;

                        objForm = System.Windows.Forms.Application.OpenForms
                                                                  .OfType<Form>()
                                                                  .Where(t => t.Name == "LGDcs").FirstOrDefault();

                        if (objForm == null)
                        {
                            DimodeChurch.Forms.공통.LGDcs form =
                                new DimodeChurch.Forms.공통.LGDcs();

                            form._mdiForm = this._mdiForm;
                            form.txtHandPhone.Text = this.txtHandPhone.Text;
                            form.txtTel.Text = this.txtTel.Text;
                            form.txtOfftel.Text = this.txtOFFTEL.Text;
                            form.txtPID.Text = this.txtPID.Text;
                            form.radio1.Checked = true; // 핸드폰
                            form.Show();

                            // ClickCall runs right after Show, so opening the form also starts the
                            // call to the selected mobile number.
                            form.ClickCall();
                        }
                        else
                        {
                            DimodeChurch.Forms.공통.LGDcs form = objForm as DimodeChurch.Forms.공통.LGDcs;

                            form.Hide();

                            form.txtHandPhone.Text = this.txtHandPhone.Text;
                            form.txtTel.Text = this.txtTel.Text;
                            form.txtOfftel.Text = this.txtOFFTEL.Text;
                            form.txtPID.Text = this.txtPID.Text;
                            form.radio1.Checked = true; // 핸드폰
                            form.RefreshPerson();
                            form.Show();

                            // A reused form is hidden, refilled, refreshed and shown again before
                            // ClickCall, so the call uses the newly copied numbers and member id.
                            form.ClickCall();
                        }
                    }
                    else
                    {
                        Forms.Service.CallManagerService.Instance.Run();
                        Forms.Service.CallManagerService.Instance.SetID(this.txtPID.Text);
                    }
                }
            }
            catch (Exception error)
            {
                // Any exception from the chosen branch, including a failed lookup or cast, is
                // shown through DisplayError with this form's name.
                DisplayError(this.Name, error.Message, error);
            }
            finally { }
        }
    }
}
