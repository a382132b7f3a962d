/*
 * Lets a user record one education course against every member currently selected in the docked
 * search-results window, writing one row per member in a single batch. On load it takes the owning
 * MDIForm, fills the completion list and the top-level course list, and shows the save button only
 * when the permission string has a '1' at index 177. Choosing a course level clears the levels
 * below it and refills the next one from the choices above it. On save, the selected members are
 * read from the search-results window and one statement is built per member from the shared field
 * values, then all are sent together. Closing the form refreshes that window's grid, and in one
 * mode its state counts as well.
 */
using IxveNix.Win;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using System.Collections;
using System.Web;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.검색결과
{
    /// <summary>
    /// Adds one education record to every member selected in the search-results window, then
    /// refreshes that window on close.
    /// </summary>
    public class 개인교육이력추가 : DimodeBaseSDI
    {
        /// <summary>
        /// 메인
        /// </summary>
        MDIForm _mdiForm = null;
        #region 생성자
        /// <summary>
        /// Only builds the controls. The lists, the permissions and the owner link are set up in
        /// the Load handler, not here.
        /// </summary>
        public 개인교육이력추가()
        {
            // Creates and places the controls, and hooks Load, FormClosed, the three buttons, the
            // two cascading course combos and both date pickers' change events to the methods
            // below.
            InitializeComponent();
        }
        #endregion

        #region 폼 이벤트
        /// <summary>
        /// 개인교육이력 정보 조회 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 개인교육이력추가_Load(object sender, EventArgs e)
        {
            // The steps run in order inside one try, so a failure in any step skips every step
            // after it. The error is shown and loading carries on without them.
            try
            {
                // 메인폼 설정 (정보전송)
                SetMdiform();
                // 판정 목록
                FillOKNOK();
                // 교육 소속 목록
                FillEducationCode();
                // SetPermcode reads _permcode, so it is called after GetPermCode.
                GetPermCode();
                SetPermcode();
                // 날짜
                this.timeEDSDAY.timeDateValue = string.Empty;
                // Both dates start empty, so an untouched picker stores an empty string.
                this.timeEDEDAY.timeDateValue = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 메인 폼 설정
        /// <summary>
        /// 검색폼에서 데이터 가져오기 위해 Mdiform 정보 가져오기
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                // The owner must be an MDIForm. Any other owner throws here and is reported by the
                // Load handler. With no owner, the save and close handlers throw instead.
                _mdiForm = (MDIForm)this.Owner;
            }
            finally
            {
            }
        }
        #endregion

        #region 목록 설정
        /// <summary>
        /// 판정 목록 설정
        /// </summary>
        private void FillOKNOK()
        {
            try
            {
                // The combo is passed by ref, so the helper works on the control held in this
                // field.
                DefineLists.FillComplete(ref this.comboOKNOK);
            }
            finally
            {
            }
        }
        /// <summary>
        /// 교육소속 목록 설정
        /// </summary>
        private void FillEducationCode()
        {
            try
            {
                // Fills only the top level. At load nothing is selected, so the three texts passed
                // are empty.
                DefineLists.FillEducation(ref cboEdname, this.cboEdname.Text, this.cboEdname1.Text, this.cboEdname2.Text, 1);
            }
            finally
            {
            }
        }
        /// <summary>
        /// 교육소속값이 변경 되었을 때, 중 소분류 목록 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboEDNAME_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing this combo, as the clear button does, fires this handler with -1.
                // Returning here stops the level-2 list from being rebuilt for an empty course.
                if (this.cboEdname.SelectedIndex == -1) return;
                // Cleared before refilling so the level-2 text passed as a filter is empty, not
                // the previous selection.
                this.cboEdname1.SelectedIndex = -1;
                // Level 3 is reset and emptied because its items belong to the level-2 choice
                // being replaced. Left in place, a stale sub-course could be saved with a new
                // top-level course.
                this.cboEdname2.SelectedIndex = -1;
                this.cboEdname2.Items.Clear();
                // The last argument picks the level to fill. Here it is level 2, filtered by the
                // level-1 text just chosen.
                DefineLists.FillEducation(ref cboEdname1, this.cboEdname.Text, this.cboEdname1.Text, this.cboEdname2.Text, 2);
            }
            finally
            {
            }
        }
        /// <summary>
        /// 교육 중분류값이 변경 되었을 때, 소분류 목록 변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboEDNAME1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same guard as the level-1 handler. Clearing level 2 also lands here and must not
                // rebuild level 3.
                if (this.cboEdname1.SelectedIndex == -1) return;
                // Cleared before refilling, so the level-3 text handed to the helper is empty
                // rather than the old choice.
                this.cboEdname2.SelectedIndex = -1;
                DefineLists.FillEducation(ref cboEdname2, this.cboEdname.Text, this.cboEdname1.Text, this.cboEdname2.Text, 3);
            }
            finally
            {
            }
        }
        #endregion

        #region 버튼 이벤트
        /// <summary>
        /// 등록 버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // 교인검색 폼으로 교인선택목록 가져오기
                _mdiForm.ShowResForm("검색결과");
                // ShowResForm runs first so the search-results window is open before it is looked
                // up by key.
                ArrayList people = new ArrayList();
                // Each entry's Key must hold a numeric member ID and its Value the name. A
                // non-numeric key makes Convert.ToDecimal throw in the loop below, before any
                // statement is sent, so nothing is inserted.
                people = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDsNAMEs();
                // With no members selected, the window closes instead of staying open as it does
                // for a missing course. FormClosed still refreshes the search results.
                if (people.Count == 0)
                {
                    // The message is shown before Close, so the user sees why nothing was saved.
                    this.InformationMessage("교인을 선택하시고 사용하세요.");
                    this.Close();
                    return;
                }
                // Only the top-level course is required. The sub-levels, dates, instructor, note
                // and completion status may be empty strings and are written as they are.
                if (this.cboEdname.Text.Equals(""))
                {
                    // Unlike the empty-selection case, the form stays open and keeps what was
                    // typed.
                    this.InformationMessage("교육과정명을 선택해 주세요.");
                    return;
                }
                // All INSERT statements are built first and then passed together to a single
                // ExecuteMultiple call. Failing input therefore stops the whole batch before the
                // database is touched.
                ArrayList arQ = new ArrayList();
                // 교육이력 테이블 (E) 컬럼명 & 데이터 목록
                foreach (DictionaryEntry htP in people)
                {
                    // Each member gets a fresh column list. The course, date, instructor, note and
                    // status values are the same for every member, and only ID and NAME change.
                    // Example: three selected members give three lists and three statements.
                    ArrayList arLst = new ArrayList();
                    // The key's text is parsed as a decimal, so key "1024" is stored as 1024.
                    arLst.Add(new DictionaryEntry("ID", Convert.ToDecimal(htP.Key.ToString())));
                    arLst.Add(new DictionaryEntry("NAME", htP.Value.ToString()));
                    arLst.Add(new DictionaryEntry("EDNAME", this.cboEdname.Text));
                    arLst.Add(new DictionaryEntry("EDNAME1", this.cboEdname1.Text));
                    arLst.Add(new DictionaryEntry("EDNAME2", this.cboEdname2.Text));
                    arLst.Add(new DictionaryEntry("EDSDAY", this.timeEDSDAY.timeDateValue));
                    arLst.Add(new DictionaryEntry("EDEDAY", this.timeEDEDAY.timeDateValue));
                    arLst.Add(new DictionaryEntry("EDTEACHER", this.txtEDTEACHER.Text));
                    arLst.Add(new DictionaryEntry("ETC", this.txtETC.Text));
                    arLst.Add(new DictionaryEntry("OKNOK", this.comboOKNOK.Text));
                    // The timestamp is taken once per member, so rows in one batch can differ if
                    // the clock ticks during the loop.
                    arLst.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                    // Turns the column list into one statement for table TblNm.E. Statements are
                    // only collected here and run later.
                    string strSQL = SQLStringBuilder.GetInsertClause(TblNm.E, arLst);
                    // Each member adds exactly one statement, so the batch holds as many
                    // statements as there are members, and the count check below passes whenever
                    // this loop finishes.
                    arQ.Add(strSQL);
                }
                // 개인 교육이력 추가
                if (arQ.Count > 0)
                {
                    // 멀티 교육이력 추가
                    int nRowAffected = DataAccess.ExecuteMultiple(arQ, this.Name, ((DimodeFlatButton)sender).Text, people);
                    #region 교역자일경우 보충내역 저장
                    if (StDf.C_ENV.Trim().ToLower().Equals("wk22"))
                    {
                    }
                    #endregion
                    // The message and close follow any return from ExecuteMultiple; the
                    // affected-row count is not checked.
                    this.InformationMessage("자료 처리가 완료되었습니다.");
                    // Closing raises FormClosed, which refreshes the search-results window so the
                    // new rows can show there.
                    this.Close();
                }
            }
            catch (System.Exception ex)
            {
                // Any exception from building or running the batch lands here. The form stays open
                // with its inputs intact.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// 지움 버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Both dates go back to empty strings, the same state the Load handler sets, so a
                // cleared form saves empty dates.
                this.timeEDSDAY.timeDateValue = string.Empty;
                this.timeEDEDAY.timeDateValue = string.Empty;
                // Setting -1 fires the cascade handlers, which return early on -1, so the
                // sub-lists are not refilled.
                this.cboEdname.SelectedIndex = -1;
                this.cboEdname1.SelectedIndex = -1;
                this.cboEdname2.SelectedIndex = -1;
                // With no selection, the saved completion text becomes empty.
                this.comboOKNOK.SelectedIndex = -1;
                // These boxes have no change handlers, so emptying them has no side effects.
                this.txtEDTEACHER.Text = "";
                this.txtETC.Text = "";
            }
            finally
            {
            }
        }
        /// <summary>
        /// 폼 종료, 검색폼 정보 새로 고침
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 개인교육이력추가_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close: from the close button, after a save, or after the
            // empty-selection message. The search results are therefore refreshed even when
            // nothing was written.
            try
            {
                // In this mode the state counts are rebuilt from the last query before the grid
                // refreshes. Nothing refreshes when no query has been run yet.
                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    if (!_mdiForm._lastQryFirst.Equals(""))
                    {
                        // ShowResForm runs first, as in the save handler, so the window is open
                        // before it is looked up in _htDockingFormsNew, cast and called.
                        _mdiForm.ShowResForm("검색결과");
                        ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQryFirst, _mdiForm._lastQryMainCount);
                        ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }
                }
                else
                {
                    // Otherwise only the grid is refreshed, whether or not a query was run.
                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }
            }
            catch (Exception ex)
            {
                // If _mdiForm was never set, the first member access throws and the error is shown
                // here. The form is already closing.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// 닫기 버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Close raises FormClosed, so closing with this button also refreshes the search
                // results.
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 권한 설정
        /// <summary>
        /// 권한 설정
        /// </summary>
        private void SetPermcode()
        {
            try
            {
                // Hidden first, so a permission string that is too short or lacks a '1' at the
                // checked position leaves saving unavailable.
                this.btnNew.Visible = false;
                // The length test guards Substring. A string of length 177 has indices 0 to 176
                // and would throw, while length 178 has the checked character as its last one.
                if (this._permcode.Length > 177)
                {
                    if (this._permcode.Substring(177, 1).Equals("1"))
                    {
                        this.btnNew.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // A null _permcode throws at Length and is reported here, with the button left
                // hidden.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        private void timeEDSDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                // Moves focus to the next control in tab order once a date is picked: start date
                // (4), then end date (5), then instructor (6).
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void timeEDEDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                // The same tab step as the start date, moving focus from the end date to the
                // instructor box.
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal does work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboEdname = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboEdname1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboEdname2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOKNOK = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblDSDAY = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEDEDAY = new IxveNix.Win.Controls.DimodeLabel();
            this.txtETC = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblETC = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.timeEDEDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.timeEDSDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtEDTEACHER = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(633, 258);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(6, 11);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel1.TabIndex = 165;
            this.dimodeLabel1.Text = "교육과정명";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // cboEdname
            // 
            this.cboEdname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboEdname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboEdname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEdname.FormattingEnabled = true;
            this.cboEdname.Location = new System.Drawing.Point(74, 7);
            this.cboEdname.Name = "cboEdname";
            this.cboEdname.Size = new System.Drawing.Size(140, 20);
            this.cboEdname.TabIndex = 0;
            this.cboEdname.SelectedIndexChanged += new System.EventHandler(this.comboEDNAME_SelectedIndexChanged);
            // 
            // cboEdname1
            // 
            this.cboEdname1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboEdname1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboEdname1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEdname1.FormattingEnabled = true;
            this.cboEdname1.Location = new System.Drawing.Point(220, 7);
            this.cboEdname1.Name = "cboEdname1";
            this.cboEdname1.Size = new System.Drawing.Size(140, 20);
            this.cboEdname1.TabIndex = 1;
            this.cboEdname1.SelectedIndexChanged += new System.EventHandler(this.comboEDNAME1_SelectedIndexChanged);
            // 
            // cboEdname2
            // 
            this.cboEdname2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboEdname2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboEdname2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEdname2.FormattingEnabled = true;
            this.cboEdname2.Location = new System.Drawing.Point(366, 7);
            this.cboEdname2.Name = "cboEdname2";
            this.cboEdname2.Size = new System.Drawing.Size(140, 20);
            this.cboEdname2.TabIndex = 2;
            // 
            // comboOKNOK
            // 
            this.comboOKNOK.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOKNOK.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOKNOK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOKNOK.FormattingEnabled = true;
            this.comboOKNOK.Location = new System.Drawing.Point(74, 85);
            this.comboOKNOK.Name = "comboOKNOK";
            this.comboOKNOK.Size = new System.Drawing.Size(100, 20);
            this.comboOKNOK.TabIndex = 7;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(18, 89);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel8.TabIndex = 185;
            this.dimodeLabel8.Text = "수료여부";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // lblDSDAY
            // 
            this.lblDSDAY.AutoSize = true;
            this.lblDSDAY.BackColor = System.Drawing.Color.Transparent;
            this.lblDSDAY.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblDSDAY.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblDSDAY.Location = new System.Drawing.Point(30, 63);
            this.lblDSDAY.Name = "lblDSDAY";
            this.lblDSDAY.Size = new System.Drawing.Size(41, 12);
            this.lblDSDAY.TabIndex = 193;
            this.lblDSDAY.Text = "시작일";
            this.lblDSDAY.UseCustomBorder = false;
            // 
            // lblEDEDAY
            // 
            this.lblEDEDAY.AutoSize = true;
            this.lblEDEDAY.BackColor = System.Drawing.Color.Transparent;
            this.lblEDEDAY.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblEDEDAY.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblEDEDAY.Location = new System.Drawing.Point(175, 63);
            this.lblEDEDAY.Name = "lblEDEDAY";
            this.lblEDEDAY.Size = new System.Drawing.Size(41, 12);
            this.lblEDEDAY.TabIndex = 192;
            this.lblEDEDAY.Text = "종료일";
            this.lblEDEDAY.UseCustomBorder = false;
            // 
            // txtETC
            // 
            this.txtETC.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC.Location = new System.Drawing.Point(74, 33);
            this.txtETC.MaxLength = 60;
            this.txtETC.Name = "txtETC";
            this.txtETC.Size = new System.Drawing.Size(286, 21);
            this.txtETC.TabIndex = 3;
            this.txtETC.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.default_clr;
            // 
            // lblETC
            // 
            this.lblETC.AutoSize = true;
            this.lblETC.BackColor = System.Drawing.Color.Transparent;
            this.lblETC.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblETC.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblETC.Location = new System.Drawing.Point(42, 37);
            this.lblETC.Name = "lblETC";
            this.lblETC.Size = new System.Drawing.Size(29, 12);
            this.lblETC.TabIndex = 197;
            this.lblETC.Text = "비고";
            this.lblETC.UseCustomBorder = false;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.timeEDEDAY);
            this.dimodeGroupBox1.Controls.Add(this.timeEDSDAY);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox1.Controls.Add(this.txtEDTEACHER);
            this.dimodeGroupBox1.Controls.Add(this.lblETC);
            this.dimodeGroupBox1.Controls.Add(this.txtETC);
            this.dimodeGroupBox1.Controls.Add(this.lblEDEDAY);
            this.dimodeGroupBox1.Controls.Add(this.lblDSDAY);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox1.Controls.Add(this.comboOKNOK);
            this.dimodeGroupBox1.Controls.Add(this.cboEdname2);
            this.dimodeGroupBox1.Controls.Add(this.cboEdname1);
            this.dimodeGroupBox1.Controls.Add(this.cboEdname);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(5, 6);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(524, 252);
            this.dimodeGroupBox1.TabIndex = 172;
            // 
            // timeEDEDAY
            // 
            this.timeEDEDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeEDEDAY.Location = new System.Drawing.Point(220, 59);
            this.timeEDEDAY.Name = "timeEDEDAY";
            this.timeEDEDAY.Size = new System.Drawing.Size(78, 21);
            this.timeEDEDAY.TabIndex = 5;
            this.timeEDEDAY.timeDateValue = "";
            this.timeEDEDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeEDEDAY_userEventHandler_DateChanged);
            // 
            // timeEDSDAY
            // 
            this.timeEDSDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeEDSDAY.Location = new System.Drawing.Point(74, 59);
            this.timeEDSDAY.Name = "timeEDSDAY";
            this.timeEDSDAY.Size = new System.Drawing.Size(79, 21);
            this.timeEDSDAY.TabIndex = 4;
            this.timeEDSDAY.timeDateValue = "";
            this.timeEDSDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeEDSDAY_userEventHandler_DateChanged);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(325, 63);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel7.TabIndex = 199;
            this.dimodeLabel7.Text = "강사명";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // txtEDTEACHER
            // 
            this.txtEDTEACHER.BackColor = System.Drawing.SystemColors.Window;
            this.txtEDTEACHER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEDTEACHER.Location = new System.Drawing.Point(366, 59);
            this.txtEDTEACHER.MaxLength = 20;
            this.txtEDTEACHER.Name = "txtEDTEACHER";
            this.txtEDTEACHER.Size = new System.Drawing.Size(100, 21);
            this.txtEDTEACHER.TabIndex = 6;
            this.txtEDTEACHER.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.default_clr;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(536, 73);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.information;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 288;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.default_clr;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClear.ForeColor = System.Drawing.Color.Transparent;
            this.btnClear.Location = new System.Drawing.Point(536, 9);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.information;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 26);
            this.btnClear.TabIndex = 287;
            this.btnClear.Text = "화면지움";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.save;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(536, 41);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.information;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 26);
            this.btnNew.TabIndex = 286;
            this.btnNew.Text = "등록";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // 개인교육이력추가
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(633, 258);
            this.Name = "개인교육이력추가";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "개인교육이력추가";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.개인교육이력추가_FormClosed);
            this.Load += new System.EventHandler(this.개인교육이력추가_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Left null by InitializeComponent. Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeLabel lblETC;
        private DimodeTextBox txtETC;
        private DimodeLabel lblEDEDAY;
        private DimodeLabel lblDSDAY;
        private DimodeLabel dimodeLabel8;
        /// <summary>
        /// Completion status. It is filled at load and saved by its text, which is empty when
        /// nothing is picked.
        /// </summary>
        private DimodeComboBox comboOKNOK;
        private DimodeComboBox cboEdname2;
        private DimodeComboBox cboEdname1;
        /// <summary>
        /// The level-1 course combo, the only required field. Its selection drives the level-2 list
        /// in cboEdname1, which in turn drives the level-3 list in cboEdname2.
        /// </summary>
        private DimodeComboBox cboEdname;
        private DimodeLabel dimodeLabel1;
        private DimodeLabel dimodeLabel7;
        private DimodeTextBox txtEDTEACHER;
        /// <summary>
        /// End-date picker. Its string value is saved as is and is empty until a date is picked.
        /// </summary>
        private DimodeTimePicker timeEDEDAY;
        private DimodeTimePicker timeEDSDAY;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnClear;
        /// <summary>
        /// Save button. It is hidden at load unless the permission check shows it, and the save
        /// handler casts its sender to this type to read the button text.
        /// </summary>
        private DimodeFlatButton btnNew;
    }
}
