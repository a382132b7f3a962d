/*
 * Runs the 세대분가 dialog, which moves one person in table P into another household or makes them
 * head of their own household. The constructor locks the display boxes, Load reads the person and
 * their current head from P, btnSearch_Click looks up the target head by the typed name, and a
 * confirm handler rewrites the person's P row and logs the change.
 * Constants.StDf.FULLGOSPELSTATISTICS decides which confirm button is visible: btnUpdate_Click
 * compares ranges on RANGE, while btnUpdate11_Click compares on RANGE1 and also writes range3. A
 * confirm that passes the prompt sets Dirty, and FormClosed then refreshes the 검색결과 docking form.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    /// <summary>
    /// 세대분가 폼
    /// </summary>
    public partial class 세대분가 : DimodeBaseSDI
    {
        #region -- 폼로드, 종료

        private DataSet DsHistoryState = null;

        /// <summary>
        /// Becomes true once a confirm handler gets past the confirmation prompt. 세대합가_FormClosed
        /// reads it to decide whether to refresh the 검색결과 grid. It is set before any branch runs,
        /// so it stays true even when no branch matches.
        /// </summary>
        private bool Dirty = false;

        /// <summary>
        /// Holds the row cells handed in through ShowDialog(DataGridViewCellCollection). Load does
        /// not read it; it takes the household id from _mdiForm.CurrentCellsNew instead.
        /// </summary>
        private DataGridViewCellCollection CurrentCells = null;

        /// <summary>
        /// Household head id, read in Load from the HID cell of _mdiForm.CurrentCellsNew. It is the
        /// ID key of the second P lookup and stays empty until Load runs.
        /// </summary>
        private string _hid = string.Empty;

        /// <summary>
        /// Person id taken in Load from the open 개인신상2 or 개인신상3 form. It is shown in txtid, used as
        /// the key of the first P lookup, and passed with every P_STATE_HIS insert.
        /// </summary>
        private string _pid = string.Empty;

        /// <summary>
        /// Person name from the same profile form. It is shown in txtName and passed beside _pid to
        /// DataAccess.Execute for the history inserts.
        /// </summary>
        private string _pName = string.Empty;

        /// <summary>
        /// 화면 초기화
        /// </summary>
        public 세대분가()
        {
            // The controls must exist before the lines below can change their read-only and
            // visibility flags.
            this.InitializeComponent();

            //- 텍스트박스 읽기전용
            this.txtid.ReadOnly=true;
            // Load fills the id and name from the profile form, so the user cannot change which
            // person is being moved.
            this.txtName.ReadOnly=true;

            //- 타임픽커 읽기전용
            this.timeBIRTH.isLock=true;
            this.timeBIRTH.isShow=false;

            //- 텍스트박스 읽기전용
            this.txtState.ReadOnly=true;
            // These boxes mirror the person's and current head's P rows, and the confirm handlers
            // only read them. txtAfterCore and cboAfterRelative are not locked here; they hold the
            // user's inputs, the target head's name and the new relation.
            this.txtRelative.ReadOnly=true;
            this.txtRange.ReadOnly=true;
            this.txtRange1.ReadOnly=true;
            this.txtRange2.ReadOnly = true;
            this.txtRange3.ReadOnly = true;
            this.txtCore.ReadOnly=true;
            //- 타임픽커 읽기전용
            this.timeCoreBirth.isLock=true;
            this.timeCoreBirth.isShow=false;

            //- 텍스트박스 읽기전용
            this.txtCoreState.ReadOnly=true;
            // Target-household boxes are filled only by btnSearch_Click, from the chosen head's P
            // row.
            this.txtAfterRange.ReadOnly=true;
            this.txtAfterRange1.ReadOnly=true;
            this.txtAfterRange2.ReadOnly = true;
            this.txtAfterRange3.ReadOnly = true;
            this.txtAfterHid.ReadOnly=true;
            //- 타임픽커 읽기전용
            this.timeAfterBirth.isLock=true;
            this.timeAfterBirth.isShow=false;

            //- 텍스트박스 읽기전용
            this.txtAfterState.ReadOnly=true;
            this.txtAfterState1.ReadOnly=true;
            // The fourth range pair is shown only when RANGEDEPTH is "4". When the boxes are
            // hidden, btnUpdate11_Click still writes txtAfterRange3 into range3.
            if (!Constants.StDf.RANGEDEPTH.Equals("4"))
            {
                this.txtRange3.Visible=false;
                this.txtAfterRange3.Visible=false;
            }
        }

        /// <summary>
        /// 메인 MDI 폼
        /// </summary>
        public MDIForm _mdiForm = null;

        /// <summary>
        /// SQL 문자열 값의 작은따옴표 처리
        /// </summary>
        /// <param name="value">값</param>
        private static string SqlText(string value)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal, and
            // turns null into an empty string. For example, O'Hara becomes O''Hara.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 폼로드
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void 세대합가_Load(object sender, EventArgs e)
        {
            try
            {
                StringBuilder disp;
                DataSet ds;
                // FULLGOSPELSTATISTICS "1" hides btnUpdate11, leaving btnUpdate and its RANGE
                // comparison. "2" hides btnUpdate, leaving btnUpdate11 and its RANGE1 comparison.
                // Any other value leaves both visible, and the designer places both at the same
                // point.
                if(Constants.StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    this.btnUpdate11.Visible=false;
                }
                if(Constants.StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    this.btnUpdate.Visible=false;
                }

                // With no current grid row there is no household to read, so the dialog asks to
                // close.
                if(_mdiForm.CurrentCellsNew== null) Close();

                // Loads the relation choices. Because the list uses DropDownList style,
                // cboAfterRelative.Text stays empty until an item is picked, and the confirm
                // handlers check for that.
                IxveNix.Win.DimodeUtils.DefineLists.FillRelativeList(ref cboAfterRelative);
                // These are cleared first, so if the profile setting names neither form, the id,
                // name and household id stay empty.
                _pid = "";
                _pName = "";
                _hid = "";

                // The registry value names which docked profile form is in use. An empty value
                // falls back to 개인신상2.
                string sForm = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                if(sForm.Equals(""))
                {
                    sForm = "개인신상2";
                }

                if(sForm.Equals("개인신상2"))
                {
                    // The cast expects _htDockingFormsNew to hold a 개인신상2 under that key. The id
                    // and name come from that form; the household id comes from the HID cell of
                    // the current grid row.
                    DimodeChurch.Forms.보기.개인신상2 form = (DimodeChurch.Forms.보기.개인신상2)(_mdiForm._htDockingFormsNew[ "개인신상2"]);
                    _pid =form.Getid();
                    _pName =form.GetName();
                    _hid = _mdiForm.CurrentCellsNew["HID"].Value.ToString();
                }
                else if(sForm.Equals("개인신상3"))
                {
                    // Same reads as the 개인신상2 case, through the 개인신상3 form.
                    DimodeChurch.Forms.보기.개인신상3 form = (DimodeChurch.Forms.보기.개인신상3)(_mdiForm._htDockingFormsNew[ "개인신상3"]);
                    _pid =form.Getid();
                    _pName =form.GetName();
                    _hid = _mdiForm.CurrentCellsNew["HID"].Value.ToString();
                }

                txtid.Text = _pid;
                txtName.Text = _pName;

                disp = new StringBuilder();
                // ISNULL keeps each column non-null, so ToString() below gives "" (or 0 for HID)
                // for missing values.
                disp.AppendLine("SELECT ID, ISNULL(STATE, '') STATE, ISNULL(STATE1, '') STATE1, ISNULL(HID, 0) HID , ISNULL(RELATIVE, '') RELATIVE  , ISNULL(BIRTH, '') BIRTH , ISNULL(CORE, '') CORE ");
                disp.AppendLine("FROM " + Constants.TblNm.P);
                // Reads the moved person's own row. Its HID fills txtHid, which the confirm guard
                // compares with txtid to detect a household head trying to split off.
                disp.AppendLine("WHERE ID = '" + SqlText(_pid) + "'");
                ds = DataAccess.GetDataSet(disp.ToString());
                // If no row comes back, the person's boxes stay empty and the confirm handlers
                // work from whatever txtid holds.
                if (ds.Tables[0].Rows.Count> 0 )
                {
                    this.timeBIRTH.timeDateValue = ds.Tables[0].Rows[0]["BIRTH"].ToString();
                    this.txtState.Text = ds.Tables[0].Rows[0]["STATE"].ToString();
                    this.txtState1.Text = ds.Tables[0].Rows[0]["STATE1"].ToString();
                    this.txtRelative.Text = ds.Tables[0].Rows[0]["RELATIVE"].ToString();
                    this.txtHid.Text = ds.Tables[0].Rows[0]["HID"].ToString();
                    this.txtCore.Text = ds.Tables[0].Rows[0]["CORE"].ToString();
                }
                
                disp = new StringBuilder();
                // The second lookup reads the current head's row, because the "before" ranges and
                // the head's birth date and states come from the head, not from the person.
                disp.AppendLine("SELECT ID, ISNULL(STATE, '') STATE, ISNULL(STATE1, '') STATE1, ISNULL(RANGE, '') RANGE  , ISNULL(RANGE1, '') RANGE1 , ISNULL(RANGE2, '') RANGE2, ISNULL(RANGE3, '') RANGE3, ISNULL(BIRTH, '') BIRTH ");
                disp.AppendLine("FROM " + Constants.TblNm.P);
                // ID > 0 means a household id of "0" can match no row, and the range boxes then
                // stay empty.
                disp.AppendLine("WHERE ID = '" + SqlText(_hid) + "' AND ID > 0 ");
                ds = DataAccess.GetDataSet(disp.ToString());
                if (ds.Tables[0].Rows.Count> 0 )
                {
                    // These become the "before" values. btnUpdate_Click compares txtRange with
                    // txtAfterRange; btnUpdate11_Click compares txtRange1 with txtAfterRange1.
                    this.txtRange.Text = ds.Tables[0].Rows[0]["RANGE"].ToString();
                    this.txtRange1.Text = ds.Tables[0].Rows[0]["RANGE1"].ToString();
                    this.txtRange2.Text = ds.Tables[0].Rows[0]["RANGE2"].ToString();
                    this.txtRange3.Text = ds.Tables[0].Rows[0]["RANGE3"].ToString();
                    this.timeCoreBirth.timeDateValue = ds.Tables[0].Rows[0]["BIRTH"].ToString();
                    this.txtCoreState.Text = ds.Tables[0].Rows[0]["STATE"].ToString();
                    this.txtCoreState1.Text = ds.Tables[0].Rows[0]["STATE1"].ToString();
                }
            }
            catch(Exception f)
            {
                // Any failure, such as a missing docking form or HID cell, is reported, and the
                // dialog keeps whatever was filled so far.
                DisplayError(Name, f.Message, f);
            }
            finally
            {
            }
        }

        #endregion

        #region -- 버튼 클릭

        /// <summary>
        /// 분가 확정
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {

                // An empty or zero id means Load found no person, so the click does nothing and
                // shows no message.
                if (txtid.Text.Trim().Equals("") || txtid.Text.Trim().Equals("0"))
                {
                    return;
                }

                // Refuses a person whose id equals their own HID and whose relation is 세대주. All
                // four branches below also require txtRelative not to be 세대주.
                if (txtid.Text.Trim().Equals(txtHid.Text.Trim()) && txtRelative.Text.Equals("세대주"))
                {
                    InformationMessage("세대주는 분가가 되지 않습니다.");
                    return;
                }

                // Only btnSearch_Click fills txtAfterHid, so this checks that step 1 (세대주선택) was
                // done.
                if (txtAfterHid.Text.Equals("") || txtAfterHid.Text.Equals("0"))
                {
                    InformationMessage("변경 입적할 1.세대주선택을 해 주세요. ");
                    return;
                }

                // Step 2 on the form: a relation must be chosen from the list.
                if (cboAfterRelative.Text.Equals(""))
                {
                    InformationMessage("2.세대주와의 관계를 선택해 주세요.");
                    return;
                }

                // Nothing is written unless the user answers OK.
                DialogResult dr = ConfirmMessage("정말 진행하시겠습니까?");

                if (dr != DialogResult.OK) return;

                // One change sequence number is drawn per confirmed run. Every P_STATE_HIS row
                // written below shares it, so the paired rows of one move carry the same 변동일련번호.
                string seq = 교적.새가족등록.GetNextFg_Change_id();

                // Set before the branches, so FormClosed refreshes even if nothing is written. The
                // four conditions below exclude each other. Combinations such as relation 세대주 with
                // a target head other than oneself match none of them.
                Dirty = true;
                StringBuilder sql = new StringBuilder();

                // 가족에서 세대주로 바뀌면서 같은 교구번호로 분가하는 경우
                // 같은 교구번호로 이동 성도 증가 감소가 없음
                if (!txtRelative.Text.Equals("세대주") && cboAfterRelative.Text.Equals("세대주") && txtid.Text.Trim().Equals(txtAfterHid.Text.Trim()) && txtAfterRange.Text.Equals(txtRange.Text))
                {
                    // Case: the person becomes head of their own household in the same range. The
                    // user searched their own name, so txtAfterHid equals txtid. Example: person
                    // 120 under head 100 in range A picks themselves, chooses 세대주, and the target
                    // range is A. Row 120 then gets hid 120 and relation 세대주. Of the four
                    // branches, only this one also rewrites [state] and [state1], both from
                    // txtState.
                    sql = new StringBuilder();
                    sql.AppendLine(" UPDATE P SET RANGE ='" + SqlText(txtAfterRange.Text) + "', RANGE1 = '" + SqlText(txtAfterRange1.Text) + "',range2 = '" + SqlText(txtAfterRange2.Text) + "'");
                    // hid and the where id are concatenated without quotes, so txtAfterHid and
                    // txtid must hold plain numbers. The text values go through SqlText.
                    sql.AppendLine(" ,hid = " + txtAfterHid.Text + ",core = '" + SqlText(txtAfterCore.Text) + "',[relative] = '" + SqlText(cboAfterRelative.Text) + "',[state] = '" + SqlText(txtState.Text) + "',[state1] = '" + SqlText(txtState.Text) + "'");
                    sql.AppendLine(" where [id] = " + txtid.Text);
                    // The last argument is an operation label; the same label is passed to
                    // WriteHistory below.
                    int ij = DataAccess.Execute(sql.ToString(), Name, "같은교구성도세대주");
                    // The server date and time stamp the general history entry written next.
                    string updDt = DimodeDate.GetServerYearMonthDay10();
                    string updTm = DimodeDate.GetCurrentDateTimeType5();
                    ArrayList htc = new ArrayList();
                    // WriteHistory receives a one-entry list; the full UPDATE text goes in its
                    // first argument.
                    htc.Add(new DictionaryEntry("-1", "없음"));
                    IxveNix.Win.DataAccess.WriteHistory("세대분가[" + sql.ToString() + "]", Name, "같은교구성도세대주", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, htc, updDt, updTm);
                    string state1 = IxveNix.Win.DimodeUtils.PTable.GetState1Best(txtState.Text, txtAfterHid.Text, txtAfterHid.Text);

                    // One P_STATE_HIS row records before and after range, with 세대변동구분 "2" and an
                    // empty 성도변동구분. The form's note says a head split within one range adds a
                    // household but no member.
                    ArrayList al = new ArrayList();
                    al.Add(new DictionaryEntry("변동전소교구번호", txtRange.Text));
                    al.Add(new DictionaryEntry("변동후소교구번호", txtAfterRange.Text));
                    al.Add(new DictionaryEntry("성도변동일", IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10()));
                    al.Add(new DictionaryEntry("세대변동구분", "2"));
                    al.Add(new DictionaryEntry("성도변동구분", ""));
                    al.Add(new DictionaryEntry("변동일련번호", seq));
                    al.Add(new DictionaryEntry("변동성도번호", txtid.Text));
                    al.Add(new DictionaryEntry("변동성도이름", txtName.Text));
                    // Colons are removed and four characters kept: "14:05:33" becomes "140533",
                    // then "1405". A string shorter than four characters makes Substring throw
                    // into the catch.
                    string sTime = IxveNix.Win.DimodeUtils.DimodeDate.GetServerHHMMSS().Replace(":", "");
                    al.Add(new DictionaryEntry("변경시간", sTime.Substring(0, 4)));
                    al.Add(new DictionaryEntry("변경자이름", IxveNix.Win.Constants.Login.USERNAME));
                    // hid and relative record the new household and relation. All four state keys
                    // take txtState in this branch.
                    al.Add(new DictionaryEntry("hid", txtAfterHid.Text));
                    al.Add(new DictionaryEntry("relative", cboAfterRelative.Text));
                    al.Add(new DictionaryEntry("zunsaint", txtState.Text));
                    al.Add(new DictionaryEntry("husaint", txtState.Text));
                    al.Add(new DictionaryEntry("zunfam", txtState.Text));
                    al.Add(new DictionaryEntry("hufam", txtState.Text));

                    // GetInsertClause builds the INSERT for P_STATE_HIS from the key/value pairs
                    // collected above.
                    string sql1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.P_STATE_HIS, al);

                    // The insert is passed the person's _pid and _pName along with the label.
                    ij = DataAccess.Execute(sql1, Name, "같은교구성도세대주", _pid, _pName);
                    InformationMessage("분가 처리를 하였습니다. ");
                    // Close ends the dialog. The remaining if blocks are still evaluated, but
                    // their conditions exclude this case.
                    Close();

                }

                // 가족으로 같은 교구번호의 다른 세대로 분가하는 경우
                // 성도 증가 감소가 없음

                if (!txtRelative.Text.Equals("세대주") && !cboAfterRelative.Text.Equals("세대주") && !txtid.Text.Trim().Equals(txtAfterHid.Text.Trim()) && txtAfterRange.Text.Equals(txtRange.Text))
                {
                    // Case: the person joins another household as a family member in the same
                    // range. Only range, hid, core and relation change, and no P_STATE_HIS row is
                    // written. The form's note says neither household nor member counts change
                    // here.
                    sql = new StringBuilder();
                    sql.AppendLine(" UPDATE P SET RANGE ='" + SqlText(txtAfterRange.Text) + "', RANGE1 = '" + SqlText(txtAfterRange1.Text) + "',range2 = '" + SqlText(txtAfterRange2.Text) + "'");
                    // core takes the target head's name as typed into txtAfterCore;
                    // btnSearch_Click does not overwrite that box.
                    sql.AppendLine(" ,hid = " + txtAfterHid.Text + ",core = '" + SqlText(txtAfterCore.Text) + "',[relative] = '" + SqlText(cboAfterRelative.Text) + "' ");
                    sql.AppendLine(" where [id] = " + txtid.Text);
                    int ij = DataAccess.Execute(sql.ToString(), Name, "같은교구성도세대주X");
                    string updDt = DimodeDate.GetServerYearMonthDay10();
                    string updTm = DimodeDate.GetCurrentDateTimeType5();
                    ArrayList htc = new ArrayList();
                    htc.Add(new DictionaryEntry("-1", "없음"));
                    // The general history log is the only record of this move.
                    IxveNix.Win.DataAccess.WriteHistory("세대분가[" + sql.ToString() + "]", Name, "같은교구성도세대주X", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, htc, updDt, updTm);
                    InformationMessage("분가 처리를 하였습니다. ");
                    Close();
                }

                // 가족으로 다른 교구번호의 세대로 분가하는 경우
                // 성도 감소 성도 증가가 발생
                if (!txtRelative.Text.Equals("세대주") && !cboAfterRelative.Text.Equals("세대주") && !txtid.Text.Trim().Equals(txtAfterHid.Text.Trim()) && !txtAfterRange.Text.Equals(txtRange.Text))
                {
                    // Case: the person joins a household in a different range as a family member.
                    // Two P_STATE_HIS rows under the same seq follow the P update.
                    sql = new StringBuilder();
                    sql.AppendLine(" UPDATE P SET RANGE ='" + SqlText(txtAfterRange.Text) + "', RANGE1 = '" + SqlText(txtAfterRange1.Text) + "',range2 = '" + SqlText(txtAfterRange2.Text) + "'");
                    sql.AppendLine(" ,hid = " + txtAfterHid.Text + ",core = '" + SqlText(txtAfterCore.Text) + "',[relative] = '" + SqlText(cboAfterRelative.Text) + "' ");
                    sql.AppendLine(" where [id] = " + txtid.Text);
                    int ij = DataAccess.Execute(sql.ToString(), Name, "타교구성도성도");
                    string updDt = DimodeDate.GetServerYearMonthDay10();
                    string updTm = DimodeDate.GetCurrentDateTimeType5();
                    ArrayList htc = new ArrayList();
                    htc.Add(new DictionaryEntry("-1", "없음"));
                    IxveNix.Win.DataAccess.WriteHistory("세대분가[" + sql.ToString() + "]", Name, "타교구성도성도", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, htc, updDt, updTm);

                    // First row: before and after are both the old range, and 성도변동구분 is "3".
                    // zunfam is the person's STATE1; hufam is the target head's STATE1 read by
                    // btnSearch_Click.
                    ArrayList al = new ArrayList();
                    al.Add(new DictionaryEntry("변동전소교구번호", txtRange.Text));
                    al.Add(new DictionaryEntry("변동후소교구번호", txtRange.Text));
                    al.Add(new DictionaryEntry("성도변동일", IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10()));
                    al.Add(new DictionaryEntry("세대변동구분", ""));
                    al.Add(new DictionaryEntry("성도변동구분", "3"));
                    al.Add(new DictionaryEntry("변동일련번호", seq));
                    al.Add(new DictionaryEntry("변동성도번호", txtid.Text));
                    al.Add(new DictionaryEntry("변동성도이름", txtName.Text));
                    string sTime = IxveNix.Win.DimodeUtils.DimodeDate.GetServerHHMMSS().Replace(":", "");
                    al.Add(new DictionaryEntry("변경시간", sTime.Substring(0, 4)));
                    al.Add(new DictionaryEntry("변경자이름", IxveNix.Win.Constants.Login.USERNAME));
                    al.Add(new DictionaryEntry("hid", txtAfterHid.Text));
                    al.Add(new DictionaryEntry("relative", cboAfterRelative.Text));
                    al.Add(new DictionaryEntry("zunsaint", txtState.Text));
                    al.Add(new DictionaryEntry("husaint", txtState.Text));
                    al.Add(new DictionaryEntry("zunfam", txtState1.Text));
                    al.Add(new DictionaryEntry("hufam", txtAfterState1.Text));

                    string sql1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.P_STATE_HIS, al);

                    ij = DataAccess.Execute(sql1, Name, "타교구성도성도", _pid, _pName);

                    // Second row: old range to new range with 성도변동구분 "2". The other fields repeat
                    // the first row.
                    al = new ArrayList();
                    al.Add(new DictionaryEntry("변동전소교구번호", txtRange.Text));
                    al.Add(new DictionaryEntry("변동후소교구번호", txtAfterRange.Text));
                    al.Add(new DictionaryEntry("성도변동일", IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10()));
                    al.Add(new DictionaryEntry("세대변동구분", ""));
                    al.Add(new DictionaryEntry("성도변동구분", "2"));
                    al.Add(new DictionaryEntry("변동일련번호", seq));
                    al.Add(new DictionaryEntry("변동성도번호", txtid.Text));
                    al.Add(new DictionaryEntry("변동성도이름", txtName.Text));
                    // The time is read again, so the two rows can differ in 변경시간 if a minute
                    // boundary passes between them.
                    sTime = IxveNix.Win.DimodeUtils.DimodeDate.GetServerHHMMSS().Replace(":", "");
                    al.Add(new DictionaryEntry("변경시간", sTime.Substring(0, 4)));
                    al.Add(new DictionaryEntry("변경자이름", IxveNix.Win.Constants.Login.USERNAME));
                    al.Add(new DictionaryEntry("hid", txtAfterHid.Text));
                    al.Add(new DictionaryEntry("relative", cboAfterRelative.Text));
                    al.Add(new DictionaryEntry("zunsaint", txtState.Text));
                    al.Add(new DictionaryEntry("husaint", txtState.Text));
                    al.Add(new DictionaryEntry("zunfam", txtState1.Text));
                    al.Add(new DictionaryEntry("hufam", txtAfterState1.Text));

                    sql1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.P_STATE_HIS, al);

                    ij = DataAccess.Execute(sql1, Name, "타교구성도성도", _pid, _pName);

                    InformationMessage("분가 처리를 하였습니다. ");
                    Close();
                }

                // 가족에서 세대주로 바뀌면서 다른 교구번호로 분가하는 경우
                // 세대 증가, 성도 감소 성도 증가가 발생
                if (!txtRelative.Text.Equals("세대주") && cboAfterRelative.Text.Equals("세대주")  && txtid.Text.Trim().Equals(txtAfterHid.Text.Trim()) && !txtAfterRange.Text.Equals(txtRange.Text))
                {
                    // Case: the person becomes head of their own household in a different range
                    // (txtAfterHid equals txtid). Unlike the same-range case, [state] and [state1]
                    // are left unchanged.
                    sql = new StringBuilder();
                    sql.AppendLine(" UPDATE P SET RANGE ='" + SqlText(txtAfterRange.Text) + "', RANGE1 = '" + SqlText(txtAfterRange1.Text) + "',range2 = '" + SqlText(txtAfterRange2.Text) + "'");
                    sql.AppendLine(" ,hid = " + txtAfterHid.Text + ",core = '" + SqlText(txtAfterCore.Text) + "',[relative] = '" + SqlText(cboAfterRelative.Text) + "' ");
                    sql.AppendLine(" where [id] = " + txtid.Text);
                    int ij = DataAccess.Execute(sql.ToString(), Name, "가족분가타교구세대주");
                    string updDt = DimodeDate.GetServerYearMonthDay10();
                    string updTm = DimodeDate.GetCurrentDateTimeType5();
                    ArrayList htc = new ArrayList();
                    htc.Add(new DictionaryEntry("-1", "없음"));
                    IxveNix.Win.DataAccess.WriteHistory("세대분가[" + sql.ToString() + "]", Name, "'가족분가타교구세대주", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, htc, updDt, updTm);

                    // First row stays in the old range with 성도변동구분 "3". hufam takes txtState, not
                    // a target head's STATE1.
                    ArrayList al = new ArrayList();
                    al.Add(new DictionaryEntry("변동전소교구번호", txtRange.Text));
                    al.Add(new DictionaryEntry("변동후소교구번호", txtRange.Text));
                    al.Add(new DictionaryEntry("성도변동일", IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10()));
                    al.Add(new DictionaryEntry("세대변동구분", ""));
                    al.Add(new DictionaryEntry("성도변동구분", "3"));
                    al.Add(new DictionaryEntry("변동일련번호", seq));
                    al.Add(new DictionaryEntry("변동성도번호", txtid.Text));
                    al.Add(new DictionaryEntry("변동성도이름", txtName.Text));
                    string sTime = IxveNix.Win.DimodeUtils.DimodeDate.GetServerHHMMSS().Replace(":", "");
                    al.Add(new DictionaryEntry("변경시간", sTime.Substring(0, 4)));
                    al.Add(new DictionaryEntry("변경자이름", IxveNix.Win.Constants.Login.USERNAME));
                    al.Add(new DictionaryEntry("hid", txtAfterHid.Text));
                    al.Add(new DictionaryEntry("relative", cboAfterRelative.Text));
                    al.Add(new DictionaryEntry("zunsaint", txtState.Text));
                    al.Add(new DictionaryEntry("husaint", txtState.Text));
                    al.Add(new DictionaryEntry("zunfam", txtState1.Text));
                    al.Add(new DictionaryEntry("hufam", txtState.Text));

                    string sql1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.P_STATE_HIS, al);

                    ij = DataAccess.Execute(sql1, Name, "가족분가타교구세대주", _pid, _pName);

                    // Second row moves from the old range to the new one. Unlike the family-member
                    // case, it carries 세대변동구분 "2" as well as 성도변동구분 "2".
                    al = new ArrayList();
                    al.Add(new DictionaryEntry("변동전소교구번호", txtRange.Text));
                    al.Add(new DictionaryEntry("변동후소교구번호", txtAfterRange.Text));
                    al.Add(new DictionaryEntry("성도변동일", IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10()));
                    al.Add(new DictionaryEntry("세대변동구분", "2"));
                    al.Add(new DictionaryEntry("성도변동구분", "2"));
                    al.Add(new DictionaryEntry("변동일련번호", seq));
                    al.Add(new DictionaryEntry("변동성도번호", txtid.Text));
                    al.Add(new DictionaryEntry("변동성도이름", txtName.Text));
                    sTime = IxveNix.Win.DimodeUtils.DimodeDate.GetServerHHMMSS().Replace(":", "");
                    al.Add(new DictionaryEntry("변경시간", sTime.Substring(0, 4)));
                    al.Add(new DictionaryEntry("변경자이름", IxveNix.Win.Constants.Login.USERNAME));
                    al.Add(new DictionaryEntry("hid", txtAfterHid.Text));
                    al.Add(new DictionaryEntry("relative", cboAfterRelative.Text));
                    al.Add(new DictionaryEntry("zunsaint", txtState.Text));
                    al.Add(new DictionaryEntry("husaint", txtState.Text));
                    al.Add(new DictionaryEntry("zunfam", txtState1.Text));
                    al.Add(new DictionaryEntry("hufam", txtState.Text));

                    sql1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.P_STATE_HIS, al);

                    ij = DataAccess.Execute(sql1, Name, "가족분가타교구세대주", _pid, _pName);

                    InformationMessage("분가 처리를 하였습니다. ");
                    Close();
                }
            }
            catch (Exception err)
            {
                // Reports the error and leaves the dialog open. Statements that ran before the
                // failure are not rolled back by this method.
                DisplayError(Name, err.Message, err);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 검색 버튼 클릭
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The target head's name must be typed into txtAfterCore first, because it is the
                // search text.
                if(txtAfterCore.Text.Equals(""))
                {
                    InformationMessage("세대주명을 기록해 주세요!");
                    return;
                }
                // 동명이인선택 resolves a typed name to one person id. FindPidByNameLike receives the
                // encryption option and key from Constants together with the name.
                DimodeChurch.Forms.공통.동명이인선택 _f = new Forms.공통.동명이인선택();

                DictionaryEntry de = _f.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, IxveNix.Win.Constants.EVNKEY, txtAfterCore.Text, "");

                // A null key or value means nothing was chosen, and the target boxes keep their
                // previous contents.
                if (de.Key == null || de.Value == null) return;

                string pid = de.Key.ToString();

                // The chosen person's P row supplies the target ranges, birth date and states.
                System.Data.DataTable DT = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, IxveNix.Win.Constants.EVNKEY, pid);

                // The boxes are filled only when exactly one row comes back; zero or several rows
                // leave them unchanged. txtAfterHid becomes the chosen id, so choosing oneself
                // makes it equal txtid, which the confirm handlers treat as becoming one's own
                // head.
                if (DT.Rows.Count.Equals(1))
                {
                    this.txtAfterHid.Text = de.Key.ToString();
                    timeAfterBirth.timeDateValue = DT.Rows[0]["BIRTH"].ToString();
                    txtAfterRange.Text = DT.Rows[0]["RANGE"].ToString();
                    txtAfterRange1.Text = DT.Rows[0]["RANGE1"].ToString();
                    txtAfterRange2.Text = DT.Rows[0]["RANGE2"].ToString();
                    txtAfterRange3.Text = DT.Rows[0]["RANGE3"].ToString();
                    txtAfterState.Text = DT.Rows[0]["STATE"].ToString();
                    txtAfterState1.Text = DT.Rows[0]["STATE1"].ToString();
                }
            }
            catch (Exception err)
            {
                // Search failures are shown, and the target boxes keep whatever they held.
                DisplayError(Name, err.Message, err);
            }
            finally
            {

            }
        }
        #endregion

        #region -- 선택된 셀 정보로 폼을 보여줌

        /// <summary>
        /// 선택된 셀 정보를 보관하고 폼을 보여줌
        /// </summary>
        /// <param name="Cells">Cells</param>
        public DialogResult ShowDialog(DataGridViewCellCollection Cells)
        {
            try
            {

                // Without cells the dialog is not shown, and Cancel is returned.
                if (Cells == null) return DialogResult.Cancel;

                // The cells are kept for the dialog's lifetime. Load reads the household from
                // _mdiForm instead.
                CurrentCells = Cells;

            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
            finally
            {
            }
            // This also runs after an exception in the try, so the dialog still opens once the
            // error is shown.
            return ShowDialog();
        }

        #endregion

        #region -- 폼이닫힐떄 이력입력 체크시 리프래쉬

        /// <summary>
        /// 폼이닫힐떄 이력입력 체크시 리프래쉬
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">FormClosedEventArgs</param>
        private void 세대합가_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Only a confirmed change, marked by Dirty, triggers the refresh. Closing without
                // confirming leaves the result grid alone.
                if (Dirty)
                {
                    // With MAINNEWSTATESHOW "Y", the counts are also recalculated from the MDI
                    // form's last queries before the grid is refreshed.
                    if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                    {
                        _mdiForm.ShowResForm("검색결과");
                        ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQryFirst, _mdiForm._lastQryMainCount);
                        ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }
                    else
                    {
                        // ShowResForm is called before 검색결과 is looked up in _htDockingFormsNew,
                        // and the cast expects that form under that key.
                        _mdiForm.ShowResForm("검색결과");
                        ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }
                }
            }
            catch (Exception err)
            {
                // A failed refresh is reported, and the form still closes.
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        #endregion

        /// <summary>
        /// Same flow as btnUpdate_Click with two differences: same or different range is decided by
        /// comparing txtRange1 with txtAfterRange1, and each UPDATE also writes range3 from
        /// txtAfterRange3. The history rows record RANGE1 values as the before and after range.
        /// Example: a target head whose RANGE1 equals the person's RANGE1 leads to a same-range
        /// branch, even when RANGE differs.
        /// </summary>
        private void btnUpdate11_Click(object sender, EventArgs e)
        {
            try
            {

                // Same guards in the same order as btnUpdate_Click: a person is loaded, a head is
                // not splitting off, a target head is chosen, a relation is chosen, then the user
                // confirms.
                if (txtid.Text.Trim().Equals("") || txtid.Text.Trim().Equals("0"))
                {
                    return;
                }

                if (txtid.Text.Trim().Equals(txtHid.Text.Trim()) && txtRelative.Text.Equals("세대주"))
                {
                    InformationMessage("세대주는 분가가 되지 않습니다.");
                    return;
                }

                if (txtAfterHid.Text.Equals("") || txtAfterHid.Text.Equals("0"))
                {
                    InformationMessage("변경 입적할 1.세대주선택을 해 주세요. ");
                    return;
                }

                if (cboAfterRelative.Text.Equals(""))
                {
                    InformationMessage("2.세대주와의 관계를 선택해 주세요.");
                    return;
                }

                DialogResult dr = ConfirmMessage("정말 진행하시겠습니까?");

                if (dr != DialogResult.OK) return;

                // One sequence number is shared by every P_STATE_HIS row of this run.
                string seq = 교적.새가족등록.GetNextFg_Change_id();

                // Set before any branch, so FormClosed refreshes the grid even if no branch
                // matches.
                Dirty = true;
                StringBuilder sql = new StringBuilder();

                // 가족에서 세대주로 바뀌면서 같은 교구번호로 분가하는 경우
                // 같은 교구번호로 이동 성도 증가 감소가 없음
                if (!txtRelative.Text.Equals("세대주") && cboAfterRelative.Text.Equals("세대주") && txtid.Text.Trim().Equals(txtAfterHid.Text.Trim()) && txtAfterRange1.Text.Equals(txtRange1.Text))
                {
                    // Case: the person becomes their own head with equal RANGE1. All four range
                    // columns are copied from the target boxes, including range3 when those boxes
                    // are hidden.
                    sql = new StringBuilder();
                    sql.AppendLine(" UPDATE P SET RANGE ='" + SqlText(txtAfterRange.Text) + "', RANGE1 = '" + SqlText(txtAfterRange1.Text) + "',range2 = '" + SqlText(txtAfterRange2.Text) + "',range3 = '" + SqlText(txtAfterRange3.Text) +  "'");
                    sql.AppendLine(" ,hid = " + txtAfterHid.Text + ",core = '" + SqlText(txtAfterCore.Text) + "',[relative] = '" + SqlText(cboAfterRelative.Text) + "',[state] = '" + SqlText(txtState.Text) + "',[state1] = '" + SqlText(txtState.Text) + "'");
                    sql.AppendLine(" where [id] = " + txtid.Text);
                    int ij = DataAccess.Execute(sql.ToString(), Name, "같은교구성도세대주");
                    string updDt = DimodeDate.GetServerYearMonthDay10();
                    string updTm = DimodeDate.GetCurrentDateTimeType5();
                    ArrayList htc = new ArrayList();
                    htc.Add(new DictionaryEntry("-1", "없음"));
                    IxveNix.Win.DataAccess.WriteHistory("세대분가[" + sql.ToString() + "]", Name, "같은교구성도세대주", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, htc, updDt, updTm);
                    string state1 = IxveNix.Win.DimodeUtils.PTable.GetState1Best(txtState.Text, txtAfterHid.Text, txtAfterHid.Text);

                    ArrayList al = new ArrayList();
                    // In this handler the before and after ranges in P_STATE_HIS are RANGE1
                    // values.
                    al.Add(new DictionaryEntry("변동전소교구번호", txtRange1.Text));
                    al.Add(new DictionaryEntry("변동후소교구번호", txtAfterRange1.Text));
                    al.Add(new DictionaryEntry("성도변동일", IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10()));
                    al.Add(new DictionaryEntry("세대변동구분", "2"));
                    al.Add(new DictionaryEntry("성도변동구분", ""));
                    al.Add(new DictionaryEntry("변동일련번호", seq));
                    al.Add(new DictionaryEntry("변동성도번호", txtid.Text));
                    al.Add(new DictionaryEntry("변동성도이름", txtName.Text));
                    string sTime = IxveNix.Win.DimodeUtils.DimodeDate.GetServerHHMMSS().Replace(":", "");
                    // Keeps hours and minutes: "09:41:07" becomes "0941".
                    al.Add(new DictionaryEntry("변경시간", sTime.Substring(0, 4)));
                    al.Add(new DictionaryEntry("변경자이름", IxveNix.Win.Constants.Login.USERNAME));
                    al.Add(new DictionaryEntry("hid", txtAfterHid.Text));
                    al.Add(new DictionaryEntry("relative", cboAfterRelative.Text));
                    al.Add(new DictionaryEntry("zunsaint", txtState.Text));
                    al.Add(new DictionaryEntry("husaint", txtState.Text));
                    al.Add(new DictionaryEntry("zunfam", txtState.Text));
                    al.Add(new DictionaryEntry("hufam", txtState.Text));

                    string sql1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.P_STATE_HIS, al);

                    ij = DataAccess.Execute(sql1, Name, "같은교구성도세대주", _pid, _pName);
                    InformationMessage("분가 처리를 하였습니다. ");
                    Close();

                }

                // 가족으로 같은 교구번호의 다른 세대로 분가하는 경우
                // 성도 증가 감소가 없음

                if (!txtRelative.Text.Equals("세대주") && !cboAfterRelative.Text.Equals("세대주") && !txtid.Text.Trim().Equals(txtAfterHid.Text.Trim()) && txtAfterRange1.Text.Equals(txtRange1.Text))
                {
                    // Case: the person joins another household as a family member with equal
                    // RANGE1. Only the P update and the general history log are written.
                    sql = new StringBuilder();
                    sql.AppendLine(" UPDATE P SET RANGE ='" + SqlText(txtAfterRange.Text) + "', RANGE1 = '" + SqlText(txtAfterRange1.Text) + "',range2 = '" + SqlText(txtAfterRange2.Text) + "',range3 = '" + SqlText(txtAfterRange3.Text) + "'");
                    sql.AppendLine(" ,hid = " + txtAfterHid.Text + ",core = '" + SqlText(txtAfterCore.Text) + "',[relative] = '" + SqlText(cboAfterRelative.Text) + "' ");
                    sql.AppendLine(" where [id] = " + txtid.Text);
                    int ij = DataAccess.Execute(sql.ToString(), Name, "같은교구성도세대주X");
                    string updDt = DimodeDate.GetServerYearMonthDay10();
                    string updTm = DimodeDate.GetCurrentDateTimeType5();
                    ArrayList htc = new ArrayList();
                    htc.Add(new DictionaryEntry("-1", "없음"));
                    IxveNix.Win.DataAccess.WriteHistory("세대분가[" + sql.ToString() + "]", Name, "같은교구성도세대주X", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, htc, updDt, updTm);
                    InformationMessage("분가 처리를 하였습니다. ");
                    Close();
                }

                // 가족으로 다른 교구번호의 세대로 분가하는 경우
                // 성도 감소 성도 증가가 발생
                if (!txtRelative.Text.Equals("세대주") && !cboAfterRelative.Text.Equals("세대주") && !txtid.Text.Trim().Equals(txtAfterHid.Text.Trim()) && !txtAfterRange1.Text.Equals(txtRange1.Text))
                {
                    // Case: a family member moves to a different RANGE1. The P row is updated,
                    // then two P_STATE_HIS rows share seq. The first keeps RANGE1 unchanged with
                    // code "3"; the second goes from old to new RANGE1 with code "2".
                    sql = new StringBuilder();
                    sql.AppendLine(" UPDATE P SET RANGE ='" + SqlText(txtAfterRange.Text) + "', RANGE1 = '" + SqlText(txtAfterRange1.Text) + "',range2 = '" + SqlText(txtAfterRange2.Text) + "',range3 = '" + SqlText(txtAfterRange3.Text) + "'");
                    sql.AppendLine(" ,hid = " + txtAfterHid.Text + ",core = '" + SqlText(txtAfterCore.Text) + "',[relative] = '" + SqlText(cboAfterRelative.Text) + "' ");
                    sql.AppendLine(" where [id] = " + txtid.Text);
                    int ij = DataAccess.Execute(sql.ToString(), Name, "타교구성도성도");
                    string updDt = DimodeDate.GetServerYearMonthDay10();
                    string updTm = DimodeDate.GetCurrentDateTimeType5();
                    ArrayList htc = new ArrayList();
                    htc.Add(new DictionaryEntry("-1", "없음"));
                    IxveNix.Win.DataAccess.WriteHistory("세대분가[" + sql.ToString() + "]", Name, "타교구성도성도", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, htc, updDt, updTm);

                    ArrayList al = new ArrayList();
                    al.Add(new DictionaryEntry("변동전소교구번호", txtRange1.Text));
                    al.Add(new DictionaryEntry("변동후소교구번호", txtRange1.Text));
                    al.Add(new DictionaryEntry("성도변동일", IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10()));
                    al.Add(new DictionaryEntry("세대변동구분", ""));
                    al.Add(new DictionaryEntry("성도변동구분", "3"));
                    al.Add(new DictionaryEntry("변동일련번호", seq));
                    al.Add(new DictionaryEntry("변동성도번호", txtid.Text));
                    al.Add(new DictionaryEntry("변동성도이름", txtName.Text));
                    string sTime = IxveNix.Win.DimodeUtils.DimodeDate.GetServerHHMMSS().Replace(":", "");
                    al.Add(new DictionaryEntry("변경시간", sTime.Substring(0, 4)));
                    al.Add(new DictionaryEntry("변경자이름", IxveNix.Win.Constants.Login.USERNAME));
                    al.Add(new DictionaryEntry("hid", txtAfterHid.Text));
                    al.Add(new DictionaryEntry("relative", cboAfterRelative.Text));
                    al.Add(new DictionaryEntry("zunsaint", txtState.Text));
                    al.Add(new DictionaryEntry("husaint", txtState.Text));
                    al.Add(new DictionaryEntry("zunfam", txtState1.Text));
                    // hufam takes the target head's STATE1, which btnSearch_Click filled.
                    al.Add(new DictionaryEntry("hufam", txtAfterState1.Text));

                    string sql1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.P_STATE_HIS, al);

                    ij = DataAccess.Execute(sql1, Name, "타교구성도성도", _pid, _pName);

                    // Second row of the pair, from the old RANGE1 to the new one.
                    al = new ArrayList();
                    al.Add(new DictionaryEntry("변동전소교구번호", txtRange1.Text));
                    al.Add(new DictionaryEntry("변동후소교구번호", txtAfterRange1.Text));
                    al.Add(new DictionaryEntry("성도변동일", IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10()));
                    al.Add(new DictionaryEntry("세대변동구분", ""));
                    al.Add(new DictionaryEntry("성도변동구분", "2"));
                    al.Add(new DictionaryEntry("변동일련번호", seq));
                    al.Add(new DictionaryEntry("변동성도번호", txtid.Text));
                    al.Add(new DictionaryEntry("변동성도이름", txtName.Text));
                    sTime = IxveNix.Win.DimodeUtils.DimodeDate.GetServerHHMMSS().Replace(":", "");
                    al.Add(new DictionaryEntry("변경시간", sTime.Substring(0, 4)));
                    al.Add(new DictionaryEntry("변경자이름", IxveNix.Win.Constants.Login.USERNAME));
                    al.Add(new DictionaryEntry("hid", txtAfterHid.Text));
                    al.Add(new DictionaryEntry("relative", cboAfterRelative.Text));
                    al.Add(new DictionaryEntry("zunsaint", txtState.Text));
                    al.Add(new DictionaryEntry("husaint", txtState.Text));
                    al.Add(new DictionaryEntry("zunfam", txtState1.Text));
                    al.Add(new DictionaryEntry("hufam", txtAfterState1.Text));

                    sql1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.P_STATE_HIS, al);

                    ij = DataAccess.Execute(sql1, Name, "타교구성도성도", _pid, _pName);

                    InformationMessage("분가 처리를 하였습니다. ");
                    Close();
                }

                // 가족에서 세대주로 바뀌면서 다른 교구번호로 분가하는 경우
                // 세대 증가, 성도 감소 성도 증가가 발생
                if (!txtRelative.Text.Equals("세대주") && cboAfterRelative.Text.Equals("세대주") && txtid.Text.Trim().Equals(txtAfterHid.Text.Trim()) && !txtAfterRange1.Text.Equals(txtRange1.Text))
                {
                    // Case: the person becomes their own head with a different RANGE1. [state] and
                    // [state1] are not rewritten here.
                    sql = new StringBuilder();
                    sql.AppendLine(" UPDATE P SET RANGE ='" + SqlText(txtAfterRange.Text) + "', RANGE1 = '" + SqlText(txtAfterRange1.Text) + "',range2 = '" + SqlText(txtAfterRange2.Text) + "',range3 = '" + SqlText(txtAfterRange3.Text) + "'");
                    sql.AppendLine(" ,hid = " + txtAfterHid.Text + ",core = '" + SqlText(txtAfterCore.Text) + "',[relative] = '" + SqlText(cboAfterRelative.Text) + "' ");
                    sql.AppendLine(" where [id] = " + txtid.Text);
                    int ij = DataAccess.Execute(sql.ToString(), Name, "가족분가타교구세대주");
                    string updDt = DimodeDate.GetServerYearMonthDay10();
                    string updTm = DimodeDate.GetCurrentDateTimeType5();
                    ArrayList htc = new ArrayList();
                    htc.Add(new DictionaryEntry("-1", "없음"));
                    IxveNix.Win.DataAccess.WriteHistory("세대분가[" + sql.ToString() + "]", Name, "'가족분가타교구세대주", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, htc, updDt, updTm);

                    ArrayList al = new ArrayList();
                    al.Add(new DictionaryEntry("변동전소교구번호", txtRange1.Text));
                    al.Add(new DictionaryEntry("변동후소교구번호", txtRange1.Text));
                    al.Add(new DictionaryEntry("성도변동일", IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10()));
                    al.Add(new DictionaryEntry("세대변동구분", ""));
                    al.Add(new DictionaryEntry("성도변동구분", "3"));
                    al.Add(new DictionaryEntry("변동일련번호", seq));
                    al.Add(new DictionaryEntry("변동성도번호", txtid.Text));
                    al.Add(new DictionaryEntry("변동성도이름", txtName.Text));
                    string sTime = IxveNix.Win.DimodeUtils.DimodeDate.GetServerHHMMSS().Replace(":", "");
                    al.Add(new DictionaryEntry("변경시간", sTime.Substring(0, 4)));
                    al.Add(new DictionaryEntry("변경자이름", IxveNix.Win.Constants.Login.USERNAME));
                    al.Add(new DictionaryEntry("hid", txtAfterHid.Text));
                    al.Add(new DictionaryEntry("relative", cboAfterRelative.Text));
                    al.Add(new DictionaryEntry("zunsaint", txtState.Text));
                    al.Add(new DictionaryEntry("husaint", txtState.Text));
                    al.Add(new DictionaryEntry("zunfam", txtState1.Text));
                    // hufam is the person's own STATE, because the person is now the head.
                    al.Add(new DictionaryEntry("hufam", txtState.Text));

                    string sql1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.P_STATE_HIS, al);

                    ij = DataAccess.Execute(sql1, Name, "가족분가타교구세대주", _pid, _pName);

                    // The second row carries "2" in both change codes, as in btnUpdate_Click.
                    al = new ArrayList();
                    al.Add(new DictionaryEntry("변동전소교구번호", txtRange1.Text));
                    al.Add(new DictionaryEntry("변동후소교구번호", txtAfterRange1.Text));
                    al.Add(new DictionaryEntry("성도변동일", IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10()));
                    al.Add(new DictionaryEntry("세대변동구분", "2"));
                    al.Add(new DictionaryEntry("성도변동구분", "2"));
                    al.Add(new DictionaryEntry("변동일련번호", seq));
                    al.Add(new DictionaryEntry("변동성도번호", txtid.Text));
                    al.Add(new DictionaryEntry("변동성도이름", txtName.Text));
                    sTime = IxveNix.Win.DimodeUtils.DimodeDate.GetServerHHMMSS().Replace(":", "");
                    al.Add(new DictionaryEntry("변경시간", sTime.Substring(0, 4)));
                    al.Add(new DictionaryEntry("변경자이름", IxveNix.Win.Constants.Login.USERNAME));
                    al.Add(new DictionaryEntry("hid", txtAfterHid.Text));
                    al.Add(new DictionaryEntry("relative", cboAfterRelative.Text));
                    al.Add(new DictionaryEntry("zunsaint", txtState.Text));
                    al.Add(new DictionaryEntry("husaint", txtState.Text));
                    al.Add(new DictionaryEntry("zunfam", txtState1.Text));
                    al.Add(new DictionaryEntry("hufam", txtState.Text));

                    sql1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.P_STATE_HIS, al);

                    ij = DataAccess.Execute(sql1, Name, "가족분가타교구세대주", _pid, _pName);

                    InformationMessage("분가 처리를 하였습니다. ");
                    // Close ends the dialog, and because Dirty is set, FormClosed then refreshes
                    // 검색결과.
                    Close();
                }
            }
            catch (Exception err)
            {
                // Reports the error and leaves the dialog open; writes already executed in this
                // run stay in place.
                DisplayError(Name, err.Message, err);
            }
            finally
            {

            }
        }
    }
}
