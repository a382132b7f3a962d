/*
 * Validates and wires up the input form that registers a new person and, through the family save
 * button, several members of one household in a row. CheckFirstStep checks required fields and
 * date formats, CheckPassiveid checks a manually typed id, and CheckSecondStep confirms that each
 * filled name matches its id box. Every name box is paired with a read-only id box: TextChanged
 * clears the id when the name is emptied, Leave resolves the name to an id through a selection
 * form, and the id boxes swallow keystrokes so ids only arrive from code.
 * btnFamilySaveAndContinue_Click makes sure the id is unique, validates, saves and prepares the
 * next id, then calls bntCopy_Click to refill household fields from the cached underscore fields
 * or from a looked-up record. _mdiForm, set by SetMdiform from Owner, must be assigned before
 * txtNAME_Leave or the save handler runs.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.Security.Permissions;
using IxveNix.Win.DimodeUtils;
using Win = IxveNix.Win;
using IxveNix.Win;
namespace DimodeChurch.Forms.교적
{
    #region MDI Child Window 구현 클래스
    public partial class 새가족등록3 : DimodeBaseSDI
    {
        #region  user
        /// <summary>
        /// Returns true only when every check passes. Checks run in a fixed order and the first
        /// failure shows a message, focuses that control and returns false, so the user fixes one
        /// field at a time. The try/finally has no catch, so an exception from a control or ExtUtil
        /// reaches the caller; btnFamilySaveAndContinue_Click catches and displays it.
        /// </summary>
        bool CheckFirstStep()
        {
            bool returnValue = true;

            try
            {
                // 체크 - 새가족 - 이름
                if (txtName.Text.Length == 0)
                {
                    returnValue = false;
                    InformationMessage("이름을 입력하세요.");
                    this.txtName.Focus();
                    return returnValue;
                }

                // 체크 - 새가족 - 성도구분
                if (this.comboSTATE.SelectedIndex == -1)
                {
                    returnValue = false;
                    // Only the message wording depends on FULLGOSPELYN; both branches fail the
                    // same way.
                    if(Win.Constants.StDf.FULLGOSPELYN.Equals("Y"))
                    InformationMessage("성도 구분을 선택하세요.");
                    else
                        InformationMessage("교인 구분을 선택하세요.");
                    this.comboSTATE.Focus();
                    return returnValue;
                }

                // 체크 - 성도구분 - 세대 체크
                if (Win.Constants.StDf.FULLGOSPELYN.Equals("Y")&&cboState1.SelectedIndex == -1)
                {
                    returnValue = false;
                    InformationMessage("세대 구분을 선택하세요.");
                    this.cboState1.Focus();
                    return returnValue;
                }
                // When C_ENV is "cs_manna", the sex, relation and household head checks below are
                // all skipped.
                if (!Win.Constants.StDf.C_ENV.Equals("cs_manna"))
                {
                    // 체크 - 새가족 - 성별
                    if (this.cboSex.SelectedIndex == -1)
                    {
                        returnValue = false;
                        InformationMessage("성별을 선택하세요.");
                        this.cboSex.Focus();
                        return returnValue;
                    }
                    // The relation is tested by Text, not SelectedIndex, so any typed-in value
                    // passes this check.
                    if (this.comboRELTIVE.Text.Equals(""))
                    {
                        returnValue = false;
                        InformationMessage("세대주와의 관계를 선택하세요.");
                        this.comboRELTIVE.Focus();
                        return returnValue;
                    }
                    // Only "세대주" or "본인" may leave txtHID empty. Any other relation, for example
                    // "자녀" with an empty txtHID, fails here. Focus goes to txtCore because txtHID
                    // is filled only by txtCORE_Leave.
                    if (!comboRELTIVE.Text.Equals("세대주") && !comboRELTIVE.Text.Equals("본인") && txtHID.Text.Equals(""))
                    {
                        returnValue = false;
                        InformationMessage("세대주가 아닌경우 신앙세대주 정보를 넣어주세요.");
                        this.txtCore.Focus();
                        return returnValue;
                    }
                }
                // 체크 - 새가족 - 생일
                if (ExtUtil.IsDateType1(timeBIRTH.timeDateValue) != true)
                {
                    returnValue = false;
                    // The example date in the message comes from
                    // DimodeDate.GetServerYearMonthDay10, so it changes from day to day.
                    InformationMessage("생일 입력 형식이 잘못되었습니다. yyyy-mm-dd, 예를 들면 " + Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10() + " 형식으로 입력하십시오");
                    this.timeBIRTH.Focus();
                    return returnValue;
                }

                // 체크 - 새가족 - 입교일
                if (ExtUtil.IsDateType1(this.timeREGDAY.timeDateValue) != true)
                {
                    returnValue = false;
                    InformationMessage("등록일 입력 형식이 잘못되었습니다. yyyy-mm-dd, 예를 들면 " + Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10() + " 형식으로 입력하십시오");
                    this.timeREGDAY.Focus();
                    return returnValue;
                }

                // 체크 - 새가족 - 임명일
                if (ExtUtil.IsDateType1(timeCVDAY.timeDateValue) != true)
                {
                    returnValue = false;
                    InformationMessage("임명일 입력 형식이 잘못되었습니다. yyyy-mm-dd, 예를 들면 " + Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10() + " 형식으로 입력하십시오");
                    this.timeCVDAY.Focus();
                    return returnValue;
                }

                // 체크 - 새가족 - 세례(입교)
                if (ExtUtil.IsDateType2(timeBAPTDAY.timeDateValue) != true)
                {
                    returnValue = false;
                    // The message starts with lblBAPTDAY's caption, so it matches whatever label
                    // the form shows for this date.
                    InformationMessage(this.lblBAPTDAY.Text + " 입력 형식이 잘못되었습니다. yyyy-mm-dd, 예를 들면 " +  Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10() + " 형식으로 입력하십시오");
                    this.timeBAPTDAY.Focus();
                    return returnValue;
                }
            }
            finally
            {
            }

            // Reached only when no check has returned early.
            return returnValue;
        }

        /// <summary>
        /// The return value is the reverse of the other checks: true means the manually entered id
        /// is rejected and the caller must stop. The only rule is that the trimmed text is exactly
        /// 8 characters long. Content is not examined, so "ABCD1234" passes, and " 12340001 "
        /// passes after trimming.
        /// </summary>
        bool CheckPassiveid()
        {
            // false here means the id is acceptable.
            bool returnValue = false;

            try
            {
                if (!(this.txtPID.Text.Trim().Length == 8))
                {
                    returnValue = true;
                    InformationMessage("[년도+0001]과 같이 부여해 주세요.");
                    this.txtPID.Focus();
                    return returnValue;
                }
            }
            finally
            {
            }

            return returnValue;
        }

        /// <summary>
        /// Checks four optional people in turn: household head, leader, sponsor 1 and sponsor 2. A
        /// pair is checked only when its name box is filled, so an empty name is allowed. Each
        /// filled pair costs one PTable.IsIdNameCheck call. The first mismatch returns false with
        /// focus on that name box.
        /// </summary>
        bool CheckSecondStep()
        {
            bool returnValue = true;

            try
            {
                // 체크 - 새가족 - 신앙세대주
                if (!this.txtCore.Text.Equals(""))
                {
                    // txtHID changes only through txtCORE_Leave or bntCopy_Click. If the name was
                    // edited but the lookup returned no choice, the old id stays in place and this
                    // check fails for the new name.
                    if (Win.DimodeUtils.PTable.IsIdNameCheck(this.txtHID.Text, this.txtCore.Text) == false)
                    {
                        returnValue = false;
                        InformationMessage("현재 입력된 신앙세대주의 아이디와 이름이 정확하지 않습니다. 신앙세대주 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                        this.txtCore.Focus();
                        return returnValue;
                    }
                }

                // 체크 - 새가족 - 인도자
                if (!this.txtLeader.Text.Equals(""))
                {
                    if (Win.DimodeUtils.PTable.IsIdNameCheck(this.txtLEADERID.Text, this.txtLeader.Text) == false)
                    {
                        returnValue = false;
                        InformationMessage("현재 입력된 인도자의 아이디와 이름이 정확하지 않습니다. 입력된 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                        this.txtLeader.Focus();
                        return returnValue;
                    }
                }

                // 체크 - 새가족 - 후원자1
                if (!this.txtLeader1.Text.Equals(""))
                {
                    if (Win.DimodeUtils.PTable.IsIdNameCheck(this.txtLEADER1ID.Text, this.txtLeader1.Text) == false)
                    {
                        returnValue = false;
                        InformationMessage("현재 입력된 후원자의 아이디와 이름이 정확하지 않습니다. 입력된 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                        this.txtLeader1.Focus();
                        return returnValue;
                    }
                }

                // 체크 - 새가족 - 후원자2
                if (!this.txtLeader2.Text.Equals(""))
                {
                    if (Win.DimodeUtils.PTable.IsIdNameCheck(this.txtLEADER2ID.Text, this.txtLeader2.Text) == false)
                    {
                        returnValue = false;
                        InformationMessage("현재 입력된 후원자의 아이디와 이름이 정확하지 않습니다. 입력된 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                        this.txtLeader2.Focus();
                        return returnValue;
                    }
                }
            }
            finally
            {
            }

            return returnValue;
        }
        #endregion
        #region events
        /// <summary>
        /// Fills the household head, address, phone, first-input day, range combos and
        /// leader/sponsor fields. When txtHID is empty or "0" the values come from the cached
        /// underscore fields; otherwise the record for the current txtHID is reloaded. The save
        /// handler calls it after each save so the next family member starts with the same
        /// household data.
        /// </summary>
        private void bntCopy_Click(object sender, System.EventArgs e)
        {
            try
            {
                // 인적사항 셋팅 : 새가족 셋팅 버튼 클릭
                if (this.txtHID.Text.Equals("")
                    || this.txtHID.Text.Equals("0"))
                {
                    // txtHID is set before txtCore. txtCORE_TextChanged empties txtHID whenever
                    // txtCore becomes empty, so an empty _coreName also leaves txtHID empty.
                    this.txtHID.Text = _coreId;
                    this.txtCore.Text = _coreName;
                    this.txtSido.Text = _sido;
                    this.txtGugun.Text = _gugun;
                    this.txtDong.Text = _dong;
                    this.txtBunji.Text = _bunji;
                    this.txtTel.Text = _tel;
                    this.txtZipCode.Text = _zipcode;
                    // This branch sets the date control through Text, while the lookup branch
                    // below uses timeDateValue.
                    this.timeFIRSTINPUTDAY.Text = _firstInputDay;
                    // In these three environments the range combos come from the cached fields.
                    // Elsewhere, FillCoreInfo is called with the id just copied from _coreId.
                    if(Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel")
                        ||Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("imc")
                        || Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_brivavel"))
                    {
                        this.cboRange.Text = _range;
                        this.cboRange1.Text = _range1;
                        this.cboRange2.Text = _range2;
                        this.cboRange3.Text = _range3;
                    }
                    else
                    {
                        this.FillCoreInfo(this.txtHID.Text);
                    }
                    this.txtLeader.Text = _leader;
                    this.txtLEADERID.Text = _leaderId;
                    this.txtLeader1.Text = _leader1;
                    this.txtLEADER1ID.Text = _leader1Id;
                    this.txtLeader2.Text = _leader2;
                    this.txtLEADER2ID.Text = _leader2Id;
                }
                else
                {
                    // The new DataTable is replaced at once by the lookup result.
                    System.Data.DataTable coreInfo = new DataTable();
                    coreInfo = Win.DimodeUtils.PTable.GetPinfoByid(Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtHID.Text);

                    // The form is updated only when exactly one record matches. Zero or several
                    // matches leave every box unchanged and show no message.
                    if (coreInfo.Rows.Count == 1)
                    {
                        // The record's own HID and CORE columns overwrite the household head
                        // boxes, so txtHID may change to the value stored on that record.
                        this.txtHID.Text = coreInfo.Rows[0]["HID"].ToString();
                        this.txtCore.Text = coreInfo.Rows[0]["CORE"].ToString();
                        this.txtSido.Text = coreInfo.Rows[0]["SIDO"].ToString();
                        this.txtGugun.Text = coreInfo.Rows[0]["GUGUN"].ToString();
                        this.txtDong.Text = coreInfo.Rows[0]["DONG"].ToString();
                        this.txtBunji.Text = coreInfo.Rows[0]["BUNJI"].ToString();
                        this.txtTel.Text = coreInfo.Rows[0]["TEL"].ToString();
                        this.txtZipCode.Text = coreInfo.Rows[0]["ZIPCODE"].ToString();
                        this.timeFIRSTINPUTDAY.timeDateValue = coreInfo.Rows[0]["FIRSTINPUTDAY"].ToString();
                        // This list has no "cs_brivavel", unlike the cached branch, so in that
                        // environment the range combos keep their current values here.
                        if(Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel")
                            || Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("imc"))
                        {
                            this.cboRange.Text = coreInfo.Rows[0]["RANGE"].ToString();
                            this.cboRange1.Text = coreInfo.Rows[0]["RANGE1"].ToString();
                            this.cboRange2.Text = coreInfo.Rows[0]["RANGE2"].ToString();
                            this.cboRange3.Text = coreInfo.Rows[0]["RANGE3"].ToString();
                        }
                        this.txtLeader.Text = coreInfo.Rows[0]["LEADER"].ToString();
                        this.txtLEADERID.Text = coreInfo.Rows[0]["LEADERID"].ToString();
                        this.txtLeader1.Text = coreInfo.Rows[0]["LEADER1"].ToString();
                        this.txtLEADER1ID.Text = coreInfo.Rows[0]["LEADER1ID"].ToString();
                        this.txtLeader2.Text = coreInfo.Rows[0]["LEADER2"].ToString();
                        this.txtLEADER2ID.Text = coreInfo.Rows[0]["LEADER2ID"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the lookup or from reading columns are shown through DisplayError
                // instead of propagating.
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets the cached fields to empty strings. After this, a bntCopy_Click with an empty
        /// txtHID copies blanks into those boxes.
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
                _range="";
                _range1="";
                _range2="";
                _range3="";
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
        /// Cancels the keystroke whenever NumberEntered is false. This handler only reads
        /// NumberEntered, so it must already describe the current key when KeyPress fires.
        /// </summary>
        private void txtHandPhone_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!NumberEntered)
                {
                    e.Handled = true;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// The phone box reuses the hand-phone filter so both accept the same keys; exceptions are
        /// displayed rather than rethrown.
        /// </summary>
        private void txtTEL_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                try
                {
                    this.txtHandPhone_KeyPress(sender, e);
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Switching between solar and lunar recomputes the age only when a birthday is present; an
        /// empty date returns early, so SetAge never runs on "".
        /// </summary>
        private void cboSolar_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    if (timeBIRTH.timeDateValue.Equals(""))
                        return;
                    SetAge();
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Casts Owner to MDIForm. A null Owner leaves _mdiForm null, and an owner of another type
        /// throws InvalidCastException, which this method does not catch.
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
        /// AUTONUM "Y" or empty generates the next id and "N" calls FillPassiveid. "Z" and any
        /// other value do nothing, leaving txtPID for the user to type.
        /// </summary>
        private void btnPID_Click(object sender, System.EventArgs e)
        {
            if (IxveNix.Win.Constants.StDf.AUTONUM.Equals("Y") || IxveNix.Win.Constants.StDf.AUTONUM.Equals(""))
            {
                this.GetNextPid();
            }
            else if (IxveNix.Win.Constants.StDf.AUTONUM.Equals("N"))
            {
                this.FillPassiveid();
            }
            else if (IxveNix.Win.Constants.StDf.AUTONUM.Equals("Z"))
            {

            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    this.Close();
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Clearing the name also clears txtHID, so no id survives for a removed name. Typing a
        /// different name keeps the old id until txtCORE_Leave replaces it.
        /// </summary>
        private void txtCORE_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    if (this.txtCore.Text.Equals(""))
                        this.txtHID.Text = "";
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resolves the typed name when focus leaves txtCore. The search passes USEENCYPTOPT and
        /// EVNKEY unchanged and "" as the last argument. A null Key or Value means no choice was
        /// made and both boxes stay as they are. After a choice the box shows the chosen name, and
        /// FillCoreInfo runs unless the id is "0".
        /// </summary>
        private void txtCORE_Leave(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    if (txtCore.Text.Length == 0)
                        txtHID.Text = string.Empty;
                    else
                    {
                        Forms.공통.동명이인선택 frmDMY = new Forms.공통.동명이인선택();
                        DictionaryEntry deCore = frmDMY.FindPidByNameLike(Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore.Text, "");
                        if (deCore.Key == null || deCore.Value == null)
                            return;
                        this.txtHID.Text = deCore.Key.ToString();
                        // Setting txtCore here raises txtCORE_TextChanged, but the value is
                        // non-empty, so the id just assigned is kept.
                        this.txtCore.Text = deCore.Value.ToString();
                        if (!this.txtHID.Text.Equals("0"))
                        {
                            FillCoreInfo(this.txtHID.Text);
                        }
                    }
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
            }
            finally   
            {
            }
        }

        /// <summary>
        /// Same pairing rule for the partner: an emptied name clears txtPARTNERID.
        /// </summary>
        private void txtPARTNER_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    if (this.txtPARTNER.Text.Equals(""))
                        this.txtPARTNERID.Text = "";
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resolves the partner the same way as txtCORE_Leave, but only fills the two boxes and
        /// loads nothing further.
        /// </summary>
        private void txtPARTNER_Leave(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    if (txtPARTNER.Text.Length == 0)
                        txtPARTNERID.Text = string.Empty;
                    else
                    {
                        Forms.공통.동명이인선택 frmDMY = new Forms.공통.동명이인선택();
                        DictionaryEntry deCore = frmDMY.FindPidByNameLike(Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtPARTNER.Text, "");
                        if (deCore.Key == null || deCore.Value == null)
                            return;
                        this.txtPARTNERID.Text = deCore.Key.ToString();
                        this.txtPARTNER.Text = deCore.Value.ToString();
                    }
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// An emptied leader name clears txtLEADERID, so CheckSecondStep skips the pair.
        /// </summary>
        private void txtLEADER_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    if (this.txtLeader.Text.Equals(""))
                        this.txtLEADERID.Text = "";
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resolves the leader name to an id; a null Key or Value leaves both boxes unchanged.
        /// </summary>
        private void txtLEADER_Leave(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    if (txtLeader.Text.Length == 0)
                        txtLEADERID.Text = string.Empty;
                    else
                    {
                        Forms.공통.동명이인선택 frmDMY = new Forms.공통.동명이인선택();
                        DictionaryEntry deCore = frmDMY.FindPidByNameLike(Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtLeader.Text, "");
                        if (deCore.Key == null || deCore.Value == null)
                            return;
                        this.txtLEADERID.Text = deCore.Key.ToString();
                        this.txtLeader.Text = deCore.Value.ToString();
                    }
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same rule for sponsor 1.
        /// </summary>
        private void txtLEADER1_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    if (this.txtLeader1.Text.Equals(""))
                        this.txtLEADER1ID.Text = "";
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resolves sponsor 1 exactly as txtLEADER_Leave does for the leader.
        /// </summary>
        private void txtLEADER1_Leave(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    if (txtLeader1.Text.Length == 0)
                        txtLEADER1ID.Text = string.Empty;
                    else
                    {
                        Forms.공통.동명이인선택 frmDMY = new Forms.공통.동명이인선택();
                        DictionaryEntry deCore = frmDMY.FindPidByNameLike(Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtLeader1.Text, "");
                        if (deCore.Key == null || deCore.Value == null)
                            return;
                        this.txtLEADER1ID.Text = deCore.Key.ToString();
                        this.txtLeader1.Text = deCore.Value.ToString();
                    }
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// After a name is typed, and outside "cs_manna", first fills the name-distinct suffix and
        /// then opens 교인보류동명이인선택 to look for people with a similar name. If one is chosen, pTable
        /// selects which table the main window searches, and that person is loaded into 검색결과 and
        /// sent to the detail form. Cancelling keeps only the suffix change.
        /// </summary>
        private void txtNAME_Leave(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    if (txtName.Text.Length == 0)
                    {
                        return;
                    }

                    if (Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                    {
                        return;
                    }

                    IxveNix.Win.CommonBoxs.교인보류동명이인선택 frmDMY = new IxveNix.Win.CommonBoxs.교인보류동명이인선택();
                    string pTable = "";
                    // Runs before the dialog, so txtNAMEDISTINCT is updated even when no existing
                    // person is chosen.
                    GetNameDistinctAuto(); // 동명이인 구분자 넣어주기

                    // pTable starts as "" and is passed by ref, so the dialog reports which table
                    // the chosen person came from.
                    DictionaryEntry deName = frmDMY.FindPidByNameLike1(Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, ref pTable);
                    if (deName.Key == null || deName.Value == null)
                    {
                        return;
                    }
                    Console.WriteLine(pTable);
                    // "2" selects index 1. "1" and every other value, including "", select index
                    // 0.
                    if (pTable.Equals("1"))
                    {
                        _mdiForm.comboPTableSelect.SelectedIndex = 0;
                    }
                    else if (pTable.Equals("2"))
                    {
                        _mdiForm.comboPTableSelect.SelectedIndex = 1;
                    }
                    else
                    {
                        _mdiForm.comboPTableSelect.SelectedIndex = 0;
                    }
                    ArrayList alDat = new ArrayList();
                    // The key is converted to decimal through its string form; a non-numeric key
                    // throws FormatException, which the catch below displays.
                    alDat.Add(new DictionaryEntry("ID", Convert.ToDecimal(deName.Key.ToString())));

                    ArrayList alCol = new ArrayList();
                    alCol.Add("ID");

                    // ShowResForm must run first so that "검색결과" exists in _htDockingFormsNew
                    // before it is cast. FillPerson then searches with ID equal to the chosen key,
                    // and SetDataToDetailForm moves that result into the detail form.
                    _mdiForm.ShowResForm("검색결과");
                    ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alDat, alCol, Win.DimodeUtils.SQLStringBuilder.AndOr.AND);

                    ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        ///  동명이인자동구분 넣기 Y면 1~10 순차적으로, Y1면 숫자만 순차적으로 , 공란이면 아무일도 하지 않음.
        /// </summary>
        private void GetNameDistinctAuto()
        {
            // Any other value turns the feature on. "YA" produces letters, and every other enabled
            // value, "Y1" included, produces numbers.
            if (IxveNix.Win.Constants.StDf.NAMEDISTINCTAUTO == string.Empty ||
                IxveNix.Win.Constants.StDf.NAMEDISTINCTAUTO == "N")
                return; // NAMEDISTINCTAUTO

            try
            {
                // Doubling single quotes keeps a name containing ' inside the SQL string literal.
                string name = this.txtName.Text.Replace("'", "''");
                StringBuilder sb = new StringBuilder();
                // The batch returns two tables: Tables[0] counts live records with this exact
                // name, and Tables[1] holds the largest one-character NAMEDISTINCT across both
                // tables, or '' when none qualifies.
                sb.AppendLine(string.Format("SELECT count(*) cnt  FROM {0} WHERE NAME = '{1}'", IxveNix.Win.Constants.TblNm.P, name));
                // MMD : 동명이인 최대구분자 가져오기
                sb.AppendLine("SELECT ISNULL(MAX(NAMEDISTINCT), '') MMD");
                sb.AppendLine("FROM");
                sb.AppendLine("( SELECT NAMEDISTINCT FROM " + IxveNix.Win.Constants.TblNm.P);
                sb.AppendLine(string.Format("\tWHERE NAME = '{0}'", name));
                // Only one-character values matching the letter or digit bracket patterns are
                // candidates, so multi-character suffixes never affect the maximum.
                sb.AppendLine("AND LEN(NAMEDISTINCT) = 1" );
                sb.AppendLine("\tAND (  patindex('%[A-Z%]', NAMEDISTINCT ) > 0");
                sb.AppendLine("\t\tOR patindex('%[a-z%]', NAMEDISTINCT ) > 0");
                sb.AppendLine("\t\tOR patindex('%[0-9%]', NAMEDISTINCT ) > 0)");
                // With "Y1" only numeric values count, so a letter suffix such as "B" cannot
                // become the maximum.
                if(IxveNix.Win.Constants.StDf.NAMEDISTINCTAUTO.Equals("Y1")) sb.AppendLine("AND ISNUMERIC(NAMEDISTINCT) = 1 AND ISNULL(NAMEDISTINCT,'') != '' ");

                sb.AppendLine("\tUNION ALL");
                // Records in PDELETE are included so that a suffix already used by a deleted
                // record is not handed out again.
                sb.AppendLine("\tSELECT NAMEDISTINCT FROM " + IxveNix.Win.Constants.TblNm.PDELETE);
                sb.AppendLine(string.Format("\tWHERE NAME = '{0}'", name));
                sb.AppendLine("AND LEN(NAMEDISTINCT) = 1");
                sb.AppendLine("\tAND (  patindex('%[A-Z%]', NAMEDISTINCT ) > 0");
                sb.AppendLine("\t\tOR patindex('%[a-z%]', NAMEDISTINCT ) > 0");
                sb.AppendLine("\t\tOR patindex('%[0-9%]', NAMEDISTINCT ) > 0)");
                if (IxveNix.Win.Constants.StDf.NAMEDISTINCTAUTO.Equals("Y1")) sb.AppendLine("AND ISNUMERIC(NAMEDISTINCT) = 1 AND ISNULL(NAMEDISTINCT,'') != '' ");
                sb.AppendLine(") A");
        
                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                DataTable dt = ds.Tables[0];
                DataTable dtMax = ds.Tables[1];

                // The suffix is assigned only when at least one live record already has this name.
                // The count ignores PDELETE, so a name that exists only among deleted records
                // leaves txtNAMEDISTINCT untouched.
                if (dt.Rows.Count == 0) return;
                if (dt.Rows[0][0].ToString() == "0") return;

                if (dtMax.Rows.Count == 0) return;
                string nameDistinctMax = dtMax.Rows[0][0].ToString();
                string nameDistinctMaxNext = string.Empty;
                // "YA" takes the next character code. For example, a maximum of "C" (67) becomes
                // 68, giving "D", and an empty maximum gives "A".
                if (IxveNix.Win.Constants.StDf.NAMEDISTINCTAUTO.Equals("YA"))
                {
                    if (nameDistinctMax == string.Empty) nameDistinctMaxNext = "A";
                    else
                    {
                        char cNameDistinct = Convert.ToChar(nameDistinctMax[0]);
                        int intNameDistinct = Convert.ToInt32(cNameDistinct);
                        intNameDistinct++;
                        nameDistinctMaxNext = ((char)intNameDistinct).ToString();
                    }
                }
                else
                {
                    // Numeric mode adds one. For example, "3" becomes "4", "9" becomes "10", and
                    // an empty maximum gives "1". Under "Y" the maximum can be a letter, and then
                    // Convert.ToInt32 throws and the catch below displays the error.
                    if (nameDistinctMax == string.Empty) nameDistinctMaxNext = "1";
                    else
                    {
                        int iNameDistinctMax = Convert.ToInt32(nameDistinctMax);
                        iNameDistinctMax++;
                        nameDistinctMaxNext = iNameDistinctMax.ToString();
                    }
                }
                this.txtNAMEDISTINCT.Text = nameDistinctMaxNext;
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Saves the current person and then prepares the form for another member of the same
        /// household. The steps are: reset the search table, resolve a unique id, apply the
        /// optional record limit, validate, insert, update partner and family, refresh the list,
        /// clear the form, set the next id, and restore the household fields.
        /// </summary>
        private void btnFamilySaveAndContinue_Click(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    // Forces the first search table before saving, whatever txtNAME_Leave
                    // selected.
                    _mdiForm.comboPTableSelect.SelectedIndex = 0;
                    //개별 설정 
                    if (Win.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                    {
                        _mdiForm.ReSetTime();
                    }


                    // In automatic mode, GetNextPid is called again while txtPID already exists.
                    // Each retry increments rCnt, so the 11th regeneration makes rCnt 11 and
                    // throws; the catch below displays the message and nothing is saved.
                    if (Win.Constants.StDf.AUTONUM.Equals("Y") || IxveNix.Win.Constants.StDf.AUTONUM.Equals(""))
                    {
                        int rCnt = 0;
                        while (IxveNix.Win.DimodeUtils.PTable.isExistid(this.txtPID.Text))
                        {
                            this.GetNextPid();
                            rCnt++;
                            if (rCnt > 10) throw new Exception("등록 에러! 스데반정보에 문의주시기 바랍니다!");
                        }

                    }
                    else if (Win.Constants.StDf.AUTONUM.Equals("N"))
                    {
                        // In manual mode, true from CheckPassiveid means the id has the wrong
                        // length, so the save stops after its message.
                        if (this.CheckPassiveid())
                        {
                            return;
                        }
                    }
                    else if (IxveNix.Win.Constants.StDf.AUTONUM.Equals("Z"))
                    {

                    }

                    // With F1000YN "Y", a count of 1001 still saves, but 1002 or more shows the
                    // notice, hides all three save buttons and stops.
                    if (Win.Constants.StDf.F1000YN.Equals("Y"))
                    {
                        decimal cnt1000 = Win.DimodeUtils.PTable.Get1000Count();

                        if (cnt1000 > 1001)
                        {
                            StringBuilder limitMessage = new StringBuilder();
                            limitMessage.AppendLine("귀 교회의 등록인원이 1000명이 넘는 교회로 성장한 것을 축하드립니다.");
                            limitMessage.AppendLine("이 버전은 1000명까지만 사용가능한 버전입니다. ");
                            limitMessage.AppendLine("더 이상의 추가등록이 불가하니 정식 버전 사용을 부탁드립니다. ");
                            limitMessage.AppendLine("");
                            limitMessage.AppendLine("(주)drasavo 02-000-0000 ");
                            limitMessage.AppendLine("http://www.church-software.example");
                            System.Windows.Forms.MessageBox.Show(limitMessage.ToString());

                            btnSaveAndContinue.Visible = false;
                            btnSaveAndClose.Visible = false;
                            btnFamilySaveAndContinue.Visible = false;
                            return;
                        }
                    }

                    // Form checks run first. CheckidDuplicate must return false before
                    // CheckSecondStep runs, and short-circuiting means the id/name lookups happen
                    // only when the earlier checks pass.
                    if (CheckFirstStep()) // 입력 오류 체크
                    {
                        if (!CheckidDuplicate() && CheckSecondStep()) // 신앙세대주, 인도자, 후원자 아이디와 이름 확인
                        {
                            // InsertPersonInfo receives the clicked button as sender.
                            InsertPersonInfo(sender);
                            // With PERSONPARTNEROPT "Y" the partner link is written before the
                            // family update; otherwise only the family update runs.
                            if (Win.Constants.StDf.PERSONPARTNEROPT.Equals("Y"))
                            {
                                SetPartnerInfo();
                                SetUpdateFamily();
                            }
                            else
                            {
                                SetUpdateFamily();
                            }
                            //새로 추가된 자료가 보여지도록 조치
                            FillRegisterPerson();
                            // The year is read from cboYear before btnClear_Click runs, so _idYear
                            // keeps the year used for this save.
                            this._idYear = cboYear.Text;
                            btnClear_Click(this, new EventArgs());

                            // The next id follows the same AUTONUM modes as btnPID_Click, except
                            // that "Z" clears txtPID for manual entry.
                            if (Win.Constants.StDf.AUTONUM.Equals("Y") || IxveNix.Win.Constants.StDf.AUTONUM.Equals(""))
                            {
                                this.FillNextPID();
                            }
                            else if (Win.Constants.StDf.AUTONUM.Equals("N"))
                            {
                                this.FillPassiveid();
                            }
                            else if (Win.Constants.StDf.AUTONUM.Equals("Z"))
                            {
                                this.txtPID.Text = string.Empty;
                            }

                            // Refills the household fields for the next member, from the cached
                            // fields when txtHID is empty or "0", otherwise from the record of the
                            // current txtHID.
                            bntCopy_Click(this, new EventArgs());

                            // In the "lampv6" environment the state resets to "새가족" and the
                            // registration day is restored from _regDay.
                            if (Win.Constants.StDf.C_ENV.Equals("lampv6"))
                            {
                                this.comboSTATE.SelectedItem = "새가족";
                                this.timeREGDAY.timeDateValue = this._regDay;
                            }
                            // The appointment and baptism dates are cleared in every environment,
                            // so they are never copied to the next member.
                            this.timeCVDAY.timeDateValue = string.Empty;
                            this.timeBAPTDAY.timeDateValue = string.Empty;
                            // Focus goes to the name box in modes "Y", empty and "N", and to
                            // txtPID in mode "Z", where the id must be typed.
                            if (Win.Constants.StDf.AUTONUM.Equals("Y") || IxveNix.Win.Constants.StDf.AUTONUM.Equals(""))
                            {
                                this.ActiveControl = this.txtName;
                            }
                            else if (Win.Constants.StDf.AUTONUM.Equals("N"))
                            {
                                this.ActiveControl = this.txtName;
                            }
                            else if (Win.Constants.StDf.AUTONUM.Equals("Z"))
                            {
                                this.ActiveControl = this.txtPID;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// The id boxes set Handled in both KeyDown and KeyPress. Handling KeyDown alone does not
        /// stop the character in Windows Forms; the KeyPress handler blocks typed characters, so
        /// ids change only through code.
        /// </summary>
        private void txtLEADERID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Blocks typed characters in the leader id box.
        /// </summary>
        private void txtLEADERID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same key blocking for the sponsor 1 id box, paired with the KeyPress handler below.
        /// </summary>
        private void txtLEADER1ID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Blocks typed characters in the sponsor 1 id box.
        /// </summary>
        private void txtLEADER1ID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same key blocking for the household head id box; only bntCopy_Click, txtCORE_Leave and
        /// txtCORE_TextChanged change it.
        /// </summary>
        private void txtHID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Blocks typed characters in the household head id box.
        /// </summary>
        private void txtHID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same key blocking for the partner id box.
        /// </summary>
        private void txtPARTNERID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Blocks typed characters in the partner id box.
        /// </summary>
        private void txtPARTNERID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Once a date is picked, a Tab keystroke moves focus to the next control. SendKeys sends
        /// it to whichever window is active at that moment.
        /// </summary>
        private void timeCVDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    SendKeys.Send("{TAB}");
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }
        #endregion
    }
    #endregion
}
