/*
 * Applies one grade from comboBAPTNAME, together with an officiant, a church and a date, to every
 * member selected in the 검색결과 docking form of the owning MDIForm. Load restores the checkbox from
 * the registry, binds the owner as _mdiForm, fills the grade list and shows or hides the register
 * button from _permcode. On each click of btnNew, it builds one BAPT insert and one PTABLE update
 * for each selected ID and checks area rights for users who are not admin or IS_RANGE. It then
 * runs the inserts and the updates as two batches. A successful run sets Dirty, which FormClosed
 * reads to decide on refreshing the result pane.
 */
using IxveNix.Win;
namespace DimodeChurch.Forms.검색결과
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using static IxveNix.Win.Constants;
    using IxveNix.Win.DimodeUtils;
    using IxveNix.Win.Controls;

    /// <summary>
    /// Dialog that sets one faith grade for every member selected in the 검색결과 pane, adding a BAPT
    /// row and updating the member row for each.
    /// </summary>
    public class 신급수정 : DimodeBaseSDI
    {
        /// <summary>
        /// Null until SetMdiform runs in Load; btnNew_Click and FormClosed both dereference it, so
        /// they rely on Load having bound an MDIForm owner.
        /// </summary>
        private MDIForm _mdiForm = null;
        private IContainer components = null;

        /// <summary>
        /// Stays false when the dialog closes through 닫기, an empty selection, a rights failure or a
        /// displayed exception.
        /// </summary>
        private bool Dirty = false;

        private DimodeComboBox comboBAPTNAME;
        private DimodeLabel dimodeLabel1;
        private DimodeTextBox txtBAPTCHURCH;
        private DimodeLabel dimodeLabel2;
        private DimodeTextBox txtBAPTIST;
        private DimodeLabel dimodeLabel5;
        private DimodeLabel dimodeLabel3;
        private DimodeCheckBox chkInformation;
        private DimodeTimePicker timeBaptDay;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnNew;


        /// <summary>
        /// 초기화
        /// </summary>
        public 신급수정() {
            // The empty finally catches nothing, so an exception from InitializeComponent reaches
            // the code creating the dialog.
            try {
                InitializeComponent();

                //세례일은 빈값으로 채운다.
                this.timeBaptDay.timeDateValue = string.Empty;
            }
            finally { }
        }

        private void FillComboBox() {
            try {
                // The combo is a DropDownList, so only listed grades can be chosen, and
                // SelectedIndex stays -1 until one is picked, which btnNew_Click checks.
                DefineLists.FillGradeList(ref this.comboBAPTNAME);

            } finally {}
        }

        private void 신급수정_Load(object sender, System.EventArgs e) {
            try {
                // The checkbox starts unchecked, so setting it to true here fires CheckedChanged
                // and fills the officiant and church boxes; an unchanged false fires nothing and
                // leaves them empty.
                GetReistryInformation();

                // Owner must be the MDIForm before anything uses _mdiForm. Another owner type
                // throws here and is reported by the catch below.
                SetMdiform();
                FillComboBox();
                FillToolTip();
                // SetPermcode reads _permcode, so GetPermCode is called just before it.
                GetPermCode();
                SetPermcode();

                // Replaces the date left empty by the constructor with the server's date.
                this.timeBaptDay.timeDateValue = DimodeDate.GetServerYearMonthDay10();
            }
            catch (Exception ex) {
                // An error here is only displayed and the dialog still opens with whatever steps
                // already ran. For example, a failed owner cast leaves _mdiForm null, the grade
                // list empty and the date blank.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// The result pane is refreshed only after a successful registration. With MAINNEWSTATESHOW
        /// "Y", counts are refilled only if a previous query exists.
        /// </summary>
        private void 신급수정_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
            try {
                if (this.Dirty) {
                    if (StDf.MAINNEWSTATESHOW.Equals("Y")) {
                        if (!this._mdiForm._lastQryFirst.Equals(string.Empty)) {
                            // The hashtable entry is cast to the 보기.검색결과 type, so a missing or
                            // different entry ends in an exception handled below.
                            this._mdiForm.ShowResForm("검색결과");

                            ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(this._mdiForm._lastQryFirst, this._mdiForm._lastQryMainCount);
                            ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                        }
                    }
                    else {
                        // Without MAINNEWSTATESHOW "Y", the grid is refreshed whether or not a
                        // previous query exists.
                        this._mdiForm.ShowResForm("검색결과");
                        ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }
                }

            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void btnNew_Click(object sender, System.EventArgs e) {
            try {
                //실행 쿼리 입력
                ArrayList arrQuery = new ArrayList();
                // The two lists stay index-aligned, so entry n of each belongs to the same member.
                ArrayList arrUpdateQuery = new ArrayList();

                //선택된 목록을 반환
                _mdiForm.ShowResForm("검색결과");
                // Each entry's Key is the member ID and its Value is the name. A key that does not
                // parse as a decimal makes Convert.ToDecimal throw before anything is executed.
                System.Collections.ArrayList arrID = ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDsNAMEs();
                // An empty selection closes the dialog without setting Dirty, so closing does not
                // refresh anything.
                if (arrID.Count == 0) {
                    InformationMessage("교인을 선택하시고 사용하세요.");
                    this.Close();
                    return;
                }

                //신급을 반드시 선택해야 한다.
                if (this.comboBAPTNAME.SelectedIndex == -1) {
                    // The dialog stays open, so the user can pick a grade and press the button
                    // again.
                    InformationMessage("신급을 선택하세요.");
                    return;
                }

                // This blocks repeated clicks while the batch is built and run. The rights-failure
                // and error paths return without enabling the button again.
                this.btnNew.Enabled = false;

                //신급관련 자료를 갖고 와서 변경처리한다.
                foreach (DictionaryEntry de in arrID) {
                    ArrayList myArrayListBAPT = new ArrayList();
                    // BAPT gets the ID as a decimal, while the PTABLE where clause below uses the
                    // same key as a string.
                    myArrayListBAPT.Add(new DictionaryEntry("ID", Convert.ToDecimal(de.Key.ToString())));
                    myArrayListBAPT.Add(new DictionaryEntry("NAME", de.Value.ToString()));
                    // The same combo text is stored as BAPTNAME in the BAPT row and as GRADE in
                    // the member row.
                    myArrayListBAPT.Add(new DictionaryEntry("BAPTNAME", this.comboBAPTNAME.Text));
                    myArrayListBAPT.Add(new DictionaryEntry("BAPTIST", this.txtBAPTIST.Text));
                    myArrayListBAPT.Add(new DictionaryEntry("BAPTChurch", this.txtBAPTCHURCH.Text));
                    myArrayListBAPT.Add(new DictionaryEntry("BAPTDAY", this.timeBaptDay.timeDateValue));
                    // Only statement text is built here; nothing is executed until ExecuteMultiple
                    // runs after the loop.
                    string insertQuery = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.BAPT, myArrayListBAPT);

                    ArrayList myArrayList2 = new ArrayList();
                    myArrayList2.Add(new DictionaryEntry("GRADE", this.comboBAPTNAME.Text));
                    myArrayList2.Add(new DictionaryEntry("BAPTIST", this.txtBAPTIST.Text));
                    myArrayList2.Add(new DictionaryEntry("BAPTChurch", this.txtBAPTCHURCH.Text));
                    myArrayList2.Add(new DictionaryEntry("BAPTDAY", this.timeBaptDay.timeDateValue));
                    myArrayList2.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                    ArrayList whereArrayList2 = new ArrayList();
                    whereArrayList2.Add(new DictionaryEntry("ID", de.Key.ToString()));
                    // With a single where condition, the and join has no effect, so the update
                    // hits the PTABLE rows whose ID equals this key.
                    string updatePTQuery = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, myArrayList2, whereArrayList2, SQLStringBuilder.AndOr.and);

                    // Admin and IS_RANGE users skip the per-member area check.
                    if (Constants.Login.IS_ADMIN || Constants.Login.IS_RANGE) {
                        arrQuery.Add(insertQuery);
                        arrUpdateQuery.Add(updatePTQuery);
                    }
                    else {
                        //등한 권한관리에서는 해당지역만 실행할 수 있도록 한다.
                        if (Constants.Login.UseRange(this._mdiForm.cboYear.Text,
                            IxveNix.Win.DimodeUtils.PTable.GetRange(de.Key.ToString()),
                            IxveNix.Win.DimodeUtils.PTable.GetRange1(de.Key.ToString()),
                            IxveNix.Win.DimodeUtils.PTable.GetRange2(de.Key.ToString()),
                            IxveNix.Win.DimodeUtils.PTable.GetSrange(de.Key.ToString()),
                            IxveNix.Win.DimodeUtils.PTable.GetSrange1(de.Key.ToString()),
                            IxveNix.Win.DimodeUtils.PTable.GetSrange2(de.Key.ToString()))) {
                                // The insert and the update are added together, so a member gets
                                // both rows or neither.
                                arrQuery.Add(insertQuery);
                                arrUpdateQuery.Add(updatePTQuery);
                        }
                        else {
                            // One member outside the user's area stops the whole batch before
                            // execution, so no selected member is changed.
                            InformationMessage("권한이 없습니다.");
                            return;
                        }
                    }
                }

                //#########################################################
                // 자료를 처리한다.
                //#########################################################
                int iRes = 0;
                // BAPT rows are inserted first, then member rows are updated, each list in its own
                // call. iRes keeps only the second result.
                if (arrQuery.Count > 0) {
                    // The sender is cast to DimodeFlatButton, and its Text, 등록(&N), is passed with
                    // the form name and arrID.
                    iRes = DataAccess.ExecuteMultiple(arrQuery, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, arrID);
                }
                if (arrUpdateQuery.Count > 0) {
                    // The lists run as separate calls, so an exception here comes after the insert
                    // call has already returned.
                    iRes = DataAccess.ExecuteMultiple(arrUpdateQuery, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, arrID);
                }

                // This message shows whenever neither call throws, whatever value iRes holds.
                InformationMessage("자료 처리가 완료되었습니다.");
                // Set only after both executions succeed, so FormClosed refreshes the result pane
                // only after data was written.
                this.Dirty = true;
                this.Close();
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void btnClose_Click(object sender, System.EventArgs e) {
            try {
                // The checkbox choice is saved only when closing with this button.
                SetReistryInformation();
                this.Close();
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally {}
        }


        private void SetMdiform() {
            try {
                // A null Owner casts to null without throwing. That failure then surfaces only
                // when btnNew_Click dereferences _mdiForm.
                this._mdiForm = (MDIForm)this.Owner;
            }
            finally { }
        }

        private void FillToolTip() {
            try {
                // A new ToolTip is created on every Load and is not added to components.
                ToolTip ToolTip1 = new ToolTip();
                ToolTip1.SetToolTip(this.chkInformation, "선택 시 집례자, 집례교회 정보를 현재 설정된 교회 정보로 대체합니다.");
            }
            finally { }
        }

        /// <summary>
        /// Any stored value other than TRUE or FALSE, including a missing one, counts as TRUE.
        /// </summary>
        private void GetReistryInformation() {
            try {
                //기본값을 참으로
                if (DimodeRegistry.GetRigistryProfile("BAPTMOVE", "GETINFORMATION").Equals("TRUE"))
                    this.chkInformation.Checked = true;

                else if (DimodeRegistry.GetRigistryProfile("BAPTMOVE", "GETINFORMATION").Equals("FALSE"))
                    this.chkInformation.Checked = false;

                else
                    this.chkInformation.Checked = true;
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void SetReistryInformation() {
            try {
                // Writes exactly the two strings that GetReistryInformation tests for, so a saved
                // choice reads back unchanged.
                if (this.chkInformation.Checked)
                    DimodeRegistry.SetRegistryProfile("BAPTMOVE", "GETINFORMATION", "TRUE");
                else
                    DimodeRegistry.SetRegistryProfile("BAPTMOVE", "GETINFORMATION", "FALSE");
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void chkInformation_CheckedChanged(object sender, EventArgs e) {
            try {
                if (this.chkInformation.Checked) {
                    // The checked state copies the configured church name and MAINP into the
                    // fields. Unchecking clears them, including any typed text.
                    this.txtBAPTCHURCH.Text = IxveNix.Win.Constants.Church.CHNAME;
                    this.txtBAPTIST.Text = IxveNix.Win.Constants.Church.MAINP;
                }
                else {
                    // With both boxes cleared, the BAPT and PTABLE rows get empty officiant and
                    // church values unless the user types them.
                    this.txtBAPTCHURCH.Text = string.Empty;
                    this.txtBAPTIST.Text = string.Empty;
                }
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void SetPermcode() {
            try {
                // Hiding the button first means an exception in the check below leaves it hidden.
                this.btnNew.Visible = false;

                // The register button is shown only when character 171 of _permcode is "1". A
                // shorter string keeps it hidden.
                if (_permcode.Length > 171) {
                    // With a 172-character code, index 171 is its last character; a 171-character
                    // code fails the length test.
                    if (_permcode.Substring(171, 1).Equals("1")) { this.btnNew.Visible = true; }
                }
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void timeBaptDay_userEventHandler_DateChanged(object sender, EventArgs e) {
            try {
                // Picking a date moves focus to the next control.
                SendKeys.Send("{TAB}");
            }
            catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        protected override void Dispose(bool disposing) {
            // InitializeComponent never assigns components, so this branch does nothing unless
            // something else sets it.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the controls in dimodeGroupBoxFill1, which is not declared in this class, and
        /// wires the Load, FormClosed, CheckedChanged, DateChanged and Click handlers.
        /// chkInformation has TabStop false, so Tab moves through the grade, date, officiant and
        /// church fields at TabIndex 0 to 3.
        /// </summary>
        private void InitializeComponent() {
            this.comboBAPTNAME = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBAPTIST = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBAPTCHURCH = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkInformation = new IxveNix.Win.Controls.DimodeCheckBox();
            this.timeBaptDay = new IxveNix.Win.Controls.DimodeTimePicker();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeBaptDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkInformation);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtBAPTCHURCH);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtBAPTIST);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboBAPTNAME);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(327, 318);
            // 
            // comboBAPTNAME
            // 
            this.comboBAPTNAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBAPTNAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBAPTNAME.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBAPTNAME.FormattingEnabled = true;
            this.comboBAPTNAME.Location = new System.Drawing.Point(75, 16);
            this.comboBAPTNAME.Name = "comboBAPTNAME";
            this.comboBAPTNAME.Size = new System.Drawing.Size(121, 20);
            this.comboBAPTNAME.TabIndex = 0;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(39, 20);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 10;
            this.dimodeLabel1.Text = "신급";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // txtBAPTIST
            // 
            this.txtBAPTIST.BackColor = System.Drawing.SystemColors.Window;
            this.txtBAPTIST.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBAPTIST.Location = new System.Drawing.Point(75, 77);
            this.txtBAPTIST.Name = "txtBAPTIST";
            this.txtBAPTIST.Size = new System.Drawing.Size(121, 21);
            this.txtBAPTIST.TabIndex = 2;
            this.txtBAPTIST.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(27, 81);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel5.TabIndex = 14;
            this.dimodeLabel5.Text = "집례자";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(27, 50);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel3.TabIndex = 13;
            this.dimodeLabel3.Text = "집례일";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // txtBAPTCHURCH
            // 
            this.txtBAPTCHURCH.BackColor = System.Drawing.SystemColors.Window;
            this.txtBAPTCHURCH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBAPTCHURCH.Location = new System.Drawing.Point(75, 108);
            this.txtBAPTCHURCH.Name = "txtBAPTCHURCH";
            this.txtBAPTCHURCH.Size = new System.Drawing.Size(121, 21);
            this.txtBAPTCHURCH.TabIndex = 3;
            this.txtBAPTCHURCH.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(15, 112);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 17;
            this.dimodeLabel2.Text = "집례교회";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // chkInformation
            // 
            this.chkInformation.AutoSize = true;
            this.chkInformation.BackColor = System.Drawing.Color.Transparent;
            this.chkInformation.CheckedByStar = "";
            this.chkInformation.CheckedByYN = "N";
            this.chkInformation.Location = new System.Drawing.Point(12, 80);
            this.chkInformation.Name = "chkInformation";
            this.chkInformation.Size = new System.Drawing.Size(15, 14);
            this.chkInformation.TabIndex = 236;
            this.chkInformation.TabStop = false;
            this.chkInformation.UseVisualStyleBackColor = true;
            this.chkInformation.CheckedChanged += new System.EventHandler(this.chkInformation_CheckedChanged);
            // 
            // timeBaptDay
            // 
            this.timeBaptDay.BackColor = System.Drawing.Color.Transparent;
            this.timeBaptDay.Location = new System.Drawing.Point(75, 47);
            this.timeBaptDay.Name = "timeBaptDay";
            this.timeBaptDay.Size = new System.Drawing.Size(67, 21);
            this.timeBaptDay.TabIndex = 1;
            this.timeBaptDay.timeDateValue = "";
            this.timeBaptDay.userEventHandler_DateChanged += new System.EventHandler(this.timeBaptDay_userEventHandler_DateChanged);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(230, 48);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 292;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(230, 16);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 26);
            this.btnNew.TabIndex = 291;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // 신급수정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(327, 318);
            this.Name = "신급수정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "신급일괄수정";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.신급수정_FormClosed);
            this.Load += new System.EventHandler(this.신급수정_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);
        }


    }
}
