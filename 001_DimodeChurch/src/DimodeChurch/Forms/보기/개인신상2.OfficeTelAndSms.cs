/*
 * Event handlers for a person-detail view form, split by feature. Each handler wraps its work in
 * try/catch and reports failures through DisplayError instead of throwing. The handlers cover:
 * clearing ID boxes when their name boxes empty, showing history text by the checked radio,
 * opening a telephony window chosen by the VOIP setting, resolving a typed name to an ID, saving
 * the width, and opening family, SMS and head-change forms. Those last forms first make sure the
 * docked "검색결과" form exists and holds at least one searched person. txtMASTER's Enter and Leave
 * handlers share _strMasterOnEnter, so Enter must run before Leave for the ID rule to work.
 */
#region ASI - Namespace using영역

using System;
using System.Collections;
using System.Windows.Forms;
using System.Resources;
using IxveNix.Win;
using IxveNix.DataAccess;
using IxveNix.Common;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;

#endregion
using System.Windows.Forms.DataVisualization.Charting;

namespace DimodeChurch.Forms.보기
{
    /// <summary>
    /// 개인신상2 - 개인신상보기화면이다 기능별 분할화면
    /// </summary>
    public partial class 개인신상2 : DimodeBaseSDI
    {
        #region 6) 폼내부 컨트롤관련 기타 이벤트 영역
        #region TextBox영역
        /// <summary>
        /// Emptying txtRCORE also empties txtRID, so no ID stays behind for a name that was
        /// removed; any non-empty text leaves txtRID as it is.
        /// </summary>
        private void txtRCORE_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.txtRCORE.Text.Equals(""))
                    this.txtRID.Text = "";
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        #endregion

        #region DataGridView 영역
        /// <summary>
        /// Puts the current history row's text into txtMEMO. The column comes from the checked
        /// radio: CONT for visits, SPECIAL for memos, PRAYINGTITLE for prayer topics. The three
        /// radio checks are separate ifs, so each click re-evaluates them all. With no current row
        /// (for example an empty grid) it returns without changing anything.
        /// </summary>
        private void DvHistory_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (DvHistory.CurrentRow == null)
                    return;

