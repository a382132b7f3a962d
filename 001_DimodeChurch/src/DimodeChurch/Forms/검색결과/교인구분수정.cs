/*
 * A WinForms dialog that changes the member category (state) of every person selected in the 검색결과
 * results form. On load it fills the cboState and cboState3 lists, and picking a state refills the
 * dependent cboState1 list. The register button does several things in order. For each selected
 * person it builds a STATEH insert and a PTABLE update, keeping them only if the login is allowed
 * to edit that person. It then runs any core updates and family updates, executes all inserts and
 * then all updates, and closes. On close, if something was saved, it refreshes the results form.
 */
using IxveNix.Win;
using static IxveNix.Win.Constants;
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace DimodeChurch.Forms.검색결과
{
    /// <summary>
    /// Opened with an MDIForm owner, because Load casts Owner and the other handlers dereference
    /// the result.
    /// </summary>
    public class 교인구분수정 : DimodeBaseSDI
    {
        private IxveNix.Win.Controls.DimodeRichTextBox memoStateMemo;
        private IxveNix.Win.Controls.DimodeComboBox cboState3;
        private IxveNix.Win.Controls.DimodeComboBox cboState1;
        private IxveNix.Win.Controls.DimodeComboBox cboState;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeTimePicker timeSTATEDAY;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;
        /// <summary>
        /// Set in Load from Owner. It gives access to the docked 검색결과 form and to the year combo
        /// used by the range check.
        /// </summary>
        private MDIForm _mdiForm = null;
        /// <summary>
        /// Becomes true only after both SQL batches have run. FormClosed refreshes the results form
        /// only when it is true.
        /// </summary>
        private bool Dirty = false;
        /// <summary>
        /// Household id consumed by SetUpdateFamily. It is a field rather than a parameter, so it
        /// must be assigned right before each call.
        /// </summary>
        private string _hid = string.Empty;
        private System.ComponentModel.IContainer components = null;

        public 교인구분수정()
        {
            InitializeComponent();
        }

        private void 교인구분수정_Load(object sender, EventArgs e)
        {
            try
            {
                _mdiForm = (MDIForm)Owner;
                // cboState1 is not filled here; it is filled on demand by
                // cboState_SelectedIndexChanged from the chosen state.
                IxveNix.Win.DimodeUtils.DefineLists.FillStateList(ref cboState);
                IxveNix.Win.DimodeUtils.DefineLists.FillState3List(ref cboState3);

            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #region 기본버튼
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Dirty is still false on this path, so FormClosed does no refresh.
                Close();
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList aryData = new ArrayList();
                ArrayList aryData1 = new ArrayList();
                ArrayList aryCoreIDs = new ArrayList();
                // Ensures the results form is shown and registered in _htDockingFormsNew before
                // the lookups below cast it.
                _mdiForm.ShowResForm("검색결과");
                // Entries are keyed by person id; the names list carries the name as value and the
                // HIDs list carries the household id.
                ArrayList aryPIDsNAMEs = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDsNAMEs();
                ArrayList aryPIDsHIDs = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDsHIDs();
                // With nothing selected there is nothing to edit, so the dialog closes instead of
                // waiting for input.
                if (aryPIDsNAMEs.Count == 0)
                {
                    InformationMessage("교인을 선택하시고 사용하세요.");
                    Close();
                    return;
                }
                // Only the state and the change date are required; cboState1, cboState3 and the
                // memo may be empty and are written as their current text.
                if (cboState.SelectedIndex == -1 || timeSTATEDAY.timeDateValue.Equals(""))
                {
                    InformationMessage("교인 구분을 선택해주세요. 변경일자를 입력하세요.");
                    return;
                }
                foreach (DictionaryEntry iDE in aryPIDsNAMEs)
                {
                    ArrayList aryStateH = new ArrayList();
                    aryStateH.Add(new DictionaryEntry("ID", iDE.Key.ToString()));
                    aryStateH.Add(new DictionaryEntry("NAME", iDE.Value.ToString()));
                    aryStateH.Add(new DictionaryEntry("STATE", cboState.Text));
                    aryStateH.Add(new DictionaryEntry("STATE1", cboState1.Text));
                    aryStateH.Add(new DictionaryEntry("STATE3", cboState3.Text));
                    aryStateH.Add(new DictionaryEntry("STATEDAY", timeSTATEDAY.timeDateValue));
                    // Single quotes are stripped from the memo before it is put into the generated
                    // SQL text.
                    aryStateH.Add(new DictionaryEntry("STATEMEMO", memoStateMemo.Text.Replace("'", "")));

                    // History row recording the new state for this person.
                    String iSql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.STATEH, aryStateH);

                    ArrayList aryE1F = new ArrayList();
                    aryE1F.Add(new DictionaryEntry("STATE", cboState.Text));
                    aryE1F.Add(new DictionaryEntry("STATE1", cboState1.Text));
                    aryE1F.Add(new DictionaryEntry("STATE3", cboState3.Text));
                    aryE1F.Add(new DictionaryEntry("STATEDAY", timeSTATEDAY.timeDateValue));
                    aryE1F.Add(new DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
                    // CHKSMS is 1 for the three death states and 0 otherwise. For example,
                    // choosing 소천 writes 1, while any other state writes 0.
                    if (cboState.Text.Equals("별세") || cboState.Text.Equals("소천") || cboState.Text.Equals("사망"))
                    {
                        aryE1F.Add(new DictionaryEntry("CHKSMS", 1));
                    }
                    else
                    {
                        aryE1F.Add(new DictionaryEntry("CHKSMS", 0));
                    }

                    ArrayList aryE1WCon = new ArrayList();
                    // The WHERE ID value is the key converted to decimal. A non-numeric key throws
                    // here, before any statement has been executed.
                    aryE1WCon.Add(new DictionaryEntry("ID", Convert.ToDecimal(iDE.Key.ToString())));

                    String iSql1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE,
                    aryE1F, aryE1WCon, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);

                    // Admins and range users may edit anyone. Others pass only if UseRange accepts
                    // the selected year and the person's six range values.
                    if (Constants.Login.IS_ADMIN || Constants.Login.IS_RANGE)
                    {
                        aryData.Add(iSql);
                        aryData1.Add(iSql1);

                        //만나에서 핵심여부 대상자 추가
                        if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                        {
                            if (cboState.Text.Equals("별세") || cboState.Text.Equals("별세") || cboState.Text.Equals("소천")
                            || cboState.Text.Equals("소천") || cboState.Text.Equals("사망"))
                            {
                                aryCoreIDs.Add(iDE.Key.ToString());
                            }
                        }
                    }
                    else if (Constants.Login.UseRange(_mdiForm.cboYear.Text, IxveNix.Win.DimodeUtils.PTable.GetRange(iDE.Key.ToString()),
                                                                              IxveNix.Win.DimodeUtils.PTable.GetRange1(iDE.Key.ToString()),
                                                                              IxveNix.Win.DimodeUtils.PTable.GetRange2(iDE.Key.ToString()),
                                                                              IxveNix.Win.DimodeUtils.PTable.GetSrange(iDE.Key.ToString()),
                                                                              IxveNix.Win.DimodeUtils.PTable.GetSrange1(iDE.Key.ToString()),
                                                                              IxveNix.Win.DimodeUtils.PTable.GetSrange2(iDE.Key.ToString())))
                    {
                        aryData.Add(iSql);
                        aryData1.Add(iSql1);

                        //만나에서 핵심여부 대상자 추가
                        if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                        {
                            if (cboState.Text.Equals("별세") || cboState.Text.Equals("별세") || cboState.Text.Equals("소천")
                            || cboState.Text.Equals("소천") || cboState.Text.Equals("사망"))
                            {
                                aryCoreIDs.Add(iDE.Key.ToString());
                            }
                        }
                    }
                    else
                    {
                        // Returns before any statement, core update or family update runs, so one
                        // person outside the login's range cancels the whole batch and leaves the
                        // dialog open.
                        InformationMessage("권한이 없습니다.");
                        return;
                    }
                }

                // Runs once per queued person, looking up the household id and current core value
                // for each, before the SQL batches below execute.
                foreach (string iCoreID in aryCoreIDs)
                {
                    IxveNix.Win.DimodeUtils.PTable.SetMannaUpdateCore(Constants.Login.USERID,
                                                   Constants.Login.USERPID, Constants.Login.USERNAME, iCoreID,
                                                   IxveNix.Win.DimodeUtils.PTable.GetHid(iCoreID),
                                                   IxveNix.Win.DimodeUtils.PTable.GetCoreById(iCoreID));
                }

                // Applies the family update for each selected entry's household id. Empty or "0"
                // ids are skipped inside SetUpdateFamily. This also runs before the batches
                // execute.
                foreach (DictionaryEntry iDEH in aryPIDsHIDs)
                {
                    _hid = iDEH.Value.ToString();
                    SetUpdateFamily();
                }

                int iRtn = 0;

                // All history inserts run as one call, then all PTABLE updates as a second call.
                // The sender is cast to the button so its caption can be passed as the action
                // label, together with the selected id and name pairs.
                if (aryData.Count > 0)
                {
                    iRtn = DataAccess.ExecuteMultiple(aryData, Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text,
                                                       aryPIDsNAMEs);
                }
                if (aryData1.Count > 0)
                {
                    iRtn = DataAccess.ExecuteMultiple(aryData1, Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text,
                                                        aryPIDsNAMEs);
                }

                // Setting Dirty before Close makes FormClosed refresh the results form.
                InformationMessage("자료 처리가 완료되었습니다.");
                Dirty = true;
                Close();
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region 콤보박스변경 이벤트

        /// <summary>
        /// Makes cboState1 and cboState3 follow cboState. Both selections are cleared whenever a
        /// state is chosen, and cboState1 is reloaded with the sub-categories of the chosen state
        /// text.
        /// </summary>
        private void cboState_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // An index of -1 means the selection was cleared; the sub-lists are then left as
                // they are.
                if (cboState.SelectedIndex == -1)
                    return;
                cboState1.SelectedIndex = -1;
                cboState3.SelectedIndex = -1;
                // A selected item with empty text empties cboState1 rather than loading
                // sub-categories for an empty state.
                if (cboState.Text.Length == 0)
                {
                    cboState1.Items.Clear();
                    return;
                }
                IxveNix.Win.DimodeUtils.DefineLists.FillState1List(ref cboState1, cboState.Text);
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 날짜변경 이벤트
        /// <summary>
        /// Wired to the date picker but does nothing, so changing the date only sets timeDateValue.
        /// </summary>
        private void timeSTATEDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Refreshes the results form only after a save. When MAINNEWSTATESHOW is "Y", it first
        /// recounts the main state totals from the last query and then refreshes the grid, but only
        /// if a last query exists. Otherwise it just refreshes the grid.
        /// </summary>
        private void 교인구분수정_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (Dirty)
                {
                    if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                    {
                        if (!_mdiForm._lastQryFirst.Equals(""))
                        {
                            _mdiForm.ShowResForm("검색결과");
                            ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQryFirst, _mdiForm._lastQryMainCount);
                            ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                        }
                    }
                    else
                    {
                        _mdiForm.ShowResForm("검색결과");
                        ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #region 기본 메서드
        #region 가족끼리 셋팅
        /// <summary>
        /// Family update for the household in _hid. Errors are shown and swallowed here, so one
        /// failing household does not stop the loop in btnNew_Click.
        /// </summary>
        private void SetUpdateFamily()
        {
            try
            {
                // Empty and "0" both mean the person has no household, so there is nothing to
                // propagate.
                if (_hid.Equals("") || _hid.Equals("0"))
                    return;

                // Passes the household id and this form's Name to the family-wide routine.
                DimodeChurch.Forms.설정.가족전체적용.SetRan1Type2(_hid, Name);

            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #endregion
        #region Dispose
        /// <summary>
        /// Disposes the designer components container when disposing explicitly, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 화면 디자인
        // Visual Studio 디자이너에서 필요합니다.
        #region InitializeComponent
        private void InitializeComponent()
        {
            this.memoStateMemo = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.cboState3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboState1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboState = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeSTATEDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeSTATEDAY);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.memoStateMemo);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboState3);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboState1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboState);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(417, 416);
            // 
            // memoStateMemo
            // 
            this.memoStateMemo.Location = new System.Drawing.Point(88, 134);
            this.memoStateMemo.Name = "memoStateMemo";
            this.memoStateMemo.Size = new System.Drawing.Size(211, 93);
            this.memoStateMemo.TabIndex = 4;
            this.memoStateMemo.Text = "";
            // 
            // cboState3
            // 
            this.cboState3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboState3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState3.FormattingEnabled = true;
            this.cboState3.Location = new System.Drawing.Point(88, 71);
            this.cboState3.Name = "cboState3";
            this.cboState3.Size = new System.Drawing.Size(104, 20);
            this.cboState3.TabIndex = 2;
            // 
            // cboState1
            // 
            this.cboState1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboState1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState1.FormattingEnabled = true;
            this.cboState1.Location = new System.Drawing.Point(88, 45);
            this.cboState1.Name = "cboState1";
            this.cboState1.Size = new System.Drawing.Size(104, 20);
            this.cboState1.TabIndex = 1;
            // 
            // cboState
            // 
            this.cboState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState.FormattingEnabled = true;
            this.cboState.Location = new System.Drawing.Point(88, 17);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(104, 20);
            this.cboState.TabIndex = 0;
            this.cboState.SelectedIndexChanged += new System.EventHandler(this.cboState_SelectedIndexChanged);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(23, 74);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel4.TabIndex = 103;
            this.dimodeLabel4.Text = "현재상태";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(23, 48);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel3.TabIndex = 104;
            this.dimodeLabel3.Text = "교인구분2";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(23, 20);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(59, 12);
            this.dimodeLabel2.TabIndex = 105;
            this.dimodeLabel2.Text = "교인구분1";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(47, 134);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel5.TabIndex = 106;
            this.dimodeLabel5.Text = "메모";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // timeSTATEDAY
            // 
            this.timeSTATEDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeSTATEDAY.Location = new System.Drawing.Point(88, 100);
            this.timeSTATEDAY.Name = "timeSTATEDAY";
            this.timeSTATEDAY.Size = new System.Drawing.Size(67, 21);
            this.timeSTATEDAY.TabIndex = 3;
            this.timeSTATEDAY.timeDateValue = "";
            this.timeSTATEDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeSTATEDAY_userEventHandler_DateChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(41, 104);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel1.TabIndex = 110;
            this.dimodeLabel1.Text = "변경일";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.button;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(320, 45);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.txt;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 290;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.add;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(320, 13);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.txt;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 26);
            this.btnNew.TabIndex = 289;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // 교인구분수정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 416);
            this.Name = "교인구분수정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "교인구분수정";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.교인구분수정_FormClosed);
            this.Load += new System.EventHandler(this.교인구분수정_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
