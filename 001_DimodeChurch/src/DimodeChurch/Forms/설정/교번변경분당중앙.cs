/*
 * Renumbers one church member from an old ID to a new ID that is free in both p and pdelete, and
 * rewrites the old ID across the address, attendance, offering, visit, care and iodetail tables
 * and the member's own table. On load it checks whether the logged-in user may open the screen,
 * and closes it if not. The user picks the member by typing an ID (the name is filled in) or a
 * name (the same-name picker fills in the ID). Save re-validates both IDs, confirms with the user,
 * and then sends every update statement in one Execute call. A separate button runs the free-ID
 * check without saving.
 */
using IxveNix.Win;
namespace DimodeChurch.Forms.설정
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;

    using IxveNix;
    using IxveNix.Win.DimodeUtils;

	/// <summary>
	/// Screen that moves one member's ID to a new, unused ID across every table that stores it. The
	/// member may be in p or in pdelete.
	/// </summary>
	public class 교번변경분당중앙 : DimodeBaseSDI
	{
        //------------------------------------------------//
		// 설명 : 디자이너 컨트롤, 필드 선언
		private IxveNix.Win.Controls.DimodeTextBox txtId;
		/// <summary>
		/// Designer-created controls. The range labels and boxes and the name-distinct box are set
		/// invisible in InitializeComponent.
		/// </summary>
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
		private IxveNix.Win.Controls.DimodeTextBox txtName;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
		/// <summary>
		/// Target ID box. Its KeyPress handler lets only digits and Backspace through.
		/// </summary>
		private IxveNix.Win.Controls.DimodeTextBox txtChangedPid;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
		private IxveNix.Win.Controls.DimodeLabel lblRange2;
		private IxveNix.Win.Controls.DimodeLabel lblRange1;
		private IxveNix.Win.Controls.DimodeTextBox txtRange2;
		private IxveNix.Win.Controls.DimodeTextBox txtRange1;
		private IxveNix.Win.Controls.DimodeLabel lblRange;
		private IxveNix.Win.Controls.DimodeTextBox txtRange;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
		private IxveNix.Win.Controls.DimodeTextBox txtNAMEDISTINCT;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        /// <summary>
        /// Multiline box whose text is loaded from the form's resource file in InitializeComponent.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtMenual;
        /// <summary>
        /// Runs the same free-ID query as Save but only reports the result.
        /// </summary>
        private IxveNix.Win.Controls.DimodeFlatButton btnExsistID;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
		private IxveNix.Win.Controls.DimodeFlatButton btnSave;
		private IxveNix.Win.Controls.DimodeFlatButton btnClear;
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        //------------------------------------------------//

        public 교번변경분당중앙()
		{
			// Creates all controls and wires every handler, including Load. Nothing on this form
			// works before this call.
			InitializeComponent();
		}

        /// <summary>
        /// 이벤트 설명 : 컨트롤이 최초 로드될때
        /// </summary>
        private void 교번변경분당중앙_Load(object sender, System.EventArgs e)
		{
			// Any query or conversion error is passed to DisplayError instead of escaping the Load
			// handler.
			try
			{
                bool isTrue = false;

                // The permission query differs only in which GROUPNO it filters on. Subsystem 1
                // and program 'SetIDChanger' are fixed.
                StringBuilder sQuery = new StringBuilder();
                // An empty group number falls back to the group 0 permission row.
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    sQuery.AppendLine(" SELECT * ");
                    sQuery.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUPROGRAM);
                    sQuery.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = 1 AND PROGRAMID = 'SetIDChanger' ");
                }
                else
                {
                    sQuery.AppendLine(" SELECT * ");
                    sQuery.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUPROGRAM);
                    // Convert.ToInt32 turns the group number text into an int, so only an integer
                    // is written into the SQL text.
                    sQuery.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                    sQuery.AppendLine(" AND SUBSYSTEMNO = 1 ");
                    sQuery.AppendLine(" AND PROGRAMID = 'SetIDChanger' ");
                }
                // Tables[0] is the only result set. Zero rows means the group has no permission
                // row for this program.
                DataTable dataTable = DataAccess.GetDataSet(sQuery.ToString()).Tables[0];

                // Under "alritia" both the SEARCH and MODIFY flags of the first permission row
                // must be "*". Every other environment admits only the user "superuser".
                switch (IxveNix.Win.Constants.StDf.C_ENV)
                {
                    case "alritia":
                        // The Rows.Count test runs first, so an empty result gives false instead
                        // of an index error on Rows[0].
                        bool isTrueSearch = dataTable.Rows.Count > 0 && dataTable.Rows[0]["SEARCH"].ToString().Equals("*") ;
                        bool isTrueModify = dataTable.Rows.Count > 0 && dataTable.Rows[0]["MODIFY"].ToString().Equals("*") ;
                        isTrue = (isTrueSearch && isTrueModify);
                        break;

                    default:
                        isTrue = (Constants.Login.USERID.Equals("superuser"));
                        break;
                }

                // With permission the screen stays open unchanged; without it the message is shown
                // and the form closes.
                if (isTrue)
                {
                }
                else
                {
                    // The message is shown before Close, so the user sees the reason while the
                    // form is still open.
                    InformationMessage("사용권한이 없어 이용하실 수 없습니다. 스데반정보에 문의하십시오.");
                    this.Close();
                }
			}
			catch ( System.Exception ex )
			{
				// The form's own name is passed so the error can be traced to this screen.
				DisplayError(base.Name, ex.Message, ex);
			}
		}

        /// <summary>
        /// 이벤트 설명 : 저장버튼 클릭시 디비에 저장
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
		{
			// Every database step below runs inside this try, so a failure in any lookup or in
			// Execute ends the click in DisplayError.
			try
			{
                // Keystroke filtering does not stop pasted text, so both IDs are checked again
                // here, for emptiness and then for a numeric value.
                if (txtId.Text.Trim().Length == 0) { InformationMessage("변경(전) 교인ID를 입력하세요."); return; }
                if (txtChangedPid.Text.Trim().Length == 0) { InformationMessage("변경(후) 교인ID를 입력하세요."); return; }

                // long is used so IDs beyond int range still parse. Text with a leading or
                // trailing sign or spaces inside is rejected by TryParse.
                long 변경전ID, 변경후ID;
                if (!long.TryParse(txtId.Text.Trim(), out 변경전ID)) { InformationMessage("변경(전) 교인ID를 숫자로 입력하세요."); return; }
                if (!long.TryParse(txtChangedPid.Text.Trim(), out 변경후ID)) { InformationMessage("변경(후) 교인ID를 숫자로 입력하세요."); return; }

                //Pdelete까지 조회되도록 쿼리변경
                StringBuilder sQuery;
                DataTable dataTable;
                // Defaults to the active-member table. Only a match in pdelete switches it.
                string 찾은테이블 = IxveNix.Win.Constants.TblNm.P;
                sQuery = new StringBuilder();
                sQuery.AppendLine("SELECT * FROM");
                sQuery.AppendLine("(");
                sQuery.AppendLine("	select '교인' AS GUBUN, ID,NAME from p");
                sQuery.AppendLine("	UNION ALL  ");
                sQuery.AppendLine("	select '제적자' AS GUBUN, ID, NAME  from pdelete ");
                sQuery.AppendLine(") A");
                // The parsed long goes into the SQL, so only its digits and sign reach the query,
                // never the raw text.
                sQuery.AppendLine("WHERE A.ID = " + 변경전ID);
                // The old-ID lookup must succeed before the new ID is checked, so an unknown
                // member never reaches the confirmation.
                dataTable = DataAccess.GetDataSet(sQuery.ToString()).Tables[0];
                // UNION ALL looks in both active (p) and removed (pdelete) members. The first
                // matching row decides which table holds the member.
                if (dataTable.Rows.Count == 0)
                {
                    InformationMessage("교번에 속한 교인을 찾지 못했습니다." + Environment.NewLine + "시스템상에 포함된 교인이 맞는지 다시 한번 확인해주시기바랍니다.");
                    return;
                }
                
                // Only GUBUN from this row steers the later updates.
                DataRow row = dataTable.Rows[0];
                string 이름 = row["NAME"].ToString();
                string 교번 = row["ID"].ToString();
                string 찾은구분 = row["GUBUN"].ToString();

                // A removed member's own rows are renumbered in pdelete instead of p (the 찾은테이블
                // updates below).
                if(찾은구분.Equals("제적자"))  찾은테이블 = IxveNix.Win.Constants.TblNm.PDELETE;


                //CHECK : 변경할 ID가 존재하는가?
                sQuery = new StringBuilder();
                sQuery.AppendLine("SELECT * FROM");
                sQuery.AppendLine("(");
                sQuery.AppendLine("	select '교인' AS GUBUN, ID,NAME from p");
                sQuery.AppendLine("	UNION ALL  ");
                sQuery.AppendLine("	select '제적자' AS GUBUN, ID, NAME  from pdelete ");
                sQuery.AppendLine(") A");
                // The same UNION ALL query is reused with the new ID. The new ID is free only when
                // neither table has a row for it.
                sQuery.AppendLine("WHERE A.ID = " + 변경후ID);

                dataTable = DataAccess.GetDataSet(sQuery.ToString()).Tables[0];
                // The new ID is refused if it exists in either table, so a removed member's number
                // is never reused. Only a free ID reaches the confirmation.
                if (dataTable.Rows.Count == 0)
                {
                    // The label comes from comparing the chosen table name with the literal "P".
                    // Any other name is shown as "제적자".
                    string 구분 = 찾은테이블.Equals("P") ? "교인" : "제적자";
                    // The message uses the raw box texts, not the parsed numbers. For example, old
                    // 1203, name A, new 5001 reads "[1203,A,교인] 에서 [5001,A,교인] 로 변경됩니다."
                    string message = string.Format("[{0},{1},{2}] 에서 [{3},{1},{2}] 로 변경됩니다." + Environment.NewLine + "정말로 진행하시겠습니까?", txtId.Text, txtName.Text, 구분, txtChangedPid.Text);

                    DialogResult result = ConfirmMessage(message);
                    // Anything but OK leaves the database untouched, because no update has run
                    // yet.
                    if (result != DialogResult.OK) return;
                }
                else
                {
                    // Only the first conflicting row is reported, even if the ID appears in both
                    // tables.
                    DataRow row_same = dataTable.Rows[0];
                    string row_sameNM = row_same["NAME"].ToString();
                    string row_sameID = row_same["ID"].ToString();
                    string row_sameGUBUN = row_same["GUBUN"].ToString();
                    InformationMessage(string.Format("[{0}, {1}, {2}]로 중복된 교번이 존재합니다", row_sameID, row_sameNM, row_sameGUBUN));
                    // Returning here means no update statement is built or sent while the new ID
                    // is taken.
                    return;
                }

                //히스토리 테이블별 교번변경 처리
                //!!!RDBMS를 사용해야 한다면 트랜잭션으로 데이터를 롤백시킬 수 있지만 트랜잭션지원이 어려워보이니 우선 쿼리문으로 입력해놓는다.!!!
                sQuery = new StringBuilder();
                // Each line has {0} and {1} placeholders that are filled in later by
                // string.Format, while table names are concatenated in now. Together with the
                // rest, the batch holds 74 statements: 34 fixed ones plus 40 from the iodetail
                // loop.
                sQuery.AppendLine("update addr set ID = {0} where ID = {1}");
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.ATT + " set ID = {0} where ID = {1}");
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.ATT_S + " set ID = {0} where ID = {1}");
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.ATT_WEN + " set ID = {0} where ID = {1}");
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.ATT_F + " set ID = {0} where ID = {1}");
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.ATT1 + " set ID = {0} where ID = {1}");
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.ATT2 + " set ID = {0} where ID = {1}");
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.ATT3 + " set ID = {0} where ID = {1}");
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.ATT4 + " set ID = {0} where ID = {1}");
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.ATT5 + " set ID = {0} where ID = {1}");
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.BAPT + " set ID = {0} where ID = {1}");
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.C + " set ID = {0} where ID = {1}");
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.E + " set ID = {0} where ID = {1}");
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.G + " set ID = {0} where ID = {1}");
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.STCA + " set ID = {0} where ID = {1}");
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.CELLPRAY + " set ID = {0} where ID = {1}");
                // GIBUGUM holds the member in two columns, gibid and gibhid, and each needs its
                // own statement.
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.GIBUGUM + " set gibid = {0} where gibID = {1}");
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.GIBUGUM + " set gibhid = {0} where gibhID = {1}");
                // PIMAGE rows follow the member to the new ID.
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.PIMAGE + " set ID = {0} where ID = {1}");
                //제적자일 수 있으니 찾은 테이블(p 또는 pdelete)에 처리
                sQuery.AppendLine("update " + 찾은테이블 + " set ID = {0} where ID = {1}");
                // Besides the member's own ID, this updates every reference to it in the same
                // table (hid, Rid, partnerid and the leader columns). Other members who point to
                // this one keep a valid link. Each statement filters on its own column's old
                // value, so their order does not matter.
                sQuery.AppendLine("update " + 찾은테이블 + " set hid = {0} where hID = {1}");
                sQuery.AppendLine("update " + 찾은테이블 + " set Rid = {0} where RID = {1}");
                sQuery.AppendLine("update " + 찾은테이블 + " set partnerid = {0} where partnerid = {1}");
                sQuery.AppendLine("update " + 찾은테이블 + " set LEADERID = {0} where LEADERID = {1}");
                sQuery.AppendLine("update " + 찾은테이블 + " set LEADER1ID = {0} where LEADER1ID = {1}");
                sQuery.AppendLine("update " + 찾은테이블 + " set LEADER2ID = {0} where LEADER2ID = {1}");
                // STATEH rows are renumbered by their ID column like the other history tables.
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.STATEH + " set ID = {0} where ID = {1}");
                //VISITH
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.V + " set ID = {0} where ID = {1}");
                // Visit rows reference the member in several roles (ID, hid, P1ID, P2ID, P5ID).
                // Each role column is renumbered separately.
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.V + " set hid = {0} where hID = {1}");
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.V + " set P1ID = {0} where P1ID = {1}");
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.V + " set P2ID = {0} where P2ID = {1}");
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.V + " set P5ID = {0} where P5ID = {1}");
                // The member can appear in DOLBOM both as the pastor and as the person cared for.
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.DOLBOM + " set PASTORID = {0} where PASTORID = {1}");
                // Both columns filter on their own old value, so the member's roles are moved
                // independently.
                sQuery.AppendLine("update " + IxveNix.Win.Constants.TblNm.DOLBOM + " set ID = {0} where ID = {1}");
                // This emits 40 statements, one iopersID and one iopersHID update for each of
                // iodetail1d through iodetail20d.
                for (int iodetailNo = 1; iodetailNo <= 20; iodetailNo++)
                {
                    // Table names are built by concatenation. For example, iodetailNo 7 yields
                    // iodetail7d.
                    sQuery.AppendLine("update iodetail" + iodetailNo + "d set iopersID = {0} where iopersID = {1}");
                    sQuery.AppendLine("update iodetail" + iodetailNo + "d set iopersHID = {0} where iopersHID = {1}");
                }
                
                // 교인 P테이블에 실제처리
                string sqlMergeIDTO = string.Format(sQuery.ToString(), 변경후ID, 변경전ID);
                // {0} is the new ID and {1} the old one in every statement. For example, moving
                // 1203 to 5001 yields "update addr set ID = 5001 where ID = 1203". The whole batch
                // goes out in a single Execute call.
                int result2 = DataAccess.Execute( sqlMergeIDTO, this.Name , "저장", txtId.Text, txtName.Text);

                // This message is reached only if Execute returns without throwing.
                InformationMessage(string.Format("[{0},{1}]가 [{2}]ID로 성공적으로 이동되었습니다.", txtId.Text, txtName.Text, txtChangedPid.Text));
                //변경성공시
                txtId.Text = txtChangedPid.Text;
                txtChangedPid.Text = string.Empty;
            }
			catch ( Exception ex )
			{
				// If Execute throws, the boxes keep their old values because the lines above are
				// skipped.
				DisplayError(base.Name, ex.Message, ex);
			}
		}

        /// <summary>
        /// 이벤트 설명 : 필드 변경시
        /// </summary>
        private void txtName_Leave(object sender, System.EventArgs e)
        {
            // A blank name is cleared and not looked up. Otherwise the same-name picker resolves the entry, and
            // a cancelled or empty pick (null key or value) leaves both boxes as they were.
            if (txtName.Text.Trim().Length == 0) { txtName.Text = string.Empty; }
            else
            {
                //동명이인발생시 이벤트 : 교인코드로 구분
                DimodeChurch.Forms.공통.동명이인선택 frmFindByName = new DimodeChurch.Forms.공통.동명이인선택();
                // The picker is given the encryption option, the environment key and the typed
                // name. It returns the chosen ID as Key and the name as Value.
                DictionaryEntry de = frmFindByName.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, "");
                if (de.Key == null || de.Value == null) return;
                // Setting Text here does not raise KeyPress, so the name written on the next line
                // is not cleared by the ID box's handler.
                txtId.Text = de.Key.ToString();
                txtName.Text = de.Value.ToString();
            }
        }

        /// <summary>
        /// 이벤트 설명 : 필드에서 키누를때
        /// </summary>
        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) runs the same lookup as leaving the field.
            if (e.KeyChar == (char)13) { txtName_Leave(null, null); }
        }

        /// <summary> 
        /// 설명 : 교인ID에 따른 정보가져오기 함수
        /// </summary>
        private void GetinfoByid()
		{
			try
			{
				// A blank ID box leaves the name box untouched and sends no query.
				if (txtId.Text.Trim().Length == 0) return;

                // The ID box text goes through as typed. The KeyPress filter usually keeps it to
                // digits.
                DataTable dt = PTable.GetPinfoByid(
                    IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtId.Text);
				// More than one matching row leaves the name box as it was. Only a unique match
				// fills it.
				if (dt.Rows.Count == 0) { return; }
				else if (dt.Rows.Count == 1)
				{
					// With exactly one row, the name box shows that member's stored name.
					txtName.Text = dt.Rows[0]["NAME"].ToString();
				}
			}
			catch ( Exception ex )
			{
				// Lookup errors are reported, and the name box stays as it was.
				DisplayError(base.Name, ex.Message, ex);
			}
            finally { }
        }

        /// <summary>
        /// 이벤트 설명 : 필드 변경시
        /// </summary>
        private void txtId_Leave(object sender, System.EventArgs e)
        {
            // Leaving the box runs the same lookup as pressing Enter.
            GetinfoByid();
        }

        /// <summary>
        /// 이벤트 설명 : 키누를때
        /// </summary>
        private void txtId_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any keystroke in the ID box clears the name, so the name shown always belongs to the
            // last ID looked up.
            txtName.Text = string.Empty;
            // Enter runs the lookup. Handled is left unset here, so Enter is not explicitly
            // suppressed.
            if (e.KeyChar == (char)13) GetinfoByid();

            else if ((Char.IsDigit(e.KeyChar)) || (e.KeyChar.Equals((Char)8)))
            {
                //숫자와 백(BackSpace)을 제외한 나머지를 처리
                e.Handled = false;
            }
            else
            {
                // Only digits and Backspace (8) are typed through. Enter has already been handled
                // above.
                e.Handled = true;
            }
        }

        /// <summary>
        /// 이벤트 설명 : 키누를때
        /// </summary>
        private void txtChangedPid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-and-Backspace filter as the ID box, without the Enter lookup.
            if ((Char.IsDigit(e.KeyChar)) || (e.KeyChar.Equals((Char)8)))
            {
                //숫자와 백(BackSpace)을 제외한 나머지를 처리
                e.Handled = false;
            }
            else
            {
                // Every key other than a digit or Backspace is swallowed, including Enter.
                e.Handled = true;
            }
        }

        /* 닫기버튼 */
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Closing here does not clear the boxes or touch the database.
            this.Close();
        }

        /// <summary>
        /// 이벤트 설명 : 화면지움 버튼눌럿을 경우
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
		{
			// Only the three input boxes are reset. The notes box keeps its resource text.
			txtId.Text = string.Empty;
			txtName.Text = string.Empty;
            txtChangedPid.Text = string.Empty;
		}

        private void btnExsistID_Click(object sender, System.EventArgs e)
        {
            // Unlike Save, this handler has no try block, so a query error is not passed to
            // DisplayError.
            long 변경후ID;
            // Empty text also fails TryParse and gets the numeric-input message.
            if (!long.TryParse(txtChangedPid.Text.Trim(), out 변경후ID)) { InformationMessage("변경(후) 교인ID를 숫자로 입력하세요."); return; }

            //CHECK : 변경할 ID가 존재하는가?
            StringBuilder sQuery;
            sQuery = new StringBuilder();
            sQuery.AppendLine("SELECT * FROM");
            sQuery.AppendLine("(");
            sQuery.AppendLine("	select '교인' AS GUBUN, ID,NAME from p");
            sQuery.AppendLine("	UNION ALL  ");
            sQuery.AppendLine("	select '제적자' AS GUBUN, ID, NAME  from pdelete ");
            sQuery.AppendLine(") A");
            // The parsed long goes into the SQL, never the box text.
            sQuery.AppendLine("WHERE A.ID = " + 변경후ID);
            // This check is advisory only. Save repeats it because the ID can be taken between
            // this check and the save.
            DataTable dataTable = DataAccess.GetDataSet(sQuery.ToString()).Tables[0];
             // Zero rows across p and pdelete means the ID is free at the moment of the query.
             if (dataTable.Rows.Count == 0)
            {
                InformationMessage("중복된 교인이 존재하지않습니다, 저장하셔도 괜찮습니다.");
            }
            else{
                // Only the first conflicting row is shown, the same way as in Save.
                DataRow row_same = dataTable.Rows[0];
                string row_sameNM = row_same["NAME"].ToString();
                string row_sameID = row_same["ID"].ToString();
                string row_sameGUBUN = row_same["GUBUN"].ToString();
                InformationMessage(string.Format("[{0}, {1}, {2}]로 중복된 교번이 존재합니다", row_sameID, row_sameNM, row_sameGUBUN));
            }
        }


        /* 사용되는 리소스 정리*/
        protected override void Dispose( bool disposing )
		{
			// Only managed designer components are released, and only when called from Dispose().
			if( disposing )
			{
				// The disposing flag separates a Dispose() call from finalization. The container
				// is released only in the Dispose() case.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base form is always given the call, whichever branch ran above.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Tab order runs from txtId (0) to txtChangedPid (1) and then to txtName (2). The hidden
		/// range and name-distinct controls sit outside the 492x306 client area.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(교번변경분당중앙));
            this.txtId = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtChangedPid = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtNAMEDISTINCT = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRange = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblRange = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRange1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRange2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblRange1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRange2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtMenual = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSave = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExsistID = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExsistID);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtMenual);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRange2);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRange1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtRange2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtRange1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRange);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtRange);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtChangedPid);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtId);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtNAMEDISTINCT);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(0);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(492, 306);
            // 
            // txtId
            // 
            this.txtId.BackColor = System.Drawing.Color.White;
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtId.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtId.Location = new System.Drawing.Point(112, 26);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(63, 21);
            this.txtId.TabIndex = 0;
            this.txtId.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtId_KeyPress);
            this.txtId.Leave += new System.EventHandler(this.txtId_Leave);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(29, 30);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(80, 12);
            this.dimodeLabel2.TabIndex = 87;
            this.dimodeLabel2.Text = "ID변경할 교인";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(177, 26);
            this.txtName.MaxLength = 30;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(82, 21);
            this.txtName.TabIndex = 2;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(159, 11);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(16, 12);
            this.dimodeLabel1.TabIndex = 88;
            this.dimodeLabel1.Text = "ID";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(206, 11);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel3.TabIndex = 89;
            this.dimodeLabel3.Text = "교인이름";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(110, 49);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel5.TabIndex = 91;
            this.dimodeLabel5.Text = "▼▼▼▼▼▼";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(53, 69);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(56, 12);
            this.dimodeLabel6.TabIndex = 92;
            this.dimodeLabel6.Text = "변경할 ID";
            this.dimodeLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // txtChangedPid
            // 
            this.txtChangedPid.BackColor = System.Drawing.Color.White;
            this.txtChangedPid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChangedPid.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtChangedPid.Location = new System.Drawing.Point(112, 65);
            this.txtChangedPid.Name = "txtChangedPid";
            this.txtChangedPid.Size = new System.Drawing.Size(63, 21);
            this.txtChangedPid.TabIndex = 1;
            this.txtChangedPid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtChangedPid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChangedPid_KeyPress);
            // 
            // txtNAMEDISTINCT
            // 
            this.txtNAMEDISTINCT.BackColor = System.Drawing.Color.LightYellow;
            this.txtNAMEDISTINCT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNAMEDISTINCT.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNAMEDISTINCT.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtNAMEDISTINCT.Location = new System.Drawing.Point(744, 293);
            this.txtNAMEDISTINCT.Name = "txtNAMEDISTINCT";
            this.txtNAMEDISTINCT.Size = new System.Drawing.Size(73, 21);
            this.txtNAMEDISTINCT.TabIndex = 86;
            this.txtNAMEDISTINCT.TabStop = false;
            this.txtNAMEDISTINCT.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtNAMEDISTINCT.Visible = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(757, 275);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel4.TabIndex = 90;
            this.dimodeLabel4.Text = "구분자";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel4.UseCustomBorder = false;
            this.dimodeLabel4.Visible = false;
            // 
            // txtRange
            // 
            this.txtRange.BackColor = System.Drawing.Color.LightYellow;
            this.txtRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRange.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRange.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtRange.Location = new System.Drawing.Point(495, 342);
            this.txtRange.Name = "txtRange";
            this.txtRange.Size = new System.Drawing.Size(105, 21);
            this.txtRange.TabIndex = 94;
            this.txtRange.TabStop = false;
            this.txtRange.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtRange.Visible = false;
            // 
            // lblRange
            // 
            this.lblRange.BackColor = System.Drawing.Color.Transparent;
            this.lblRange.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRange.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRange.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRange.Location = new System.Drawing.Point(495, 327);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(105, 12);
            this.lblRange.TabIndex = 95;
            this.lblRange.Text = "1조직";
            this.lblRange.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.lblRange.UseCustomBorder = false;
            this.lblRange.Visible = false;
            // 
            // txtRange1
            // 
            this.txtRange1.BackColor = System.Drawing.Color.LightYellow;
            this.txtRange1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRange1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRange1.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtRange1.Location = new System.Drawing.Point(606, 342);
            this.txtRange1.Name = "txtRange1";
            this.txtRange1.Size = new System.Drawing.Size(105, 21);
            this.txtRange1.TabIndex = 96;
            this.txtRange1.TabStop = false;
            this.txtRange1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtRange1.Visible = false;
            // 
            // txtRange2
            // 
            this.txtRange2.BackColor = System.Drawing.Color.LightYellow;
            this.txtRange2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRange2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRange2.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtRange2.Location = new System.Drawing.Point(712, 342);
            this.txtRange2.Name = "txtRange2";
            this.txtRange2.Size = new System.Drawing.Size(105, 21);
            this.txtRange2.TabIndex = 98;
            this.txtRange2.TabStop = false;
            this.txtRange2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtRange2.Visible = false;
            // 
            // lblRange1
            // 
            this.lblRange1.BackColor = System.Drawing.Color.Transparent;
            this.lblRange1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRange1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRange1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRange1.Location = new System.Drawing.Point(606, 327);
            this.lblRange1.Name = "lblRange1";
            this.lblRange1.Size = new System.Drawing.Size(105, 12);
            this.lblRange1.TabIndex = 99;
            this.lblRange1.Text = "2조직";
            this.lblRange1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.lblRange1.UseCustomBorder = false;
            this.lblRange1.Visible = false;
            // 
            // lblRange2
            // 
            this.lblRange2.BackColor = System.Drawing.Color.Transparent;
            this.lblRange2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRange2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRange2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRange2.Location = new System.Drawing.Point(712, 327);
            this.lblRange2.Name = "lblRange2";
            this.lblRange2.Size = new System.Drawing.Size(105, 12);
            this.lblRange2.TabIndex = 100;
            this.lblRange2.Text = "3조직";
            this.lblRange2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.lblRange2.UseCustomBorder = false;
            this.lblRange2.Visible = false;
            // 
            // txtMenual
            // 
            this.txtMenual.BackColor = System.Drawing.SystemColors.Window;
            this.txtMenual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMenual.Location = new System.Drawing.Point(4, 116);
            this.txtMenual.Multiline = true;
            this.txtMenual.Name = "txtMenual";
            this.txtMenual.Size = new System.Drawing.Size(485, 189);
            this.txtMenual.TabIndex = 101;
            this.txtMenual.Text = resources.GetString("txtMenual.Text");
            this.txtMenual.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel7.Location = new System.Drawing.Point(3, 101);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(88, 12);
            this.dimodeLabel7.TabIndex = 102;
            this.dimodeLabel7.Text = "사용 주의사항";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Clear;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClear.ForeColor = System.Drawing.Color.Transparent;
            this.btnClear.Location = new System.Drawing.Point(281, 19);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(104, 23);
            this.btnClear.TabIndex = 256;
            this.btnClear.Text = "화면지움(&C)";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Clear;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSave.ForeColor = System.Drawing.Color.Transparent;
            this.btnSave.Location = new System.Drawing.Point(281, 48);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(104, 23);
            this.btnSave.TabIndex = 257;
            this.btnSave.Text = "저장(&S)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(281, 77);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(104, 23);
            this.btnClose.TabIndex = 258;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExsistID
            // 
            this.btnExsistID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnExsistID.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Clear;
            this.btnExsistID.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnExsistID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExsistID.Font = new System.Drawing.Font("돋움", 9F);
            this.btnExsistID.ForeColor = System.Drawing.Color.White;
            this.btnExsistID.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExsistID.Location = new System.Drawing.Point(177, 65);
            this.btnExsistID.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnExsistID.Name = "btnExsistID";
            this.btnExsistID.Size = new System.Drawing.Size(82, 22);
            this.btnExsistID.TabIndex = 261;
            this.btnExsistID.Text = "중복ID검색";
            this.btnExsistID.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExsistID.UseVisualStyleBackColor = false;
            this.btnExsistID.Click += new System.EventHandler(this.btnExsistID_Click);
            // 
            // 교번변경분당중앙
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 306);
            this.Name = "교번변경분당중앙";
            this.Text = "교번변경분당중앙";
            this.Load += new System.EventHandler(this.교번변경분당중앙_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