                //라디오를 체크해주고
                if (radioVisit.Checked)
                {
                    btnEtc.Text = "심방내역";

                    // btnVEdit appears only when the visit radio is checked and the login has the
                    // admin or visit flag; either flag alone is enough.
                    if (Constants.Login.IS_ADMIN || Constants.Login.IS_VISIT)
                    {
                        btnVEdit.Visible = true;
                    }
                    else
                    {
                        btnVEdit.Visible = false;
                    }
                    txtMEMO.Text = DvHistory.CurrentRow.Cells["CONT"].Value.ToString();
                }
                else
                {
                    // Any radio other than visit hides the edit button, so it cannot stay visible
                    // after switching to memo or prayer view.
                    btnVEdit.Visible = false;
                }
                if (radioMemo.Checked)
                {
                    btnEtc.Text = "메모내역";
                    txtMEMO.Text = DvHistory.CurrentRow.Cells["SPECIAL"].Value.ToString();
                }
                if (radioPray.Checked)
                {
                    btnEtc.Text = "기도제목";
                    txtMEMO.Text = DvHistory.CurrentRow.Cells["PRAYINGTITLE"].Value.ToString();
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        #endregion

        #region Button 영역
        /// <summary>
        /// Loads the person's special notes from PTABLE, keyed by txtPID, into txtMEMO. This
        /// overwrites whatever history text the grid click had shown and relabels btnEtc to match.
        /// </summary>
        private void btnEtc_Click(object sender, System.EventArgs e)
        {
            try
            {
                btnEtc.Text = "특별사항";
                // DB에서 상세내용들을 가져온다.
                // 특별사항을 가져오자.
                txtMEMO.Text = Person.GetPEtc(txtPID.Text, Constants.TblNm.PTABLE);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }
        /// <summary>
        /// Opens or reuses a telephony window chosen by the VOIP definition value and fills it with
        /// this person's numbers. Handled codes are SJ, S, B, BC, LGC and LGDCS; any other value,
        /// or a login without IS_TEL, ends the method without showing anything.
        /// </summary>
        private void btnOfftel_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!Constants.Login.IS_TEL)//전화걸기를 사용하제 아니할때
                {
                    return;
                }
                string voip = ExtUtil.GetDefnameValue("VOIP");

                //세종
                if (voip.Equals("SJ"))
                {
                    // IsExistForm closes an already open form of this name, so a fresh window is
                    // always built; its true/false result is not used here. This branch shows the
                    // form before filling the numbers and does not pass txtPID, unlike the S and B
                    // branches.
                    IsExistForm("세종텔레콤");
                    DimodeChurch.Forms.공통.세종텔레콤 _세종텔레콤 = new DimodeChurch.Forms.공통.세종텔레콤();
                    _세종텔레콤.Show();

                    _세종텔레콤.txtHandPhone.Text = txtHandPhone.Text;
                    _세종텔레콤.txtTel.Text = txtTel.Text;
                    _세종텔레콤.txtOfftel.Text = txtOFFTEL.Text;

                    _세종텔레콤.radioOfftel.Checked = true;
                }
                //삼성
                else if (voip.Equals("S"))
                {
                    IsExistForm("삼성SDS");
                    DimodeChurch.Forms.공통.삼성SDS _삼성SDS = new DimodeChurch.Forms.공통.삼성SDS();
                    _삼성SDS.txtHandPhone.Text = txtHandPhone.Text;
                    _삼성SDS.txtTel.Text = txtTel.Text;
                    _삼성SDS.txtOfftel.Text = txtOFFTEL.Text;
                    _삼성SDS.txtPID.Text = txtPID.Text;
                    _삼성SDS.radio3.Checked = true;
                    _삼성SDS.Show();
                }
                else if(voip.Equals("B"))
                {
                    IsExistForm("브로드밴드SK");
                    DimodeChurch.Forms.공통.SKBroadBand_PAS.브로드밴드SK _브로드밴드SK = new DimodeChurch.Forms.공통.SKBroadBand_PAS.브로드밴드SK();
                    _브로드밴드SK.txtHandPhone.Text = txtHandPhone.Text;
                    _브로드밴드SK.txtTel.Text = txtTel.Text;
                    _브로드밴드SK.txtOfftel.Text = txtOFFTEL.Text;
                    _브로드밴드SK.txtPID.Text = txtPID.Text;
                    _브로드밴드SK.radio3.Checked = true;
                    _브로드밴드SK.Show();
                }
                else if (voip.Equals("BC"))//BroadbandSK_Installed_PC_App_Included
                {
                    // BC keeps one window alive instead of closing it. If a form named "브로드밴드SK"
                    // is open, its fields are overwritten and RefreshPerson reloads it; otherwise
                    // a new one is created. Only the new one has _mdiForm set, because the reused
                    // one already had it from creation.
                    bool 오픈여부 = false;
                    foreach (System.Windows.Forms.Form frm in System.Windows.Forms.Application.OpenForms)
                    {
                        if (frm.Name.Equals("브로드밴드SK"))
                        {
                            오픈여부 = true;
                            DimodeChurch.Forms.공통.SKBroadBand_IPC.브로드밴드SK _브로드밴드SK = frm as DimodeChurch.Forms.공통.SKBroadBand_IPC.브로드밴드SK;
                            _브로드밴드SK.txtHandPhone.Text = txtHandPhone.Text;
                            _브로드밴드SK.txtTel.Text = txtTel.Text;
                            _브로드밴드SK.txtOfftel.Text = txtOFFTEL.Text;
                            _브로드밴드SK.txtPID.Text = txtPID.Text;
                            _브로드밴드SK.radio3.Checked = true;
                            _브로드밴드SK.RefreshPerson();
                            break;
                        }
                    }
                    if (!오픈여부)
                    {
                        DimodeChurch.Forms.공통.SKBroadBand_IPC.브로드밴드SK _브로드밴드SK = new DimodeChurch.Forms.공통.SKBroadBand_IPC.브로드밴드SK();
                        _브로드밴드SK._mdiForm = this._mdiForm;
                        _브로드밴드SK.txtHandPhone.Text = txtHandPhone.Text;
                        _브로드밴드SK.txtTel.Text = txtTel.Text;
                        _브로드밴드SK.txtOfftel.Text = txtOFFTEL.Text;
                        _브로드밴드SK.txtPID.Text = txtPID.Text;
                        _브로드밴드SK.radio3.Checked = true;
                        _브로드밴드SK.Show();
                    }
                }
                else if (voip.Equals("LGC"))
                {
                    // Same reuse-or-create pattern as BC, but an open window is hidden while its
                    // fields change and shown again after RefreshPerson, which brings it back into
                    // view.
                    bool 오픈여부 = false;
                    foreach (System.Windows.Forms.Form frm in System.Windows.Forms.Application.OpenForms)
                    {
                        if (frm.Name.Equals("LG센트릭스"))
                        {
                            오픈여부 = true;
                            DimodeChurch.Forms.공통.LG센트릭스 _LG센트릭스 = frm as DimodeChurch.Forms.공통.LG센트릭스;
                            _LG센트릭스.Hide();
                            _LG센트릭스.txtHandPhone.Text = txtHandPhone.Text;
                            _LG센트릭스.txtTel.Text = txtTel.Text;
                            _LG센트릭스.txtOfftel.Text = txtOFFTEL.Text;
                            _LG센트릭스.txtPID.Text = txtPID.Text;
                            _LG센트릭스.radio3.Checked = true;
                            _LG센트릭스.RefreshPerson();
                            _LG센트릭스.Show();
                            break;
                        }
                    }
                    if (!오픈여부)
                    {
                        DimodeChurch.Forms.공통.LG센트릭스 _LG센트릭스 = new DimodeChurch.Forms.공통.LG센트릭스();
                        _LG센트릭스._mdiForm = this._mdiForm;
                        _LG센트릭스.txtHandPhone.Text = txtHandPhone.Text ;
                        _LG센트릭스.txtTel.Text = txtTel.Text;
                        _LG센트릭스.txtOfftel.Text = txtOFFTEL.Text;
                        _LG센트릭스.txtPID.Text = txtPID.Text;
                        _LG센트릭스.radio3.Checked = true;
                        _LG센트릭스.Show();
                    }
                }
                else if (voip.Equals("LGDCS"))
                {
                    // When no CallManagerService instance is running, an LGDcs form is reused or
                    // created and ClickCall starts the call immediately after showing. Unlike the
                    // other branches, one click both opens the window and dials.
                    if (DimodeChurch.Forms.Service.CallManagerService.Instance == null)
                    {//다른 폼에서  이미 실행시켜 놓은 폼이 있는지 검사.
                        bool 오픈여부 = false;
                        foreach (System.Windows.Forms.Form frm in System.Windows.Forms.Application.OpenForms)
                        {
                            if (frm.Name.Equals("LGDcs"))
                            {
                                오픈여부 = true;
                                DimodeChurch.Forms.공통.LGDcs _LGDcs = frm as DimodeChurch.Forms.공통.LGDcs;
                                _LGDcs.Hide();
                                _LGDcs.txtHandPhone.Text = txtHandPhone.Text;
                                _LGDcs.txtTel.Text = txtTel.Text;
                                _LGDcs.txtOfftel.Text = txtOFFTEL.Text;
                                _LGDcs.txtPID.Text = txtPID.Text;
                                _LGDcs.radio3.Checked = true;
                                _LGDcs.RefreshPerson();
                                _LGDcs.Show();
                                _LGDcs.ClickCall();
                                break;
                            }
                        }
                        if (!오픈여부)
                        {
                            DimodeChurch.Forms.공통.LGDcs _LGDcs = new DimodeChurch.Forms.공통.LGDcs();
                            _LGDcs._mdiForm = this._mdiForm;
                            _LGDcs.txtHandPhone.Text = txtHandPhone.Text;
                            _LGDcs.txtTel.Text = txtTel.Text;
                            _LGDcs.txtOfftel.Text = txtOFFTEL.Text;
                            _LGDcs.txtPID.Text = txtPID.Text;
                            _LGDcs.radio3.Checked = true;
                            _LGDcs.Show();
                            _LGDcs.ClickCall();
                        }
                    }
                    else//이미 실행중인 CallManagerService를 사용함
                    {
                        // With a running service only txtPID is handed over; the phone numbers on
                        // this form are not passed, so the service must look them up from the ID
                        // itself.
                        DimodeChurch.Forms.Service.CallManagerService.Instance.Run();
                        DimodeChurch.Forms.Service.CallManagerService.Instance.SetID(txtPID.Text);
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }
        /// <summary>
        /// Closes the first open form whose Name equals target and returns true; returns false when
        /// none matches. The break right after Close stops the loop before it walks
        /// Application.OpenForms again after that collection has changed. Only one form per name is
        /// closed per call.
        /// </summary>
        private bool IsExistForm(string target)
        {
            bool bOpen = false;
            try
            {
                foreach (System.Windows.Forms.Form frm in System.Windows.Forms.Application.OpenForms)
                {
                    if (frm.Name.Equals(target))
                    {
                        bOpen = true;
                        frm.Close();
                        break;
                    }
                }
            }
            finally
            {
            }
            return bOpen;
        }
        #endregion

        #region 복합 컨트롤 영역

        /// <summary>
        /// Text of txtMASTER when the box gained focus; txtMASTER_Leave compares against it to tell
        /// an edited name from one the user only passed through.
        /// </summary>
        private string _strMasterOnEnter;

        /// <summary>
        /// Snapshots the text on every entry, so the comparison in Leave always refers to this
        /// visit of the box.
        /// </summary>
        private void txtMASTER_Enter(object sender, System.EventArgs e)
        {
            _strMasterOnEnter = this.txtMASTER.Text;
        }

        /// <summary>
        /// On leaving, an empty box clears txtMASTERID. Otherwise a name-like search runs with the
        /// encryption option and key; a match's Key becomes the ID and its Value replaces the typed
        /// name. Example: entering with "A" and leaving unchanged with no match keeps the old ID,
        /// while changing it to "B" with no match clears the ID.
        /// </summary>
        private void txtMASTER_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (this.txtMASTER.Text.Length == 0)
                    this.txtMASTERID.Text = string.Empty;
                else
                {
                    DimodeChurch.Forms.공통.동명이인선택 peopleSel = new DimodeChurch.Forms.공통.동명이인선택();
                    DictionaryEntry dr = peopleSel.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtMASTER.Text, "");
                    // With no match, the name box keeps what was typed. txtMASTERID is cleared
                    // only when the name was changed in the box; passing through keeps the ID.
                    if (dr.Key == null || dr.Value == null)
                    {
                        if (!this.txtMASTER.Text.Equals(_strMasterOnEnter))
                            this.txtMASTERID.Text = string.Empty;
                        return;
                    }
                    this.txtMASTERID.Text = dr.Key.ToString();
                    this.txtMASTER.Text = dr.Value.ToString();
                    // The box now shows the matched name, so the snapshot is moved to it;
                    // otherwise a later comparison would treat the lookup's own rewrite as a user
                    // edit.
                    _strMasterOnEnter = this.txtMASTER.Text;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// Clears txtMASTERID as soon as txtMASTER becomes empty, without waiting for Leave; other
        /// text changes leave the ID for Leave to resolve.
        /// </summary>
        private void txtMASTER_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.txtMASTER.Text.Equals(""))
                    this.txtMASTERID.Text = "";
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// Fires on every resize and stores the current width in the registry under
        /// MDIFORM/PERSMFRM2WIDTH. It stores only when C_ENV is "epch" or USERESIZING is "Y";
        /// otherwise the width is not kept.
        /// </summary>
        private void 개인신상2_Resize(object sender, EventArgs e)
        {
            if (Constants.StDf.C_ENV.Equals("epch")
                || Constants.StDf.USERESIZING.Equals("Y"))
            {
                DimodeRegistry.SetRegistryProfile("MDIFORM", "PERSMFRM2WIDTH", this.Width.ToString());
            }
        }

        /// <summary>
        /// Makes sure the docked "검색결과" form exists and is refreshed, stops if it lists no persons,
        /// then opens the family tree form tied to the MDI parent. When _CurrentCells is null the
        /// result form is shown and refreshed again, but the family tree form still opens
        /// afterwards.
        /// </summary>
        private void btnFamily_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this._mdiForm.IsExistForm("검색결과"))
                {
                    this._mdiForm.ShowResForm("검색결과");
                    ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }
                // The cast reads the form ShowResForm registered under "검색결과" in
                // _htDockingFormsNew; the same key string must be used in both places.
                if (((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                    return;
                if (this._CurrentCells == null)
                {
                    this._mdiForm.ShowResForm("검색결과");
                    ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                DimodeChurch.Forms.개인신상.가계도 form = new DimodeChurch.Forms.개인신상.가계도();
                form._mdiForm = this._mdiForm;
                form.Show();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }
        /// <summary>
        /// 단문
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 단문1_Click(object sender, EventArgs e)
        {
            // Short-message form: same result-form guard as the family button, and it opens only
            // when _CurrentCells is set. It is owned by the MDI form rather than this form, so it
            // does not close with this form.
            try
            {
                if (!this._mdiForm.IsExistForm("검색결과"))
                {
                    this._mdiForm.ShowResForm("검색결과");
                    ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }
                if (((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                    return;
                if (this._CurrentCells != null)
                {
                    DimodeChurch.Forms.개인신상.개인문자인포뱅크 smsForm = new DimodeChurch.Forms.개인신상.개인문자인포뱅크();
                    smsForm.Owner = _mdiForm;
                    smsForm.Show();
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }
        /// <summary>
        /// 장문
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 장문1_Click(object sender, EventArgs e)
        {
            // Long-message counterpart of 단문1_Click, with the identical guard and _CurrentCells
            // check; only the form class opened differs.
            try
            {
                if (!this._mdiForm.IsExistForm("검색결과"))
                {
                    this._mdiForm.ShowResForm("검색결과");
                    ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }
                if (((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                    return;
                if (this._CurrentCells != null)
                {
                    DimodeChurch.Forms.개인신상.개인장문인포뱅크 smsForm = new DimodeChurch.Forms.개인신상.개인장문인포뱅크();
                    smsForm.Owner = _mdiForm;
                    smsForm.Show();
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// Applies the same result-form guard but does not check _CurrentCells, then opens the
        /// head-of-household change form.
        /// </summary>
        private void btnSaveHid_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this._mdiForm.IsExistForm("검색결과"))
                {
                    this._mdiForm.ShowResForm("검색결과");
                    ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                    return;

                DimodeChurch.Forms.개인신상.HistoryInput.세대주변경New form = new DimodeChurch.Forms.개인신상.HistoryInput.세대주변경New();
                form._mdiForm = this._mdiForm;
                form.Owner = this;
                // ShowDialog blocks this form until the dialog closes, and Owner keeps the dialog
                // in front of it.
                form.ShowDialog();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }
        #region 콤보박스 검색조건 설정시 2번째 항목 아이템 뿌리기
        /// <summary>
        /// 첫번째 항목이 변경되면 두번째 항목들 재조정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboG_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Resets comboG1 before refilling it, so a value picked for the old first choice
            // cannot remain selected. A blank first choice leaves comboG1 empty.
            try
            {
                comboG1.SelectedIndex = -1;
                comboG1.Text = "";
                if (!this.comboG.Text.Trim().Equals(""))
                {
                    string year = DimodeDate.GetServerYear();

                    // Fills comboG1 for the server's current year, limited to the
                    // TGCODEFROM–TGCODETO range and filtered by the text chosen in comboG.
                    DefineLists.FillGroup1Type2(ref this.comboG1, year, Constants.StDf.TGCODEFROM, Constants.StDf.TGCODETO, this.comboG.Text, "", "", "", 2);
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }
        #endregion
    }
}
