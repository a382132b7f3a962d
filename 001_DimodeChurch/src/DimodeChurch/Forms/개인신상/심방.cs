/*
 * Shows, adds, edits and deletes visit records for the person selected in the parent MDI form,
 * whose NAME, ID and HID come from _mdiForm.CurrentCellsNew. Load fills the combo boxes and
 * restores saved checkbox and filter choices from DimodeRegistry. It then queries TblNm.V for the
 * person, or for the whole family when chkFamily is checked, into DvHistoryVisit, and lays out the
 * columns with ApplyStyle or ApplyStyleSma depending on StDf.C_ENV. Clicking a row copies it into
 * the edit panel through FillPanelInfo, which also sets button visibility from login rights. New,
 * Modify and Delete build SQL with SQLStringBuilder, run it through DataAccess, update the
 * last-visit day, then requery and restyle the grid. Closing the form asks the person form to
 * reload its visit data and writes the settings back to the registry.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Text;
using IxveNix.Win.DimodeUtils;

using IxveNix.Win.Controls;


using System.ComponentModel;
using System.Drawing;
using IxveNix.Win;
using static IxveNix.Win.Constants;


namespace DimodeChurch.Forms.개인신상
{
    /// <summary>
    /// Single-document form derived from DimodeBaseSDI. InitializeComponent fills
    /// dimodeGroupBoxFill1, which is not declared in this class, and the code writes base.Text and
    /// base.Name, so these come from the base form.
    /// </summary>
    public class 심방 : DimodeBaseSDI
    {

        private DimodeGroupBox gbHistoryVisit;
        /// <summary>
        /// When checked, FillHistoryVisitInfo queries the visits of the person's whole family
        /// instead of the person alone. Its state is stored under VNEW/CHKFAMILY and restored in
        /// GetReistryInformation.
        /// </summary>
        private DimodeCheckBox chkFamily;

        private DimodeLabel dimodeLabel7;
        private DimodeLabel dimodeLabel16;
        private DimodeRichTextBox memoCONT;
        private DimodeTextBox txtFOLLOW;
        private DimodeTextBox txtP4;
        private DimodeLabel dimodeLabel15;
        private DimodeTextBox txtP3;
        /// <summary>
        /// Detail list whose items depend on cboSec. Its Text, not its index, is what New and
        /// Modify write as SEC1.
        /// </summary>
        private DimodeComboBox cboSec1;
        /// <summary>
        /// Section list. A change of selection refills cboSec1 through
        /// comboSEC_SelectedIndexChanged_1, and its Text is written as SEC.
        /// </summary>
        private DimodeComboBox cboSec;
        private DimodeLabel dimodeLabel14;
        private DimodeLabel dimodeLabel11;
        private DimodeLabel dimodeLabel3;
        private DimodeLabel dimodeLabel17;
        private DimodeButton btnRecordFirst;
        private DimodeButton btnRecordPrev;
        private DimodeButton btnRecordEnd;
        private DimodeButton btnRecordFwd;
        private DimodeLabel dimodeLabel1;
        private DimodeTextBox txtID;
        private DimodeTextBox txtName;
        private DimodeDateTimePicker timeIODateEnd;
        private DimodeComboBox comboILEVEL;
        private DimodeButton btnSearch;
        private DimodeRichTextBox memoCONT1;
        private DimodeTimePicker timeDAY;
        private DimodeTextBox txtP2ID;
        private DimodeTextBox txtP2;
        private DimodeTextBox txtP1ID;
        private DimodeTextBox txtP1;
        /// <summary>
        /// Grid that is read-only, single-select and full-row-select, bound to the joined visit
        /// query. Its CurrentRow is the record that Modify and Delete act on and that FillPanelInfo
        /// copies into the panel.
        /// </summary>
        private DimodeDataGridView DvHistoryVisit;
        private DimodeTextBox txtP5ID;
        private DimodeTextBox txtP5;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel4;
        private System.Windows.Forms.RadioButton rdoBasic;
        private System.Windows.Forms.RadioButton rdoSTCA;
        private System.Windows.Forms.RadioButton rdoYouth;
        private System.Windows.Forms.RadioButton rdoGu;
        /// <summary>
        /// Grid filter. Code.VisitGubun turns its SelectedIndex, as a string, into an extra WHERE
        /// condition, and indexes 0 to 6 are remembered under VISIT/GUBUN when the form closes.
        /// </summary>
        private DimodeComboBox cboVisitGubun;
        private DimodeLabel dimodeLabel5;
        private DimodeTextBox txtVPlace;
        private DimodeLabel dimodeLabel6;
        /// <summary>
        /// Pin for the visit date. When checked, ClearVControl leaves timeDAY untouched after a
        /// save, so several visits can be entered for the same date. The state is stored under
        /// VISIT/CHKDAY.
        /// </summary>
        private DimodeCheckBox chkDay;
        /// <summary>
        /// Pin for cboSec and cboSec1. When checked, ClearControl, ClearVControl and the no-row
        /// case of FillPanelInfo do not reset the two section combos. The state is stored under
        /// VISIT/CHKSEC.
        /// </summary>
        private DimodeCheckBox chkSEC;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnVisitClear;
        private DimodeFlatButton btnVisitDelete;
        private DimodeFlatButton btnVisitModify;
        private DimodeFlatButton btnVisitNew;
        private DimodeLabel dimodeLabel10;

        /// <summary>
        /// Parent MDI form; it has to be assigned before the form loads. Load, FillId, FillTitle,
        /// the record buttons and FormClosed dereference it to read the selected person and to
        /// reach docked forms.
        /// </summary>
        public MDIForm _mdiForm = null;
        /// <summary>
        /// HID cell of the person handed over by the parent, copied in Load and FillId. The save
        /// paths look the HID up again with PTable.GetHid from the ID box.
        /// </summary>
        private string _strHid = string.Empty;

        /// <summary>
        /// Designer component container; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructor..

        /// <summary>
        /// Builds the controls. For the skch_cs environment it then preloads memoCONT with a
        /// five-heading template, which is written back after a clear and after a successful
        /// insert.
        /// </summary>
        public 심방()
        {
            InitializeComponent();

            // 환경설정
            if (StDf.C_ENV.Trim().ToLower().Equals("skch_cs"))
            {
                // Each heading ends with Environment.NewLine, so the text ends on an empty line,
                // and memoCONT_Enter puts the caret there when the box gains focus.
                memoCONT.Text = "▶ 영적 영역 :  " + Environment.NewLine + "▶ 신체적 영역 : " + Environment.NewLine + "▶ 사회정서적 영역 : " + Environment.NewLine + "▶ 목양 영역 : " + Environment.NewLine + "▶ 사역적 영역 : " + Environment.NewLine;
            }
        }
        #endregion

        /// <summary>
        /// Attaches hints to the two pin checkboxes saying the date and section stay fixed after a
        /// visit is registered. A new ToolTip object is created on each call, and Load calls this
        /// once.
        /// </summary>
        private void FillToolTip()
        {
            try
            {
                ToolTip tp = new ToolTip();

                tp.SetToolTip(chkDay, "심방등록 후에도 심방일이 고정됩니다.");
                tp.SetToolTip(chkSEC, "심방등록 후에도 심방구분이 고정됩니다.");
            }
            finally { }
        }

        #region FillComboBox Method..

        /// <summary>
        /// Fills the section list and the level list (from TblNm.VISITLEVEL) through DefineLists
        /// and resets the date pickers. Load calls it before GetReistryInformation. The empty
        /// timeDAY set here is replaced with the server date later in Load.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // 심방구분 리스트
                DefineLists.FillSecList(ref cboSec);

                // 등급
                DefineLists.FillDefineItemLv1List(ref comboILEVEL, TblNm.VISITLEVEL);

                // 심방일자
                timeDAY.timeDateValue = string.Empty;
                // timeIODateEnd is a hidden picker whose Value is a string; today's date is
                // formatted as yyyy-MM-dd, for example 2024-03-05.
                timeIODateEnd.Value   = DateTime.Today.ToString("yyyy-MM-dd");
            }
            finally { }
        }
        #endregion

        #region 심방검색_Load Event Handler..

        /// <summary>
        /// Startup sequence; the order matters. cboVisitGubun is filled before
        /// GetReistryInformation selects an index in it. txtName, txtID and _strHid are copied from
        /// the parent before that call, because setting chkFamily or cboVisitGubun there can raise
        /// their change handlers, which already query with Convert.ToDecimal(txtID.Text). The grid
        /// is then queried again and styled. Only after that are the logged-in user, the labels and
        /// the environment adjustments applied. An exception anywhere stops the rest of the
        /// sequence and goes to DisplayError.
        /// </summary>
        private void 심방검색_Load(object sender, EventArgs e)
        {
            try
            {

                // 컨텍스트 메뉴 추가
                AddContextMenu(memoCONT);

                
                // 권한(버튼)
                SetPermcode();

                // 콤보박스
                FillComboBox();

                // 심방구분 삽입
                DefineLists.FillVisitGubun(ref cboVisitGubun);

                // 개인 신상 form에서 받은 정보를 세팅
                // 이름
                txtName.Text = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();            
                // 교번
                txtID.Text = _mdiForm.CurrentCellsNew["ID"].Value.ToString();                          
                // histlory pid
                _strHid = _mdiForm.CurrentCellsNew["HID"].Value.ToString();                     

                // 레지스터 정보 읽기
                GetReistryInformation();

                // 심방내역 그리드
                DvHistoryVisit.SortDisable();
                // The header height is fixed here, while the designer sets it to AutoSize.
                DvHistoryVisit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                // The date comes from the server through DimodeDate, in the 10-character
                // year-month-day form the name indicates. It replaces the empty value FillComboBox
                // set, and with chkDay checked it survives later saves.
                timeDAY.timeDateValue = DimodeDate.GetServerYearMonthDay10();

                // Queries the family or the person view, whichever chkFamily now shows after the
                // registry restore.
                FillHistoryVisitInfo();

                // Environment names are compared after Trim and ToLower, so a stored value such as
                // " SaemoonAn " also selects the saemoonan layout.
                if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
                {
                    // 중보자, 구역장, 제자, 목자, 전도사, 부목사, 담임목사만 보이도록 함.
                    ApplyStyleSma();                   
                }
                else
                {
                    // Default column layout for every other environment.
                    ApplyStyle();
                }

                // Title is set after the grid work, from the same parent cell used for txtName.
                FillTitle();
   


                // ToolTip
                FillToolTip();



                // 로그인된 교역자를 심방자로 세팅
                if (StDf.AUTOUSERID.Equals("Y") || StDf.AUTOUSERID.Equals(""))
                {
                    // When AUTOUSERID is Y or empty, the logged-in user is put into the P1 slot,
                    // with the display name read from table P by Login.USERPID.
                    StringBuilder strSecQuery = new StringBuilder();
                    strSecQuery.AppendLine(" SELECT NAME, NAMEDISTINCT FROM P WHERE ID = " + Login.USERPID + "");

                    // The result is read from the first table of the returned DataSet.
                    DataSet dsSec = DataAccess.GetDataSet(strSecQuery.ToString());

                    if (dsSec.Tables[0].Rows.Count > 0)
                    {
                        // The display name is NAME followed directly by NAMEDISTINCT, each passed
                        // through Code.GetFd. txtP1 is filled before txtP1ID because
                        // txtP1_TextChanged empties the ID box whenever the name box is empty.
                        txtP1.Text = Code.GetFd(dsSec.Tables[0].Rows[0]["NAME"].ToString()) + Code.GetFd(dsSec.Tables[0].Rows[0]["NAMEDISTINCT"].ToString());
                    }
                    else
                    {
                        if (!(dsSec.Tables[0].Rows.Count > 0))
                        {
                            // With no matching row, Load returns here after the message. The rest
                            // of the sequence then does not run: the rdoBasic default, the visitor
                            // labels, the CurrentCell reset, and the saemoonan, SHOWVGUBUN and
                            // youngeun steps.
                            InformationMessage("해당하는 교역자가 없습니다.");
                            return;
                        }
                    }
                    // Login.USERPID goes into the read-only ID box, which New requires to be
                    // non-empty.
                    txtP1ID.Text = Login.USERPID;

                }
                else
                {
                    // Otherwise the P1 slot starts empty; typing a name there lets txtP1_Leave
                    // resolve it to an ID.
                    txtP1.Text = "";
                    txtP1ID.Text = "";
                }

                // 강제로 심방의 대분류가 기본심방임을 만들어줌.
                if (!txtID.Text.Equals(""))
                {
                    // The basic radio button is selected whenever a person ID was received. New
                    // and Modify map it to an empty vGubun.
                    rdoBasic.Checked = true;
                }

                // 심방자 명칭
                dimodeLabel17.Text = StDf.TVISIT1NAME;
                // The three visitor labels take their captions from StDf. The same values become
                // the P1, P2 and P5 grid headers in the style methods.
                dimodeLabel3.Text = StDf.TVISIT2NAME;
                dimodeLabel2.Text = StDf.TVISIT3NAME;

                // Clearing CurrentCell leaves the grid with no current row, so Modify and Delete
                // ask the user to pick a row first.
                DvHistoryVisit.CurrentCell = null;


                if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
                {
                    // For saemoonan users flagged IS_DANGHOI, the content label and the memo are
                    // hidden. The style methods hide the CONT column under the same condition.
                    if (Login.IS_DANGHOI == true)
                    {
                        dimodeLabel16.Visible = false;
                        memoCONT.Visible = false;              
                    }
                }

                // 심방구분 Visible
                if (StDf.SHOWVGUBUN.Equals("Y"))
                {
                    // The four radio buttons choose vGubun on save and start hidden in the
                    // designer. SHOWVGUBUN equal to Y shows them; any other value hides them.
                    rdoBasic.Visible = true;
                    rdoGu.Visible = true;
                    rdoSTCA.Visible = true;
                    rdoYouth.Visible = true;

                }
                else
                {
                    rdoBasic.Visible = false;
                    rdoGu.Visible = false;
                    rdoSTCA.Visible = false;
                    rdoYouth.Visible = false;
                }

                if (StDf.C_ENV.Trim().ToLower().Equals("youngeun"))
                {
                    // youngeun uses the client's DateTime.Now instead of the server date and
                    // presets both section texts. Text is assigned directly, so the values are set
                    // even when they do not match a list item.
                    timeDAY.timeDateValue = DateTime.Now.ToString("yyyy-MM-dd");
                    cboSec.Text = "대심방";
                    cboSec1.Text = "교구목사";
                }
            }
            catch (Exception ex)
            {
                // DisplayError receives the form name, the message and the exception itself.
                DisplayError(this.Name, ex.Message, ex);
            } 
            finally { }
          
        }
        #endregion

        #region 제목 FillTitle Method..
        /// <summary>
        /// Sets the caption to the fixed label plus the person's NAME from the parent's current
        /// cells. The record buttons call it again after moving to another person.
        /// </summary>
        private void FillTitle()
        {
            try
            {
                base.Text = "심방내역 (" + _mdiForm.CurrentCellsNew["NAME"].Value.ToString() + ")";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region cboSec SelectedIndexChanged Event Handler..

        // 심방구분 변경 시 상세구분 채우기
        private void comboSEC_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex -1 comes from the resets in ClearControl, ClearVControl and
                // FillPanelInfo. The detail list then keeps its previous items.
                if (cboSec.SelectedIndex == -1) { return; }

                // Items are cleared before the refill, so cboSec1 holds only the entries for the
                // newly chosen section, looked up by cboSec.Text.
                cboSec1.Items.Clear();
                DefineLists.FillSec1List(ref cboSec1, cboSec.Text);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        #endregion

        #region btnVisitClear_Click Event Handler.. ==> 버튼 : 화면지움
       
        /// <summary>
        /// Resets the panel for a new entry. SetPermcode runs again because FillPanelInfo may have
        /// hidden New, Modify and Delete for a row the user may not edit. The skch_cs template is
        /// written back because ClearControl emptied the memo.
        /// </summary>
        private void btnVisitClear_Click(object sender, EventArgs e)
        {
            try
            {
                // ClearControl keeps the section combos when chkSEC is checked, but it also
                // empties the visitor boxes.
                ClearControl();
                rdoBasic.Checked = true;
                // FirstDisplayedCell = null: a no-op on .NET, throws on Mono; left out
                DvHistoryVisit.ClearSelection();
                // Restores the group-based button visibility that FillPanelInfo may have
                // overridden.
                SetPermcode();  
                
                // 환경설정
                if (StDf.C_ENV.Trim().ToLower().Equals("skch_cs"))
                {
                    memoCONT.Text = "▶ 영적 영역 :  " + Environment.NewLine + "▶ 신체적 영역 : " + Environment.NewLine + "▶ 사회정서적 영역 : " + Environment.NewLine + "▶ 목양 영역 : " + Environment.NewLine + "▶ 사역적 영역 : " + Environment.NewLine;
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region btnClose_Click Event Handler.. ==> 버튼 : 종료
         /// <summary>
         /// Close raises FormClosed, which refreshes the person form and saves the registry
         /// settings.
         /// </summary>
         private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        #endregion

        #region btnSearch_Click Event Handler.. ==> 버튼 : 검색
        private void btnSearch_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region ClearControl ==> 컨트롤 Clear

        /// <summary>
        /// Empties the visit fields of the panel and keeps the section combos when chkSEC is
        /// checked. Unlike ClearVControl, it also clears the three visitor name and ID boxes, and
        /// it does not touch txtVPlace, memoCONT1 or the radio buttons.
        /// </summary>
        private void ClearControl()
        {
            try
            {
                txtP3.Text = string.Empty;          // 성경
                txtP4.Text = string.Empty;          // 찬송
                txtFOLLOW.Text = string.Empty;      // FOLLOW
                memoCONT.Text = string.Empty;       // 내용
                // timeDAY is cleared when chkDay is unchecked, and cleared again below in both
                // cases.
                if (!chkDay.Checked) timeDAY.timeDateValue = string.Empty;         // 날짜               
                if (!chkSEC.Checked)
                {
                    // Setting SelectedIndex to -1 raises comboSEC_SelectedIndexChanged_1, which
                    // returns at once for -1.
                    cboSec.SelectedIndex = -1;      // Sec
                    cboSec1.SelectedIndex = -1;		// Sec1
                }

                // Emptying txtP1 raises txtP1_TextChanged, which also empties txtP1ID.
                txtP1.Text = "";

                txtP1ID.Text = "";

                txtP2.Text = "";

                txtP2ID.Text = "";

                txtP5.Text = "";

                txtP5ID.Text = "";

                timeDAY.timeDateValue = string.Empty;         // 날짜

            }
            finally { }

        }
        #endregion

        #region FillHistoryVisitInfoFamily, FillHistoryVisitInfoPerson, FillPanelInfo ==> 개인별 혹은 가정별 심방표시, 패널에 표시

        // 가정별 심방표시
        private void FillHistoryVisitInfoFamily()
        {
           
            // Loads the visits of the person's family. It builds three SQL texts: a filtered
            // select on TblNm.V, a select of ID, RANGE, RANGE1, RANGE2, CVNAME and STATE1 from
            // TblNm.PTABLE, and a left outer join of the two on ID, ordered by DAY descending. The
            // join result is bound to DvHistoryVisit. Exceptions rise to FillHistoryVisitInfo,
            // which reports them.
            DataSet ds = null;

            try
            {

                // Column list of the inner select. CONTENC stays encrypted here and is decrypted
                // only in the outer column list.
                ArrayList alColumns = new ArrayList();

                alColumns.Add("DAY");		        // 심방일자
                alColumns.Add("VPLACE");	        // 장소
                alColumns.Add("ID");		        // 교번
                alColumns.Add("NAME");		        // 이름
                alColumns.Add("SEC");		        // 심방구분
                alColumns.Add("SEC1");		        // 상세구분
                alColumns.Add("ILEVEL");	        // 등급
                alColumns.Add("CONTENC");	        // 내용
                alColumns.Add("P1");		        // P1
                alColumns.Add("P2");		        // P2
                alColumns.Add("P5");		        // P5
                alColumns.Add("CONT1");		        // CONT1
                alColumns.Add("P1ID");		        // P1ID
                alColumns.Add("P2ID");		        // P2ID
                alColumns.Add("P5ID");		        // P5ID
                alColumns.Add("U");			        // System key
                alColumns.Add("P3");		        // 성경
                alColumns.Add("P4");		        // 찬송        
                alColumns.Add("follow");		    // 동행자
                alColumns.Add("HID");		        // 가정교번
                alColumns.Add("vGubun");		        // 심방구분

                StringBuilder rsHistoryVisit = new StringBuilder();
                ArrayList alParms = new ArrayList();

                // Family members come back as DictionaryEntry items; only their keys, used as IDs,
                // go into the filter.
                ArrayList alFamily = PTable.GetFamilyPPdeleteIDsNAMEs(txtID.Text);
                string strIn = " ID IN ( ";
                int iCount = 0;

                // Builds the IN list with a comma before every key except the first. For keys 101
                // and 205 the text becomes " ID IN (  101 ,205", and the closing parenthesis is
                // appended after the loop.
                foreach (DictionaryEntry deTemp in alFamily)
                {
                    if (iCount == 0)
                    {
                        strIn = strIn + " " + deTemp.Key + "";
                    }
                    else
                    {
                        strIn = strIn + " ," + deTemp.Key + "";
                    }

                    iCount++;
                }

                strIn = strIn + " )";

                // The IN text is added under an empty key, next to keyed column/value pairs such
                // as DELETE_FLAG. SQLStringBuilder.GetWhere joins them with AND.
                alParms.Add(new DictionaryEntry("", strIn));


                // Only rows whose DELETE_FLAG is S are read; New writes S on every insert.
                alParms.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                // For users who are neither prime pastor nor admin, rows whose ilevel is 비밀 or 비공개
                // pass only when the user's PID equals p1id, p2id or p5id; other rows pass. For
                // example, a 비밀 row with p2id equal to the user's PID evaluates to '1' and is
                // kept. Without such a match it evaluates to '0' and is dropped.
                if (Login.IS_PRIMEPASTOR == false)
                {
                    if (Login.IS_ADMIN)
                    {
                        // 관리자 권한일 때는 풀어준다.
                    }
                    else
                    {
                        alParms.Add(new DictionaryEntry("", "(case when (isnull(ilevel, '')='비밀' or isnull(ilevel, '')='비공개') then case when (p1id = " + Convert.ToDecimal(Login.USERPID) + " or p2id = " + Convert.ToDecimal(Login.USERPID) + " or p5id =  " + Convert.ToDecimal(Login.USERPID) + ") then '1' else '0' end else '1' end) = '1'"));
                    }
                }

                // Code.VisitGubun maps the filter index to a condition string; a blank result adds
                // no condition.
                string strselectedvGubun = Code.VisitGubun(cboVisitGubun.SelectedIndex.ToString());

                if (!strselectedvGubun.Trim().Equals(""))
                {
                    alParms.Add(new DictionaryEntry("", strselectedvGubun));
                }


                // Row-level view rights. Admins and prime pastors get no extra condition in this
                // method.
                if (Login.IS_ADMIN)
                {
                    // 관리자 권한일 때는 풀어준다.
                }
                else if (Login.IS_PRIMEPASTOR)
                {

                }
                else
                {

                    // Otherwise V_PERMCODE_VAR removes the limit. VRR together with VPR admits
                    // rows in the user's ranges or rows where the user is a visitor; VRR alone
                    // admits the ranges and VPR alone the visitor rows. With none of these flags,
                    // the condition asks for ID -9999999.
                    if (Login.V_PERMCODE_VAR)
                    {
                        // 조회권한 A : 제한 없음 
                    }
                    else
                    {
                        if (Login.V_PERMCODE_VRR && Login.V_PERMCODE_VPR)
                        {
                            // 조회권한 RR : 자신의 등록부서 제한
                            // 조회권한 PR : 자신이 등록된 심방만

                            StringBuilder rsWhere = new StringBuilder();

                            // The range subquery deepens with Login.m_RangeLevel. Level 1 matches
                            // RANGE or SRANGE against m_RangeStrLevel1; level 2 also needs RANGE1
                            // or SRANGE1 in m_RangeStrLevel2; level 3 adds RANGE2 or SRANGE2 in
                            // m_RangeStrLevel3. The range strings sit inside IN ( ), so they are
                            // used as comma-separated SQL lists. A level outside 1 to 3 leaves
                            // rsWhere empty.
                            if (Login.m_RangeLevel.Equals(1))
                            {
                                rsWhere.Append("  [ID] IN  ");
                                rsWhere.Append("               (");
                                rsWhere.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Login.m_RangeStrLevel1 + ")   ) ");
                                rsWhere.Append("               )  ");
                                rsWhere.Append("               OR ");
                                rsWhere.Append(" (");
                                // The visitor test is ORed with the range subquery, so either one
                                // admits a row.
                                rsWhere.Append(" P1id = " + Login.USERPID + " OR P2id = " + Login.USERPID + " OR P5id = " + Login.USERPID);
                                rsWhere.Append(" )");
                            }

                            if (Login.m_RangeLevel.Equals(2))
                            {
                                rsWhere.Append("  [ID] IN  ");
                                rsWhere.Append("               (");
                                rsWhere.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Login.m_RangeStrLevel2 + ")   )");
                                rsWhere.Append("               )  OR ");
                                rsWhere.Append(" (");
                                rsWhere.Append(" P1id = " + Login.USERPID + " OR P2id = " + Login.USERPID + " OR P5id = " + Login.USERPID);
                                rsWhere.Append(" )");
                            }

                            if (Login.m_RangeLevel.Equals(3))
                            {
                                rsWhere.Append("  [ID] IN  ");
                                rsWhere.Append("               (");
                                rsWhere.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Login.m_RangeStrLevel2 + ")   ) AND ( RANGE2 IN ( " + Login.m_RangeStrLevel3 + ")  OR SRANGE2 IN ( " + Login.m_RangeStrLevel3 + ")   )");
                                rsWhere.Append("               )  OR ");
                                rsWhere.Append(" (");
                                rsWhere.Append(" P1id = " + Login.USERPID + " OR P2id = " + Login.USERPID + " OR P5id = " + Login.USERPID);
                                rsWhere.Append(" )");
                            }

                            // The combined condition goes in under an empty key, like the other
                            // ready-made fragments.
                            alParms.Add(new DictionaryEntry("", rsWhere.ToString()));

                        }
                        else if (Login.V_PERMCODE_VRR)
                        {
                            // 조회권한 RR : 자신의 등록부서 제한

                            StringBuilder rsWhere = new StringBuilder();

                            // Same three range subqueries as above, without the visitor
                            // alternative.
                            if (Login.m_RangeLevel.Equals(1))
                            {
                                rsWhere.Append("  [ID] IN  ");
                                rsWhere.Append("               (");
                                rsWhere.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Login.m_RangeStrLevel1 + ")   ) ");
                                rsWhere.Append("               )  ");
                            }

                            if (Login.m_RangeLevel.Equals(2))
                            {
                                rsWhere.Append("  [ID] IN  ");
                                rsWhere.Append("               (");
                                rsWhere.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Login.m_RangeStrLevel2 + ")   )");
                                rsWhere.Append("               )  ");
                            }

                            if (Login.m_RangeLevel.Equals(3))
                            {
                                rsWhere.Append("  [ID] IN  ");
                                rsWhere.Append("               (");
                                rsWhere.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Login.m_RangeStrLevel2 + ")   ) AND ( RANGE2 IN ( " + Login.m_RangeStrLevel3 + ")  OR SRANGE2 IN ( " + Login.m_RangeStrLevel3 + ")   )");
                                rsWhere.Append("               )  ");
                            }

                            alParms.Add(new DictionaryEntry("", rsWhere.ToString()));

                        }
                        else if (Login.V_PERMCODE_VPR)
                        {
                            // 조회권한 PR : 자신이 등록된 심방만


                            StringBuilder rsWhere = new StringBuilder();

                            // Rows in which the user appears as one of the three visitors.
                            rsWhere.Append(" (");
                            rsWhere.Append(" P1id = " + Login.USERPID + " OR P2id = " + Login.USERPID + " OR P5id = " + Login.USERPID);
                            rsWhere.Append(" )");

                            alParms.Add(new DictionaryEntry("", rsWhere.ToString()));
                        }
                        else
                        {
                            // 조회권한 RR, PR 직접입력
                            alParms.Add(new DictionaryEntry("ID", -9999999));
                        }
                    }

                }

                // Inner query: the column list, FROM TblNm.V, then the collected conditions joined
                // with AND.
                rsHistoryVisit.AppendLine(SQLStringBuilder.GetSelect(alColumns));

                rsHistoryVisit.AppendLine(" FROM " + TblNm.V + "");
                rsHistoryVisit.AppendLine(SQLStringBuilder.GetWhere(alParms, SQLStringBuilder.AndOr.AND));


                // alColumns is reused; after Clear it lists the TblNm.PTABLE columns that the join
                // adds by ID.
                alColumns.Clear();

                alColumns.Add("ID");
                alColumns.Add("RANGE");
                alColumns.Add("RANGE1");
                alColumns.Add("RANGE2");
                alColumns.Add("CVNAME");
                alColumns.Add("STATE1");

                StringBuilder rsPTableHistoryVisit = new StringBuilder();
                // The third argument is passed as null, so this select has no condition of its
                // own.
                rsPTableHistoryVisit.AppendLine(SQLStringBuilder.GetSelectClause(alColumns, TblNm.PTABLE, null));
                



                // Third use of alColumns: the column list of the outer join. ID is written as
                // LF.ID because both sides of the join carry an ID column.
                alColumns.Clear();

                alColumns.Add("LF.ID");		        // 교번
                alColumns.Add("DAY");		        // 심방일자
                alColumns.Add("VPLACE");	        // 장소
                alColumns.Add("NAME");		        // 이름
                alColumns.Add("RANGE");		        // GROUP
                alColumns.Add("RANGE1");	        // GROUP1
                alColumns.Add("RANGE2");	        // GROUP2
                alColumns.Add("CVNAME");            // 직분
                alColumns.Add("SEC");		        // 심방구분
                alColumns.Add("SEC1");		        // 상세구분
                alColumns.Add("ILEVEL");	        // 등급
                // CONTENC is decrypted in the database with Constants.EVNKEY and aliased CONT.
                // FillPanelInfo and the style methods read the content under that name.
                alColumns.Add("[dbo].[ftnGetDecryptNData]('"+ Constants.EVNKEY + "', CONTENC) CONT");        // 내용	
                alColumns.Add("P1");		        // P1
                alColumns.Add("P2");		        // P2
                alColumns.Add("P5");		        // P5
                alColumns.Add("U");			        // System key
                alColumns.Add("P1ID");		        // P1ID
                alColumns.Add("P2ID");		        // P2ID
                alColumns.Add("P5ID");		        // P5ID
                alColumns.Add("P3");		        // 성경
                alColumns.Add("P4");		        // 찬송        
                alColumns.Add("Follow");		    // 동행자
                alColumns.Add("HID");		        // 가정교번
                alColumns.Add("CONT1");             // CONT1
                alColumns.Add("STATE1");            // 기본심방, 구역심방, 청년심방, 교회학교심방 여부 체크 변수
                alColumns.Add("vGubun");		        // 심방구분
                // alParms is cleared so the join adds no filter; the inner query already holds the
                // conditions.
                alParms.Clear();
                ArrayList alOrderBy = new ArrayList();
                // Newest visit dates come first in the grid.
                alOrderBy.Add(new DictionaryEntry("DAY", "DESC"));

                StringBuilder rsLeftOuterJoinClause = new StringBuilder();
                // The join is on ID, taking the visit select as the first query and the person
                // columns as the second.
                rsLeftOuterJoinClause.AppendLine(SQLStringBuilder.GetLeftOuterJoinClause(rsHistoryVisit.ToString(), rsPTableHistoryVisit.ToString(), "ID", alColumns, alParms, alOrderBy));

                // The whole join text runs as one query through DataAccess.GetDataSet.
                ds = DataAccess.GetDataSet(rsLeftOuterJoinClause.ToString());

                // The district radio caption is rebuilt from StDf.TRANGENAME whenever the family
                // view is loaded.
                rdoGu.Text = StDf.TRANGENAME + "심방";

                // 그리드에 바인드
                DvHistoryVisit.DataSource = ds.Tables[0];
            }
            finally
            {
                // ds is disposed even when the query or the binding fails.
                if (ds != null) ds.Dispose();
            }



        }

        /// <summary>
        /// Same three-step query as FillHistoryVisitInfoFamily, limited to the ID in txtID.
        /// Convert.ToDecimal(txtID.Text) throws on an empty or non-numeric value, and
        /// FillHistoryVisitInfo reports that through DisplayError. The second rights block has no
        /// prime-pastor exemption here, so a prime pastor who is not admin goes through the VAR,
        /// VRR and VPR checks, unlike in the family query.
        /// </summary>
        private void FillHistoryVisitInfoPerson()
        {
            
            DataSet ds = null;

            try
            {

                ArrayList alColumns = new ArrayList();

                alColumns.Add("DAY");		        // 심방일자
                alColumns.Add("VPLACE");	        // 장소
                alColumns.Add("ID");		        // 교번
                alColumns.Add("NAME");		        // 이름
                alColumns.Add("SEC");		        // 심방구분
                alColumns.Add("SEC1");		        // 상세구분
                alColumns.Add("ILEVEL");	        // 등급
                alColumns.Add("CONTENC");	        // 내용
                alColumns.Add("P1");		        // P1
                alColumns.Add("P2");		        // P2
                alColumns.Add("P5");		        // P5
                alColumns.Add("CONT1");		        // CONT1
                alColumns.Add("P1ID");		        // P1ID
                alColumns.Add("P2ID");		        // P2ID
                alColumns.Add("P5ID");		        // P5ID
                alColumns.Add("U");			        // System key
                alColumns.Add("P3");		        // 성경
                alColumns.Add("P4");		        // 찬송        
                alColumns.Add("follow");		    // 동행자
                alColumns.Add("HID");		        // 가정교번
                alColumns.Add("vGubun");		        // 심방구분

                StringBuilder rsHistoryVisit = new StringBuilder();
                ArrayList alParms = new ArrayList();

                alParms.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                // The person filter takes the ID box as a decimal, for example "1234" becomes
                // 1234.
                alParms.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));

                // Same restricted-level rule as in the family query: 비밀 and 비공개 rows are kept only
                // for their own visitors, unless the user is prime pastor or admin.
                if (Login.IS_PRIMEPASTOR == false)
                {
                    if (Login.IS_ADMIN)
                    {
                        // 관리자 권한일 때는 풀어준다.
                    }
                    else
                    {
                        alParms.Add(new DictionaryEntry("", "(case when (isnull(ilevel, '')='비밀' or isnull(ilevel, '')='비공개') then case when (p1id = " + Convert.ToDecimal(Login.USERPID) + " or p2id = " + Convert.ToDecimal(Login.USERPID) + " or p5id =  " + Convert.ToDecimal(Login.USERPID) + ") then '1' else '0' end else '1' end) = '1'"));
                    }
                }

                // The grid filter from cboVisitGubun is added just as in the family query.
                string strselectedvGubun = Code.VisitGubun(cboVisitGubun.SelectedIndex.ToString());

                if (!strselectedvGubun.Trim().Equals(""))
                {
                    alParms.Add(new DictionaryEntry("", strselectedvGubun));
                }


                // Only admins skip the view-rights filter in this method.
                if (Login.IS_ADMIN)
                {
                    // 관리자 권한일 때는 풀어준다.
                }
                else
                {

                    if (Login.V_PERMCODE_VAR)
                    {
                        // 조회권한 A : 제한 없음 
                    }
                    else
                    {
                        // Range-or-visitor rules identical to the family query, with the same
                        // three range levels.
                        if (Login.V_PERMCODE_VRR && Login.V_PERMCODE_VPR)
                        {
                            // 조회권한 RR : 자신의 등록부서 제한
                            // 조회권한 PR : 자신이 등록된 심방만

                            StringBuilder rsWhere = new StringBuilder();

                            if (Login.m_RangeLevel.Equals(1))
                            {
                                rsWhere.Append("  [ID] IN  ");
                                rsWhere.Append("               (");
                                rsWhere.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Login.m_RangeStrLevel1 + ")   ) ");
                                rsWhere.Append("               )  ");
                                rsWhere.Append("               OR ");
                                rsWhere.Append(" (");
                                rsWhere.Append(" P1id = " + Login.USERPID + " OR P2id = " + Login.USERPID + " OR P5id = " + Login.USERPID);
                                rsWhere.Append(" )");
                            }

                            if (Login.m_RangeLevel.Equals(2))
                            {
                                rsWhere.Append("  [ID] IN  ");
                                rsWhere.Append("               (");
                                rsWhere.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Login.m_RangeStrLevel2 + ")   )");
                                rsWhere.Append("               )  OR ");
                                rsWhere.Append(" (");
                                rsWhere.Append(" P1id = " + Login.USERPID + " OR P2id = " + Login.USERPID + " OR P5id = " + Login.USERPID);
                                rsWhere.Append(" )");
                            }

                            if (Login.m_RangeLevel.Equals(3))
                            {
                                rsWhere.Append("  [ID] IN  ");
                                rsWhere.Append("               (");
                                rsWhere.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Login.m_RangeStrLevel2 + ")   ) AND ( RANGE2 IN ( " + Login.m_RangeStrLevel3 + ")  OR SRANGE2 IN ( " + Login.m_RangeStrLevel3 + ")   )");
                                rsWhere.Append("               )  OR ");
                                rsWhere.Append(" (");
                                rsWhere.Append(" P1id = " + Login.USERPID + " OR P2id = " + Login.USERPID + " OR P5id = " + Login.USERPID);
                                rsWhere.Append(" )");
                            }

                            alParms.Add(new DictionaryEntry("", rsWhere.ToString()));

                        }
                        else if (Login.V_PERMCODE_VRR)
                        {
                            // 조회권한 RR : 자신의 등록부서 제한

                            StringBuilder rsWhere = new StringBuilder();

                            // Range-only subqueries per level, as in the family query.
                            if (Login.m_RangeLevel.Equals(1))
                            {
                                rsWhere.Append("  [ID] IN  ");
                                rsWhere.Append("               (");
                                rsWhere.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Login.m_RangeStrLevel1 + ")   ) ");
                                rsWhere.Append("               )  ");
                            }

                            if (Login.m_RangeLevel.Equals(2))
                            {
                                rsWhere.Append("  [ID] IN  ");
                                rsWhere.Append("               (");
                                rsWhere.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Login.m_RangeStrLevel2 + ")   )");
                                rsWhere.Append("               )  ");
                            }

                            if (Login.m_RangeLevel.Equals(3))
                            {
                                rsWhere.Append("  [ID] IN  ");
                                rsWhere.Append("               (");
                                rsWhere.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Login.m_RangeStrLevel2 + ")   ) AND ( RANGE2 IN ( " + Login.m_RangeStrLevel3 + ")  OR SRANGE2 IN ( " + Login.m_RangeStrLevel3 + ")   )");
                                rsWhere.Append("               )  ");
                            }

                            alParms.Add(new DictionaryEntry("", rsWhere.ToString()));

                        }
                        else if (Login.V_PERMCODE_VPR)
                        {
                            // 조회권한 PR : 자신이 등록된 심방만


                            StringBuilder rsWhere = new StringBuilder();

                            // Visitor-only condition on P1id, P2id and P5id.
                            rsWhere.Append(" (");
                            rsWhere.Append(" P1id = " + Login.USERPID + " OR P2id = " + Login.USERPID + " OR P5id = " + Login.USERPID);
                            rsWhere.Append(" )");

                            alParms.Add(new DictionaryEntry("", rsWhere.ToString()));
                        }
                        else
                        {
                            // 조회권한 RR, PR 직접입력
                            alParms.Add(new DictionaryEntry("ID", -9999999));
                        }
                    }

                }

                // Inner query over TblNm.V with all collected conditions joined by AND.
                rsHistoryVisit.AppendLine(SQLStringBuilder.GetSelect(alColumns));

                rsHistoryVisit.AppendLine(" FROM " + TblNm.V + "");
                rsHistoryVisit.AppendLine(SQLStringBuilder.GetWhere(alParms, SQLStringBuilder.AndOr.AND));


                alColumns.Clear();

                alColumns.Add("ID");
                alColumns.Add("RANGE");
                alColumns.Add("RANGE1");
                alColumns.Add("RANGE2");
                alColumns.Add("CVNAME");
                alColumns.Add("STATE1");

                StringBuilder rsPTableHistoryVisit = new StringBuilder();
                // Person columns to join by ID, with no condition of their own.
                rsPTableHistoryVisit.AppendLine(SQLStringBuilder.GetSelectClause(alColumns,
                                                                                 TblNm.PTABLE,
                                                                                 null));


                alColumns.Clear();

                alColumns.Add("DAY");		        // 심방일자
                alColumns.Add("VPLACE");	        // 장소
                alColumns.Add("LF.ID");		        // 교번
                alColumns.Add("NAME");		        // 이름
                alColumns.Add("RANGE");		        // GROUP
                alColumns.Add("RANGE1");	        // GROUP1
                alColumns.Add("RANGE2");	        // GROUP2
                alColumns.Add("CVNAME");            // 직분

                alColumns.Add("SEC");		        // 심방구분
                alColumns.Add("SEC1");		        // 상세구분
                alColumns.Add("ILEVEL");	        // 등급
                // Decrypted content under the CONT alias, which FillPanelInfo and the style
                // methods expect.
                alColumns.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONT");        // 내용	
                alColumns.Add("P1");		        // P1
                alColumns.Add("P2");		        // P2
                alColumns.Add("P5");		        // P5
                alColumns.Add("U");			        // System key
                alColumns.Add("P1ID");		        // P1ID
                alColumns.Add("P2ID");		        // P2ID
                alColumns.Add("P5ID");		        // P5ID
                alColumns.Add("P3");		        // 성경
                alColumns.Add("P4");		        // 찬송        
                alColumns.Add("Follow");		    // 동행자
                alColumns.Add("HID");		        // 가정교번
                alColumns.Add("CONT1");             // CONT1
                alColumns.Add("STATE1");            // 기본심방, 구역심방, 청년심방, 교회학교심방 여부 체크 변수
                alColumns.Add("vGubun");		        // 심방구분
                alParms.Clear();
                ArrayList alOrderBy = new ArrayList();
                alOrderBy.Add(new DictionaryEntry("DAY", "DESC"));

                StringBuilder rsLeftOuterJoinClause = new StringBuilder();

                // The outer list starts with DAY and VPLACE here, but ApplyStyle and ApplyStyleSma
                // set DisplayIndex explicitly, so the on-screen order does not follow this list.
                rsLeftOuterJoinClause.AppendLine(SQLStringBuilder.GetLeftOuterJoinClause(rsHistoryVisit.ToString(),
                                                                                         rsPTableHistoryVisit.ToString(),
                                                                                         "ID",
                                                                                         alColumns,
                                                                                         alParms,
                                                                                         alOrderBy));

                // Runs the join and binds its first table to the grid.
                ds = DataAccess.GetDataSet(rsLeftOuterJoinClause.ToString());

                // 그리드에 바인드
                DvHistoryVisit.DataSource = ds.Tables[0];
            }
            finally
            {
                if (ds != null) ds.Dispose();
            }


        }


        // 패널에 표시
        private void FillPanelInfo()
        {
            // Copies the grid's current row into the edit panel and sets New, Modify and Delete
            // visibility for that row. The pin checks at the top matter only when there is no
            // current row, because the date and both sections are overwritten from the row further
            // down.
            try
            {
                if (!chkDay.Checked) timeDAY.timeDateValue = string.Empty;         // 날짜               
                if (!chkSEC.Checked)
                {
                    cboSec.SelectedIndex = -1;      // Sec
                    cboSec1.SelectedIndex = -1;		// Sec1
                }

                // With no current row there is nothing to copy, and the buttons keep their present
                // visibility.
                if (DvHistoryVisit.CurrentRow == null) return;

                // Cells are read by column name, so these names must match the aliases of the
                // outer join list. A DBNull cell becomes an empty string through ToString.
                timeDAY.timeDateValue = DvHistoryVisit.CurrentRow.Cells["DAY"].Value.ToString();
                txtP1.Text = DvHistoryVisit.CurrentRow.Cells["P1"].Value.ToString();
                txtP1ID.Text = DvHistoryVisit.CurrentRow.Cells["P1ID"].Value.ToString(); 
                txtP2.Text = DvHistoryVisit.CurrentRow.Cells["P2"].Value.ToString();
                txtP2ID.Text = DvHistoryVisit.CurrentRow.Cells["P2ID"].Value.ToString();  
                txtP5.Text = DvHistoryVisit.CurrentRow.Cells["P5"].Value.ToString();
                txtP5ID.Text = DvHistoryVisit.CurrentRow.Cells["P5ID"].Value.ToString();  
                cboSec.Text = DvHistoryVisit.CurrentRow.Cells["SEC"].Value.ToString();
                cboSec1.Text = DvHistoryVisit.CurrentRow.Cells["SEC1"].Value.ToString();
                txtName.Text = DvHistoryVisit.CurrentRow.Cells["NAME"].Value.ToString();
                // The ID box takes the row's ID. In the family view this can be another family
                // member, and New, Modify and the range check below then use that ID.
                txtID.Text = DvHistoryVisit.CurrentRow.Cells["ID"].Value.ToString();

                txtP3.Text = DvHistoryVisit.CurrentRow.Cells["P3"].Value.ToString();
                txtP4.Text = DvHistoryVisit.CurrentRow.Cells["P4"].Value.ToString();
                txtFOLLOW.Text = DvHistoryVisit.CurrentRow.Cells["Follow"].Value.ToString();
                // The level is looked up among comboILEVEL's items by its string value.
                comboILEVEL.SelectedItem = DvHistoryVisit.CurrentRow.Cells["ILEVEL"].Value.ToString();
                // CONT is the decrypted content alias from the join.
                memoCONT.Text = DvHistoryVisit.CurrentRow.Cells["CONT"].Value.ToString();
                txtVPlace.Text = DvHistoryVisit.CurrentRow.Cells["VPLACE"].Value.ToString();  

                // The vGubun text picks the radio button. Any value other than the three known
                // ones, including empty, selects rdoBasic, which matches the empty vGubun that New
                // and Modify write for basic visits.
                if(DvHistoryVisit.CurrentRow.Cells["vGubun"].Value.ToString() == "교회학교")
                {
                    rdoSTCA.Checked = true;
                }
                else if (DvHistoryVisit.CurrentRow.Cells["vGubun"].Value.ToString() == "청년")
                {
                    rdoYouth.Checked = true;
                }
                else if (DvHistoryVisit.CurrentRow.Cells["vGubun"].Value.ToString() == "구역")
                {
                    rdoGu.Checked = true;
                }
                else
                {
                    rdoBasic.Checked = true;
                }

                


                // 권한 체크
                if (Login.IS_ADMIN)
                {
                    // Admins can add, modify and delete whatever row is selected.
                    btnVisitNew.Visible = true;
                    btnVisitModify.Visible = true;
                    btnVisitDelete.Visible = true;
                }
                else
                {

                    // Non-admins: VAU shows all three buttons. VRU with VPU needs the person in
                    // range (Constants.VisitRange on txtID and the login range settings) or the
                    // row to be the user's (Constants.VisitMy on the row's U value). VRU alone
                    // needs the range and VPU alone the ownership; with none of these the buttons
                    // are hidden.
                    if (Login.V_PERMCODE_VAU)
                    {
                        // 조회권한 VAU :전부허용
                        btnVisitNew.Visible = true;
                        btnVisitModify.Visible = true;
                        btnVisitDelete.Visible = true;
                    }
                    else
                    {
                        if (Login.V_PERMCODE_VRU && Login.V_PERMCODE_VPU)
                        {
                            // 조회권한 VRU :범위
                            // 조회권한 VPU :등록한 본인
                            if (Constants.VisitRange(txtID.Text, Login.m_RangeLevel, Login.m_RangeStrLevel1, Login.m_RangeStrLevel2, Login.m_RangeStrLevel3))
                            {
                                btnVisitNew.Visible = true;
                                btnVisitModify.Visible = true;
                                btnVisitDelete.Visible = true;
                            }
                            else if (Constants.VisitMy(DvHistoryVisit.CurrentRow.Cells["U"].Value.ToString()))
                            {
                                btnVisitNew.Visible = true;
                                btnVisitModify.Visible = true;
                                btnVisitDelete.Visible = true;
                            }
                            else
                            {
                                // Once hidden, New stays hidden until btnVisitClear restores it
                                // through SetPermcode.
                                btnVisitNew.Visible = false;
                                btnVisitModify.Visible = false;
                                btnVisitDelete.Visible = false;
                            }

                        }
                        else if (Login.V_PERMCODE_VRU)
                        {
                            // 조회권한 VRU :범위

                            if (Constants.VisitRange(txtID.Text, Login.m_RangeLevel, Login.m_RangeStrLevel1, Login.m_RangeStrLevel2, Login.m_RangeStrLevel3))
                            {
                                btnVisitNew.Visible = true;
                                btnVisitModify.Visible = true;
                                btnVisitDelete.Visible = true;
                            }
                            else
                            {
                                btnVisitNew.Visible = false;
                                btnVisitModify.Visible = false;
                                btnVisitDelete.Visible = false;
                            }

                        }
                        else if (Login.V_PERMCODE_VPU)
                        {
                            // 조회권한 VPU :등록한 본인

                            if (Constants.VisitMy(DvHistoryVisit.CurrentRow.Cells["U"].Value.ToString()))
                            {
                                btnVisitNew.Visible = true;
                                btnVisitModify.Visible = true;
                                btnVisitDelete.Visible = true;
                            }
                            else
                            {
                                btnVisitNew.Visible = false;
                                btnVisitModify.Visible = false;
                                btnVisitDelete.Visible = false;
                            }
                        }
                        else
                        {
                            // 조회권한 VRU, VPU 직접입력
                            btnVisitNew.Visible = false;
                            btnVisitModify.Visible = false;
                            btnVisitDelete.Visible = false;
                        }
                    }

                }
            }
            finally { }
        }
        #endregion

        #region FillId ==> 개인 신상 Form에서 받은 정보를 패널에 세팅

        /// <summary>
        /// Reads NAME, ID and HID again from the parent's current cells and selects rdoBasic. The
        /// record buttons call it after moving within the result form.
        /// </summary>
        private void FillId()
        {
            try
            {

                // 개인 신상 form에서 받은 정보를 세팅
                txtName.Text = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();            // 이름
                txtID.Text = _mdiForm.CurrentCellsNew["ID"].Value.ToString();                          // 교번
                _strHid = _mdiForm.CurrentCellsNew["HID"].Value.ToString();                     // histlory pid

                rdoBasic.Checked = true;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region 심방내역 DvHistoryVisit Events (CellClick)


        /// <summary>
        /// Any cell click, including a header click with row index -1, runs FillPanelInfo, which
        /// works from CurrentRow rather than from the clicked index.
        /// </summary>
        private void DvHistoryVisit_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                FillPanelInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        #endregion

        #region 버튼 : 신규, 수정, 삭제 Event Handler...

        // 버튼 : 신규
        private void btnVisitNew_Click(object sender, EventArgs e)
        {
            // Inserts a visit built from the panel. The steps are: optional ReSetTime, the
            // required-field and date checks, the column list, the INSERT, the last-visit update,
            // a grid refresh and restyle, then ClearVControl so that pinned date and sections
            // carry over to the next entry. A zero return from Execute throws, which skips the
            // remaining steps and leads to DisplayError.
            try
            {
                //DBDISCONNECTYN
                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    // When DBDISCONNECTYN is Y, the parent's ReSetTime runs before the database
                    // work; Modify and Delete do the same.
                    _mdiForm.ReSetTime();
                }
                
                    // 필수 체크
                    if(txtP1.Text.Length !=0 && txtP1ID.Text.Length !=0 && txtID.Text.Length !=0 && txtName.Text.Length != 0)
                    {

                }
                else
                {
                    // Reached when txtP1, txtP1ID, txtID or txtName is empty. txtP1ID gets a
                    // non-empty value only from Load, FillPanelInfo or a successful name lookup in
                    // txtP1_Leave.
                    InformationMessage("필수 입력 요소를 입력하세요 : 심방자 , 심방자 ID, 이름, 이름ID, 내역");
                    return;
                }

                // The date is checked after trimming, so a blank picker value stops the save.
                if(timeDAY.timeDateValue.Trim().Equals(""))
                {
                    InformationMessage("심방일자를 입력해주세요."); return;
                }

                // Column/value pairs for the INSERT, in the order they are added.
                ArrayList alUpdateV = new ArrayList();

                alUpdateV.Add(new DictionaryEntry("DAY", timeDAY.timeDateValue));
                alUpdateV.Add(new DictionaryEntry("P1", txtP1.Text));

                // An empty ID box is stored as 0. A non-numeric one makes Convert.ToDecimal throw,
                // and the catch ends the save with nothing written.
                if (txtP1ID.Text.Equals(""))
                    alUpdateV.Add(new DictionaryEntry("P1ID", 0));
                else
                    alUpdateV.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));

                alUpdateV.Add(new DictionaryEntry("P2", txtP2.Text));

                if (txtP2ID.Text.Equals(""))
                    alUpdateV.Add(new DictionaryEntry("P2ID", 0));
                else
                    alUpdateV.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(txtP2ID.Text)));

                alUpdateV.Add(new DictionaryEntry("P5", txtP5.Text));

                if (txtP5ID.Text.Equals(""))
                    alUpdateV.Add(new DictionaryEntry("P5ID", 0));
                else
                    alUpdateV.Add(new DictionaryEntry("P5ID", Convert.ToDecimal(txtP5ID.Text)));

                if (txtID.Text.Equals(""))
                    alUpdateV.Add(new DictionaryEntry("ID", 0));
                else
                    alUpdateV.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));

                // The HID is looked up again from txtID rather than taken from _strHid. An empty
                // result is stored as 0, and SetLastVisitDay then skips the update.
                string strHidVar = PTable.GetHid(txtID.Text);
                if (strHidVar.Equals("")) alUpdateV.Add(new DictionaryEntry("HID", 0));
                else alUpdateV.Add(new DictionaryEntry("HID", Convert.ToDecimal(strHidVar)));


                // Sections are saved as combo text, so a typed value is written even if it is not
                // a list item.
                alUpdateV.Add(new DictionaryEntry("SEC", cboSec.Text));
                alUpdateV.Add(new DictionaryEntry("SEC1", cboSec1.Text));
                alUpdateV.Add(new DictionaryEntry("NAME", txtName.Text));
                alUpdateV.Add(new DictionaryEntry("P3", txtP3.Text));
                alUpdateV.Add(new DictionaryEntry("P4", txtP4.Text));
                alUpdateV.Add(new DictionaryEntry("Follow", txtFOLLOW.Text));
                alUpdateV.Add(new DictionaryEntry("ILEVEL", comboILEVEL.Text));
                // Apostrophes are removed from the memo before it is placed between quotes in the
                // encrypt call, so "it's" is saved as "its". The value is the text of a
                // [dbo].[ftnGetEncryptNData] call with Constants.EVNKEY; the grid queries read it
                // back through the matching decrypt function.
                alUpdateV.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + memoCONT.Text.Replace("'", "") + "')"));
                alUpdateV.Add(new DictionaryEntry("VPLACE", txtVPlace.Text));

                // The first checked button among rdoGu, rdoYouth and rdoSTCA decides vGubun;
                // otherwise it is empty.
                if (rdoGu.Checked)
                {
                    alUpdateV.Add(new DictionaryEntry("vGubun", "구역"));
                }
                else if (rdoYouth.Checked)
                {
                    alUpdateV.Add(new DictionaryEntry("vGubun", "청년"));
                }
                else if (rdoSTCA.Checked)
                {
                    alUpdateV.Add(new DictionaryEntry("vGubun", "교회학교"));
                }
                else
                {
                    alUpdateV.Add(new DictionaryEntry("vGubun", string.Empty));
                }





                // DELETE_FLAG S is the value the grid queries filter on.
                alUpdateV.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                string strQueryString = SQLStringBuilder.GetInsertClause(TblNm.V, alUpdateV);

                // The form name, the button text and the person's ID and name go along with the
                // SQL. sender is cast to DimodeFlatButton, which matches btnVisitNew's type.
                int iReturn = DataAccess.Execute(strQueryString,
                                         base.Name,
                                         ((DimodeFlatButton)sender).Text,
                                         txtID.Text,
                                         txtName.Text);

                if (iReturn == 0)
                {
                    throw new Exception("DB처리시 문제가 발생하였습니다.");
                }


                // Updates the last-visit day for the HID found above.
                SetLastVisitDay(strHidVar);


                // The grid is requeried and restyled for the current environment, so the new row
                // shows up in date order.
                FillHistoryVisitInfo();

                if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
                {
                    // 중보자, 구역장, 제자, 목자, 전도사, 부목사, 담임목사만 보이도록 함.
                    ApplyStyleSma();
                }
                else
                {
                    ApplyStyle();
                }


                // ClearVControl keeps the visitor names and IDs, unlike ClearControl, so the next
                // entry can reuse them.
                ClearVControl();

                // Resets the category for the next entry.
                rdoBasic.Checked = true;


                // 환경설정
                if (StDf.C_ENV.Trim().ToLower().Equals("skch_cs"))
                {
                    memoCONT.Text = "▶ 영적 영역 :  " + Environment.NewLine + "▶ 신체적 영역 : " + Environment.NewLine + "▶ 사회정서적 영역 : " + Environment.NewLine + "▶ 목양 영역 : " + Environment.NewLine + "▶ 사역적 영역 : " + Environment.NewLine;
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        // 버튼 : 수정
        private void btnVisitModify_Click(object sender, EventArgs e)
        {
            // Updates the current grid row, identified by its U value, with the panel's values
            // after a confirmation. The column list matches New's, except that DELETE_FLAG is not
            // written. Afterwards it refreshes and restyles the grid and reselects the row at the
            // old index.
            try
            {
                //DBDISCONNECTYN
                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }
                
                // Load and the record buttons leave the grid without a current row, so a row must
                // be clicked first.
                if (DvHistoryVisit.CurrentRow == null)
                {
                    InformationMessage("수정할 항목을 선택해주세요."); return;
                }

                // Only DialogResult.OK continues; any other answer cancels without changes.
                DialogResult dialogResult = ConfirmMessage("정말 수정하시겠습니까?");

                if (dialogResult != DialogResult.OK) return;

                // The date check comes after the confirmation, so a blank date is reported only
                // after the user confirms.
                if (timeDAY.timeDateValue.Trim().Equals(""))
                {
                    InformationMessage("심방일자를 입력해주세요."); return;
                }

                ArrayList alUpdateV = new ArrayList();

                alUpdateV.Add(new DictionaryEntry("DAY", timeDAY.timeDateValue));
                alUpdateV.Add(new DictionaryEntry("P1", txtP1.Text));

                if (txtP1ID.Text.Equals(""))
                    alUpdateV.Add(new DictionaryEntry("P1ID", 0));
                else
                    alUpdateV.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));

                alUpdateV.Add(new DictionaryEntry("P2", txtP2.Text));

                if (txtP2ID.Text.Equals(""))
                    alUpdateV.Add(new DictionaryEntry("P2ID", 0));
                else
                    alUpdateV.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(txtP2ID.Text)));

                alUpdateV.Add(new DictionaryEntry("P5", txtP5.Text));

                if (txtP5ID.Text.Equals(""))
                    alUpdateV.Add(new DictionaryEntry("P5ID", 0));
                else
                    alUpdateV.Add(new DictionaryEntry("P5ID", Convert.ToDecimal(txtP5ID.Text)));

                if (txtID.Text.Equals(""))
                    alUpdateV.Add(new DictionaryEntry("ID", 0));
                else
                    alUpdateV.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));

                string strHidVar = PTable.GetHid(txtID.Text);
                if (strHidVar.Equals("")) alUpdateV.Add(new DictionaryEntry("HID", 0));
                else alUpdateV.Add(new DictionaryEntry("HID", Convert.ToDecimal(strHidVar)));

                alUpdateV.Add(new DictionaryEntry("SEC", cboSec.Text));
                alUpdateV.Add(new DictionaryEntry("SEC1", cboSec1.Text));
                alUpdateV.Add(new DictionaryEntry("NAME", txtName.Text));
                alUpdateV.Add(new DictionaryEntry("P3", txtP3.Text));
                alUpdateV.Add(new DictionaryEntry("P4", txtP4.Text));
                alUpdateV.Add(new DictionaryEntry("Follow", txtFOLLOW.Text));
                alUpdateV.Add(new DictionaryEntry("ILEVEL", comboILEVEL.Text));

                alUpdateV.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + memoCONT.Text.Replace("'", "") + "')"));
                alUpdateV.Add(new DictionaryEntry("VPLACE", txtVPlace.Text));

                if (rdoGu.Checked)
                    alUpdateV.Add(new DictionaryEntry("vGubun", "구역"));
                else if (rdoYouth.Checked)
                    alUpdateV.Add(new DictionaryEntry("vGubun", "청년"));
                else if (rdoSTCA.Checked)
                    alUpdateV.Add(new DictionaryEntry("vGubun", "교회학교"));
                else
                    alUpdateV.Add(new DictionaryEntry("vGubun", string.Empty));



                // WHERE for the UPDATE: a single condition on U.
                ArrayList alParmsV = new ArrayList();

                // The row's U value is passed as a string.
                alParmsV.Add(new DictionaryEntry("U", DvHistoryVisit.CurrentRow.Cells["U"].Value.ToString()));

                string strQueryStringV = SQLStringBuilder.GetUpdateClause(TblNm.V, alUpdateV, alParmsV);

                int iReturnV = DataAccess.Execute(strQueryStringV,
                                         base.Name,
                                         ((DimodeFlatButton)sender).Text,
                                         txtID.Text,
                                         txtName.Text);

                // Updates the last-visit day for the HID of the person in txtID.
                SetLastVisitDay(strHidVar);


                // The index is read before FillHistoryVisitInfo rebinds the grid and is used
                // afterwards to set CurrentCell on the row at that position.
                int iSelectedRow = DvHistoryVisit.CurrentRow.Index;

                FillHistoryVisitInfo();

                if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
                {
                    // 중보자, 구역장, 제자, 목자, 전도사, 부목사, 담임목사만 보이도록 함.
                    ApplyStyleSma();
                }
                else
                {
                    ApplyStyle();
                }

                // An empty refreshed grid skips the reselection.
                if (DvHistoryVisit.Rows.Count > 0)
                {
                    DvHistoryVisit.CurrentCell = DvHistoryVisit.Rows[iSelectedRow].Cells[0];
                }


                // The radio buttons go back to basic after the update, although the panel fields
                // keep their values.
                rdoBasic.Checked = true;

                InformationMessage("수정되었습니다.");

            }

            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }


        // 버튼 : 삭제
        private void btnVisitDelete_Click(object sender, EventArgs e)
        {
            // Deletes the current row by its U value after a confirmation, then refreshes the grid
            // and moves the selection to the row above.
            try
            {
                //DBDISCONNECTYN
                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }
                
                // A row must be selected; the message is shown and nothing is deleted otherwise.
                if (DvHistoryVisit.CurrentRow == null)
                {
                    InformationMessage("삭제할 항목을 선택해주세요."); return;
                }

                //확인메시지
                DialogResult dialogResult = ConfirmMessage("정말 삭제하시겠습니까?");

                if (dialogResult != DialogResult.OK) return;

                ArrayList alParmsV = new ArrayList();

                // The DELETE is keyed on U alone.
                alParmsV.Add(new DictionaryEntry("U", DvHistoryVisit.CurrentRow.Cells["U"].Value.ToString()));

                string strQueryStringV = SQLStringBuilder.GetDeleteClause(TblNm.V, alParmsV);

                // The ID and name passed along come from the grid row rather than from txtID and
                // txtName.
                int iReturnV = DataAccess.Execute(strQueryStringV,
                                         base.Name,
                                         ((DimodeFlatButton)sender).Text,
                                         DvHistoryVisit.CurrentRow.Cells["ID"].Value.ToString(),
                                         DvHistoryVisit.CurrentRow.Cells["NAME"].Value.ToString());

                // A zero result throws, and the catch reports it with nothing refreshed.
                if (iReturnV == 0)
                {
                    throw new Exception("DB처리시 문제가 발생하였습니다.");
                }

                // The HID is looked up from the deleted row's ID. CurrentRow still refers to that
                // row because the refresh has not run yet.
                string strHidVar = PTable.GetHid(DvHistoryVisit.CurrentRow.Cells["ID"].Value.ToString());
                SetLastVisitDay(strHidVar);

                // The index is saved before the refresh replaces the rows.
                int iSelectedRow = DvHistoryVisit.CurrentRow.Index;

                FillHistoryVisitInfo();
                if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
                {
                    // 중보자, 구역장, 제자, 목자, 전도사, 부목사, 담임목사만 보이도록 함.
                    ApplyStyleSma();
                }
                else
                {
                    ApplyStyle();
                }


                // Selects the row above the deleted one. Deleting row 3 selects row 2. Deleting
                // row 0 raises the index to 1, so row 0 is selected again.
                if (iSelectedRow == 0) iSelectedRow++;

                // Skipped when the refreshed grid has no rows.
                if (DvHistoryVisit.Rows.Count != 0)
                    DvHistoryVisit.CurrentCell = DvHistoryVisit.Rows[iSelectedRow - 1].Cells[0];

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region 버튼 : 맨처음, 이전, 다음, 맨마지막 Event Handler...

        // 버튼 : 맨처음
        private void btnRecordFirst_Click(object sender, EventArgs e)
        {
            // Moves the search-result form to its first record, then reloads this form for the
            // person now current in the parent: clear the panel, FillId, requery, restyle and
            // retitle. The result form is taken from _htDockingFormsNew under the key 검색결과 and
            // cast to its type after ShowResForm.
            try
            {
                _mdiForm.ShowResForm("검색결과");
                ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RecordFirst();

                // ClearControl runs before FillId, so the visitor boxes are emptied for the next
                // person.
                ClearControl();

                // 개인 신상 form에서 받은 정보를 세팅
                FillId();
              
                FillHistoryVisitInfo();
                if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
                {
                    // 중보자, 구역장, 제자, 목자, 전도사, 부목사, 담임목사만 보이도록 함.
                    ApplyStyleSma();
                }
                else
                {
                    ApplyStyle();
                }

                // The caption follows the newly selected person.
                FillTitle();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        // 버튼 : 이전
        private void btnRecordPrev_Click(object sender, EventArgs e)
        {
            // Same sequence as btnRecordFirst_Click, with RecordPrev.
            try
            {
                _mdiForm.ShowResForm("검색결과");
                ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RecordPrev();

                ClearControl();

                // 개인 신상 form에서 받은 정보를 세팅
                FillId();

                FillHistoryVisitInfo();
                if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
                {
                    // 중보자, 구역장, 제자, 목자, 전도사, 부목사, 담임목사만 보이도록 함.
                    ApplyStyleSma();
                }
                else
                {
                    ApplyStyle();
                }

                FillTitle();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        // 버튼 : 다음
        private void btnRecordFwd_Click(object sender, EventArgs e)
        {
            // Same sequence as btnRecordFirst_Click, with RecordFwd.
            try
            {
                _mdiForm.ShowResForm("검색결과");
                ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RecordFwd();

                ClearControl();

                // 개인 신상 form에서 받은 정보를 세팅
                FillId();

                FillHistoryVisitInfo();
                if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
                {
                    // 중보자, 구역장, 제자, 목자, 전도사, 부목사, 담임목사만 보이도록 함.
                    ApplyStyleSma();
                }
                else
                {
                    ApplyStyle();
                }

                FillTitle();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        // 버튼 : 맨마지막
        private void btnRecordEnd_Click(object sender, EventArgs e)
        {
            // Same sequence as btnRecordFirst_Click, with RecordEnd.
            try
            {
                _mdiForm.ShowResForm("검색결과");
                ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RecordEnd();

                ClearControl();

                // 개인 신상 form에서 받은 정보를 세팅
                FillId();

                FillHistoryVisitInfo();
                if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
                {
                    // 중보자, 구역장, 제자, 목자, 전도사, 부목사, 담임목사만 보이도록 함.
                    ApplyStyleSma();
                }
                else
                {
                    ApplyStyle();
                }

                FillTitle();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region memoCONT KeyDown Event Handler..
        /// <summary>
        /// A KeyValue of 9, the Tab key code, moves focus from the memo to btnVisitNew. e.Handled
        /// is not set.
        /// </summary>
        private void memoCONT_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 9)
                {
                    btnVisitNew.Focus();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }


        #endregion

        #region 심방 FormClosed Event Handler..

        /// <summary>
        /// On close, shows the result and person forms again and makes the person form named in the
        /// registry reload its visit data. It then stores the grid filter index and the two pins.
        /// Exceptions go to DisplayError, and the close itself still completes.
        /// </summary>
        private void 심방_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                _mdiForm.ShowResForm("검색결과");
                _mdiForm.ShowPersonForm("개인신상");
                _mdiForm.ShowPersonForm("개인신상2");
                
                // Person Form의 Type을 체크하여 Visit 내역 Fill 메소드를 호출
                string strPersonFormType = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM");
                // An empty MDIFORM/PERSMFRM value is treated as 개인신상2.
                if (strPersonFormType == "")
                {
                    strPersonFormType = "개인신상2";

                }
                
                // Only 개인신상2 and 개인신상3 get a reload; any other stored value skips it.
                if (strPersonFormType == "개인신상2")
                {
                    DimodeChurch.Forms.보기.개인신상2 dcfShowPerson2 = (DimodeChurch.Forms.보기.개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                    dcfShowPerson2.FillVisitData();
                }
                else if (strPersonFormType == "개인신상3")
                {
                    DimodeChurch.Forms.보기.개인신상3 dcfShowPerson3 = (DimodeChurch.Forms.보기.개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                    dcfShowPerson3.FillVisitData();
                }
               



                // Index -1, with nothing selected, writes nothing, so the previously stored filter
                // stays.
                if(cboVisitGubun.SelectedIndex.ToString().Equals("0"))
                    DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "0");
                else if(cboVisitGubun.SelectedIndex.ToString().Equals("1"))
                    DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "1");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("2"))
                    DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "2");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("3"))
                    DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "3");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("4"))
                    DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "4");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("5"))
                    DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "5");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("6"))
                    DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "6");

                // The pin states are written last.
                SetReistryInformation();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region Common Event Handler..
        // 심방 내역을 FIll
        private void FillHistoryVisitInfo()
        {
            // Picks the family or the person query from chkFamily. Query errors are reported here,
            // so callers still go on to their style step.
            try
            {
                if (chkFamily.Checked)
                {
                    FillHistoryVisitInfoFamily();
                }
                else
                {
                    FillHistoryVisitInfoPerson();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        //심방내역 그리드 세팅
        private void ApplyStyle()
        {
            // Calls ColumnsInvisibleAll, then shows the chosen columns with header, width and a
            // DisplayIndex counted up from 0. The resulting order is DAY 0, VPLACE 1, ID 2, NAME
            // 3, CONT 4, RANGE 5, RANGE1 6, RANGE2 7, CVNAME 8, SEC 9, SEC1 10, P1 11, P2 12, P5
            // 13, P3 14, P4 15, FOLLOW 16. A name absent from the bound table makes its line fail,
            // and the catch reports it.
            try
            {

                DvHistoryVisit.SortDisable();

                DvHistoryVisit.ColumnsInvisibleAll();

                // Rows keep the template height of 30 and cannot be resized by the user.
                DvHistoryVisit.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                DvHistoryVisit.AllowUserToResizeRows = false;

                // i is the next DisplayIndex; each column block uses it and then increments it.
                int i = 0;

                DvHistoryVisit.SortDisable();
                DvHistoryVisit.ColumnsInvisibleAll();

                DvHistoryVisit.Columns["DAY"].HeaderText = "심방일자";
                DvHistoryVisit.Columns["DAY"].Width = 70;
                DvHistoryVisit.Columns["DAY"].DisplayIndex = i;
                DvHistoryVisit.Columns["DAY"].Visible = true;
                i++;

                DvHistoryVisit.Columns["VPLACE"].HeaderText = "장소";
                DvHistoryVisit.Columns["VPLACE"].Width = 70;
                DvHistoryVisit.Columns["VPLACE"].DisplayIndex = i;
                DvHistoryVisit.Columns["VPLACE"].Visible = true;
                i++;

                DvHistoryVisit.Columns["ID"].HeaderText = "교번";
                DvHistoryVisit.Columns["ID"].Width = 50;
                DvHistoryVisit.Columns["ID"].DisplayIndex = i;
                DvHistoryVisit.Columns["ID"].Visible = true;
                i++;

                DvHistoryVisit.Columns["NAME"].HeaderText = "이름";
                DvHistoryVisit.Columns["NAME"].Width = 60;
                DvHistoryVisit.Columns["NAME"].DisplayIndex = i;
                DvHistoryVisit.Columns["NAME"].Visible = true;
                i++;


                // Under saemoonan, CONT is hidden for IS_DANGHOI users but still takes a display
                // slot.
                if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
                {
                    DvHistoryVisit.Columns["CONT"].HeaderText = "심방내용";
                    DvHistoryVisit.Columns["CONT"].Width = 400;
                    DvHistoryVisit.Columns["CONT"].DisplayIndex = i;
                    if (Login.IS_DANGHOI)
                    {
                        DvHistoryVisit.Columns["CONT"].Visible = false;
                    }
                    else
                    {
                        DvHistoryVisit.Columns["CONT"].Visible = true;
                    }
                    i++;
                }
                else
                {
                    DvHistoryVisit.Columns["CONT"].HeaderText = "심방내용";
                    DvHistoryVisit.Columns["CONT"].Width = 400;
                    DvHistoryVisit.Columns["CONT"].DisplayIndex = i;
                    DvHistoryVisit.Columns["CONT"].Visible = true;
                    i++;
                }


                // Range headers come from StDf, so their captions follow the configuration.
                DvHistoryVisit.Columns["RANGE"].HeaderText = StDf.TRANGENAME;
                DvHistoryVisit.Columns["RANGE"].Width = 60;
                DvHistoryVisit.Columns["RANGE"].DisplayIndex = i;
                DvHistoryVisit.Columns["RANGE"].Visible = true;
                i++;

                DvHistoryVisit.Columns["RANGE1"].HeaderText = StDf.TRANGE1NAME;
                DvHistoryVisit.Columns["RANGE1"].Width = 70;
                DvHistoryVisit.Columns["RANGE1"].DisplayIndex = i;
                DvHistoryVisit.Columns["RANGE1"].Visible = true;
                i++;

                DvHistoryVisit.Columns["RANGE2"].HeaderText = StDf.TRANGE2NAME;
                DvHistoryVisit.Columns["RANGE2"].Width = 70;
                DvHistoryVisit.Columns["RANGE2"].DisplayIndex = i;
                DvHistoryVisit.Columns["RANGE2"].Visible = true;
                i++;

                DvHistoryVisit.Columns["CVNAME"].HeaderText = "직분";
                DvHistoryVisit.Columns["CVNAME"].Width = 60;
                DvHistoryVisit.Columns["CVNAME"].DisplayIndex = i;
                DvHistoryVisit.Columns["CVNAME"].Visible = true;
                i++;

                DvHistoryVisit.Columns["SEC"].HeaderText = "심방구분";
                DvHistoryVisit.Columns["SEC"].Width = 60;
                DvHistoryVisit.Columns["SEC"].DisplayIndex = i;
                DvHistoryVisit.Columns["SEC"].Visible = true;
                i++;

                DvHistoryVisit.Columns["SEC1"].HeaderText = "상세구분";
                DvHistoryVisit.Columns["SEC1"].Width = 60;
                DvHistoryVisit.Columns["SEC1"].DisplayIndex = i;
                DvHistoryVisit.Columns["SEC1"].Visible = true;
                i++;

                // Visitor headers use the same StDf names as the labels set in Load.
                DvHistoryVisit.Columns["P1"].HeaderText = StDf.TVISIT1NAME;
                DvHistoryVisit.Columns["P1"].Width = 60;
                DvHistoryVisit.Columns["P1"].DisplayIndex = i;
                DvHistoryVisit.Columns["P1"].Visible = true;
                i++;

                DvHistoryVisit.Columns["P2"].HeaderText = StDf.TVISIT2NAME;
                DvHistoryVisit.Columns["P2"].Width = 60;
                DvHistoryVisit.Columns["P2"].DisplayIndex = i;
                DvHistoryVisit.Columns["P2"].Visible = true;
                i++;

                DvHistoryVisit.Columns["P5"].HeaderText = StDf.TVISIT3NAME;
                DvHistoryVisit.Columns["P5"].Width = 60;
                DvHistoryVisit.Columns["P5"].DisplayIndex = i;
                DvHistoryVisit.Columns["P5"].Visible = true;
                i++;

                DvHistoryVisit.Columns["P3"].HeaderText = "성경";
                DvHistoryVisit.Columns["P3"].Width = 80;
                DvHistoryVisit.Columns["P3"].DisplayIndex = i;
                DvHistoryVisit.Columns["P3"].Visible = true;
                i++;

                DvHistoryVisit.Columns["P4"].HeaderText = "찬송";
                DvHistoryVisit.Columns["P4"].Width = 75;
                DvHistoryVisit.Columns["P4"].DisplayIndex = i;
                DvHistoryVisit.Columns["P4"].Visible = true;
                i++;

                // FOLLOW here refers to the Follow column of the outer select.
                DvHistoryVisit.Columns["FOLLOW"].HeaderText = "동행자";
                DvHistoryVisit.Columns["FOLLOW"].Width = 150;
                DvHistoryVisit.Columns["FOLLOW"].DisplayIndex = i;
                DvHistoryVisit.Columns["FOLLOW"].Visible = true;
                i++;


                // FirstDisplayedCell = null: a no-op on .NET, throws on Mono; left out
                DvHistoryVisit.ClearSelection();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Alternative layout for saemoonan. The resulting order is DAY 0, P1 1, P2 2, ID 3, NAME
        /// 4, CONT 5, SEC 6, SEC1 7, VPLACE 8 (hidden), P5 9, P3 10, P4 11, FOLLOW 12, RANGE 13,
        /// RANGE1 14, RANGE2 15, CVNAME 16.
        /// </summary>
        private void ApplyStyleSma()
        {
            try
            {
                DvHistoryVisit.SortDisable();

                DvHistoryVisit.ColumnsInvisibleAll();

                DvHistoryVisit.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                DvHistoryVisit.AllowUserToResizeRows = false;

                // Display slots are counted from 0, as in ApplyStyle.
                int i = 0;

                DvHistoryVisit.SortDisable();
                DvHistoryVisit.ColumnsInvisibleAll();

                DvHistoryVisit.Columns["DAY"].HeaderText = "심방일자";
                DvHistoryVisit.Columns["DAY"].Width = 70;
                DvHistoryVisit.Columns["DAY"].DisplayIndex = i;
                DvHistoryVisit.Columns["DAY"].Visible = true;
                i++;

                DvHistoryVisit.Columns["P1"].HeaderText = StDf.TVISIT1NAME;
                DvHistoryVisit.Columns["P1"].Width = 60;
                DvHistoryVisit.Columns["P1"].DisplayIndex = i;
                DvHistoryVisit.Columns["P1"].Visible = true;
                i++;

                DvHistoryVisit.Columns["P2"].HeaderText = StDf.TVISIT2NAME;
                DvHistoryVisit.Columns["P2"].Width = 60;
                DvHistoryVisit.Columns["P2"].DisplayIndex = i;
                DvHistoryVisit.Columns["P2"].Visible = true;
                i++;

                DvHistoryVisit.Columns["ID"].HeaderText = "교번";
                DvHistoryVisit.Columns["ID"].Width = 50;
                DvHistoryVisit.Columns["ID"].DisplayIndex = i;
                DvHistoryVisit.Columns["ID"].Visible = true;
                i++;

                DvHistoryVisit.Columns["NAME"].HeaderText = "이름";
                DvHistoryVisit.Columns["NAME"].Width = 60;
                DvHistoryVisit.Columns["NAME"].DisplayIndex = i;
                DvHistoryVisit.Columns["NAME"].Visible = true;
                i++;


                // Every caller in this class reaches this method only when C_ENV is saemoonan, so
                // those calls take this branch.
                if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
                {
                    DvHistoryVisit.Columns["CONT"].HeaderText = "심방내용";
                    DvHistoryVisit.Columns["CONT"].Width = 400;
                    DvHistoryVisit.Columns["CONT"].DisplayIndex = i;
                    if (Login.IS_DANGHOI)
                    {
                        DvHistoryVisit.Columns["CONT"].Visible = false;
                    }
                    else
                    {
                        DvHistoryVisit.Columns["CONT"].Visible = true;
                    }
                    i++;
                }
                else
                {
                    DvHistoryVisit.Columns["CONT"].HeaderText = "심방내용";
                    DvHistoryVisit.Columns["CONT"].Width = 400;
                    DvHistoryVisit.Columns["CONT"].DisplayIndex = i;
                    DvHistoryVisit.Columns["CONT"].Visible = true;
                    i++;
                }

                DvHistoryVisit.Columns["SEC"].HeaderText = "심방구분";
                DvHistoryVisit.Columns["SEC"].Width = 60;
                DvHistoryVisit.Columns["SEC"].DisplayIndex = i;
                DvHistoryVisit.Columns["SEC"].Visible = true;
                i++;

                DvHistoryVisit.Columns["SEC1"].HeaderText = "상세구분";
                DvHistoryVisit.Columns["SEC1"].Width = 60;
                DvHistoryVisit.Columns["SEC1"].DisplayIndex = i;
                DvHistoryVisit.Columns["SEC1"].Visible = true;
                i++;

               
                // VPLACE keeps a display slot but is hidden in this layout.
                DvHistoryVisit.Columns["VPLACE"].HeaderText = "장소";
                DvHistoryVisit.Columns["VPLACE"].Width = 70;
                DvHistoryVisit.Columns["VPLACE"].DisplayIndex = i;
                DvHistoryVisit.Columns["VPLACE"].Visible = false;
                i++;

                DvHistoryVisit.Columns["P5"].HeaderText = StDf.TVISIT3NAME;
                DvHistoryVisit.Columns["P5"].Width = 60;
                DvHistoryVisit.Columns["P5"].DisplayIndex = i;
                DvHistoryVisit.Columns["P5"].Visible = true;
                i++;

                DvHistoryVisit.Columns["P3"].HeaderText = "성경";
                DvHistoryVisit.Columns["P3"].Width = 80;
                DvHistoryVisit.Columns["P3"].DisplayIndex = i;
                DvHistoryVisit.Columns["P3"].Visible = true;
                i++;

                DvHistoryVisit.Columns["P4"].HeaderText = "찬송";
                DvHistoryVisit.Columns["P4"].Width = 75;
                DvHistoryVisit.Columns["P4"].DisplayIndex = i;
                DvHistoryVisit.Columns["P4"].Visible = true;
                i++;

                DvHistoryVisit.Columns["FOLLOW"].HeaderText = "동행자";
                DvHistoryVisit.Columns["FOLLOW"].Width = 150;
                DvHistoryVisit.Columns["FOLLOW"].DisplayIndex = i;
                DvHistoryVisit.Columns["FOLLOW"].Visible = true;
                i++;

                DvHistoryVisit.Columns["RANGE"].HeaderText = StDf.TRANGENAME;
                DvHistoryVisit.Columns["RANGE"].Width = 60;
                DvHistoryVisit.Columns["RANGE"].DisplayIndex = i;
                DvHistoryVisit.Columns["RANGE"].Visible = true;
                i++;

                DvHistoryVisit.Columns["RANGE1"].HeaderText = StDf.TRANGE1NAME;
                DvHistoryVisit.Columns["RANGE1"].Width = 70;
                DvHistoryVisit.Columns["RANGE1"].DisplayIndex = i;
                DvHistoryVisit.Columns["RANGE1"].Visible = true;
                i++;

                DvHistoryVisit.Columns["RANGE2"].HeaderText = StDf.TRANGE2NAME;
                DvHistoryVisit.Columns["RANGE2"].Width = 70;
                DvHistoryVisit.Columns["RANGE2"].DisplayIndex = i;
                DvHistoryVisit.Columns["RANGE2"].Visible = true;
                i++;

                DvHistoryVisit.Columns["CVNAME"].HeaderText = "직분";
                DvHistoryVisit.Columns["CVNAME"].Width = 60;
                DvHistoryVisit.Columns["CVNAME"].DisplayIndex = i;
                DvHistoryVisit.Columns["CVNAME"].Visible = true;
                i++;

                // FirstDisplayedCell = null: a no-op on .NET, throws on Mono; left out
                DvHistoryVisit.ClearSelection();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        #endregion

        // 가정포함 심방체크박스 체크시 실행
        private void chkFamily_CheckedChanged(object sender, EventArgs e)
        {
            // Requeries and restyles for the new checkbox state, then stores it under
            // VNEW/CHKFAMILY. It also runs when GetReistryInformation changes the box during Load.
            try
            {
                FillHistoryVisitInfo();

                if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
                {
                    // 중보자, 구역장, 제자, 목자, 전도사, 부목사, 담임목사만 보이도록 함.
                    ApplyStyleSma();
                }
                else
                {
                    ApplyStyle();
                }
                
                // The value is written as the strings TRUE or FALSE, which GetReistryInformation
                // compares against.
                if (chkFamily.Checked)
                    DimodeRegistry.SetRegistryProfile("VNEW", "CHKFAMILY", "TRUE");
                else
                    DimodeRegistry.SetRegistryProfile("VNEW", "CHKFAMILY", "FALSE");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }


        // registry 정보 읽기
        private void GetReistryInformation()
        {
            // Restores chkFamily, the grid filter and the two pins from the registry. A change to
            // chkFamily or cboVisitGubun raises its handler, which queries the grid, so txtID must
            // already be filled. An unknown or absent GUBUN selects index 0. A CHKDAY or CHKSEC
            // value other than TRUE or FALSE leaves that pin checked.
            try
            {
                // Only the exact text TRUE checks chkFamily; anything else unchecks it.
                if (DimodeRegistry.GetRigistryProfile("VNEW", "CHKFAMILY").Equals("TRUE"))
                    chkFamily.Checked = true;
                else
                    chkFamily.Checked = false;

                // 심방구분 선택 기억하여 체크되게 함
                if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("0"))
                    cboVisitGubun.SelectedIndex = 0;
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("1"))
                    cboVisitGubun.SelectedIndex = 1;
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("2"))
                    cboVisitGubun.SelectedIndex = 2;
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("3"))
                    cboVisitGubun.SelectedIndex = 3;
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("4"))
                    cboVisitGubun.SelectedIndex = 4;
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("5"))
                    cboVisitGubun.SelectedIndex = 5;
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("6"))
                    cboVisitGubun.SelectedIndex = 6;
                else
                    cboVisitGubun.SelectedIndex = 0;

                // 심방고정값 : 심방일표시
                if (DimodeRegistry.GetRigistryProfile("VISIT", "CHKDAY").Equals("TRUE"))
                    chkDay.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "CHKDAY").Equals("FALSE"))
                    chkDay.Checked = false;
                else
                    chkDay.Checked = true;

                // 심방고정값 : 심방구분표시
                if (DimodeRegistry.GetRigistryProfile("VISIT", "CHKSEC").Equals("TRUE"))
                    chkSEC.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "CHKSEC").Equals("FALSE"))
                    chkSEC.Checked = false;
                else
                    chkSEC.Checked = true;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        // registry 정보 쓰기
        private void SetReistryInformation()
        {
            // Writes the pins as TRUE or FALSE, the two values GetReistryInformation tells apart.
            try
            {
                // 심방고정값 : 심방일표시
                if (chkDay.Checked)
                    DimodeRegistry.SetRegistryProfile("VISIT", "CHKDAY", "TRUE");
                else
                    DimodeRegistry.SetRegistryProfile("VISIT", "CHKDAY", "FALSE");


                // 심방고정값 : 심방구분표시
                if (chkSEC.Checked)
                    DimodeRegistry.SetRegistryProfile("VISIT", "CHKSEC", "TRUE");
                else
                    DimodeRegistry.SetRegistryProfile("VISIT", "CHKSEC", "FALSE");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }

        }

        /// <summary>
        /// Puts the caret at the end of the memo on entry, with no selection, so typed text is
        /// appended, for example after the skch_cs headings.
        /// </summary>
        private void memoCONT_Enter(object sender, EventArgs e)
        {
            try
            {
                memoCONT.Select(memoCONT.Text.Length, 0);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        
        /// <summary>
        /// Calls PTable.SetLastVisitDay with the user's ID, PID and name. It is skipped when hid is
        /// empty or "0", the values New and Modify fall back to when no HID was found.
        /// </summary>
        private void SetLastVisitDay(string hid)
        {
            try
            {
                // The hid is compared as text, so "0" is skipped but "00" would be passed on.
                if (!hid.Equals("") && !hid.Equals("0"))
                {
                    PTable.SetLastVisitDay(hid, Login.USERID, Login.USERPID, Login.USERNAME);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void timeDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }


        #region 심방자2가 바뀌면 심방자2ID를 다시 지정해준다.
        /// <summary>
        /// Emptying the P2 name also empties its ID, so a save does not keep the ID of a visitor
        /// whose name was removed.
        /// </summary>
        private void txtP2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // 내용이 없으면 ID를 초기화 시킨다.
                if (txtP2.Text.Equals(""))
                    txtP2ID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region 심방자 2, 심방자 1, 심방자 3 Leave Event Handler

        // txtP2 Leave Event Handler
        private void txtP2_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty name clears the ID and skips the lookup.
                if (txtP2.Text.Length == 0)
                {
                    txtP2ID.Text = string.Empty;
                    return;
                }

                // A lookup form object is created, and FindPidByNameLike receives
                // StDf.USEENCYPTOPT, Constants.EVNKEY, the typed name and an empty string.
                DimodeChurch.Forms.공통.동명이인선택 wFrm = new DimodeChurch.Forms.공통.동명이인선택();

                DictionaryEntry deRet = wFrm.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtP2.Text,"");

                // A null key or value leaves both boxes as typed. txtP2ID may then stay empty, and
                // New or Modify store P2ID as 0.
                if (deRet.Key == null || deRet.Value == null)
                {
                    return;
                }
                else
                {
                    // The ID is set first. The returned name then replaces the typed one and
                    // raises txtP2_TextChanged, which leaves the ID alone as long as that name is
                    // not empty.
                    txtP2ID.Text = deRet.Key.ToString();
                    txtP2.Text = deRet.Value.ToString();
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }


        #region 심방자1이 바뀌면 심방자1ID를 다시 지정해준다.
        /// <summary>
        /// Same rule for P1: an empty name empties txtP1ID, which the required-field check in New
        /// then rejects.
        /// </summary>
        private void txtP1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // 내용이 없으면 ID를 초기화 시킨다.
                if (txtP1.Text.Equals(""))
                    txtP1ID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        // txtP1 Leave Event Handler
        private void txtP1_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty P1 name clears its ID and skips the lookup.
                if (txtP1.Text.Length == 0)
                {
                    txtP1ID.Text = string.Empty;
                    return;
                }

                DimodeChurch.Forms.공통.동명이인선택 wFrm = new DimodeChurch.Forms.공통.동명이인선택();

                // Same lookup call as for P2, with the P1 text.
                DictionaryEntry deRet = wFrm.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtP1.Text,"");

                if (deRet.Key == null || deRet.Value == null)
                {
                    return;
                }
                else
                {
                    // The returned key becomes the ID and the returned value the display name, in
                    // the same order as for P2.
                    txtP1ID.Text = deRet.Key.ToString();
                    txtP1.Text = deRet.Value.ToString();
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion


        #region 심방자3이 바뀌면 심방자3ID를 다시 지정해준다.
        /// <summary>
        /// Same rule for P5: an empty name empties txtP5ID.
        /// </summary>
        private void txtP5_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // 내용이 없으면 ID를 초기화 시킨다.
                if (txtP5.Text.Equals(""))
                    txtP5ID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        // txtP5 Leave Event Handler

        private void txtP5_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty P5 name clears its ID and skips the lookup.
                if (txtP5.Text.Length == 0)
                {
                    txtP5ID.Text = string.Empty;
                    return;
                }

                DimodeChurch.Forms.공통.동명이인선택 wFrm = new DimodeChurch.Forms.공통.동명이인선택();

                // Same lookup call with the P5 text. A null result leaves P5ID empty, which is
                // saved as 0.
                DictionaryEntry deRet = wFrm.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtP5.Text,"");

                if (deRet.Key == null || deRet.Value == null)
                {
                    return;
                }
                else
                {
                    txtP5ID.Text = deRet.Key.ToString();
                    txtP5.Text = deRet.Value.ToString();
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #endregion

        // 권한(버튼)
        private void SetPermcode()
        {
            // Starts with all four buttons hidden. Admins get all four. IS_VISIT users get the
            // NEW, MODIFY, DELETE and SEARCH flags of the first GROUPMENUPROGRAM row for their
            // group, subsystem 1 and program SearchVisit, each converted by Code.GetBoolByStar.
            // With no row, or without IS_VISIT, all four stay hidden.
            try
            {
                // Hiding first means a failure further down leaves the buttons hidden rather than
                // in their previous state.
                btnSearch.Visible = false;
                btnVisitNew.Visible = false;
                btnVisitModify.Visible = false;
                btnVisitDelete.Visible = false;

                if (Login.IS_ADMIN)
                {
                    btnVisitNew.Visible = true;
                    btnVisitModify.Visible = true;
                    btnVisitDelete.Visible = true;
                    btnSearch.Visible = true;
                }
                else
                {
                    if (Login.IS_VISIT)
                    {
                        StringBuilder strSecQuery = new StringBuilder();

                        // An empty GROUPNO is treated as group 0. Otherwise GROUPNO goes through
                        // Convert.ToInt32, and a non-numeric value throws into the catch with the
                        // buttons still hidden.
                        if (Login.GROUPNO.Equals(""))
                        {
                            strSecQuery.AppendLine(" SELECT * ");
                            strSecQuery.AppendLine(" FROM "+TblNm.GROUPMENUPROGRAM+"");
                            strSecQuery.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = 1 AND PROGRAMID = 'SearchVisit' ");
                        }
                        else
                        {
                            strSecQuery.AppendLine(" SELECT * ");
                            strSecQuery.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM + "");
                            strSecQuery.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Login.GROUPNO) + "");
                            strSecQuery.AppendLine(" AND SUBSYSTEMNO = 1 ");
                            strSecQuery.AppendLine(" AND PROGRAMID = 'SearchVisit' ");
                        }

                        DataSet dsSec = DataAccess.GetDataSet(strSecQuery.ToString());

                        // Only the first returned row is read when several match.
                        if (dsSec.Tables[0].Rows.Count > 0)
                        {
                            btnVisitNew.Visible = Code.GetBoolByStar(dsSec.Tables[0].Rows[0]["NEW"].ToString());
                            btnVisitModify.Visible = Code.GetBoolByStar(dsSec.Tables[0].Rows[0]["MODIFY"].ToString());
                            btnVisitDelete.Visible = Code.GetBoolByStar(dsSec.Tables[0].Rows[0]["DELETE"].ToString());
                            btnSearch.Visible = Code.GetBoolByStar(dsSec.Tables[0].Rows[0]["SEARCH"].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        #region RichTextBox에 컨텍스트 메뉴 추가

        /// <summary>
        /// Gives the rich text box a three-item menu for cut, copy and paste, unless it already has
        /// a ContextMenuStrip. Each lambda captures rtb, so the items act on that box.
        /// </summary>
        private void AddContextMenu(DimodeRichTextBox rtb)
        {
            try
            {
                if (rtb.ContextMenuStrip == null)
                {
                    //ContextMenuStrip 폼에 만들기

                    ContextMenuStrip rtbContextMenu = new ContextMenuStrip();
                    // Without the image margin, the menu shows only the text items.
                    rtbContextMenu.ShowImageMargin = false; // 이미지 왼쪽의 여백 안보이기


                    //잘라내기
                    ToolStripMenuItem rtbmenuRTBCut = new ToolStripMenuItem("잘라내기");
                    rtbmenuRTBCut.Click += (sender, e) => rtb.Cut();
                    rtbContextMenu.Items.Add(rtbmenuRTBCut);



                    //복사
                    ToolStripMenuItem rtbmenuRTBCustomerSearchAdd = new ToolStripMenuItem("복사");
                    rtbmenuRTBCustomerSearchAdd.Click += (sender, e) => rtb.Copy();
                    rtbContextMenu.Items.Add(rtbmenuRTBCustomerSearchAdd);


                    //붙여넣기
                    ToolStripMenuItem rtbmenuRTBSDBCodeSearch = new ToolStripMenuItem("붙여넣기");
                    rtbmenuRTBSDBCodeSearch.Click += (sender, e) => rtb.Paste();
                    rtbContextMenu.Items.Add(rtbmenuRTBSDBCodeSearch);

                    // The menu is attached only after all three items are added.
                    rtb.ContextMenuStrip = rtbContextMenu;

                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }



        #endregion

        /// <summary>
        /// Runs only when both Win8Point1 flags in IxveNix.Win.Constants are set, the P1 name holds
        /// text and no ID has been resolved. The mouse leaving the box then sends a Tab key, which
        /// moves focus away and so raises txtP1_Leave to run the name lookup.
        /// </summary>
        private void txtP1_MouseLeave(object sender, EventArgs e)
        {
            
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                // An existing ID means the name was already resolved, so nothing is sent.
                if (!txtP1ID.Text.Trim().Equals("")) return;
                if (txtP1.Text.Trim().Equals("")) return;

                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            
        }

        /// <summary>
        /// Same Tab-on-mouse-leave rule for the P2 box, which leads to txtP2_Leave.
        /// </summary>
        private void txtP2_MouseLeave(object sender, EventArgs e)
        {
 
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                if (!txtP2ID.Text.Trim().Equals("")) return;
                if (txtP2.Text.Trim().Equals("")) return;

                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
           
        }

        /// <summary>
        /// Same Tab-on-mouse-leave rule for the P5 box, which leads to txtP5_Leave.
        /// </summary>
        private void txtP5_MouseLeave(object sender, EventArgs e)
        {
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                if (!txtP5ID.Text.Trim().Equals("")) return;
                if (txtP5.Text.Trim().Equals("")) return;

                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Requeries with the new filter, applies ApplyStyle and stores chkFamily's state. The
        /// filter index itself is written in 심방_FormClosed. During Load this also runs when
        /// GetReistryInformation sets the index.
        /// </summary>
        private void cboVisitGubun_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillHistoryVisitInfo();
                ApplyStyle();

                if (chkFamily.Checked)
                    DimodeRegistry.SetRegistryProfile("VNEW", "CHKFAMILY", "TRUE");
                else
                    DimodeRegistry.SetRegistryProfile("VNEW", "CHKFAMILY", "FALSE");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Clears the panel after a successful insert: content, place, memoCONT1, and the date and
        /// sections unless they are pinned. The visitor names and IDs and the ID and name boxes are
        /// kept for the next entry.
        /// </summary>
        private void ClearVControl()
        {
            try
            {
                txtP3.Text = string.Empty;          // 성경
                txtP4.Text = string.Empty;          // 찬송
                txtFOLLOW.Text = string.Empty;      // FOLLOW
                memoCONT.Text = string.Empty;       // 내용
                memoCONT1.Text = string.Empty;      // 내용1
                if (!chkDay.Checked) timeDAY.timeDateValue = string.Empty;         // 날짜               
                if (!chkSEC.Checked)
                {
                    cboSec.SelectedIndex = -1;      // Sec
                    // Text is blanked as well as the index, because a typed section that is not in
                    // the list would otherwise stay visible.
                    cboSec.Text = string.Empty;
                    cboSec1.SelectedIndex = -1;		// Sec1
                    cboSec1.Text = string.Empty;
                }
                txtVPlace.Text = string.Empty;

            }
            finally { }
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout, which also sets rules the code relies on. txtID and the three visitor
        /// ID boxes are disabled and read-only, so only code changes them. The radio buttons,
        /// record buttons, btnSearch, timeIODateEnd and memoCONT1 start hidden, and rdoBasic starts
        /// checked. The grid is read-only with single full-row selection, and memoCONT takes up to
        /// 4000 characters. Load, FormClosed, the grid's CellClick, the button clicks and the
        /// visitor boxes' TextChanged, Leave and MouseLeave handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(심방));
            this.gbHistoryVisit = new DimodeGroupBox();
            this.dimodeLabel10 = new DimodeLabel();
            this.chkSEC = new DimodeCheckBox();
            this.chkDay = new DimodeCheckBox();
            this.txtVPlace = new DimodeTextBox();
            this.dimodeLabel6 = new DimodeLabel();
            this.rdoSTCA = new System.Windows.Forms.RadioButton();
            this.rdoYouth = new System.Windows.Forms.RadioButton();
            this.dimodeLabel4 = new DimodeLabel();
            this.btnRecordEnd = new DimodeButton();
            this.timeIODateEnd = new DimodeDateTimePicker();
            this.comboILEVEL = new DimodeComboBox();
            this.memoCONT1 = new DimodeRichTextBox();
            this.btnSearch = new DimodeButton();
            this.btnRecordFirst = new DimodeButton();
            this.btnRecordPrev = new DimodeButton();
            this.rdoGu = new System.Windows.Forms.RadioButton();
            this.txtP5ID = new DimodeTextBox();
            this.btnRecordFwd = new DimodeButton();
            this.txtP5 = new DimodeTextBox();
            this.rdoBasic = new System.Windows.Forms.RadioButton();
            this.dimodeLabel2 = new DimodeLabel();
            this.txtP1ID = new DimodeTextBox();
            this.txtP1 = new DimodeTextBox();
            this.txtP2ID = new DimodeTextBox();
            this.txtP2 = new DimodeTextBox();
            this.timeDAY = new DimodeTimePicker();
            this.dimodeLabel1 = new DimodeLabel();
            this.txtID = new DimodeTextBox();
            this.txtName = new DimodeTextBox();
            this.chkFamily = new DimodeCheckBox();
            this.dimodeLabel7 = new DimodeLabel();
            this.dimodeLabel16 = new DimodeLabel();
            this.memoCONT = new DimodeRichTextBox();
            this.txtFOLLOW = new DimodeTextBox();
            this.txtP4 = new DimodeTextBox();
            this.dimodeLabel15 = new DimodeLabel();
            this.txtP3 = new DimodeTextBox();
            this.cboSec1 = new DimodeComboBox();
            this.cboSec = new DimodeComboBox();
            this.dimodeLabel14 = new DimodeLabel();
            this.dimodeLabel11 = new DimodeLabel();
            this.dimodeLabel3 = new DimodeLabel();
            this.dimodeLabel17 = new DimodeLabel();
            this.cboVisitGubun = new DimodeComboBox();
            this.DvHistoryVisit = new DimodeDataGridView();
            this.dimodeLabel5 = new DimodeLabel();
            this.btnVisitNew = new DimodeFlatButton();
            this.btnVisitModify = new DimodeFlatButton();
            this.btnVisitDelete = new DimodeFlatButton();
            this.btnVisitClear = new DimodeFlatButton();
            this.btnClose = new DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.gbHistoryVisit.SuspendLayout();
            ((ISupportInitialize)(this.DvHistoryVisit)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnVisitClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnVisitDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnVisitModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnVisitNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvHistoryVisit);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboVisitGubun);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbHistoryVisit);
            this.dimodeGroupBoxFill1.Padding = new Padding(0);
            this.dimodeGroupBoxFill1.Size = new Size(1124, 813);
            this.dimodeGroupBoxFill1.TabStop = false;
            // 
            // gbHistoryVisit
            // 
            this.gbHistoryVisit.BackgroundColor = Color.White;
            this.gbHistoryVisit.BackgroundGradientColor = Color.White;
            this.gbHistoryVisit.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbHistoryVisit.BorderColor = Color.Gray;
            this.gbHistoryVisit.BorderThickness = 1F;
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel10);
            this.gbHistoryVisit.Controls.Add(this.chkSEC);
            this.gbHistoryVisit.Controls.Add(this.chkDay);
            this.gbHistoryVisit.Controls.Add(this.txtVPlace);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel6);
            this.gbHistoryVisit.Controls.Add(this.rdoSTCA);
            this.gbHistoryVisit.Controls.Add(this.rdoYouth);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel4);
            this.gbHistoryVisit.Controls.Add(this.btnRecordEnd);
            this.gbHistoryVisit.Controls.Add(this.timeIODateEnd);
            this.gbHistoryVisit.Controls.Add(this.comboILEVEL);
            this.gbHistoryVisit.Controls.Add(this.memoCONT1);
            this.gbHistoryVisit.Controls.Add(this.btnSearch);
            this.gbHistoryVisit.Controls.Add(this.btnRecordFirst);
            this.gbHistoryVisit.Controls.Add(this.btnRecordPrev);
            this.gbHistoryVisit.Controls.Add(this.rdoGu);
            this.gbHistoryVisit.Controls.Add(this.txtP5ID);
            this.gbHistoryVisit.Controls.Add(this.btnRecordFwd);
            this.gbHistoryVisit.Controls.Add(this.txtP5);
            this.gbHistoryVisit.Controls.Add(this.rdoBasic);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel2);
            this.gbHistoryVisit.Controls.Add(this.txtP1ID);
            this.gbHistoryVisit.Controls.Add(this.txtP1);
            this.gbHistoryVisit.Controls.Add(this.txtP2ID);
            this.gbHistoryVisit.Controls.Add(this.txtP2);
            this.gbHistoryVisit.Controls.Add(this.timeDAY);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel1);
            this.gbHistoryVisit.Controls.Add(this.txtID);
            this.gbHistoryVisit.Controls.Add(this.txtName);
            this.gbHistoryVisit.Controls.Add(this.chkFamily);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel7);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel16);
            this.gbHistoryVisit.Controls.Add(this.memoCONT);
            this.gbHistoryVisit.Controls.Add(this.txtFOLLOW);
            this.gbHistoryVisit.Controls.Add(this.txtP4);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel15);
            this.gbHistoryVisit.Controls.Add(this.txtP3);
            this.gbHistoryVisit.Controls.Add(this.cboSec1);
            this.gbHistoryVisit.Controls.Add(this.cboSec);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel14);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel11);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel3);
            this.gbHistoryVisit.Controls.Add(this.dimodeLabel17);
            this.gbHistoryVisit.CustomGroupBoxColor = Color.White;
            this.gbHistoryVisit.GroupImage = null;
            this.gbHistoryVisit.GroupTitle = "";
            this.gbHistoryVisit.Location = new Point(12, 12);
            this.gbHistoryVisit.Name = "gbHistoryVisit";
            this.gbHistoryVisit.Padding = new Padding(2);
            this.gbHistoryVisit.PaintGroupBox = false;
            this.gbHistoryVisit.RoundCorners = 3;
            this.gbHistoryVisit.ShadowColor = Color.Transparent;
            this.gbHistoryVisit.ShadowControl = true;
            this.gbHistoryVisit.ShadowThickness = 4;
            this.gbHistoryVisit.Size = new Size(752, 301);
            this.gbHistoryVisit.TabIndex = 106;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel10.Location = new Point(360, 130);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new Size(29, 12);
            this.dimodeLabel10.TabIndex = 16;
            this.dimodeLabel10.Text = "등급";
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // chkSEC
            // 
            this.chkSEC.AutoSize = true;
            this.chkSEC.BackColor = Color.Transparent;
            this.chkSEC.CheckedByStar = "";
            this.chkSEC.CheckedByYN = "N";
            this.chkSEC.Location = new Point(288, 58);
            this.chkSEC.Name = "chkSEC";
            this.chkSEC.Size = new Size(15, 14);
            this.chkSEC.TabIndex = 268;
            this.chkSEC.TabStop = false;
            this.chkSEC.UseVisualStyleBackColor = true;
            // 
            // chkDay
            // 
            this.chkDay.AutoSize = true;
            this.chkDay.BackColor = Color.Transparent;
            this.chkDay.CheckedByStar = "";
            this.chkDay.CheckedByYN = "N";
            this.chkDay.Location = new Point(165, 32);
            this.chkDay.Name = "chkDay";
            this.chkDay.Size = new Size(15, 14);
            this.chkDay.TabIndex = 267;
            this.chkDay.TabStop = false;
            this.chkDay.UseVisualStyleBackColor = true;
            // 
            // txtVPlace
            // 
            this.txtVPlace.BackColor = SystemColors.Window;
            this.txtVPlace.BorderStyle = BorderStyle.FixedSingle;
            this.txtVPlace.Location = new Point(350, 30);
            this.txtVPlace.MaxLength = 30;
            this.txtVPlace.Name = "txtVPlace";
            this.txtVPlace.Size = new Size(145, 21);
            this.txtVPlace.TabIndex = 3;
            this.txtVPlace.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel6.Location = new Point(303, 34);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new Size(29, 12);
            this.dimodeLabel6.TabIndex = 266;
            this.dimodeLabel6.Text = "장소";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // rdoSTCA
            // 
            this.rdoSTCA.AutoSize = true;
            this.rdoSTCA.Location = new Point(351, 269);
            this.rdoSTCA.Name = "rdoSTCA";
            this.rdoSTCA.Size = new Size(95, 16);
            this.rdoSTCA.TabIndex = 19;
            this.rdoSTCA.Text = "교회학교심방";
            this.rdoSTCA.UseVisualStyleBackColor = true;
            this.rdoSTCA.Visible = false;
            // 
            // rdoYouth
            // 
            this.rdoYouth.AutoSize = true;
            this.rdoYouth.Location = new Point(273, 269);
            this.rdoYouth.Name = "rdoYouth";
            this.rdoYouth.Size = new Size(71, 16);
            this.rdoYouth.TabIndex = 18;
            this.rdoYouth.Text = "청년심방";
            this.rdoYouth.UseVisualStyleBackColor = true;
            this.rdoYouth.Visible = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel4.Location = new Point(35, 105);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new Size(53, 12);
            this.dimodeLabel4.TabIndex = 75;
            this.dimodeLabel4.Text = "성경말씀";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // btnRecordEnd
            // 
            this.btnRecordEnd.ButtonType = DimodeButton.BtnType.Normal;
            this.btnRecordEnd.Font = new Font("굴림", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnRecordEnd.Location = new Point(874, 206);
            this.btnRecordEnd.MessageBoxType = DimodeButton.MsgType.None;
            this.btnRecordEnd.Name = "btnRecordEnd";
            this.btnRecordEnd.Size = new Size(30, 20);
            this.btnRecordEnd.TabIndex = 111;
            this.btnRecordEnd.TabStop = false;
            this.btnRecordEnd.Text = ">|";
            this.btnRecordEnd.Visible = false;
            this.btnRecordEnd.Click += new EventHandler(this.btnRecordEnd_Click);
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy'-'MM'-'dd";
            this.timeIODateEnd.Format = DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new Point(769, 225);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new Size(88, 21);
            this.timeIODateEnd.TabIndex = 112;
            this.timeIODateEnd.TabStop = false;
            this.timeIODateEnd.Value = "2007-12-03";
            this.timeIODateEnd.Visible = false;
            // 
            // comboILEVEL
            // 
            this.comboILEVEL.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboILEVEL.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboILEVEL.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboILEVEL.FormattingEnabled = true;
            this.comboILEVEL.Location = new Point(395, 122);
            this.comboILEVEL.Name = "comboILEVEL";
            this.comboILEVEL.Size = new Size(68, 20);
            this.comboILEVEL.TabIndex = 113;
            this.comboILEVEL.TabStop = false;
            // 
            // memoCONT1
            // 
            this.memoCONT1.Location = new Point(755, 229);
            this.memoCONT1.MaxLength = 256;
            this.memoCONT1.Name = "memoCONT1";
            this.memoCONT1.Size = new Size(61, 16);
            this.memoCONT1.TabIndex = 114;
            this.memoCONT1.TabStop = false;
            this.memoCONT1.Text = "";
            this.memoCONT1.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonType = DimodeButton.BtnType.Search;
            this.btnSearch.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.Location = new Point(778, 262);
            this.btnSearch.MessageBoxType = DimodeButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(75, 23);
            this.btnSearch.TabIndex = 115;
            this.btnSearch.TabStop = false;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.Visible = false;
            // 
            // btnRecordFirst
            // 
            this.btnRecordFirst.ButtonType = DimodeButton.BtnType.Normal;
            this.btnRecordFirst.Font = new Font("굴림", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnRecordFirst.Location = new Point(778, 188);
            this.btnRecordFirst.MessageBoxType = DimodeButton.MsgType.None;
            this.btnRecordFirst.Name = "btnRecordFirst";
            this.btnRecordFirst.Size = new Size(30, 20);
            this.btnRecordFirst.TabIndex = 108;
            this.btnRecordFirst.TabStop = false;
            this.btnRecordFirst.Text = "|<";
            this.btnRecordFirst.Visible = false;
            this.btnRecordFirst.Click += new EventHandler(this.btnRecordFirst_Click);
            // 
            // btnRecordPrev
            // 
            this.btnRecordPrev.ButtonType = DimodeButton.BtnType.Normal;
            this.btnRecordPrev.Font = new Font("굴림", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnRecordPrev.Location = new Point(808, 188);
            this.btnRecordPrev.MessageBoxType = DimodeButton.MsgType.None;
            this.btnRecordPrev.Name = "btnRecordPrev";
            this.btnRecordPrev.Size = new Size(30, 20);
            this.btnRecordPrev.TabIndex = 109;
            this.btnRecordPrev.TabStop = false;
            this.btnRecordPrev.Text = "<";
            this.btnRecordPrev.Visible = false;
            this.btnRecordPrev.Click += new EventHandler(this.btnRecordPrev_Click);
            // 
            // rdoGu
            // 
            this.rdoGu.AutoSize = true;
            this.rdoGu.Location = new Point(181, 269);
            this.rdoGu.Name = "rdoGu";
            this.rdoGu.Size = new Size(71, 16);
            this.rdoGu.TabIndex = 17;
            this.rdoGu.Text = "구역심방";
            this.rdoGu.UseVisualStyleBackColor = true;
            this.rdoGu.Visible = false;
            // 
            // txtP5ID
            // 
            this.txtP5ID.BackColor = Color.Gainsboro;
            this.txtP5ID.BorderStyle = BorderStyle.FixedSingle;
            this.txtP5ID.Enabled = false;
            this.txtP5ID.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtP5ID.Location = new Point(574, 77);
            this.txtP5ID.Name = "txtP5ID";
            this.txtP5ID.ReadOnly = true;
            this.txtP5ID.Size = new Size(56, 21);
            this.txtP5ID.TabIndex = 11;
            this.txtP5ID.TabStop = false;
            this.txtP5ID.TextBoxType = DimodeTextBox.TxtBoxType.Numeric;
            // 
            // btnRecordFwd
            // 
            this.btnRecordFwd.ButtonType = DimodeButton.BtnType.Normal;
            this.btnRecordFwd.Font = new Font("굴림", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.btnRecordFwd.Location = new Point(838, 188);
            this.btnRecordFwd.MessageBoxType = DimodeButton.MsgType.None;
            this.btnRecordFwd.Name = "btnRecordFwd";
            this.btnRecordFwd.Size = new Size(30, 20);
            this.btnRecordFwd.TabIndex = 110;
            this.btnRecordFwd.TabStop = false;
            this.btnRecordFwd.Text = ">";
            this.btnRecordFwd.Visible = false;
            this.btnRecordFwd.Click += new EventHandler(this.btnRecordFwd_Click);
            // 
            // txtP5
            // 
            this.txtP5.BackColor = SystemColors.InactiveBorder;
            this.txtP5.BorderStyle = BorderStyle.FixedSingle;
            this.txtP5.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtP5.Location = new Point(631, 77);
            this.txtP5.MaxLength = 20;
            this.txtP5.Name = "txtP5";
            this.txtP5.Size = new Size(87, 21);
            this.txtP5.TabIndex = 10;
            this.txtP5.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            this.txtP5.TextChanged += new EventHandler(this.txtP5_TextChanged);
            this.txtP5.Leave += new EventHandler(this.txtP5_Leave);
            this.txtP5.MouseLeave += new EventHandler(this.txtP5_MouseLeave);
            // 
            // rdoBasic
            // 
            this.rdoBasic.AutoSize = true;
            this.rdoBasic.Checked = true;
            this.rdoBasic.Location = new Point(93, 269);
            this.rdoBasic.Name = "rdoBasic";
            this.rdoBasic.Size = new Size(71, 16);
            this.rdoBasic.TabIndex = 16;
            this.rdoBasic.TabStop = true;
            this.rdoBasic.Text = "기본심방";
            this.rdoBasic.UseVisualStyleBackColor = true;
            this.rdoBasic.Visible = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel2.Location = new Point(522, 81);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new Size(47, 12);
            this.dimodeLabel2.TabIndex = 74;
            this.dimodeLabel2.Text = "심방자3";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtP1ID
            // 
            this.txtP1ID.BackColor = Color.Gainsboro;
            this.txtP1ID.BorderStyle = BorderStyle.FixedSingle;
            this.txtP1ID.Enabled = false;
            this.txtP1ID.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtP1ID.Location = new Point(93, 77);
            this.txtP1ID.Name = "txtP1ID";
            this.txtP1ID.ReadOnly = true;
            this.txtP1ID.Size = new Size(56, 21);
            this.txtP1ID.TabIndex = 7;
            this.txtP1ID.TabStop = false;
            this.txtP1ID.TextBoxType = DimodeTextBox.TxtBoxType.Numeric;
            // 
            // txtP1
            // 
            this.txtP1.BackColor = SystemColors.InactiveBorder;
            this.txtP1.BorderStyle = BorderStyle.FixedSingle;
            this.txtP1.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtP1.Location = new Point(150, 77);
            this.txtP1.MaxLength = 20;
            this.txtP1.Name = "txtP1";
            this.txtP1.Size = new Size(87, 21);
            this.txtP1.TabIndex = 6;
            this.txtP1.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            this.txtP1.TextChanged += new EventHandler(this.txtP1_TextChanged);
            this.txtP1.Leave += new EventHandler(this.txtP1_Leave);
            this.txtP1.MouseLeave += new EventHandler(this.txtP1_MouseLeave);
            // 
            // txtP2ID
            // 
            this.txtP2ID.BackColor = Color.Gainsboro;
            this.txtP2ID.BorderStyle = BorderStyle.FixedSingle;
            this.txtP2ID.Enabled = false;
            this.txtP2ID.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtP2ID.Location = new Point(351, 77);
            this.txtP2ID.Name = "txtP2ID";
            this.txtP2ID.ReadOnly = true;
            this.txtP2ID.Size = new Size(56, 21);
            this.txtP2ID.TabIndex = 9;
            this.txtP2ID.TabStop = false;
            this.txtP2ID.TextBoxType = DimodeTextBox.TxtBoxType.Numeric;
            // 
            // txtP2
            // 
            this.txtP2.BackColor = SystemColors.InactiveBorder;
            this.txtP2.BorderStyle = BorderStyle.FixedSingle;
            this.txtP2.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtP2.Location = new Point(408, 77);
            this.txtP2.MaxLength = 20;
            this.txtP2.Name = "txtP2";
            this.txtP2.Size = new Size(87, 21);
            this.txtP2.TabIndex = 8;
            this.txtP2.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            this.txtP2.TextChanged += new EventHandler(this.txtP2_TextChanged);
            this.txtP2.Leave += new EventHandler(this.txtP2_Leave);
            this.txtP2.MouseLeave += new EventHandler(this.txtP2_MouseLeave);
            // 
            // timeDAY
            // 
            this.timeDAY.BackColor = Color.Transparent;
            this.timeDAY.Location = new Point(93, 30);
            this.timeDAY.Name = "timeDAY";
            this.timeDAY.Size = new Size(70, 21);
            this.timeDAY.TabIndex = 2;
            this.timeDAY.timeDateValue = "";
            this.timeDAY.userEventHandler_DateChanged += new EventHandler(this.timeDAY_userEventHandler_DateChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel1.Location = new Point(59, 11);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new Size(29, 12);
            this.dimodeLabel1.TabIndex = 73;
            this.dimodeLabel1.Text = "이름";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // txtID
            // 
            this.txtID.BackColor = Color.Gainsboro;
            this.txtID.BorderStyle = BorderStyle.FixedSingle;
            this.txtID.Enabled = false;
            this.txtID.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtID.Location = new Point(93, 5);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new Size(56, 21);
            this.txtID.TabIndex = 1;
            this.txtID.TabStop = false;
            this.txtID.TextBoxType = DimodeTextBox.TxtBoxType.Numeric;
            // 
            // txtName
            // 
            this.txtName.BackColor = SystemColors.Window;
            this.txtName.BorderStyle = BorderStyle.FixedSingle;
            this.txtName.Enabled = false;
            this.txtName.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new Point(150, 5);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(87, 21);
            this.txtName.TabIndex = 0;
            this.txtName.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // chkFamily
            // 
            this.chkFamily.AutoSize = true;
            this.chkFamily.BackColor = Color.Transparent;
            this.chkFamily.CheckedByStar = "";
            this.chkFamily.CheckedByYN = "N";
            this.chkFamily.Location = new Point(243, 7);
            this.chkFamily.Name = "chkFamily";
            this.chkFamily.Size = new Size(72, 16);
            this.chkFamily.TabIndex = 20;
            this.chkFamily.TabStop = false;
            this.chkFamily.Text = "가족포함";
            this.chkFamily.UseVisualStyleBackColor = true;
            this.chkFamily.CheckedChanged += new EventHandler(this.chkFamily_CheckedChanged);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel7.Location = new Point(59, 34);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new Size(29, 12);
            this.dimodeLabel7.TabIndex = 29;
            this.dimodeLabel7.Text = "날짜";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = Color.Transparent;
            this.dimodeLabel16.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel16.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel16.Location = new Point(59, 154);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new Size(29, 12);
            this.dimodeLabel16.TabIndex = 25;
            this.dimodeLabel16.Text = "내역";
            this.dimodeLabel16.UseCustomBorder = false;
            // 
            // memoCONT
            // 
            this.memoCONT.DetectUrls = false;
            this.memoCONT.Location = new Point(93, 149);
            this.memoCONT.MaxLength = 4000;
            this.memoCONT.Name = "memoCONT";
            this.memoCONT.Size = new Size(465, 114);
            this.memoCONT.TabIndex = 15;
            this.memoCONT.Text = "";
            this.memoCONT.Enter += new EventHandler(this.memoCONT_Enter);
            this.memoCONT.KeyDown += new KeyEventHandler(this.memoCONT_KeyDown);
            // 
            // txtFOLLOW
            // 
            this.txtFOLLOW.BackColor = SystemColors.Window;
            this.txtFOLLOW.BorderStyle = BorderStyle.FixedSingle;
            this.txtFOLLOW.Location = new Point(93, 125);
            this.txtFOLLOW.MaxLength = 100;
            this.txtFOLLOW.Name = "txtFOLLOW";
            this.txtFOLLOW.Size = new Size(252, 21);
            this.txtFOLLOW.TabIndex = 14;
            this.txtFOLLOW.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtP4
            // 
            this.txtP4.BackColor = SystemColors.Window;
            this.txtP4.BorderStyle = BorderStyle.FixedSingle;
            this.txtP4.Location = new Point(244, 102);
            this.txtP4.MaxLength = 30;
            this.txtP4.Name = "txtP4";
            this.txtP4.Size = new Size(100, 21);
            this.txtP4.TabIndex = 13;
            this.txtP4.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = Color.Transparent;
            this.dimodeLabel15.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel15.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel15.Location = new Point(195, 105);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new Size(41, 12);
            this.dimodeLabel15.TabIndex = 20;
            this.dimodeLabel15.Text = "찬송가";
            this.dimodeLabel15.UseCustomBorder = false;
            // 
            // txtP3
            // 
            this.txtP3.BackColor = SystemColors.Window;
            this.txtP3.BorderStyle = BorderStyle.FixedSingle;
            this.txtP3.Location = new Point(93, 102);
            this.txtP3.MaxLength = 30;
            this.txtP3.Name = "txtP3";
            this.txtP3.Size = new Size(80, 21);
            this.txtP3.TabIndex = 12;
            this.txtP3.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // cboSec1
            // 
            this.cboSec1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboSec1.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboSec1.FormattingEnabled = true;
            this.cboSec1.Location = new Point(181, 54);
            this.cboSec1.Name = "cboSec1";
            this.cboSec1.Size = new Size(101, 20);
            this.cboSec1.TabIndex = 5;
            // 
            // cboSec
            // 
            this.cboSec.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboSec.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboSec.FormattingEnabled = true;
            this.cboSec.Location = new Point(93, 54);
            this.cboSec.Name = "cboSec";
            this.cboSec.Size = new Size(85, 20);
            this.cboSec.TabIndex = 4;
            this.cboSec.SelectedIndexChanged += new EventHandler(this.comboSEC_SelectedIndexChanged_1);
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = Color.Transparent;
            this.dimodeLabel14.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel14.Location = new Point(39, 58);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new Size(53, 12);
            this.dimodeLabel14.TabIndex = 9;
            this.dimodeLabel14.Text = "심방구분";
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel11.Location = new Point(47, 131);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new Size(41, 12);
            this.dimodeLabel11.TabIndex = 2;
            this.dimodeLabel11.Text = "동행자";
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel3.Location = new Point(301, 81);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new Size(47, 12);
            this.dimodeLabel3.TabIndex = 0;
            this.dimodeLabel3.Text = "심방자2";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel17.Location = new Point(41, 81);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new Size(47, 12);
            this.dimodeLabel17.TabIndex = 0;
            this.dimodeLabel17.Text = "심방자1";
            this.dimodeLabel17.UseCustomBorder = false;
            // 
            // cboVisitGubun
            // 
            this.cboVisitGubun.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboVisitGubun.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboVisitGubun.BackColor = Color.Khaki;
            this.cboVisitGubun.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVisitGubun.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.cboVisitGubun.FormattingEnabled = true;
            this.cboVisitGubun.Location = new Point(769, 200);
            this.cboVisitGubun.MaxDropDownItems = 100;
            this.cboVisitGubun.Name = "cboVisitGubun";
            this.cboVisitGubun.Size = new Size(83, 20);
            this.cboVisitGubun.TabIndex = 5;
            this.cboVisitGubun.SelectedIndexChanged += new EventHandler(this.cboVisitGubun_SelectedIndexChanged);
            // 
            // DvHistoryVisit
            // 
            this.DvHistoryVisit.AllowUserToAddRows = false;
            this.DvHistoryVisit.AllowUserToDeleteRows = false;
            this.DvHistoryVisit.AllowUserToResizeRows = false;
            this.DvHistoryVisit.BackgroundColor = Color.GhostWhite;
            this.DvHistoryVisit.BorderStyle = BorderStyle.Fixed3D;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = SystemColors.Control;
            columnHeaderStyle.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            columnHeaderStyle.ForeColor = SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.DvHistoryVisit.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.DvHistoryVisit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvHistoryVisit.ContextUse_Excel = false;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.InactiveBorder;
            defaultCellStyle.SelectionForeColor = Color.Black;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.DvHistoryVisit.DefaultCellStyle = defaultCellStyle;
            this.DvHistoryVisit.EditMode = DataGridViewEditMode.EditOnF2;
            this.DvHistoryVisit.Location = new Point(9, 312);
            this.DvHistoryVisit.Margin = new Padding(2);
            this.DvHistoryVisit.MultiSelect = false;
            this.DvHistoryVisit.Name = "DvHistoryVisit";
            this.DvHistoryVisit.ReadOnly = true;
            this.DvHistoryVisit.RowHeadersVisible = false;
            this.DvHistoryVisit.RowTemplate.Height = 30;
            this.DvHistoryVisit.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryVisit.Size = new Size(1107, 499);
            this.DvHistoryVisit.StandardTab = true;
            this.DvHistoryVisit.TabIndex = 6;
            this.DvHistoryVisit.CellClick += new DataGridViewCellEventHandler(this.DvHistoryVisit_CellClick);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel5.Location = new Point(767, 182);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new Size(53, 12);
            this.dimodeLabel5.TabIndex = 281;
            this.dimodeLabel5.Text = "보기방식";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // btnVisitNew
            // 
            this.btnVisitNew.BackColor = Color.FromArgb(7, 119, 201);
            this.btnVisitNew.ButtonType = DimodeFlatButton.BtnType.New;
            this.btnVisitNew.FlatAppearance.BorderColor = Color.FromArgb(237, 238, 242);
            this.btnVisitNew.FlatStyle = FlatStyle.Flat;
            this.btnVisitNew.Font = new Font("돋움", 9F);
            this.btnVisitNew.ForeColor = Color.Transparent;
            this.btnVisitNew.Location = new Point(767, 13);
            this.btnVisitNew.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnVisitNew.Name = "btnVisitNew";
            this.btnVisitNew.Size = new Size(85, 26);
            this.btnVisitNew.TabIndex = 0;
            this.btnVisitNew.Text = "등록(&N)";
            this.btnVisitNew.UseVisualStyleBackColor = false;
            this.btnVisitNew.Click += new EventHandler(this.btnVisitNew_Click);
            // 
            // btnVisitModify
            // 
            this.btnVisitModify.BackColor = Color.FromArgb(7, 119, 201);
            this.btnVisitModify.ButtonType = DimodeFlatButton.BtnType.Modify;
            this.btnVisitModify.FlatAppearance.BorderColor = Color.FromArgb(237, 238, 242);
            this.btnVisitModify.FlatStyle = FlatStyle.Flat;
            this.btnVisitModify.Font = new Font("돋움", 9F);
            this.btnVisitModify.ForeColor = Color.Transparent;
            this.btnVisitModify.Location = new Point(767, 45);
            this.btnVisitModify.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnVisitModify.Name = "btnVisitModify";
            this.btnVisitModify.Size = new Size(85, 26);
            this.btnVisitModify.TabIndex = 282;
            this.btnVisitModify.Text = "수정(&M)";
            this.btnVisitModify.UseVisualStyleBackColor = false;
            this.btnVisitModify.Click += new EventHandler(this.btnVisitModify_Click);
            // 
            // btnVisitDelete
            // 
            this.btnVisitDelete.BackColor = Color.FromArgb(7, 119, 201);
            this.btnVisitDelete.ButtonType = DimodeFlatButton.BtnType.Delete;
            this.btnVisitDelete.FlatAppearance.BorderColor = Color.FromArgb(237, 238, 242);
            this.btnVisitDelete.FlatStyle = FlatStyle.Flat;
            this.btnVisitDelete.Font = new Font("돋움", 9F);
            this.btnVisitDelete.ForeColor = Color.Transparent;
            this.btnVisitDelete.Location = new Point(767, 77);
            this.btnVisitDelete.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnVisitDelete.Name = "btnVisitDelete";
            this.btnVisitDelete.Size = new Size(85, 26);
            this.btnVisitDelete.TabIndex = 283;
            this.btnVisitDelete.Text = "삭제(&D)";
            this.btnVisitDelete.UseVisualStyleBackColor = false;
            this.btnVisitDelete.Click += new EventHandler(this.btnVisitDelete_Click);
            // 
            // btnVisitClear
            // 
            this.btnVisitClear.BackColor = Color.FromArgb(7, 119, 201);
            this.btnVisitClear.ButtonType = DimodeFlatButton.BtnType.Normal;
            this.btnVisitClear.FlatAppearance.BorderColor = Color.FromArgb(237, 238, 242);
            this.btnVisitClear.FlatStyle = FlatStyle.Flat;
            this.btnVisitClear.Font = new Font("돋움", 9F);
            this.btnVisitClear.ForeColor = Color.Transparent;
            this.btnVisitClear.Location = new Point(767, 109);
            this.btnVisitClear.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnVisitClear.Name = "btnVisitClear";
            this.btnVisitClear.Size = new Size(85, 26);
            this.btnVisitClear.TabIndex = 284;
            this.btnVisitClear.Text = "화면지움";
            this.btnVisitClear.UseVisualStyleBackColor = false;
            this.btnVisitClear.Click += new EventHandler(this.btnVisitClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.FromArgb(7, 119, 201);
            this.btnClose.ButtonType = DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = Color.FromArgb(237, 238, 242);
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("돋움", 9F);
            this.btnClose.ForeColor = Color.Transparent;
            this.btnClose.Location = new Point(767, 141);
            this.btnClose.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(85, 26);
            this.btnClose.TabIndex = 285;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // 심방
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.ClientSize = new Size(1124, 813);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "심방";
            this.Text = "심방내역";
            this.FormClosed += new FormClosedEventHandler(this.심방_FormClosed);
            this.Load += new EventHandler(this.심방검색_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.gbHistoryVisit.ResumeLayout(false);
            this.gbHistoryVisit.PerformLayout();
            ((ISupportInitialize)(this.DvHistoryVisit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
