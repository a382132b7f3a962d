/*
 * Handles the save, clear, copy, validation and helper events of the family registration form, a
 * partial class whose controls and cached head fields are declared elsewhere. A save passes
 * several StDf configuration gates (disconnect timer, full-gospel rules, ID numbering mode, a
 * head-count limit), then CheckFirstStep for required fields and date formats, CheckidDuplicate,
 * and CheckSecondStep for id/name pairs. Only then does InsertPersonInfo write the person,
 * followed by the optional partner link and the family update. Save-and-continue then resets the
 * form and prepares the next person ID, while save-and-close empties the cached head fields and
 * closes. The copy button reads those cached fields, and handlers that touch _mdiForm need
 * SetMdiform to have run first.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.설정;
using IxveNix.Win;
using Excels = Microsoft.Office.Interop.Excel;
using IxveNix.DataAccess;
using CodeVendor.Controls;
using StDf = IxveNix.Win.Constants.StDf;

using DimodeUtils = IxveNix.Win.DimodeUtils;
namespace DimodeChurch.Forms.교적
{
    /// <summary>
    /// 가족등록.
    /// </summary>
    public partial class 가족등록 : DimodeBaseSDI
    {
        /// <summary>
        /// Resets the form for a new entry. In full-gospel mode it also presets the state to
        /// provisional input and reloads head info from the owner's current grid row.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs first so that the later assignments override whatever ClearAllInfo leaves
                // in these controls.
                ClearAllInfo();

                if (StDf.FULLGOSPELYN.Equals("Y"))
                {
                    comboSTATE.SelectedItem = "가입력";

                    // With an empty head id or no selected row this returns early, so the year list, memo and date
                    // resets below are skipped. The form is left as ClearAllInfo set it.
                    var cpHid = _mdiForm.CurrentCellsNew == null ? string.Empty : _mdiForm.CurrentCellsNew["HID"].Value.ToString();
                    if (cpHid.Length == 0)
                        return;

                    // Pre-fills head-of-household data from the currently selected HID, so a new
                    // person starts attached to that household.
                    FillCoreInfo(cpHid);
                }

                // Refills the year list before selecting from it, so the selection below finds a
                // matching item.
                DefineLists.FillYears(ref cboYear);

                // Selects by integer value, so _idYear must hold a numeric string. A non-numeric
                // value throws, and the catch below reports it.
                cboYear.SelectedItem = Convert.ToInt32(_idYear);

                txtMEMO.Text = string.Empty;
                timeBIRTH.timeDateValue = string.Empty;
                // Registration-status and first-input dates default to the server date, not the
                // client clock.
                timeSTATEDAY.timeDateValue = DimodeDate.GetServerYearMonthDay10();
                timeFIRSTINPUTDAY.timeDateValue = DimodeDate.GetServerYearMonthDay10();
            }
            catch (Exception xe)
            {
                this.DisplayError(this.Name, xe.Message, xe);
            }
            finally
            {
            }
        }

        // Zip
        private void txtDONG_Leave(object sender, EventArgs e)
        {
            try
            {
                btnZipSearch_Click(sender, e);
            }
            catch (Exception xe)
            {
                this.DisplayError(this.Name, xe.Message, xe);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills every main field with fixed sample values so a save can be tried without typing.
        /// There is no catch here, so an exception goes straight to the form's event caller.
        /// </summary>
        private void btnTestMatrial_Click(object sender, EventArgs e)
        {
            try
            {
                txtName.Text = "이름";
                txtNAMEDISTINCT.Text = "A";
                timeBIRTH.timeDateValue = "2000-01-01";
                cboSolar.Text = "양";
                // The index-based selections assume each combo already has at least one item
                // loaded. On an empty list, index 0 throws.
                cboSex.SelectedIndex = 0;

                comboSTATE.SelectedIndex = 0;
                cboState1.SelectedIndex = 0;
                comboRELTIVE.SelectedIndex = 0;

                txtCore.Text = "홍길동";
                // The "0" ids pair with the sample names. SetUpdateFamily treats an HID of "0"
                // like an empty one.
                txtHID.Text = "0";

                cboGrade.Text = "세례";
                cboRange.Text = "1교구";
                cboRange1.Text = "2지역";
                cboRange2.Text = "3구역";
                cboSrange.Text = "1교구";
                cboSrange1.Text = "2지역";
                cboSrange2.Text = "3구역";

                comboCELLATT.Text = "Y";
                comboSCELLATT.Text = "Y";
                comboRVNAME.Text = "구역장";
                comboSRVNAME.Text = "구역장";
                txtLeader.Text = "박철수";
                txtLEADERID.Text = "0";
                txtSido.Text = "서울";
                txtGugun.Text = "서대문구";
                txtDong.Text = "충정로2가";
                txtBunji.Text = "163-1번지 영희아파트 A동 101호";
                txtZipCode.Text = "123-456";
                txtTel.Text = "02-888-1004";
                txtHandPhone.Text = "016-1004-1004";

                cboCvname.Text = "집사";
                cboCvname1.Text = "서리집사";

                timeBAPTDAY.timeDateValue = "2005-06-01";
                txtBAPTCHURCH.Text = "한마음";

                txtAPPOINTCHURCH.Text = "한여름";

                comboRELINLAW.Text = "기혼";
                txtPARTNER.Text = "강바다";
                txtPARTNERID.Text = "0";

                cboOccu.Text = "회사원";
                cboOccu1.Text = "물류";

                txtPRECHURCH.Text = "테스트교회";
            }
            finally
            {
            }
        }

        /// <summary>
        /// Validates, saves and closes the form. Each gate that fails returns or throws before
        /// anything is written, and thrown messages reach the user through the catch below.
        /// </summary>
        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the owner's table selector before saving. This needs _mdiForm already set
                // by SetMdiform.
                _mdiForm.comboPTableSelect.SelectedIndex = 0;

                // When the disconnect option is on, the owner's timer is restarted so user
                // activity here counts as activity.
                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }

                if (StDf.FULLGOSPELYN.Equals("Y"))
                {
                    // These checks throw instead of returning, so the message is shown by
                    // DisplayError in the catch, and nothing is saved.
                    if (comboRELTIVE.Text.Equals(""))
                        throw new Exception("세대주와의 관계를 꼭 넣어주세요.");

                    // 세대주가 아닌경우 신앙세대주
                    if (!comboRELTIVE.Text.Equals("세대주") && !comboRELTIVE.Text.Equals("본인") && txtHID.Text.Equals(""))
                    {
                        txtCore.Focus();
                        throw new Exception("세대주가 아닌경우 신앙세대주 정보를 넣어주세요");
                    }
                }

                // Only manual numbering ("N") checks the typed person ID here. One environment is
                // exempt, and "Y", empty and "Z" skip the check.
                if (StDf.AUTONUM.Equals("Y") || StDf.AUTONUM.Equals(""))
                {
                }
                else if (StDf.AUTONUM.Equals("N"))
                {
                    if (StDf.C_ENV.Trim().ToLower().Equals("the3rd2"))
                    {
                    }
                    else if (CheckPassiveid())
                    {
                        return;
                    }
                }
                else if (StDf.AUTONUM.Equals("Z"))
                {
                }

                if (StDf.F1000YN.Equals("Y"))
                {
                    // The limit is enforced only with F1000YN on. A count of 1001 still passes,
                    // and 1002 or more blocks the save.
                    decimal dc = PTable.Get1000Count();
                    if (dc > 1001)
                    {
                        StringBuilder sb = new StringBuilder();

                        sb.AppendLine("귀 교회의 등록인원이 1000명이 넘는 교회로 성장한 것을 축하드립니다.");
                        sb.AppendLine("이 버전은 1000명까지만 사용가능한 버전입니다. ");
                        sb.AppendLine("더 이상의 추가등록이 불가하니 정식 버전 사용을 부탁드립니다. ");
                        sb.AppendLine("");
                        sb.AppendLine("(주)drasavo 02-555-0100~3 ");
                        sb.AppendLine("http://www.churchsoft.example");

                        MessageBox.Show(sb.ToString());

                        // Hiding both save buttons keeps this form instance from saving again,
                        // even after the message is closed.
                        btnSaveAndContinue.Visible = false;
                        btnSaveAndClose.Visible = false;

                        return;
                    }
                }

                // Validation runs in order: local field checks, then the duplicate-id lookup, then
                // the id/name checks against the database. The first failure stops the chain
                // without writing.
                if (CheckFirstStep())
                {
                    if (!CheckidDuplicate())
                    {
                        if (CheckSecondStep())
                        {
                            // Empties the cached head fields before the insert. The form closes
                            // right after, so the cache is not needed for a next entry.
                            ClearData();

                            InsertPersonInfo(sender);

                            // With the partner option on, the partner link is set before the
                            // family update. Otherwise only the family update runs.
                            if (StDf.PERSONPARTNEROPT.Equals("Y"))
                            {
                                SetPartnerInfo();
                                SetUpdateFamily();
                            }
                            else
                            {
                                SetUpdateFamily();
                            }

                            // Refreshes the registered-person display before the form closes.
                            FillRegisterPerson();

                            this.Close();
                        }
                    }
                }
            }
            catch (Exception xe)
            {
                this.DisplayError(this.Name, xe.Message, xe);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Applies the family-wide setting for the linked head. Both an empty HID and "0" count as
        /// no head, so nothing is updated.
        /// </summary>
        private void SetUpdateFamily()
        {
            try
            {
                if (txtHID.Text.Equals("") || txtHID.Text.Equals("0"))
                    return;

                // 전체적용 기존 교인 존재시 세대주로 설정
                DimodeChurch.Forms.설정.가족전체적용.SetRan1Type2(txtHID.Text, this.Name);
            }
            catch (Exception xe)
            {
                this.DisplayError(this.Name, xe.Message, xe);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Links partner information by head id, passing the current login's identity. Unlike
        /// SetUpdateFamily, an HID of "0" is still passed on.
        /// </summary>
        private void SetPartnerInfo()
        {
            try
            {
                if (!txtHID.Text.Equals(""))
                {
                    PTable.SetPartnerByHid(txtHID.Text, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME);
                }
            }
            catch (Exception xe)
            {
                this.DisplayError(this.Name, xe.Message, xe);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes the computed age into txtAGE. It starts from "0", so an empty birth date, a value
        /// shorter than 4 characters, or an AGETYPE other than "1", "2" or "3" leaves the age at 0.
        /// </summary>
        private void SetAge()
        {
            try
            {
                this.txtAGE.Text = "0";

                if (timeBIRTH.timeDateValue.Equals(""))
                    return;

                if (StDf.AGETYPE.Equals("1"))
                {
                    if (timeBIRTH.timeDateValue.Length < 4)
                    {
                    }
                    else
                    {
                        // CalAge gets the same type code as AGETYPE, so each configured age type
                        // is passed through unchanged.
                        this.txtAGE.Text = DimodeDate.CalAge("1", timeBIRTH.timeDateValue).ToString();
                    }
                }
                else if (StDf.AGETYPE.Equals("2"))
                {
                    if (timeBIRTH.timeDateValue.Length < 4)
                    {
                    }
                    else
                    {
                        this.txtAGE.Text = DimodeDate.CalAge("2", timeBIRTH.timeDateValue).ToString();
                    }
                }
                else if (StDf.AGETYPE.Equals("3"))
                {
                    if (timeBIRTH.timeDateValue.Length < 4)
                    {
                    }
                    else
                    {
                        this.txtAGE.Text = DimodeDate.CalAge("3", timeBIRTH.timeDateValue).ToString();
                    }
                }
            }
            catch (Exception xe)
            {
                this.DisplayError(this.Name, xe.Message, xe);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves the person and resets the form for the next entry without closing. Unlike
        /// save-and-close, it skips the table-selector reset, the full-gospel relationship checks,
        /// the head-count limit and ClearData, so the cached head fields stay available to the copy
        /// button.
        /// </summary>
        private void btnSaveAndContinue_Click(object sender, EventArgs e)
        {
            try
            {
                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }

                // Any numbering mode other than "Y" or empty, "Z" included, requires a valid
                // manual person ID here, with no environment exemption.
                if (StDf.AUTONUM.Equals("Y") || StDf.AUTONUM.Equals(""))
                {
                }
                else
                {
                    if (CheckPassiveid())
                    {
                        return;
                    }
                }

                if (CheckFirstStep())
                {
                    // The duplicate check and the database id/name checks short-circuit, so
                    // CheckSecondStep runs only when the id is not a duplicate.
                    if (!CheckidDuplicate() && CheckSecondStep())
                    {
                        InsertPersonInfo(sender);

                        if (StDf.PERSONPARTNEROPT.Equals("Y"))
                        {
                            SetPartnerInfo();
                            SetUpdateFamily();
                        }
                        else
                        {
                            SetUpdateFamily();
                        }

                        FillRegisterPerson();

                        // Stores the current year so the clear below reselects it after refilling
                        // the year list.
                        _idYear = cboYear.Text;
                        // The clear runs before the ID and date resets below, which would
                        // otherwise be overwritten by it.
                        btnClear_Click(this, new EventArgs());

                        // Prepares the next person ID by numbering mode. "Y" or empty fills the
                        // next automatic ID, "N" fills the manual suggestion, and "Z" leaves the
                        // ID blank for the user.
                        if (StDf.AUTONUM.Equals("Y") || StDf.AUTONUM.Equals(""))
                        {
                            FillNextPID();
                        }
                        else if (StDf.AUTONUM.Equals("N"))
                        {
                            FillPassiveid();
                        }
                        else if (StDf.AUTONUM.Equals("Z"))
                        {
                            txtPID.Text = string.Empty;
                        }

                        timeCVDAY.timeDateValue = string.Empty;
                        timeBAPTDAY.timeDateValue = string.Empty;
                        timeHOLYBAPTDAY.timeDateValue = string.Empty;

                        // Focus returns to the name field, ready for typing the next person.
                        txtName.Focus();
                    }
                }
            }
            catch (Exception xe)
            {
                this.DisplayError(this.Name, xe.Message, xe);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the group ID for the deepest contiguous run of selected range combos, or
        /// "99999999" when none is selected. Depth counts down from cboRange. For example, Range
        /// and Range1 selected with Range2 empty gives depth 2, while Range1 selected without Range
        /// leaves depth 0 with no lookup.
        /// </summary>
        private string GetRange2Code()
        {
            string retCode = "99999999";

            try
            {
                DataTable dt = null;
                int i = 0;

                // The outer test lets a lower-level selection in, but the inner chain only counts
                // levels that start from cboRange.
                if (this.cboRange.SelectedIndex > -1 || this.cboRange1.SelectedIndex > -1 || this.cboRange2.SelectedIndex > -1)
                {
                    if (this.cboRange.SelectedIndex > -1)
                    {
                        i = 1;
                        if (this.cboRange1.SelectedIndex > -1)
                        {
                            i = 2;
                            if (this.cboRange2.SelectedIndex > -1)
                            {
                                i = 3;
                                if (this.cboRange3.SelectedIndex > -1)
                                {
                                    i = 4;
                                }
                            }
                        }
                    }

                    // The lookup is limited to the TRANGECODEFROM..TRANGECODETO code window for
                    // the year in _year.
                    if (i > 0)
                        dt = DefineLists.GetGroup1Information(this._year, StDf.TRANGECODEFROM, StDf.TRANGECODETO, this.cboRange.Text, this.cboRange1.Text, this.cboRange2.Text, this.cboRange3.Text, i);

                    if (dt != null)
                        retCode = dt.Rows[0]["ID"].ToString();
                }
            }
            finally
            {
            }

            return retCode;
        }

        /// <summary>
        /// Looks up the group ID at level 1 only, using cboRange as the gate. Range1 and Range2
        /// text are passed along, but the level-3 value is always empty. The result is "99999999"
        /// when cboRange has no selection.
        /// </summary>
        private string GetRangeCode()
        {
            string retCode = "99999999";

            try
            {
                DataTable dt = null;
                int i = 0;

                if (this.cboRange.SelectedIndex > -1)
                {
                    i = 1;
                    dt = DefineLists.GetGroup1Information(this._year, StDf.TRANGECODEFROM, StDf.TRANGECODETO, this.cboRange.Text, this.cboRange1.Text, this.cboRange2.Text, "", i);

                    if (dt != null)
                        retCode = dt.Rows[0]["ID"].ToString();
                }
            }
            finally
            {
            }

            return retCode;
        }

        /// <summary>
        /// Same as GetRangeCode but for the second group set (the S-range combos), with the upper
        /// bound taken from TSCHOOLCODETO instead of TRANGECODETO.
        /// </summary>
        private string GetSrangeCode()
        {
            string retCode = "99999999";

            try
            {
                DataTable dt = null;
                int i = 0;

                if (this.cboSrange.SelectedIndex > -1)
                {
                    i = 1;
                    dt = DefineLists.GetGroup1Information(this._year, StDf.TRANGECODEFROM, StDf.TSCHOOLCODETO, this.cboSrange.Text, this.cboSrange1.Text, this.cboSrange2.Text, "", i);

                    if (dt != null)
                        retCode = dt.Rows[0]["ID"].ToString();
                }
            }
            finally
            {
            }

            return retCode;
        }

        /// <summary>
        /// Deepest-level lookup for the S-range combos, counted the same way as GetRange2Code. This
        /// variant uses TRANGECODETO as the upper bound, unlike GetSrangeCode.
        /// </summary>
        private string GetSrange2Code()
        {
            string retCode = "99999999";

            try
            {
                DataTable dt = null;
                int i = 0;

                if (this.cboSrange.SelectedIndex > -1 || this.cboSrange1.SelectedIndex > -1 || this.cboSrange2.SelectedIndex > -1)
                {
                    if (this.cboSrange.SelectedIndex > -1)
                    {
                        i = 1;
                        if (this.cboSrange1.SelectedIndex > -1)
                        {
                            i = 2;
                            if (this.cboSrange2.SelectedIndex > -1)
                            {
                                i = 3;
                                if (this.cboSrange3.SelectedIndex > -1)
                                {
                                    i = 4;
                                }
                            }
                        }
                    }

                    if (i > 0)
                        dt = DefineLists.GetGroup1Information(this._year, StDf.TRANGECODEFROM, StDf.TRANGECODETO, this.cboSrange.Text, this.cboSrange1.Text, this.cboSrange2.Text, this.cboSrange3.Text, i);

                    if (dt != null)
                        retCode = dt.Rows[0]["ID"].ToString();
                }
            }
            finally
            {
            }

            return retCode;
        }

        /// <summary>
        /// Checks required fields and date formats in a fixed order. The first failure shows a
        /// message, moves focus to that control and returns false, so the user fixes one field at a
        /// time.
        /// </summary>
        private bool CheckFirstStep()
        {
            bool bRet = true;

            try
            {
                if (txtName.Text.Length == 0)
                {
                    bRet = false;
                    this.InformationMessage("이름을 입력하세요.");
                    txtName.Focus();
                    return bRet;
                }
                if (this.comboSTATE.SelectedIndex == -1)
                {
                    bRet = false;

                    // Only the prompt text depends on full-gospel mode. The required-state rule is
                    // the same in both modes.
                    if (StDf.FULLGOSPELYN.Equals("Y"))
                        this.InformationMessage("성도 구분을 선택하세요.");
                    else
                        this.InformationMessage("교인 구분을 선택하세요.");

                    this.comboSTATE.Focus();
                    return bRet;
                }

                if (StDf.FULLGOSPELYN.Equals("Y") && this.cboState1.SelectedIndex == -1)
                {
                    bRet = false;
                    this.InformationMessage("세대 구분을 선택하세요.");
                    this.cboState1.Focus();
                    return bRet;
                }

                // One environment value skips the sex, relationship and faith-head checks
                // entirely.
                if (!StDf.C_ENV.Equals("cs_manna"))
                {
                    if (this.cboSex.SelectedIndex == -1)
                    {
                        bRet = false;
                        this.InformationMessage("성별을 선택하세요.");
                        this.cboSex.Focus();
                        return bRet;
                    }

                    if (comboRELTIVE.Text.Equals(""))
                    {
                        bRet = false;
                        this.InformationMessage("세대주와의 관계를 선택하세요.");
                        comboRELTIVE.Focus();
                        return bRet;
                    }

                    // 세대주가 아닌경우 신앙세대주
                    if (!comboRELTIVE.Text.Equals("세대주") && !comboRELTIVE.Text.Equals("본인") && txtHID.Text.Equals(""))
                    {
                        bRet = false;
                        this.InformationMessage("세대주가 아닌경우 신앙세대주 정보를 넣어주세요.");
                        txtCore.Focus();
                        return bRet;
                    }
                }

                // The birth, registration, entry and appointment dates use IsDateType1, while both
                // baptism dates use IsDateType2, so the two groups can accept different inputs.
                if (!DimodeUtils.ExtUtil.IsDateType1(timeBIRTH.timeDateValue))
                {
                    //잘못된 형식이라면 오류메시지를 출력합니다.               
                    bRet = false;
                    this.InformationMessage("생일 입력 형식이 잘못되었습니다. yyyy-mm-dd, 예를 들면 " + DimodeUtils.DimodeDate.GetServerYearMonthDay10() + " 형식으로 입력하십시오");
                    timeBIRTH.Focus();
                    return bRet;
                }
                if (!DimodeUtils.ExtUtil.IsDateType1(timeREGDAY.timeDateValue))
                {
                    //잘못된 형식이라면 오류메시지를 출력합니다.
                    bRet = false;
                    this.InformationMessage("등록일 입력 형식이 잘못되었습니다. yyyy-mm-dd, 예를 들면 " + DimodeUtils.DimodeDate.GetServerYearMonthDay10() + " 형식으로 입력하십시오");
                    timeREGDAY.Focus();
                    return bRet;
                }
                if (!DimodeUtils.ExtUtil.IsDateType1(timeREGDAY1.timeDateValue))
                {
                    //잘못된 형식이라면 오류메시지를 출력합니다.
                    bRet = false;
                    this.InformationMessage("입교일 입력 형식이 잘못되었습니다. yyyy-mm-dd, 예를 들면 " + DimodeUtils.DimodeDate.GetServerYearMonthDay10() + " 형식으로 입력하십시오");
                    timeREGDAY1.Focus();
                    return bRet;
                }
                if (!DimodeUtils.ExtUtil.IsDateType1(timeCVDAY.timeDateValue))
                {
                    //잘못된 형식이라면 오류메시지를 출력합니다.
                    bRet = false;
                    this.InformationMessage("임명일 입력 형식이 잘못되었습니다. yyyy-mm-dd, 예를 들면 " + DimodeUtils.DimodeDate.GetServerYearMonthDay10() + " 형식으로 입력하십시오");
                    timeCVDAY.Focus();
                    return bRet;
                }
                if (!DimodeUtils.ExtUtil.IsDateType2(timeBAPTDAY.timeDateValue))
                {
                    //잘못된 형식이라면 오류메시지를 출력합니다.               
                    bRet = false;
                    // The message uses the label's current text, so the wording follows however
                    // the baptism label is captioned.
                    this.InformationMessage(lblBAPTDAY.Text + " 입력 형식이 잘못되었습니다. yyyy-mm-dd, 예를 들면 " + DimodeUtils.DimodeDate.GetServerYearMonthDay10() + " 형식으로 입력하십시오");
                    this.timeBAPTDAY.Focus();
                    return bRet;
                }
                if (!DimodeUtils.ExtUtil.IsDateType2(timeHOLYBAPTDAY.timeDateValue))
                {
                    //잘못된 형식이라면 오류메시지를 출력합니다.               
                    bRet = false;
                    this.InformationMessage("성령세례일 입력 형식이 잘못되었습니다. yyyy-mm-dd, 예를 들면 " + DimodeUtils.DimodeDate.GetServerYearMonthDay10() + " 형식으로 입력하십시오");
                    this.timeHOLYBAPTDAY.Focus();
                    return bRet;
                }
            }
            finally
            {
            }

            return bRet;
        }

        /// <summary>
        /// Returns true when the manual person ID is invalid, which tells the callers to stop.
        /// After trimming, the ID must be exactly 8 characters: " 1234567 " trims to 7 and is
        /// rejected, while "ABCD0001" passes the length test.
        /// </summary>
        private bool CheckPassiveid()
        {
            bool bRet = false;
            try
            {
                if (txtPID.Text.Trim().Length != 8)
                {
                    bRet = true;
                    this.InformationMessage("[년도+0001]과 같이 부여해 주세요.");
                    this.txtPID.Focus();
                    return bRet;
                }
            }
            finally
            {
            }
            return bRet;
        }

        /// <summary>
        /// Checks each name/id pair against the database: the faith head, the leader and two
        /// supporters. A pair is checked only when its name is filled, so an id with an empty name
        /// is never checked. The first mismatch stops with a focused message.
        /// </summary>
        private bool CheckSecondStep()
        {
            bool bRet = true;
            try
            {
                if (!txtCore.Text.Equals(""))
                {
                    if (!PTable.IsIdNameCheck(this.txtHID.Text, this.txtCore.Text))
                    {
                        bRet = false;
                        this.InformationMessage("현재 입력된 신앙세대주의 아이디와 이름이 정확하지 않습니다. 신앙세대주 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                        txtCore.Focus();
                        return bRet;
                    }
                }
                if (!txtLeader.Text.Equals(""))
                {
                    if (!PTable.IsIdNameCheck(this.txtLEADERID.Text, this.txtLeader.Text))
                    {
                        bRet = false;
                        this.InformationMessage("현재 입력된 인도자의 아이디와 이름이 정확하지 않습니다. 입력된 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                        txtLeader.Focus();
                        return bRet;
                    }
                }
                if (!txtLeader1.Text.Equals(""))
                {
                    if (!PTable.IsIdNameCheck(this.txtLEADER1ID.Text, this.txtLeader1.Text))
                    {
                        bRet = false;
                        this.InformationMessage("현재 입력된 후원자의 아이디와 이름이 정확하지 않습니다. 입력된 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                        txtLeader1.Focus();
                        return bRet;
                    }
                }
                if (!txtLeader2.Text.Equals(""))
                {
                    if (!PTable.IsIdNameCheck(this.txtLEADER2ID.Text, this.txtLeader2.Text))
                    {
                        bRet = false;
                        this.InformationMessage("현재 입력된 후원자의 아이디와 이름이 정확하지 않습니다. 입력된 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                        txtLeader2.Focus();
                        return bRet;
                    }
                }
            }
            finally
            {
            }
            return bRet;
        }

        /// <summary>
        /// Fills the head, address and leader fields either from cached values or from the linked
        /// head's stored record.
        /// </summary>
        private void bntCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // With no linked head, this copies from the cached head fields. For landerel, imc
                // and cs_brivavel the range combos come from the cache, and for every other
                // environment they come from FillCoreInfo.
                if (txtHID.Text.Equals("") || txtHID.Text.Equals("0"))
                {
                    txtHID.Text = _coreId;
                    txtCore.Text = _coreName;
                    txtSido.Text = _sido;
                    txtGugun.Text = _gugun;
                    txtDong.Text = _dong;
                    txtBunji.Text = _bunji;
                    txtTel.Text = _tel;
                    txtZipCode.Text = _zipcode;
                    timeFIRSTINPUTDAY.Text = _firstInputDay;

                    if (StDf.C_ENV.Trim().ToLower().Equals("landerel") || StDf.C_ENV.Trim().ToLower().Equals("imc") || StDf.C_ENV.Trim().ToLower().Equals("cs_brivavel"))
                    {
                        cboRange.Text = _range;
                        cboRange1.Text = _range1;
                        cboRange2.Text = _range2;
                        cboRange3.Text = _range3;
                    }
                    else
                    {
                        // In the other environments, the ranges come from the head record loaded
                        // by FillCoreInfo, which uses the HID just copied from the cache.
                        FillCoreInfo(txtHID.Text);
                    }

                    txtLeader.Text = _leader;
                    txtLEADERID.Text = _leaderId;

                    txtLeader1.Text = _leader1;
                    txtLEADER1ID.Text = _leader1Id;
                }
                else
                {
                    DataTable dt = new DataTable();

                    // Reads the head's record by HID, passing the encryption option and key so
                    // stored fields come back readable.
                    dt = PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, txtHID.Text);
                    // Fills the form only when exactly one person matches the HID. Zero or several
                    // matches leave the form unchanged. Ranges are copied from the record only for
                    // landerel.
                    if (dt.Rows.Count == 1)
                    {
                        txtHID.Text = dt.Rows[0]["HID"].ToString();
                        txtCore.Text = dt.Rows[0]["CORE"].ToString();
                        txtSido.Text = dt.Rows[0]["SIDO"].ToString();
                        txtGugun.Text = dt.Rows[0]["GUGUN"].ToString();
                        txtDong.Text = dt.Rows[0]["DONG"].ToString();
                        txtBunji.Text = dt.Rows[0]["BUNJI"].ToString();
                        txtTel.Text = dt.Rows[0]["TEL"].ToString();
                        txtZipCode.Text = dt.Rows[0]["ZIPCODE"].ToString();
                        timeFIRSTINPUTDAY.timeDateValue = dt.Rows[0]["FIRSTINPUTDAY"].ToString();
                        if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                        {
                            cboRange.Text = dt.Rows[0]["RANGE"].ToString();
                            cboRange1.Text = dt.Rows[0]["RANGE1"].ToString();
                            cboRange2.Text = dt.Rows[0]["RANGE2"].ToString();
                            cboRange3.Text = dt.Rows[0]["RANGE3"].ToString();
                        }

                        txtLeader.Text = dt.Rows[0]["LEADER"].ToString();
                        txtLEADERID.Text = dt.Rows[0]["LEADERID"].ToString();

                        txtLeader1.Text = dt.Rows[0]["LEADER1"].ToString();
                        txtLEADER1ID.Text = dt.Rows[0]["LEADER1ID"].ToString();
                    }
                }
            }
            catch (Exception xe)
            {
                this.DisplayError(this.Name, xe.Message, xe);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Empties every cached head field that bntCopy's cache path reads. After this, a copy with
        /// no linked head fills blanks.
        /// </summary>
        private void ClearData()
        {
            try
            {
                _coreName = "";
                _coreId = "";
                _sido = "";
                _gugun = "";
                _dong = "";
                _bunji = "";
                _tel = "";
                _zipcode = "";
                _firstInputDay = "";

                _range = "";
                _range1 = "";
                _range2 = "";
                _range3 = "";

                _leader = "";
                _leaderId = "";

                _leader1 = "";
                _leader1Id = "";
            }
            finally
            {
            }
        }

        /// <summary>
        /// Suppresses the key press when NumberEntered is false, so the character never reaches the
        /// text box.
        /// </summary>
        private void txtHandPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!this.NumberEntered)
                {
                    e.Handled = true;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// The phone field shares the handset key filter, so both accept the same keys.
        /// </summary>
        private void txtTEL_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                txtHandPhone_KeyPress(sender, e);
            }
            catch (Exception xe)
            {
                this.DisplayError(this.Name, xe.Message, xe);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Changing the solar/lunar choice recalculates the age, but only when a birth date is
        /// present.
        /// </summary>
        private void cboSolar_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (timeBIRTH.timeDateValue.Equals(""))
                    return;

                SetAge();
            }
            catch (Exception xe)
            {
                this.DisplayError(this.Name, xe.Message, xe);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Takes the owning window as the MDI parent. An owner of another type throws an
        /// InvalidCastException, and a missing owner leaves _mdiForm null, which the handlers that
        /// use it rely on not happening.
        /// </summary>
        private void SetMdiform()
        {
            _mdiForm = (MDIForm)this.Owner;
        }

        /// <summary>
        /// Fills the person ID on demand according to the numbering mode. "Z" does nothing. This
        /// handler has no catch, so an exception goes straight to the event caller.
        /// </summary>
        private void btnPID_Click(object sender, EventArgs e)
        {
            if (StDf.AUTONUM.Equals("Y") || StDf.AUTONUM.Equals(""))
            {
                GetNextPid();
            }
            else if (StDf.AUTONUM.Equals("N"))
            {
                // In manual mode the suggestion is filled first. For one environment, the
                // automatic next ID is then also fetched and filled, and it overrides the
                // suggestion.
                FillPassiveid();

                if (StDf.C_ENV.Trim().ToLower().Equals("the3rd2"))
                {
                    GetNextPid();
                    FillNextPID();
                }
            }
            else if (StDf.AUTONUM.Equals("Z"))
            {
            }
        }
    }
}
