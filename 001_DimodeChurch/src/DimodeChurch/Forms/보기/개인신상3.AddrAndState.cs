/*
 * Loads a person's history records into grids on this form and opens phone-dialing windows for
 * that person. The person ID always comes from txtPID. Each Fill method does the same steps: a
 * History helper fills the shared _dataSetHistory (passed by ref), Tables[0] is bound to one grid,
 * and each named column gets a header, width and display position between SuspendLayout and
 * ResumeLayout, followed by SortDisable. btnHandphone_Click reads a VOIP setting and, for each
 * recognised value, passes this form's phone numbers and ID to a matching dialing form or service.
 */
using FastReport;
using FastReport.Data;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System;
using System.Data;
using System.Windows.Forms;

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상3 : DimodeBaseSDI_NoGBFill
    {
        /// <summary>
        /// Shows the address history in DvAddr. The try has an empty finally and no catch, so any
        /// failure (for example a missing column) reaches the caller. FillCashCount and
        /// FillVisitData, by contrast, report errors through DisplayError.
        /// </summary>
        private void FillAddr()
        {
            try
            {
                string strPID = txtPID.Text;
                // The helper is given Constants.EVNKEY and the person ID. Every column named below
                // must exist in Tables[0]: looking up a missing name returns null, and the
                // property set on it then throws.
                IxveNix.Win.DimodeUtils.History.FillAddr(ref _dataSetHistory, Constants.EVNKEY, strPID);

                // Layout is held off while many column properties change, and ResumeLayout below
                // applies them in one pass.
                DvAddr.SuspendLayout();
                DvAddr.DataSource = _dataSetHistory.Tables[0];
                // DisplayIndex only sets the order the user sees. It does not depend on the
                // column's position in the data table, so 기록일 is shown first wherever CONVDAY sits
                // in the table.
                DvAddr.Columns["CONVDAY"].HeaderText = "기록일";
                DvAddr.Columns["CONVDAY"].Width = 70;
                DvAddr.Columns["CONVDAY"].DisplayIndex = 0;

                DvAddr.Columns["SIDO"].HeaderText = "시도";
                DvAddr.Columns["SIDO"].Width = 50;
                DvAddr.Columns["SIDO"].DisplayIndex = 1;

                DvAddr.Columns["GUGUN"].HeaderText = "구군";
                DvAddr.Columns["GUGUN"].Width = 100;
                DvAddr.Columns["GUGUN"].DisplayIndex = 2;

                DvAddr.Columns["DONG"].HeaderText = "동";
                DvAddr.Columns["DONG"].Width = 100;
                DvAddr.Columns["DONG"].DisplayIndex = 3;

                DvAddr.Columns["BUNJI"].HeaderText = "번지";
                DvAddr.Columns["BUNJI"].Width = 300;
                DvAddr.Columns["BUNJI"].DisplayIndex = 4;

                DvAddr.Columns["ZIPCODE"].HeaderText = "우편번호";
                DvAddr.Columns["ZIPCODE"].Width = 70;
                DvAddr.Columns["ZIPCODE"].DisplayIndex = 5;
                DvAddr.ResumeLayout();
                DvAddr.SortDisable();
            }
            finally
            {
            }
        }
        /// <summary>
        /// Shows member status history. Which history is shown depends on the StDf.FULLGOSPELYN
        /// setting: "Y" fills DvHistory, any other value fills DvState. As in FillAddr, exceptions
        /// are not caught here.
        /// </summary>
        private void FillState()
        {
            try
            {
                string strPID = txtPID.Text;

                // The test is an exact, case-sensitive match, so "y" or an empty value takes the
                // else branch.
                if (IxveNix.Win.Constants.StDf.FULLGOSPELYN == "Y")
                {
                    // The rows returned here must already contain the four grade columns that the
                    // loop below writes to, because DataRow indexing by name throws on an unknown
                    // column.
                    IxveNix.Win.DimodeUtils.History.FillFullGospel(ref _dataSetHistory, strPID);

                    DvHistory.SuspendLayout();

                    string prevState = "", nextState = "";

                    // Each row's two change codes are turned into readable grades before binding,
                    // so the grid shows the computed values from the start.
                    foreach (DataRow dr in _dataSetHistory.Tables[0].Rows)
                    {
                        prevState = "";
                        nextState = "";
                        // fg_GetStateGrade_New splits a single change code into its before and
                        // after grades. The member change code fills the 성도 pair, and the same
                        // call on the household change code fills the 세대 pair.
                        DimodeChurch.Forms.개인신상.HistoryInput.성도등급.fg_GetStateGrade_New(dr["성도변동구분"].ToString(), out prevState, out nextState);
                        dr["이전성도등급"] = prevState;
                        dr["현재성도등급"] = nextState;

                        prevState = "";
                        nextState = "";
                        DimodeChurch.Forms.개인신상.HistoryInput.성도등급.fg_GetStateGrade_New(dr["세대변동구분"].ToString(), out prevState, out nextState);
                        dr["이전세대등급"] = prevState;
                        dr["현재세대등급"] = nextState;
                    }
                    DvHistory.DataSource = _dataSetHistory.Tables[0];
                    // Every column is hidden first. Only the nine columns below are then set to
                    // Visible, so any other column in the result stays out of view.
                    DvHistory.ColumnsInvisibleAll();

                    // The header is made taller because every header from here on uses
                    // Environment.NewLine to break onto two lines.
                    DvHistory.ColumnHeadersHeight = 40;

                    // Display positions run from 0 to 8 in the order the columns are listed here.
                    DvHistory.Columns["성도변동일"].HeaderText = "기록일";
                    DvHistory.Columns["성도변동일"].Width = 70;
                    DvHistory.Columns["성도변동일"].DisplayIndex = 0;
                    DvHistory.Columns["성도변동일"].Visible = true;

                    DvHistory.Columns["이전성도등급"].HeaderText = "이전성도" + Environment.NewLine + "등급";
                    DvHistory.Columns["이전성도등급"].Width = 70;
                    DvHistory.Columns["이전성도등급"].DisplayIndex = 1;
                    DvHistory.Columns["이전성도등급"].Visible = true;

                    DvHistory.Columns["현재성도등급"].HeaderText = "현재성도" + Environment.NewLine + "등급";
                    DvHistory.Columns["현재성도등급"].Width = 70;
                    DvHistory.Columns["현재성도등급"].DisplayIndex = 2;
                    DvHistory.Columns["현재성도등급"].Visible = true;

                    DvHistory.Columns["이전세대등급"].HeaderText = "이전세대" + Environment.NewLine + "등급";
                    DvHistory.Columns["이전세대등급"].Width = 70;
                    DvHistory.Columns["이전세대등급"].DisplayIndex = 3;
                    DvHistory.Columns["이전세대등급"].Visible = true;

                    DvHistory.Columns["현재세대등급"].HeaderText = "현재세대" + Environment.NewLine + "등급";
                    DvHistory.Columns["현재세대등급"].Width = 70;
                    DvHistory.Columns["현재세대등급"].DisplayIndex = 4;
                    DvHistory.Columns["현재세대등급"].Visible = true;

                    DvHistory.Columns["변동전소교구번호"].HeaderText = "변동전" + Environment.NewLine + "소교구번호";
                    DvHistory.Columns["변동전소교구번호"].Width = 70;
                    DvHistory.Columns["변동전소교구번호"].DisplayIndex = 5;
                    DvHistory.Columns["변동전소교구번호"].Visible = true;

                    DvHistory.Columns["변동후소교구번호"].HeaderText = "변동후" + Environment.NewLine + "소교구번호";
                    DvHistory.Columns["변동후소교구번호"].Width = 70;
                    DvHistory.Columns["변동후소교구번호"].DisplayIndex = 6;
                    DvHistory.Columns["변동후소교구번호"].Visible = true;

                    DvHistory.Columns["변경자이름"].HeaderText = "변경자" + Environment.NewLine + "이름";
                    DvHistory.Columns["변경자이름"].Width = 70;
                    DvHistory.Columns["변경자이름"].DisplayIndex = 7;
                    DvHistory.Columns["변경자이름"].Visible = true;

                    DvHistory.Columns["변경시간"].HeaderText = "변경" + Environment.NewLine + "시간";
                    DvHistory.Columns["변경시간"].Width = 65;
                    DvHistory.Columns["변경시간"].DisplayIndex = 8;
                    DvHistory.Columns["변경시간"].Visible = true;

                    DvHistory.ResumeLayout();
                    DvHistory.SortDisable();
                }
                else
                {
                    // In this branch the data goes to DvState, not DvHistory. The headers show
                    // both the current and the previous registration and member class.
                    IxveNix.Win.DimodeUtils.History.FillState(ref _dataSetHistory, strPID);

                    DvHistory.SuspendLayout();
                    DvState.DataSource = _dataSetHistory.Tables[0];
                    DvState.Columns["STATEDAY"].HeaderText = "기록일";
                    DvState.Columns["STATEDAY"].Width = 80;
                    DvState.Columns["STATEDAY"].DisplayIndex = 0;

                    DvState.Columns["STATE"].HeaderText = "등록구분";
                    DvState.Columns["STATE"].Width = 100;
                    DvState.Columns["STATE"].DisplayIndex = 1;

                    DvState.Columns["STATE1"].HeaderText = "교인구분";
                    DvState.Columns["STATE1"].Width = 100;
                    DvState.Columns["STATE1"].DisplayIndex = 2;

                    DvState.Columns["STATE3"].HeaderText = "현재상태";
                    DvState.Columns["STATE3"].Width = 100;
                    DvState.Columns["STATE3"].DisplayIndex = 3;

                    DvState.Columns["OLD_STATE"].HeaderText = "이전등록구분";
                    DvState.Columns["OLD_STATE"].Width = 100;
                    DvState.Columns["OLD_STATE"].DisplayIndex = 4;

                    DvState.Columns["OLD_STATE1"].HeaderText = "이전교인구분";
                    DvState.Columns["OLD_STATE1"].Width = 100;
                    DvState.Columns["OLD_STATE1"].DisplayIndex = 5;
                    DvState.ResumeLayout();
                    DvState.SortDisable();
                }
            }
            finally
            {
            }
        }
        /// <summary>
        /// Shows counts per item and month for the year chosen in the main window's cboYear. Unlike
        /// the other Fill methods, this one catches errors and shows them through DisplayError, so
        /// a missing column is reported instead of thrown.
        /// </summary>
        private void FillCashCount()
        {
            try
            {
                string strPID = txtPID.Text;
                // The year is passed as text exactly as shown in the combo box. No parsing or
                // validation happens here.
                IxveNix.Win.DimodeUtils.History.FillCashCount(ref _dataSetHistory, _mdiForm.cboYear.Text, strPID);
                DvCashCnt.SuspendLayout();
                DvCashCnt.DataSource = _dataSetHistory.Tables[0];

                // This is set after DataSource, so the columns the binding has already created
                // stay in place, and the lookups by name below depend on them.
                DvCashCnt.AutoGenerateColumns = false;

                // idx gives each column the next display position in turn: CASHYEAR 0, INSERT_YEAR
                // 1, IOSECTIONS 2, CNT 3, and the twelve month columns 4 through 15.
                int idx = 0;

                DvCashCnt.Columns["CASHYEAR"].Width = 55;
                DvCashCnt.Columns["CASHYEAR"].DisplayIndex = idx++;
                DvCashCnt.Columns["CASHYEAR"].HeaderText = "회계년도";

                DvCashCnt.Columns["INSERT_YEAR"].Width = 55;
                DvCashCnt.Columns["INSERT_YEAR"].DisplayIndex = idx++;
                DvCashCnt.Columns["INSERT_YEAR"].HeaderText = "입력년도";

                DvCashCnt.Columns["IOSECTIONS"].Width = 100;
                DvCashCnt.Columns["IOSECTIONS"].DisplayIndex = idx++;
                DvCashCnt.Columns["IOSECTIONS"].HeaderText = "항목";

                DvCashCnt.Columns["CNT"].Width = 55;
                DvCashCnt.Columns["CNT"].DisplayIndex = idx++;
                DvCashCnt.Columns["CNT"].HeaderText = "합산";

                // The month columns are named with two digits. i = 3 becomes "03" and gets the
                // header "03월" at display position 6, while i = 12 stays "12", gets "12월" and
                // position 15.
                for (int i = 1; i < 13; i++)
                {
                    string monthColumn = i.ToString();
                    if (monthColumn.Length == 1)
                    {
                        monthColumn = "0" + monthColumn;
                    }
                    // The header comes from the column's Name, so it keeps the leading zero, as in
                    // "01월".
                    DvCashCnt.Columns[monthColumn].HeaderText = DvCashCnt.Columns[monthColumn].Name + "월";
                    DvCashCnt.Columns[monthColumn].Width = 55;
                    DvCashCnt.Columns[monthColumn].DisplayIndex = idx++;
                }
                DvCashCnt.ResumeLayout();
                DvCashCnt.SortDisable();
            }
            catch (Exception ex)
            {
                // Errors are reported with this form's Name and the exception message. The method
                // then returns with the grid in whatever state it had reached.
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Compares a cell with the cell directly above it in the same column. Row must be 1 or
        /// more, because row 0 would index row -1 and throw.
        /// </summary>
        private bool IsTheSameCellValue(DataGridView grd, int column, int row)
        {
            DataGridViewCell cell = grd[column, row];
            DataGridViewCell cellAbove = grd[column, row - 1];
            // If either cell is null the result is false, so two empty cells never count as the
            // same.
            if (cell.Value == null || cellAbove.Value == null)
            {
                return false;
            }
            // The values are compared as strings, so an int 5 and a string "5" are treated as
            // equal.
            return cell.Value.ToString() == cellAbove.Value.ToString();
        }

        /// <summary>
        /// Shows the messenger and homepage details from the FillPADD result in DvEtc. Failures are
        /// not caught here.
        /// </summary>
        private void FillETC()
        {
            try
            {
                string strPID = txtPID.Text;

                // The dataset is refilled with this person's data, and only Tables[0] is bound
                // below.
                IxveNix.Win.DimodeUtils.History.FillPADD(ref _dataSetHistory, strPID);

                DvEtc.SuspendLayout();
                DvEtc.DataSource = _dataSetHistory.Tables[0];
                DvEtc.Columns["MSN"].HeaderText = "메신저정보";
                DvEtc.Columns["MSN"].Width = 200;
                DvEtc.Columns["MSN"].DisplayIndex = 0;

                DvEtc.Columns["HOMEPAGE"].HeaderText = "HOMEPAGE";
                DvEtc.Columns["HOMEPAGE"].Width = 200;
                DvEtc.Columns["HOMEPAGE"].DisplayIndex = 1;
                DvEtc.ResumeLayout();
                DvEtc.SortDisable();
            }

            finally
            {
            }
        }

        /// <summary>
        /// Public entry point for loading visit data. It runs only when the visit radio button is
        /// selected.
        /// </summary>
        public void FillVisitData()
        {
            try
            {
                // _iRadioType is set to 3 only after FillVisitNew returns without an exception. If
                // FillVisitNew throws, the previous value is kept and the error is shown.
                if (radioVisit.Checked)
                {
                    FillVisitNew();
                    _iRadioType = 3;
                }
            }
            catch (Exception ex)
            {

                // This catch also covers FillVisitNew, so its errors are shown to the user and not
                // passed back to the caller.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Starts a call to this person through whichever phone system the VOIP setting names. A
        /// value that matches none of the branches does nothing.
        /// </summary>
        private void btnHandphone_Click(object sender, EventArgs e)
        {
            try
            {
                // Users without the IS_TEL login flag leave right away, before the setting is
                // read.
                if (!Constants.Login.IS_TEL)
                {
                    return;
                }
                string strVOIP = "";
                // The setting is compared with exact, case-sensitive Equals against DV1, SJ, S, B,
                // BC, LGC and LGDCS, in that order.
                strVOIP = ExtUtil.GetDefnameValue("VOIP");

                if (strVOIP.Equals("DV1"))
                {
                    // Dashes are removed so that a number such as 010-1234-5678 passes the numeric
                    // check. A message appears only when other characters remain.
                    string num = txtHandPhone.Text.Replace("-", "");
                    if (ExtUtil.IsNumber(num))
                    {
                    }
                    else
                    {
                        InformationMessage("번호 외에 다른 문자가 입력되어 있습니다.");
                    }
                }
                else if (strVOIP.Equals("SJ"))
                {
                    if (Constants.Login.IS_TEL)
                    {
                        IsExistForm("세종텔레콤");
                        // In this branch the new form is shown first and its fields are filled
                        // afterwards. The S branch below fills the fields first and then shows the
                        // form.
                        DimodeChurch.Forms.공통.세종텔레콤 sj = new DimodeChurch.Forms.공통.세종텔레콤();
                        sj.Show();
                        sj.txtHandPhone.Text = txtHandPhone.Text;
                        sj.txtTel.Text = txtTel.Text;
                        sj.txtOfftel.Text = txtOFFTEL.Text;
                        sj.radioHandphone.Checked = true;
                    }
                }
                else if (strVOIP.Equals("S"))
                {
                    IsExistForm("삼성SDS");
                    // IsExistForm is called with this form's name before a new instance is created
                    // and given the three numbers, the person ID and the radio1 selection.
                    DimodeChurch.Forms.공통.삼성SDS _ss = new DimodeChurch.Forms.공통.삼성SDS();
                    _ss.txtHandPhone.Text = txtHandPhone.Text;
                    _ss.txtTel.Text = txtTel.Text;
                    _ss.txtOfftel.Text = txtOFFTEL.Text;
                    _ss.txtPID.Text = txtPID.Text;
                    _ss.radio1.Checked = true;
                    _ss.Show();
                }
                else if (strVOIP.Equals("B"))
                {
                    // A running CallManagerService takes priority. An existing form or a new
                    // window is used only when there is no service instance.
                    if (DimodeChurch.Forms.Service.CallManagerService.Instance == null)
                    {
                        IsExistForm("브로드밴드SK");
                        IsExistForm("스데반정보 콜매니져 서비스");

                        bool isHave = false;
                        // Open forms are searched by Name, and the first match is reused with its
                        // fields updated and RefreshPerson called. The break stops the search
                        // after that first match.
                        foreach (Form f in Application.OpenForms)
                        {
                            if (f.Name.Equals("브로드밴드SK") || f.Name.Equals("스데반정보 콜매니져 서비스"))
                            {
                                isHave = true;
                                // The match is cast with "as" to the PAS 브로드밴드SK type before its
                                // fields are set.
                                DimodeChurch.Forms.공통.SKBroadBand_PAS.브로드밴드SK sk = f as DimodeChurch.Forms.공통.SKBroadBand_PAS.브로드밴드SK;

                                sk.txtHandPhone.Text = txtHandPhone.Text;
                                sk.txtTel.Text = txtTel.Text;
                                sk.txtOfftel.Text = txtOFFTEL.Text;
                                sk.txtPID.Text = txtPID.Text;
                                sk.radio1.Checked = true;
                                sk.RefreshPerson();
                                break;
                            }
                        }
                        // A new window gets _mdiForm only when it is created. A reused form keeps
                        // the value it already has.
                        if (!isHave)
                        {
                            DimodeChurch.Forms.공통.SKBroadBand_PAS.브로드밴드SK sk = new DimodeChurch.Forms.공통.SKBroadBand_PAS.브로드밴드SK();
                            sk._mdiForm = _mdiForm;
                            sk.txtHandPhone.Text = txtHandPhone.Text;
                            sk.txtTel.Text = txtTel.Text;
                            sk.txtOfftel.Text = txtOFFTEL.Text;
                            sk.txtPID.Text = txtPID.Text;
                            sk.radio1.Checked = true;
                            sk.Show();
                        }
                    }
                    else
                    {
                        // With the service running, Run is called first and then SetID is given
                        // the person ID.
                        DimodeChurch.Forms.Service.CallManagerService.Instance.Run();
                        DimodeChurch.Forms.Service.CallManagerService.Instance.SetID(txtPID.Text);
                    }
                }
                else if (strVOIP.Equals("BC"))
                {
                    // Same pattern as the B branch, but with the IPC form type. It matches only
                    // the name "브로드밴드SK", and it neither checks CallManagerService nor calls
                    // IsExistForm.
                    bool isHave = false;
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.Name.Equals("브로드밴드SK"))
                        {
                            isHave = true;
                            DimodeChurch.Forms.공통.SKBroadBand_IPC.브로드밴드SK sk = f as DimodeChurch.Forms.공통.SKBroadBand_IPC.브로드밴드SK;

                            sk.txtHandPhone.Text = txtHandPhone.Text;
                            sk.txtTel.Text = txtTel.Text;
                            sk.txtOfftel.Text = txtOFFTEL.Text;
                            sk.txtPID.Text = txtPID.Text;
                            sk.radio1.Checked = true;
                            sk.RefreshPerson();
                            break;
                        }
                    }
                    if (!isHave)
                    {
                        DimodeChurch.Forms.공통.SKBroadBand_IPC.브로드밴드SK sk = new DimodeChurch.Forms.공통.SKBroadBand_IPC.브로드밴드SK();
                        sk._mdiForm = _mdiForm;
                        sk.txtHandPhone.Text = txtHandPhone.Text;
                        sk.txtTel.Text = txtTel.Text;
                        sk.txtOfftel.Text = txtOFFTEL.Text;
                        sk.txtPID.Text = txtPID.Text;
                        sk.radio1.Checked = true;
                        sk.Show();
                    }
                }
                else if (strVOIP.Equals("LGC"))
                {
                    // The LG센트릭스 form is searched for by Name and reused if found. Otherwise a new
                    // one is created.
                    bool isHave = false;
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.Name.Equals("LG센트릭스"))
                        {
                            isHave = true;
                            DimodeChurch.Forms.공통.LG센트릭스 sk = f as DimodeChurch.Forms.공통.LG센트릭스;

                            // The form is hidden while its fields change and RefreshPerson runs,
                            // then shown again.
                            sk.Hide();
                            sk.txtHandPhone.Text = txtHandPhone.Text;
                            sk.txtTel.Text = txtTel.Text;
                            sk.txtOfftel.Text = txtOFFTEL.Text;
                            sk.txtPID.Text = txtPID.Text;
                            sk.radio1.Checked = true;
                            sk.RefreshPerson();
                            sk.Show();
                            break;
                        }
                    }
                    if (!isHave)
                    {
                        DimodeChurch.Forms.공통.LG센트릭스 sk = new DimodeChurch.Forms.공통.LG센트릭스();
                        sk._mdiForm = _mdiForm;
                        sk.txtHandPhone.Text = txtHandPhone.Text;
                        sk.txtTel.Text = txtTel.Text;
                        sk.txtOfftel.Text = txtOFFTEL.Text;
                        sk.txtPID.Text = txtPID.Text;
                        sk.radio1.Checked = true;
                        sk.Show();
                    }
                }
                else if (strVOIP.Equals("LGDCS"))
                {
                    // Same pattern as the B branch, with the service checked first. Before
                    // searching for an LGDcs form it calls IsExistForm with the SK and service
                    // form names.
                    if (DimodeChurch.Forms.Service.CallManagerService.Instance == null)
                    {
                        IsExistForm("브로드밴드SK");
                        IsExistForm("스데반정보 콜매니져 서비스");

                        bool isHave = false;
                        foreach (Form f in Application.OpenForms)
                        {
                            if (f.Name.Equals("LGDcs"))
                            {
                                isHave = true;
                                DimodeChurch.Forms.공통.LGDcs sk = f as DimodeChurch.Forms.공통.LGDcs;

                                sk.Hide();
                                sk.txtHandPhone.Text = txtHandPhone.Text;
                                sk.txtTel.Text = txtTel.Text;
                                sk.txtOfftel.Text = txtOFFTEL.Text;
                                sk.txtPID.Text = txtPID.Text;
                                sk.radio1.Checked = true;
                                sk.RefreshPerson();
                                sk.Show();
                                // ClickCall runs after Show, so a reused form starts the call with
                                // the numbers just copied in.
                                sk.ClickCall();
                                break;
                            }
                        }
                        if (!isHave)
                        {
                            DimodeChurch.Forms.공통.LGDcs sk = new DimodeChurch.Forms.공통.LGDcs();
                            sk._mdiForm = _mdiForm;
                            sk.txtHandPhone.Text = txtHandPhone.Text;
                            sk.txtTel.Text = txtTel.Text;
                            sk.txtOfftel.Text = txtOFFTEL.Text;
                            sk.txtPID.Text = txtPID.Text;
                            sk.radio1.Checked = true;
                            sk.Show();
                            // A new form also calls ClickCall straight after Show, so one click
                            // dials right away in both cases.
                            sk.ClickCall();
                        }
                    }
                    else
                    {
                        DimodeChurch.Forms.Service.CallManagerService.Instance.Run();
                        DimodeChurch.Forms.Service.CallManagerService.Instance.SetID(txtPID.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the branches above, including a failed cast or a failed form
                // creation, is shown with DisplayError and does not leave the handler.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
