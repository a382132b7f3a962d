/*
 * Moves a household head, with their own record only, into another household in the same district,
 * and writes a change-history row for the move. The constructor locks the display fields. Load
 * fills the left panel from the selected person and that person's current head. btnSearch_Click
 * fills the right panel with the target head, found by name. One of two confirm handlers then runs
 * the UPDATE and the history INSERT. They differ only in which district column they compare and
 * whether range3 is written, and a configuration value decides which button is shown. Dirty makes
 * FormClosed refresh the main result list.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text;

using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;

using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 세대합가 : DimodeBaseSDI
    {
        /// <summary>
        /// Controls are built by InitializeComponent; fields without "After" show the selected
        /// person and their current head, and the "After" fields show the target head chosen by
        /// btnSearch_Click.
        /// </summary>
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeTimePicker timeBIRTH;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeTextBox txtid;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtRelative;
        private IxveNix.Win.Controls.DimodeTextBox txtState;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeTimePicker timeCoreBirth;
        private IxveNix.Win.Controls.DimodeTextBox txtCore;
        private IxveNix.Win.Controls.DimodeTextBox txtHid;
        private IxveNix.Win.Controls.DimodeTextBox txtRange2;
        private IxveNix.Win.Controls.DimodeTextBox txtRange1;
        private IxveNix.Win.Controls.DimodeTextBox txtRange;
        private IxveNix.Win.Controls.DimodeTextBox txtCoreState;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeTextBox txtAfterState;
        private IxveNix.Win.Controls.DimodeTimePicker timeAfterBirth;
        private IxveNix.Win.Controls.DimodeTextBox txtAfterCore;
        private IxveNix.Win.Controls.DimodeTextBox txtAfterHid;
        private IxveNix.Win.Controls.DimodeTextBox txtAfterRange2;
        private IxveNix.Win.Controls.DimodeTextBox txtAfterRange1;
        private IxveNix.Win.Controls.DimodeTextBox txtAfterRange;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel13;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel14;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel15;
        private IxveNix.Win.Controls.DimodeTextBox txtAfterState1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel21;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel16;
        private IxveNix.Win.Controls.DimodeComboBox cboAfterRelative;
        private IxveNix.Win.Controls.DimodeFlatButton btnUpdate;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel18;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel20;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel19;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeTextBox txtRange3;
        private IxveNix.Win.Controls.DimodeTextBox txtAfterRange3;
        private IxveNix.Win.Controls.DimodeFlatButton btnUpdate11;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel22;
        private IxveNix.Win.Controls.DimodeTextBox txtState1;
        private DimodeTextBox txtCoreState1;
        private DimodeLabel dimodeLabel23;

        /// <summary>
        /// Must be assigned by the caller before the form loads; Load and FormClosed read the
        /// current selection, docked forms and last queries from it, and a null here throws inside
        /// their try blocks and is reported through DisplayError.
        /// </summary>
        public MDIForm _mdiForm = null;
        private System.Data.DataSet DsHistoryState = null;

        /// <summary>
        /// Set to true just before the first database write in either confirm handler, so
        /// FormClosed refreshes the result list even if a later step of the write throws.
        /// </summary>
        bool Dirty = false;

        DataGridViewCellCollection CurrentCells = null;

        /// <summary>
        /// Household head id, person id and person name of the selected person, filled in Load;
        /// _pid and _pName are also passed to DataAccess.Execute with the history insert.
        /// </summary>
        string _hid = string.Empty;
        string _pid = string.Empty;
        string _pName = string.Empty;

        /// <summary>
        /// Every field is made read-only except txtAfterCore and cboAfterRelative, so the user can
        /// only type the target head's name and pick a relation; everything else is filled by Load
        /// and btnSearch_Click.
        /// </summary>
        public 세대합가()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();

            txtid.ReadOnly = true;
            txtName.ReadOnly = true;
            // isLock and isShow are set on each date picker, so the birth dates are shown but
            // cannot be changed.
            timeBIRTH.isLock = true;
            timeBIRTH.isShow = false;
            txtState.ReadOnly = true;
            txtRelative.ReadOnly = true;
            txtRange.ReadOnly = true;
            txtRange1.ReadOnly = true;
            txtRange2.ReadOnly = true;
            txtRange3.ReadOnly = true;
            txtCore.ReadOnly = true;
            timeCoreBirth.isLock = true;
            timeCoreBirth.isShow = false;
            txtCoreState.ReadOnly = true;
            txtAfterRange.ReadOnly = true;
            txtAfterRange1.ReadOnly = true;
            txtAfterRange2.ReadOnly = true;
            txtAfterRange3.ReadOnly = true;
            txtAfterHid.ReadOnly = true;
            timeAfterBirth.isLock = true;
            timeAfterBirth.isShow = false;
            txtAfterState.ReadOnly = true;
            txtAfterState1.ReadOnly = true;

            // 교구를 표시하는 만큼 자료가 표시되게 하시오. 20201012
            if (!Constants.StDf.RANGEDEPTH.Equals("4"))
            {
                // The fourth district level is shown only when RANGEDEPTH is "4";
                // btnUpdate11_Click still writes txtAfterRange3 into range3 whether the box is
                // visible or not.
                txtRange3.Visible = false;
                txtAfterRange3.Visible = false;
            }
        }

        // 합가의 기본은 세대주합가이다.
        private void 세대합가_Load(object sender, EventArgs e)
        {
            // Any exception in loading, including a null _mdiForm or a missing "HID" cell, is
            // caught and shown through DisplayError, and the form stays open with whatever was
            // filled so far.
            try
            {
                // btnUpdate and btnUpdate11 share the same location and caption in the designer; a
                // value of "1" leaves only btnUpdate (compares RANGE), "2" leaves only btnUpdate11
                // (compares RANGE1), and any other value leaves both visible.
                if (Constants.StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    btnUpdate11.Visible = false;
                }
                if (Constants.StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    btnUpdate.Visible = false;
                }

                //합가 실행에 필요한 모든 변수 및 정보를 찾아라.
                // 검색된 성도의 필수 정보, 합가 대상의 기본정보
                // 선택이 잘못되면 이 창을 열지 않는다.
                if (_mdiForm.CurrentCellsNew == null) Close();

                // The relation list must be filled before the user can satisfy the "2.세대주와의 관계"
                // check in the confirm handlers, which reject an empty cboAfterRelative.Text.
                DefineLists.FillRelativeList(ref cboAfterRelative);

                // 작업 정보 불러오기
                _pid = "";
                // Reset so that a registry value other than 개인신상2 or 개인신상3 leaves all three empty;
                // the queries below then return no rows and the panel stays blank.
                _pName = "";
                _hid = "";

                // 상세보기가 2,3 인지 확인
                String MDIFORM = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                // An empty registry value falls back to the 개인신상2 detail view.
                if (MDIFORM.Equals(""))
                {
                    MDIFORM = "개인신상2";
                }

                // 상제보기가 2이면
                if (MDIFORM.Equals("개인신상2"))
                {
                    // 개인신상 정보를 불러오고
                    Forms.보기.개인신상2 KeyInfo = (Forms.보기.개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                    // Person id and name come from the docked detail form, while the head id comes
                    // from the HID cell of the main form's current row; both are cast from
                    // _htDockingFormsNew, so the docked form must be of the matching type.
                    _pid = KeyInfo.Getid();
                    _pName = KeyInfo.GetName();

                    _hid = _mdiForm.CurrentCellsNew["HID"].Value.ToString();
                }
                // 상세보기가 3이면
                else if (MDIFORM.Equals("개인신상3"))
                {
                    // 개인신상 정보를 불러오고
                    Forms.보기.개인신상3 KeyInfo = (Forms.보기.개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                    _pid = KeyInfo.Getid();
                    _pName = KeyInfo.GetName();

                    // Same reads as the 개인신상2 branch, only the cast type and hashtable key differ.
                    _hid = _mdiForm.CurrentCellsNew["HID"].Value.ToString();
                }

                // 화면에 선택된 자료를 다시 표시한다.
                txtid.Text = _pid;
                txtName.Text = _pName;

                System.Text.StringBuilder Current_Query = new System.Text.StringBuilder();
                // Reads the selected person's own row; ISNULL turns missing columns into empty
                // strings or 0 for HID, so the ToString calls below never see DBNull.
                Current_Query.AppendLine("SELECT ID, ISNULL(STATE, '') STATE, ISNULL(STATE1, '') STATE1, ISNULL(HID, 0) HID " +
                                        " , ISNULL(RELATIVE, '') RELATIVE  , ISNULL(BIRTH, '') BIRTH , ISNULL(CORE, '') CORE ");
                Current_Query.AppendLine("FROM " + IxveNix.Win.Constants.TblNm.P);
                // EscapeSqlText doubles single quotes before the id is placed inside the quoted
                // literal.
                Current_Query.AppendLine("WHERE ID = '" + EscapeSqlText(_pid) + "'");
                DataSet Current_ID = DataAccess.GetDataSet(Current_Query.ToString());
                // Only the first row is used; when no row matches, the left panel's person fields
                // stay empty and btnUpdate_Click later stops because txtid alone does not match an
                // empty txtHid.
                if (Current_ID.Tables[0].Rows.Count > 0)
                {
                    timeBIRTH.timeDateValue = Current_ID.Tables[0].Rows[0]["BIRTH"].ToString();
                    txtState.Text = Current_ID.Tables[0].Rows[0]["STATE"].ToString();
                    txtState1.Text = Current_ID.Tables[0].Rows[0]["STATE1"].ToString();
                    txtRelative.Text = Current_ID.Tables[0].Rows[0]["RELATIVE"].ToString();
                    // txtHid is the person's own HID column; the confirm handlers treat the person
                    // as a head only when this equals txtid and RELATIVE is 세대주.
                    txtHid.Text = Current_ID.Tables[0].Rows[0]["HID"].ToString();
                    txtCore.Text = Current_ID.Tables[0].Rows[0]["CORE"].ToString();
                }

                Current_Query = new System.Text.StringBuilder();
                Current_Query.AppendLine("SELECT ID, ISNULL(STATE, '') STATE, ISNULL(STATE1, '') STATE1, ISNULL(RANGE, '') RANGE " +
                                        " , ISNULL(RANGE1, '') RANGE1 , ISNULL(RANGE2, '') RANGE2, ISNULL(RANGE3, '') RANGE3, ISNULL(BIRTH, '') BIRTH ");
                Current_Query.AppendLine("FROM " + IxveNix.Win.Constants.TblNm.P);
                // Reads the row of the current head; "ID > 0" makes an empty or zero _hid return
                // no rows, leaving the district fields blank so the district comparison in the
                // confirm handlers will fail against any non-empty target district.
                Current_Query.AppendLine("WHERE ID = '" + EscapeSqlText(_hid) + "' AND ID > 0 ");
                DataSet Current_HID = DataAccess.GetDataSet(Current_Query.ToString());
                if (Current_HID.Tables[0].Rows.Count > 0)
                {
                    // The district fields shown and later compared come from the current head's
                    // row, not from the selected person's row.
                    txtRange.Text = Current_HID.Tables[0].Rows[0]["RANGE"].ToString();
                    txtRange1.Text = Current_HID.Tables[0].Rows[0]["RANGE1"].ToString();
                    txtRange2.Text = Current_HID.Tables[0].Rows[0]["RANGE2"].ToString();
                    txtRange3.Text = Current_HID.Tables[0].Rows[0]["RANGE3"].ToString();
                    timeCoreBirth.timeDateValue = Current_HID.Tables[0].Rows[0]["BIRTH"].ToString();
                    // txtCoreState holds the head's STATE and later becomes zunfam in the history
                    // row, while txtCoreState1 is display only.
                    txtCoreState.Text = Current_HID.Tables[0].Rows[0]["STATE"].ToString();
                    txtCoreState1.Text = Current_HID.Tables[0].Rows[0]["STATE1"].ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // 합가
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // A missing or "0" id ends silently with no message.
                if (txtid.Text.Trim().Equals("") || txtid.Text.Trim().Equals("0"))
                {
                    return;
                }

                // Compares only the first district level; for example "A" against "A" passes even
                // when RANGE1 differs, and btnUpdate11_Click compares RANGE1 instead.
                if (!txtRange.Text.Trim().Equals(txtAfterRange.Text.Trim()))
                {
                    InformationMessage("교구가 다르면 합가가 되지 않습니다. 먼저 전입전출을 하시기 바랍니다.");
                    return;
                }

                // Passes only when the person is their own head, e.g. txtid "120", txtHid "120"
                // and txtRelative "세대주"; a household member gets the message below.
                if (txtid.Text.Trim().Equals(txtHid.Text.Trim()) && txtRelative.Text.Equals("세대주"))
                {
                }
                else
                {
                    InformationMessage("세대주 이외 선택시에는 합가가 되지 않습니다.");
                    return;
                }

                // 입적하는 세대주아이디가 없을 때 
                if (txtAfterHid.Text.Equals("") || txtAfterHid.Text.Equals("0"))
                {
                    InformationMessage("변경 입적할 1.세대주선택을 해 주세요. ");
                    return;
                }

                // 세대주와의 관계가 없을 때 
                if (cboAfterRelative.Text.Equals(""))
                {
                    InformationMessage("2.세대주와의 관계를 선택해 주세요.");
                    return;
                }

                //--변경세대주를 합가시킬 때 기존세대원 본인 건만 바꿔준다. 220714

                if (txtRelative.Text.Equals("세대주") &&
                    !cboAfterRelative.Text.Equals("세대주")
                    && txtAfterRange.Text.Equals(txtRange.Text))
                {
                    // Nothing is written unless the user confirms, and Dirty stays false on
                    // cancel.
                    if (ConfirmMessage("정말 진행하시겠습니까?") != DialogResult.OK) return;

                    Dirty = true;

                    System.Text.StringBuilder Qry1 = new System.Text.StringBuilder();
                    // Only the selected person's row is changed: district levels, head id, core
                    // name and relation are copied from the right panel; RANGE3 is not written in
                    // this handler.
                    Qry1.AppendLine(" UPDATE P SET RANGE ='" + EscapeSqlText(txtAfterRange.Text) + "', RANGE1 = '" + EscapeSqlText(txtAfterRange1.Text) + "',range2 = '" + EscapeSqlText(txtAfterRange2.Text) + "'");
                    // core receives the name typed in txtAfterCore, not a value read back from the
                    // database.
                    Qry1.AppendLine(" ,hid = '" + EscapeSqlText(txtAfterHid.Text) + "',core = '" + txtAfterCore.Text.Replace("'", "''") + "',[relative] = '" + EscapeSqlText(cboAfterRelative.Text) + "'");
                    Qry1.AppendLine(" where [id] = '" + EscapeSqlText(txtid.Text) + "'");
                    // The UPDATE and the history INSERT below run as separate Execute calls, so if
                    // the INSERT throws, the UPDATE has already been applied and the catch only
                    // shows the error.
                    int aRow = DataAccess.Execute(Qry1.ToString(), "세대합가", "세대합가");

                    // Server date plus a client-side timestamp go into the audit entry together
                    // with the full UPDATE text.
                    string UpdateDate = DimodeDate.GetServerYearMonthDay10();
                    string UpdateTime = DimodeDate.GetCurrentDateTimeType5();
                    ArrayList colValue = new System.Collections.ArrayList();
                    // A single placeholder entry is passed as the column list for WriteHistory.
                    colValue.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                    DataAccess.WriteHistory("세대합가[" + Qry1.ToString() + "]", this.Name, "세대합가", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, colValue, UpdateDate, UpdateTime);

                    // 성도변동사항을 변경해준다.
                    string ChangeNo2 = 교적.새가족등록.GetNextFg_Change_id();

                    // 세대주기준으로 구분해준다.
                    string State1 = PTable.GetState1Best(txtState.Text, txtAfterHid.Text, txtAfterHid.Text);

                    // Column names and values for one P_STATE_HIS row; GetInsertClause builds the
                    // INSERT from these pairs.
                    ArrayList rowValues = new System.Collections.ArrayList();
                    rowValues.Add(new DictionaryEntry("변동전소교구번호", txtRange.Text)); // 전 소교구번호	
                    rowValues.Add(new DictionaryEntry("변동후소교구번호", txtAfterRange.Text)); // 신 소교구번호	
                    rowValues.Add(new DictionaryEntry("성도변동일", DimodeDate.GetServerYearMonthDay10())); // 변경일자	
                    // Household change type "3" and an empty member change type, so the move is
                    // recorded as a household change only.
                    rowValues.Add(new DictionaryEntry("세대변동구분", "3")); // 변경사유1	
                    rowValues.Add(new DictionaryEntry("성도변동구분", "")); // 변경사유2
                    // The change serial number comes from 새가족등록.GetNextFg_Change_id, read just
                    // before this insert.
                    rowValues.Add(new DictionaryEntry("변동일련번호", ChangeNo2));
                    rowValues.Add(new DictionaryEntry("변동성도번호", txtid.Text)); // 성도 구분번호	
                    rowValues.Add(new DictionaryEntry("변동성도이름", txtName.Text)); // 성도 이름	
                    string aTime = DimodeDate.GetServerHHMMSS().Replace(":", ""); // 표기오류가 발생해서 추가
                    // Colons are removed and the first four characters kept, e.g. "14:05:33"
                    // becomes "140533" and then "1405"; this assumes the server time is at least
                    // four characters after removal.
                    rowValues.Add(new DictionaryEntry("변경시간", aTime.Substring(0, 4))); // 변경시간	
                    rowValues.Add(new DictionaryEntry("변경자이름", Constants.Login.USERNAME)); // 변경자 이름	
                    rowValues.Add(new DictionaryEntry("hid", txtAfterHid.Text)); // 세대주 번호	
                    rowValues.Add(new DictionaryEntry("relative", cboAfterRelative.Text)); // 세대주와의 관계	
                    rowValues.Add(new DictionaryEntry("zunsaint", txtState.Text)); // 변동전 성도등급
                    // Before and after member grade are both txtState, because the move does not
                    // change the person's grade.
                    rowValues.Add(new DictionaryEntry("husaint", txtState.Text)); // 변동후 성도등급	
                    // Household grade before is the old head's STATE, while after is the target
                    // head's STATE1.
                    rowValues.Add(new DictionaryEntry("zunfam", txtCoreState.Text)); // 변동전 세대등급
                    rowValues.Add(new DictionaryEntry("hufam", txtAfterState1.Text)); // 변동후 세대등급

                    // 합가된 성도에 대한 자료추가
                    string Qry2 = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.P_STATE_HIS, rowValues);
                    // The button caption is passed as the action name, so btnUpdate and
                    // btnUpdate11 log the same text "2.합가확정".
                    aRow = DataAccess.Execute(Qry2, this.Name, ((DimodeFlatButton)sender).Text, _pid, _pName);

                    InformationMessage("합가처리를 하였습니다. ");

                    // Closing raises FormClosed, which sees Dirty and refreshes the result list.
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Errors from either database call are shown here; the form stays open and Dirty
                // may already be true.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the right panel with the target head: the typed name is resolved to one person id
        /// through the same-name chooser, then that person's row supplies the district, birth and
        /// grades.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // 세대주 검색
                // 세대주 기본 정보를 가져온다.

                if (txtAfterCore.Text.Equals(""))
                {
                    // The name is required because it is the search key; it is also written
                    // unchanged into the core column on confirm.
                    InformationMessage("세대주명을 기록해 주세요!");
                    return;
                }

                // 동명이인 검색
                Forms.공통.동명이인선택 ID_Found = new Forms.공통.동명이인선택();
                // An empty fourth argument is passed to FindPidByNameLike; a cancelled or empty
                // choice returns a DictionaryEntry with a null key or value and ends the search
                // without changing the panel.
                DictionaryEntry Found = ID_Found.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtAfterCore.Text, "");
                if (Found.Key == null || Found.Value == null) return;

                // 검색에 대한 처리
                String rval = Found.Key.ToString();
                System.Data.DataTable dtFoundInfo = PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, rval);
                // Fields are filled only when the id yields exactly one row; zero or several rows
                // leave the previous target values in place.
                if (dtFoundInfo.Rows.Count == 1)
                {
                    // txtAfterHid is the only place the target head id is set, and both confirm
                    // handlers refuse to run while it is empty or "0".
                    txtAfterHid.Text = Found.Key.ToString();
                    timeAfterBirth.timeDateValue = dtFoundInfo.Rows[0]["BIRTH"].ToString();
                    txtAfterRange.Text = dtFoundInfo.Rows[0]["RANGE"].ToString();
                    txtAfterRange1.Text = dtFoundInfo.Rows[0]["RANGE1"].ToString();
                    txtAfterRange2.Text = dtFoundInfo.Rows[0]["RANGE2"].ToString();
                    txtAfterRange3.Text = dtFoundInfo.Rows[0]["RANGE3"].ToString();
                    txtAfterState.Text = dtFoundInfo.Rows[0]["STATE"].ToString();
                    txtAfterState1.Text = dtFoundInfo.Rows[0]["STATE1"].ToString();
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

        /// <summary>
        /// Doubles every single quote for use inside a quoted SQL literal and turns null into an
        /// empty string, e.g. "O'Neil" becomes "O''Neil".
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Returns Cancel without showing the form when Cells is null; otherwise it stores the
        /// cells and shows the form modally. Load reads the selection from
        /// _mdiForm.CurrentCellsNew, not from these cells.
        /// </summary>
        public DialogResult ShowDialog(System.Windows.Forms.DataGridViewCellCollection Cells)
        {
            try
            {
                if (Cells == null) return DialogResult.Cancel;
                CurrentCells = Cells;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }

            // An exception while storing the cells is reported, and the form is still shown
            // afterwards.
            return base.ShowDialog();
        }

        // 종료시 검색리스트 갱신
        private void 세대합가_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The result list is refreshed only after a confirmed merge, so a cancelled or
                // unchanged dialog leaves the main view as it was.
                if (Dirty)
                {
                    // When MAINNEWSTATESHOW is "Y", the state counts are recomputed from the main
                    // form's last query and count query before the grid is refreshed.
                    if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                    {
                        _mdiForm.ShowResForm("검색결과");
                        ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQryFirst, _mdiForm._lastQryMainCount);
                        ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }
                    else
                    {
                        // 선택한 자료를 초기화한다.
                        _mdiForm.ShowResForm("검색결과");
                        ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here, for example a missing 검색결과 entry in _htDockingFormsNew, is shown
                // after the form has already closed.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // 합가
        private void btnUpdate11_Click(object sender, EventArgs e)
        {
            // Mirrors btnUpdate_Click but keys on the second district level and also writes
            // range3; the guards, confirmation and history steps run in the same order.
            try
            {
                if (txtid.Text.Trim().Equals("") || txtid.Text.Trim().Equals("0"))
                {
                    return;
                }

                // Compares RANGE1 only, e.g. "3" against "3" passes even when the RANGE values
                // differ.
                if (!txtRange1.Text.Trim().Equals(txtAfterRange1.Text.Trim()))
                {
                    InformationMessage("교구가 다르면 합가가 되지 않습니다. 먼저 전입전출을 하시기 바랍니다.");
                    return;
                }

                if (txtid.Text.Trim().Equals(txtHid.Text.Trim()) && txtRelative.Text.Equals("세대주"))
                {
                }
                else
                {
                    InformationMessage("세대주 이외 선택시에는 합가가 되지 않습니다.");
                    return;
                }

                // 입적하는 세대주아이디가 없을 때 
                if (txtAfterHid.Text.Equals("") || txtAfterHid.Text.Equals("0"))
                {
                    InformationMessage("변경 입적할 1.세대주선택을 해 주세요. ");
                    return;
                }

                // 세대주와의 관계가 없을 때 
                if (cboAfterRelative.Text.Equals(""))
                {
                    InformationMessage("2.세대주와의 관계를 선택해 주세요.");
                    return;
                }

                //--변경세대주를 합가시킬 때 기존세대원 본인 건만 바꿔준다. 220714

                // 선택한 객체가 세대주이고, 선택한 사람과 추가로 합가하는 사람의 관계가 세대주가 아니고
                // 추가사람의 교구와 선택한 사람의 교구가 같을 때

                if (txtRelative.Text.Equals("세대주") &&
                    !cboAfterRelative.Text.Equals("세대주")
                    && txtAfterRange1.Text.Equals(txtRange1.Text))
                {
                    if (ConfirmMessage("정말 진행하시겠습니까?") != DialogResult.OK) return;

                    Dirty = true;

                    System.Text.StringBuilder Qry1 = new System.Text.StringBuilder();
                    // Unlike btnUpdate_Click, range3 is also copied from the target head, so all
                    // four district levels follow the new household.
                    Qry1.AppendLine(" UPDATE P SET RANGE ='" + EscapeSqlText(txtAfterRange.Text) + "', RANGE1 = '" + EscapeSqlText(txtAfterRange1.Text) + "',range2 = '" + EscapeSqlText(txtAfterRange2.Text) + "',range3 = '" + EscapeSqlText(txtAfterRange3.Text) + "'");
                    Qry1.AppendLine(" ,hid = '" + EscapeSqlText(txtAfterHid.Text) + "',core = '" + txtAfterCore.Text.Replace("'", "''") + "',[relative] = '" + EscapeSqlText(cboAfterRelative.Text) + "'");
                    Qry1.AppendLine(" where [id] = '" + EscapeSqlText(txtid.Text) + "'");
                    // The UPDATE is committed on its own; a failure in the history steps below
                    // leaves it in place.
                    int aRow = DataAccess.Execute(Qry1.ToString(), "세대합가", "세대합가");

                    string UpdateDate = DimodeDate.GetServerYearMonthDay10();
                    string UpdateTime = DimodeDate.GetCurrentDateTimeType5();
                    ArrayList colValue = new System.Collections.ArrayList();
                    colValue.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                    DataAccess.WriteHistory("세대합가[" + Qry1.ToString() + "]", this.Name, "세대합가", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, colValue, UpdateDate, UpdateTime);

                    // 성도변동사항을 변경해준다.
                    string ChangeNo2 = 교적.새가족등록.GetNextFg_Change_id();

                    // 세대주기준으로 구분해준다.
                    string State1 = PTable.GetState1Best(txtState.Text, txtAfterHid.Text, txtAfterHid.Text);

                    ArrayList rowValues = new System.Collections.ArrayList();
                    // The history row records RANGE1 values here, whereas btnUpdate_Click records
                    // RANGE values in the same columns.
                    rowValues.Add(new DictionaryEntry("변동전소교구번호", txtRange1.Text)); // 전 소교구번호	
                    rowValues.Add(new DictionaryEntry("변동후소교구번호", txtAfterRange1.Text)); // 신 소교구번호	
                    rowValues.Add(new DictionaryEntry("성도변동일", DimodeDate.GetServerYearMonthDay10())); // 변경일자	
                    rowValues.Add(new DictionaryEntry("세대변동구분", "3")); // 변경사유1	
                    rowValues.Add(new DictionaryEntry("성도변동구분", "")); // 변경사유2
                    rowValues.Add(new DictionaryEntry("변동일련번호", ChangeNo2));
                    rowValues.Add(new DictionaryEntry("변동성도번호", txtid.Text)); // 성도 구분번호	
                    rowValues.Add(new DictionaryEntry("변동성도이름", txtName.Text)); // 성도 이름	
                    string aTime = DimodeDate.GetServerHHMMSS().Replace(":", ""); // 표기오류가 발생해서 추가
                    // Same four-character HHMM value as in btnUpdate_Click, e.g. "09:30:00" gives
                    // "0930".
                    rowValues.Add(new DictionaryEntry("변경시간", aTime.Substring(0, 4))); // 변경시간	
                    rowValues.Add(new DictionaryEntry("변경자이름", Constants.Login.USERNAME)); // 변경자 이름	
                    rowValues.Add(new DictionaryEntry("hid", txtAfterHid.Text)); // 세대주 번호	
                    rowValues.Add(new DictionaryEntry("relative", cboAfterRelative.Text)); // 세대주와의 관계	
                    rowValues.Add(new DictionaryEntry("zunsaint", txtState.Text)); // 변동전 성도등급
                    rowValues.Add(new DictionaryEntry("husaint", txtState.Text)); // 변동후 성도등급	
                    rowValues.Add(new DictionaryEntry("zunfam", txtCoreState.Text)); // 변동전 세대등급
                    rowValues.Add(new DictionaryEntry("hufam", txtAfterState1.Text)); // 변동후 세대등급

                    // 합가된 성도에 대한 자료추가
                    string Qry2 = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.P_STATE_HIS, rowValues);
                    // Logged under the caption of this button, which is the same text as
                    // btnUpdate's.
                    aRow = DataAccess.Execute(Qry2, this.Name, ((DimodeFlatButton)sender).Text, _pid, _pName);

                    InformationMessage("합가처리를 하였습니다. ");

                    // Closing triggers the result-list refresh in FormClosed because Dirty is now
                    // true.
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
    }
}
