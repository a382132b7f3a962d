/*
 * Maintains named person groups. Definitions live in MULTI_SEEK_DEF and their members in
 * MULTI_SEEK_NAME. The user picks a top definition in comboMultiSeekDef and may pick a child in
 * comboMultiSeekDefSub. The grid DvMultiSeekName is then filled by FillMultiSeekNameInfo, which
 * covers the parent and all its children, or by FillMultiSeekNameLevel2, which covers one child.
 * Add, delete and import each write MULTI_SEEK_NAME and then refill the grid with the same combo
 * test that search uses. The result buttons build person-table SQL and hand it to the "검색결과"
 * docking form of the MDI owner, which Load captures into _mdiForm.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;

using System.Data;
using System.Data.SqlClient;

using IxveNix.Win;
using IxveNix.Win.Structs;
using IxveNix.Win.DimodeUtils;

using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.검색
{
	/// <summary>
	/// 특별관리대상자 관리 화면
	/// </summary>
	public class 특별관리대상자 : DimodeBaseSDI
	{
		/// <summary>
		/// Set only by SetMdiform during Load. Every result-form, ReSetTime and tree-view call goes
		/// through it, so those paths need the form to have been shown with an MDIForm as Owner.
		/// </summary>
		private DimodeChurch.Forms.MDIForm _mdiForm = null;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
		private IxveNix.Win.Controls.DimodeComboBox comboMultiSeekDef;
		private IxveNix.Win.Controls.DimodeTextBox txtTotal;
		private IxveNix.Win.Controls.DimodeDataGridView DvMultiSeekName;
		/// <summary>
		/// Replaced by each fill method. The grid is rebuilt from its first table and does not stay
		/// bound to it.
		/// </summary>
		private DataSet DsMultiSeekName = null;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeRadioButton radio선택된교인;
        private IxveNix.Win.Controls.DimodeRadioButton radio검색된교인;
        private IxveNix.Win.Controls.DimodeRadioButton radio현재교인;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeTextBox txtPID;
        private IxveNix.Win.Controls.DimodeTextBox txtPNAME;
        private IxveNix.Win.Controls.DimodeTextBox txtNameDistinct;
        private IxveNix.Win.Controls.DimodeGroupBox gbxSorted;
        private IxveNix.Win.Controls.DimodeRadioButton rdoSort_U;
        private IxveNix.Win.Controls.DimodeRadioButton rdoSort_Name;
        private IxveNix.Win.Controls.DimodeComboBox comboMultiSeekDefSub;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnDefReg;
        private IxveNix.Win.Controls.DimodeFlatButton btnDeletePerson;
        private IxveNix.Win.Controls.DimodeFlatButton btnNewPerson;
        private IxveNix.Win.Controls.DimodeFlatButton btnToResultForm;
        private IxveNix.Win.Controls.DimodeFlatButton btnMulti;
        private IxveNix.Win.Controls.DimodeFlatButton btnClear;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnToResultForm1;
        private IxveNix.Win.Controls.DimodeFlatButton btnLoadResultForm;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder1;
        private IxveNix.Win.Controls.DimodeLabel lblYou;

        /// <summary>
        /// Created when the form is constructed. lblYou_Click closes and recreates it on every
        /// click, and FormClosed closes it.
        /// </summary>
        DimodeChurch.Forms.공통.유튜브동영상안내_그룹관리 _frmYou = new Forms.공통.유튜브동영상안내_그룹관리();

        /// <summary>
        /// Designer용 컨테이너
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		public 특별관리대상자()
		{
			// Must run first, because it assigns this.Name, which the next line uses as the
			// permission key.
			InitializeComponent();

			this.SetPermissions(this.Name);   
		}

		/// <summary>
		/// 다중검색 정의 ComboBox 
		/// </summary>
        private void FillComboBox()
        {
            try
            {
                // Clearing before the refill keeps no stale item. If SelectedIndexChanged fires
                // here, its handler only clears the grid, because it fills only when the index is
                // above -1.
                this.comboMultiSeekDef.SelectedIndex = -1;
                this.comboMultiSeekDef.Text = "";
                //모두 조합한다
                DefineLists.FillMultiSeekDefLevel1(ref this.comboMultiSeekDef, Constants.Login.USERPID);

                // comboOrder1 is the only ORDER BY source for both grid fill methods, so it must
                // be filled before any search runs.
                DefineLists.FillisGroupType(ref comboOrder1); 
            }
            finally {}
        }

		#region 특별관리대상자_Load
		/// <summary>
		/// 특별관리대상자_Load : 화면을 초기화한다.
		/// </summary>
        private void 특별관리대상자_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Combos are filled before SetMdiform. SetMdiform reads base.Owner, so the caller
                // must set Owner before the form loads.
                FillComboBox();
                this.SetMdiform();
                // The button is shown only when C_ENV, after trimming and lower-casing, equals
                // "landerel". For example " Landerel " qualifies, while "landerel2" does not.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    this.btnToResultForm1.Visible = true;
                }
                else
                {
                    this.btnToResultForm1.Visible = false;
                }
                // The designer sets MultiSelect to false. Turning it on here lets
                // btnDeletePerson_Click act on several selected rows at once.
                this.DvMultiSeekName.MultiSelect = true;
                #region
                // Reads the GROUPMENUPROGRAM row for the login group, the current subsystem and
                // the program 'AttentionSpecial'.
                StringBuilder qry = new StringBuilder();
                qry.AppendLine(" SELECT * ");
                qry.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUPROGRAM);
                // GROUPNO goes through Convert.ToInt32, so a non-numeric login group throws here
                // and is reported by the catch below.
                qry.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                qry.AppendLine(" AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO);
                qry.AppendLine(" AND PROGRAMID = 'AttentionSpecial' ");
                // The CS = '*' filter is added only when CSMNUUSE is exactly "Y".
                if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
                {
                    qry.AppendLine(" AND CS = '*' ");
                }

                // Tables[0] is read without a table-count check, unlike the grid fill methods.
                DataSet ds = DataAccess.GetDataSet(qry.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (IxveNix.Win.DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["USE"]).Equals("*"))
                    {
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally {}
        }
		#endregion
		
		/// <summary>
		/// 다중입력으로 정의된 사람을 찾아준다.
		/// </summary>
        private void FillMultiSeekNameInfo()
        {
            try
            {
                #region 그룹에서 사람찾기
                string qry = string.Empty;
                StringBuilder qry1 = new StringBuilder();
                StringBuilder qry2 = new StringBuilder();

                // Loads the selected definition row. SelectedItemKey is concatenated straight into
                // the SQL text, so the key must be numeric-looking for the statement to parse.
                qry1.AppendLine(" SELECT * FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF);
                qry1.AppendLine(" WHERE U = " + this.comboMultiSeekDef.SelectedItemKey);

                DataSet ds = DataAccess.GetDataSet(qry1.ToString());

                string name = string.Empty;
                int nSecret = 0;

                // When no definition row matches, the defaults 0 and empty are kept and the member
                // query still runs.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    //보안적용여부 0: 전체 1:관리자및조장이상 2:본인(소속인사람)
                    nSecret = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(ds.Tables[0].Rows[0]["ISSECRET"]));
                    name = IxveNix.Win.DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["NAME"]);
                }

                ArrayList htConditions = new ArrayList();
                htConditions.Add("U");
                htConditions.Add("ID");
                htConditions.Add("NAME");
                htConditions.Add("NAMEDISTINCT");

                ArrayList alConditions = new ArrayList();
                ArrayList alOrder = new ArrayList();

                string strWhere = string.Empty;
                string strOrder = string.Empty;

                // Filters members whose defid is the selected definition or any definition whose
                // parentU is that definition. For example, picking key 7 with children 12 and 15
                // yields defid in (7, 12, 15).
                qry2.AppendLine(" where [defid] in(select u from MULTI_SEEK_DEF WHERE parentU = " + this.comboMultiSeekDef.SelectedItemKey + " OR u = " + this.comboMultiSeekDef.SelectedItemKey + ")");

                strWhere = SQLStringBuilder.GetWhere(alConditions, SQLStringBuilder.AndOr.And);

                // The sort comes from the comboOrder1 selection, turned into an ORDER BY by
                // GetOrder.
                alOrder.Add(comboOrder1);
                strOrder = SQLStringBuilder.GetOrder(alOrder);

                // DISTINCT spans all four columns, including U. A person stored under two child
                // definitions with different U values therefore stays as two grid rows.
                qry = " SELECT DISTINCT ID, U, NAME, NAMEDIStINCT FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME;
                // Appending the StringBuilder to a string uses its ToString. The filter must come
                // right after the FROM, before strWhere and the order text.
                qry = qry + qry2;
                qry = qry + strWhere;
                qry = qry + strOrder;

                this.DsMultiSeekName = DataAccess.GetDataSet(qry);

                string currentServerDate = DimodeDate.GetServerYearMonthDay10();
                string currentClientDate = DimodeDate.GetCurrentDateTimeType5();
                ArrayList arrStatistics = new ArrayList();
                arrStatistics.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                // Records the query text as a "검색" action with the one placeholder statistics
                // entry, together with the server and client times taken just above.
                IxveNix.Win.DataAccess.WriteHistory(qry, this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrStatistics, currentServerDate, currentClientDate);

                // With no result table the method returns early and leaves the grid exactly as it
                // was.
                if (this.DsMultiSeekName.Tables.Count == 0) return;

                this.DvMultiSeekName.Columns.Clear();  //컬럼을 지울 경우 자동 행삭제 : 지우지말것
                this.DvMultiSeekName.Rows.Clear(); //행삭제 : 지우지말것!!!		

                // Grid columns are created from the result's columns in query order. Rows are
                // added as plain values, so the grid holds copies rather than a binding to
                // DsMultiSeekName.
                foreach (DataColumn dc in DsMultiSeekName.Tables[0].Columns) this.DvMultiSeekName.Columns.Add(dc.ColumnName, dc.ColumnName);
                foreach (DataRow dr in DsMultiSeekName.Tables[0].Rows) this.DvMultiSeekName.Rows.Add(new object[] { dr[0], dr[1], dr[2] });

                // Header labels and widths are applied by position to the columns just created.
                this.DvMultiSeekName.ColumnsLabelText(new string[] { "번호", "ID", "이름", "구분" });
                this.DvMultiSeekName.ColumnsSize(new int[] { 50, 80, 80, 50 });

                // U is hidden but kept, because btnDeletePerson_Click reads Cells["U"] as the key
                // for each DELETE.
                this.DvMultiSeekName.ColumnsInvisible(new string[] { "U" });

                // 2010.12.21 : 명단의 라인수
                this.txtTotal.Text = DvMultiSeekName.Rows.Count.ToString();
                #endregion
            }
            finally {}
        }
 
        /// <summary>
        /// 다중입력으로 정의된 사람을 찾아준다.
        /// </summary>
        private void FillMultiSeekNameLevel2()
        {
            try
            {
                #region 그룹에서 사람찾기
                ArrayList htColumns = new ArrayList();
                htColumns.Add("U");
                htColumns.Add("ID");
                htColumns.Add("NAME");
                htColumns.Add("NAMEDISTINCT");

                ArrayList alConditions = new ArrayList();
                ArrayList alOrder = new ArrayList();

                string strWhere = string.Empty;
                string strOrder = string.Empty;

                // Only the single child key is used as the DEFID condition. Unlike
                // FillMultiSeekNameInfo, this never includes the parent or sibling definitions.
                alConditions.Add(new System.Collections.DictionaryEntry("DEFID", this.comboMultiSeekDefSub.SelectedItemKey));
                strWhere = SQLStringBuilder.GetWhere(alConditions, SQLStringBuilder.AndOr.And);

                alOrder.Add(comboOrder1);
                strOrder = SQLStringBuilder.GetOrder(alOrder);

                // The select covers the four listed columns of MULTI_SEEK_NAME. The WHERE and
                // ORDER BY text are appended in that order.
                string strQry = SQLStringBuilder.GetSelectClause(htColumns, IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME, null);
                strQry = strQry + strWhere;
                strQry = strQry + strOrder;

                this.DsMultiSeekName = DataAccess.GetDataSet(strQry);
                string currentServerDate = DimodeDate.GetServerYearMonthDay10();
                string currentClientDate = DimodeDate.GetCurrentDateTimeType5();
                ArrayList arrStatistics = new ArrayList();
                arrStatistics.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                // Logged the same way as FillMultiSeekNameInfo, so both search paths leave a "검색"
                // history entry.
                IxveNix.Win.DataAccess.WriteHistory(strQry, this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrStatistics, currentServerDate, currentClientDate);

                if (this.DsMultiSeekName.Tables.Count == 0) return;

                // The grid rebuild below matches FillMultiSeekNameInfo, so a change to one should
                // be mirrored in the other.
                this.DvMultiSeekName.Columns.Clear();  //컬럼을 지울 경우 자동 행삭제 : 지우지말것
                this.DvMultiSeekName.Rows.Clear(); //행삭제 : 지우지말것!!!		

                foreach (DataColumn dc in DsMultiSeekName.Tables[0].Columns) this.DvMultiSeekName.Columns.Add(dc.ColumnName, dc.ColumnName);
                foreach (DataRow dr in DsMultiSeekName.Tables[0].Rows) this.DvMultiSeekName.Rows.Add(new object[] { dr[0], dr[1], dr[2] });

                this.DvMultiSeekName.ColumnsLabelText(new string[] { "번호", "ID", "이름", "구분" });
                this.DvMultiSeekName.ColumnsSize(new int[] { 50, 80, 80, 50 });

                this.DvMultiSeekName.ColumnsInvisible(new string[] { "U" });

                // 2010.12.21 : 명단의 라인수
                this.txtTotal.Text = DvMultiSeekName.Rows.Count.ToString();
                #endregion
            }
            finally {}
        }

		/// <summary>
		/// 검색버튼을 클릭하면 해당하는 교인명단을 찾아준다.
		/// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A top definition is needed both as an index and as text. Typing into the
                // auto-complete box without choosing an item still fails this check.
                if (this.comboMultiSeekDef.SelectedIndex == -1 || this.comboMultiSeekDef.Text.Equals(""))
                {
                    InformationMessage("검색 그룹 항목을 선택해주세요."); //명칭 그룹을 선택해 주세요.
                    this.comboMultiSeekDef.Focus();
                    return;
                }

                // Level2 is used only when both combos have an index and text; otherwise the
                // parent-plus-children view is shown. The same four-part test recurs in the add,
                // delete and import handlers, so each refresh matches what a search would show.
                if (this.comboMultiSeekDef.SelectedIndex > -1 && !this.comboMultiSeekDef.Text.Equals("") && this.comboMultiSeekDefSub.SelectedIndex > -1 && !this.comboMultiSeekDefSub.Text.Equals(""))
                {
                    FillMultiSeekNameLevel2();
                }
                else
                {
                    FillMultiSeekNameInfo();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
}

		private void comboMultiSeekDef_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		    try
		    {
                //조회사항이 남아있을 경우 이상현상이 발생하기 때문에 지운다
                this.DvMultiSeekName.Columns.Clear();
                // Clearing columns and rows here also runs when the selection becomes -1, so
                // resetting the combo empties the grid.
                this.DvMultiSeekName.Rows.Clear();

                if (this.comboMultiSeekDef.SelectedIndex > -1)
                {
                    // The child selection is reset before the child list is refilled for the new
                    // parent, using the login PID. A resulting SelectedIndexChanged on the child
                    // combo only clears the grid.
                    this.comboMultiSeekDefSub.SelectedIndex = -1;
                    DefineLists.FillMultiSeekDefLevel2(ref this.comboMultiSeekDefSub, this.comboMultiSeekDef.SelectedItemKey, Constants.Login.USERPID);
                }

                if (this.comboMultiSeekDef.SelectedIndex > -1)
                {
                    // Shows the parent and all its children at once, because the child combo was
                    // just reset to -1.
                    FillMultiSeekNameInfo();
                }
		    }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
		}

		private void btnDeleteDef_Click(object sender, System.EventArgs e)
		{

		}

		private void btnNewDef_Click(object sender, System.EventArgs e)
		{

		}

		private void btnUpdateDef_Click(object sender, System.EventArgs e)
		{

		}

		private void btnNewPerson_Click(object sender, System.EventArgs e)
		{
		    try
		    {
		        // An index of -1 is the only check here. Unlike btnSearch_Click, the combo text is
		        // not tested.
		        if (this.comboMultiSeekDef.SelectedIndex == -1)
                {
                    InformationMessage("검색 그룹 항목을 선택해주세요.");
                    this.comboMultiSeekDef.Focus();
                    return;
                }

                if (this.comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    // When no child is chosen and GroupAtt.isParent returns true for the top key,
                    // adding is refused, so members of such a definition go to one of its
                    // children.
                    if (GroupAtt.isParent(this.comboMultiSeekDef.SelectedItemKey))
                    {
                        InformationMessage("하위 항목을 선택해주세요.");
                        return;
                     }
                }

                // txtPNAME must be non-empty. txtPID is normally filled by txtPNAME_Leave from the
                // name lookup.
                if (this.txtPNAME.Text.Equals(""))
                {
                    InformationMessage("추가하려는 교인을 입력해주세요.");
                    return;
                }

                // CheckIdName rejects an empty or "0" PID and any PID whose stored name differs
                // from txtPNAME.
                if (!this.CheckIdName()) return;


                // The duplicate test only covers rows currently in the grid. In the parent view
                // this includes every child, while in the child view it covers that child alone.
                if (DvMultiSeekName.ColumnContains("ID", this.txtPID.Text))
                {
                    InformationMessage("중복된 사람은 추가될 수 없습니다.");
                    return;
                }

                ArrayList alInsertClauseQry = new ArrayList();
                // ID is stored as a decimal. A non-numeric txtPID makes Convert throw, and the
                // catch below reports it.
                alInsertClauseQry.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(this.txtPID.Text)));  
                alInsertClauseQry.Add(new System.Collections.DictionaryEntry("NAME", this.txtPNAME.Text));
                alInsertClauseQry.Add(new System.Collections.DictionaryEntry("NAMEDistinct", this.txtNameDistinct.Text));
                // Uses the same combo test as the refresh below, so the new row's DEFID is the
                // child key or the parent key, and the refreshed grid includes it.
                if (this.comboMultiSeekDef.SelectedIndex > -1 && !this.comboMultiSeekDef.Text.Equals("") && this.comboMultiSeekDefSub.SelectedIndex > -1 && !this.comboMultiSeekDefSub.Text.Equals(""))
                {
                    alInsertClauseQry.Add(new System.Collections.DictionaryEntry("DEFID", this.comboMultiSeekDefSub.SelectedItemKey));
                }
                else
                {
                    alInsertClauseQry.Add(new System.Collections.DictionaryEntry("DEFID", this.comboMultiSeekDef.SelectedItemKey));
                }

                string strQry = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME, alInsertClauseQry);

                // Execute returns the affected count. Zero is turned into an exception so that
                // DisplayError shows it, and the refresh is skipped.
                int ret = DataAccess.Execute(strQry, this.Name, ((DimodeFlatButton)sender).Text, this.txtPID.Text, this.txtPNAME.Text);
                if (ret == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");
                
                if (this.comboMultiSeekDef.SelectedIndex > -1 && !this.comboMultiSeekDef.Text.Equals("") && this.comboMultiSeekDefSub.SelectedIndex > -1 && !this.comboMultiSeekDefSub.Text.Equals(""))
                {
                    FillMultiSeekNameLevel2();
                }
                else
                {
                    FillMultiSeekNameInfo();
                }

                // Clearing txtPNAME also fires txtPNAME_TextChanged, which clears txtPID once
                // more.
                this.btnClear_Click(sender,e);

                // Moves the current cell to the ID cell of the last grid row. This relies on the
                // refresh having produced at least one row, which the insert just made.
                DvMultiSeekName.CurrentCell = DvMultiSeekName.Rows[DvMultiSeekName.Rows.Count-1].Cells["ID"];

                this.txtPNAME.Focus();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
		    finally {}
		}

		private void btnDeletePerson_Click(object sender, System.EventArgs e)
		{
		    try
		    {
                // CurrentRow is checked here, but the deletion loop walks SelectedRows.
                if (DvMultiSeekName.CurrentRow == null)
                {
                    InformationMessage("삭제할 교인을 선택해주세요.");
                    return;
                }
                
                // The selection size is kept, because the reselect step below runs only when one
                // row was deleted.
                int count = DvMultiSeekName.SelectedRows.Count;
                int nRow = 0;

                foreach (DataGridViewRow row in DvMultiSeekName.SelectedRows)
                {
                    // The hidden U value of each selected row is the key for its own DELETE
                    // statement.
                    string U = row.Cells["U"].Value.ToString();

                    ArrayList alDeleteClauseQry = new ArrayList();
                    alDeleteClauseQry.Add(new System.Collections.DictionaryEntry("U", U));

                    string strQry = SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME, alDeleteClauseQry);

                    // The ID and NAME sent with each statement are read from CurrentRow, so every
                    // statement in a multi-row delete carries the same pair.
                    int ret = DataAccess.Execute(strQry, this.Name, ((DimodeFlatButton)sender).Text, DvMultiSeekName.CurrentRow.Cells["ID"].Value.ToString(), DvMultiSeekName.CurrentRow.Cells["NAME"].Value.ToString());
                    // After the loop this holds the index of the last row that SelectedRows
                    // enumerated.
                    nRow = row.Index;
                }

                if (this.comboMultiSeekDef.SelectedIndex > -1 && !this.comboMultiSeekDef.Text.Equals("") && this.comboMultiSeekDefSub.SelectedIndex > -1 && !this.comboMultiSeekDefSub.Text.Equals(""))
                {
                    FillMultiSeekNameLevel2();
                }
                else
                {
                    FillMultiSeekNameInfo();
                }

                // After a single deletion, the row just above the removed one is selected, or row
                // 0 when the top row was removed. For example, deleting index 4 of 5 rows leaves 4
                // rows and selects index 3; deleting index 0 makes nRow 1 and selects index 0.
                if (count < 2)
                {
                    if (nRow == 0) nRow++;
                    if (DvMultiSeekName.Rows.Count != 0) DvMultiSeekName.CurrentCell = DvMultiSeekName.Rows[nRow - 1].Cells["ID"];
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally {}
}

		#region btnToResultForm - 선택된 그룹에서 사람을 보여줌.
        private void btnToResultForm_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The check is on grid rows only; the query below reads MULTI_SEEK_NAME again.
                if (this.DvMultiSeekName.Rows.Count == 0)
                {
                    InformationMessage("검색된 분이 없습니다.");
                    return;
                }
                // When DBDISCONNECTYN is "Y", the MDI form's timer is reset before the queries
                // run.
                if (IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    this._mdiForm.ReSetTime();
                }
                string DefID;
                // Unlike the four-part test elsewhere, only the child combo's text decides here;
                // any child text switches to the child key.
                if (this.comboMultiSeekDefSub.Text.Equals(""))
                {
                    DefID = comboMultiSeekDef.SelectedItemKey.ToString();
                }
                else
                {
                    DefID = comboMultiSeekDefSub.SelectedItemKey.ToString();
                }
                

                StringBuilder qry = new StringBuilder();

                // Each added expression compares a constant with itself, so these conditions do
                // not narrow the rows.
                ArrayList alConditions2 = new ArrayList();
                alConditions2.Add(new System.Collections.DictionaryEntry("", "3=3"));
                alConditions2.Add(new System.Collections.DictionaryEntry("", "4=4"));
                alConditions2.Add(new System.Collections.DictionaryEntry("", "5=5"));
                alConditions2.Add(new System.Collections.DictionaryEntry("", "6=6"));

                ArrayList htConditions = new ArrayList();
                // An exact DefID match. With the parent key, only members stored directly under
                // the parent are included, not those of its children as the grid shows.
                htConditions.Add(new System.Collections.DictionaryEntry("DefID", DefID));

                string strWhere = string.Empty;

                strWhere = SQLStringBuilder.GetWhere(htConditions, SQLStringBuilder.AndOr.And);

                // "PTABLE" in the column template is replaced by the alias A, and the next line
                // replaces "PWPWPWPW" with EVNKEY before the template is used as the select list.
                string tbl = IxveNix.Win.Constants.StDf.TPITEMS.Replace("PTABLE", "A");

                qry.AppendLine(" SELECT " + tbl.Replace("PWPWPWPW", Constants.EVNKEY));
                // Joins the person table A with the chosen definition's member rows B on ID. A
                // person stored twice under the same definition appears twice.
                qry.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "] A");
                qry.AppendLine(" JOIN ( ");
                qry.AppendLine("                SELECT U, ID  ");
                qry.AppendLine("                FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME);
                qry.AppendLine("                " + strWhere);
                qry.AppendLine("      ) B ON A.ID = B.ID ");
                qry.AppendLine("                " + SQLStringBuilder.GetWhere(alConditions2, SQLStringBuilder.AndOr.And));


                // Sorted by A.NAME or by B.U, depending on the radio buttons. If neither is
                // checked, no ORDER BY is added.
                if (this.rdoSort_Name.Checked) qry.AppendLine(" ORDER BY A.NAME");
                else if (this.rdoSort_U.Checked) qry.AppendLine(" ORDER BY B.U");

                StringBuilder qry1 = new StringBuilder();

                // A second query over the same join counts rows per STATE, for the result form's
                // state totals.
                qry1.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                qry1.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "] A");
                qry1.AppendLine(" JOIN ( ");
                qry1.AppendLine("                SELECT U, ID  ");
                qry1.AppendLine("                FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME);
                qry1.AppendLine("                " + strWhere);
                qry1.AppendLine("      ) B ON A.ID = B.ID ");
                qry1.AppendLine("                " + SQLStringBuilder.GetWhere(alConditions2, SQLStringBuilder.AndOr.And));
                qry1.AppendLine(" GROUP BY STATE ");
                string currentServerDate = DimodeDate.GetServerYearMonthDay10();
                string currentClientDate = DimodeDate.GetCurrentDateTimeType5();

                ArrayList arrStatistics = new ArrayList();
                arrStatistics.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                // Only the main query is logged, as a "검색결과창" action.
                IxveNix.Win.DataAccess.WriteHistory(qry.ToString(), this.Name, "검색결과창", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrStatistics, currentServerDate, currentClientDate);

                // When MAINNEWSTATESHOW is "Y", both queries go to the "검색결과" entry in
                // _htDockingFormsNew without calling ShowResForm, so that entry must already
                // exist. Otherwise the form is shown first and filled with the main query only.
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    //2010.12.1
                    //여기서 체크된 State의 값을 읽는다.
                    string btnLastName = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");

                    // The query is stored on the MDI form as _lastQry before the result form is
                    // refreshed.
                    this._mdiForm._lastQry = qry.ToString();
                    ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(qry.ToString(), qry1.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillPerson(qry.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }
                
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
		#endregion

        #region btnLoadResultForm - 결과창에서 사람들을 가져옴
        private void btnLoadResultForm_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A top definition must be chosen. The target DEFID is chosen below with the usual
                // four-part combo test.
                if (this.comboMultiSeekDef.SelectedIndex == -1)
                {
                    InformationMessage("특별 그룹을 선택해주세요."); //명칭 그룹을 선택해 주세요.
                    return;
                }

                ArrayList arrNoDuplication = new ArrayList();
                ArrayList alPIDsNAMEsNAMEDISTINCTs = null;

                // ShowResForm runs first so that the "검색결과" entry is present before it is cast and
                // read.
                _mdiForm.ShowResForm("검색결과");

                // The source list depends on the radio buttons: selected, searched or current
                // people of the result form. The designer checks radio검색된교인 by default.
                if (this.radio선택된교인.Checked) alPIDsNAMEsNAMEDISTINCTs = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDsNAMEsNAMEDISTINCTs();
                else if (this.radio검색된교인.Checked) alPIDsNAMEsNAMEDISTINCTs = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDsNAMEsNAMEDISTINCTs();
                else if (this.radio현재교인.Checked) alPIDsNAMEsNAMEDISTINCTs = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetCurrentPIDsNAMEsNAMEDISTINCTs();

                if (alPIDsNAMEsNAMEDISTINCTs.Count == 0)
                {
                    InformationMessage("불러올 교인이 없습니다.");
                    return;
                }

                ArrayList alTracedHistories = new ArrayList();

                // Each TrioEntry gives ID in Value1, NAME in Value2 and NAMEDISTINCT in Value3.
                // People already shown in the grid are skipped.
                foreach (TrioEntry teAry1 in alPIDsNAMEsNAMEDISTINCTs)
                {
                    if (this.DvMultiSeekName.ColumnContains("ID", teAry1.Value1)) continue;
                    ArrayList alInsertClauseQry = new ArrayList();
                    alInsertClauseQry.Add(new System.Collections.DictionaryEntry("ID", teAry1.Value1));
                    alInsertClauseQry.Add(new System.Collections.DictionaryEntry("NAME", teAry1.Value2));
                    alInsertClauseQry.Add(new System.Collections.DictionaryEntry("NAMEDISTINCT", teAry1.Value3));

                    // Collects the (ID, NAME) pairs of people actually queued for insert, which
                    // are handed to ExecuteMultiple with the statements.
                    arrNoDuplication.Add(new System.Collections.DictionaryEntry(teAry1.Value1, teAry1.Value2));

                    if (this.comboMultiSeekDef.SelectedIndex > -1 && !this.comboMultiSeekDef.Text.Equals("") && this.comboMultiSeekDefSub.SelectedIndex > -1 && !this.comboMultiSeekDefSub.Text.Equals(""))
                    {
                        alInsertClauseQry.Add(new System.Collections.DictionaryEntry("DEFID", this.comboMultiSeekDefSub.SelectedItemKey));
                    }
                    else
                    {
                        alInsertClauseQry.Add(new System.Collections.DictionaryEntry("DEFID", this.comboMultiSeekDef.SelectedItemKey));
                    }

                    string qry = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME, alInsertClauseQry);

                    // Statements are only gathered here. Nothing is written until ExecuteMultiple
                    // runs them all in one call.
                    alTracedHistories.Add(qry);
                }
                // An empty batch means every incoming person was already in the grid, so nothing
                // is executed.
                if (alTracedHistories.Count == 0)
                {
                    InformationMessage("중복된 사람은 추가될 수 없습니다.");
                    return;
                }
                int ret = DataAccess.ExecuteMultiple(alTracedHistories, this.Name, ((DimodeFlatButton)sender).Text, arrNoDuplication);

                // The grid is refreshed with the same combo test that picked the DEFID for the
                // inserts.
                if (this.comboMultiSeekDef.SelectedIndex > -1 && !this.comboMultiSeekDef.Text.Equals("") && this.comboMultiSeekDefSub.SelectedIndex > -1 && !this.comboMultiSeekDefSub.Text.Equals(""))
                {
                    FillMultiSeekNameLevel2();
                }
                else
                {
                    FillMultiSeekNameInfo();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        private void btnClear_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Clears only the person input boxes. The grid and combos stay as they are, and
                // btnNewPerson_Click calls this after a successful add.
                this.txtPNAME.Text = string.Empty;
                this.txtPID.Text = string.Empty;
                this.txtNameDistinct.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally {}
        }

		/// <summary>
		/// MDIForm을 설정해줍니다.
		/// </summary>
        private void SetMdiform()
        {
            try
            {
                // A cast of a null Owner gives null. An Owner of another type throws
                // InvalidCastException, which reaches the catch in Load.
                this._mdiForm = ((DimodeChurch.Forms.MDIForm)base.Owner);
            }
            finally {}
        }


        private void txtPNAME_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Only an empty name clears the PID. Changing to a different non-empty name keeps
                // the old PID until Leave runs the lookup again, and CheckIdName catches any
                // mismatch before adding.
                if (this.txtPNAME.Text.Equals("")) this.txtPID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        // 2010.12.20 : 이름입력후 포커스가 빠질 때 해당교인의 검색결과를 보여준다.
        private void txtPNAME_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (this.txtPNAME.Text.Length == 0) this.txtPID.Text = string.Empty;
                else
                {
                    // The lookup uses the encryption option, EVNKEY and the typed text through
                    // 동명이인선택. The returned entry's Key is used as the PID and its Value as the
                    // name.
                    DimodeChurch.Forms.공통.동명이인선택 frm = new DimodeChurch.Forms.공통.동명이인선택();

                    DictionaryEntry NamePid = frm.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtPNAME.Text, "");

                    // If the lookup yields no key or value, the method returns and leaves the
                    // boxes as typed.
                    if (NamePid.Key == null || NamePid.Value == null) return;

                    this.txtPID.Text = NamePid.Key.ToString();
                    // The typed name is replaced by the returned name, so txtPNAME holds the
                    // stored form that CheckIdName compares later.
                    this.txtPNAME.Text = NamePid.Value.ToString();

                    DataTable dtPinfo = PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtPID.Text);
                    // NAMEDISTINCT is filled only when exactly one person row comes back for the
                    // PID. Otherwise the box keeps its previous text.
                    if (dtPinfo.Rows.Count == 1)
                    {
                        this.txtNameDistinct.Text = dtPinfo.Rows[0]["NAMEDISTINCT"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        
        /// <summary>
		/// ID와 이름을 체크합니다.
		/// </summary>
		private bool CheckIdName()
		{
			// Starts true and is set false by either failing branch. The message is the same for
			// both, but only the name mismatch moves focus to txtPNAME.
			bool Status = true;
            try
            {
			// "" and "0" are rejected without a database call. Any other PID is checked against
			// the name by PTable.IsIdNameCheck.
			if(this.txtPID.Text.Equals("") || this.txtPID.Text.Equals("0"))
			{
				Status = false;
				InformationMessage("현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
			}
			else
			{
					if(!PTable.IsIdNameCheck(this.txtPID.Text, this.txtPNAME.Text))
					{
						Status = false;
						InformationMessage("현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
						this.txtPNAME.Focus();
					}
			}
            }
            finally {}
			return Status;
		}

        private void txtID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Marks every key as handled, so this handler lets no key through.
                e.Handled = true;
            }
            finally { }
        }

        private void txtID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Marks every character as handled as well, covering KeyPress as well as KeyDown.
                e.Handled = true;
            }
            finally { }
        }

		#region btnClose : 종료
        private void btnClose_Click(object sender, System.EventArgs e)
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

        private void DvMultiSeekName_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }

        private void FillMainData()
        {
            try
            {
                // With no current row, or an empty ID, nothing is sent to the result form.
                if (this.DvMultiSeekName.CurrentRow == null) return;

                string PID = this.DvMultiSeekName.CurrentRow.Cells["ID"].Value.ToString();
                if (PID == "") return;

                ArrayList htConditions = new ArrayList();
                htConditions.Add(new System.Collections.DictionaryEntry("ID", PID));

                ArrayList alOrderByColumnNames = new ArrayList();
                alOrderByColumnNames.Add(new System.Collections.DictionaryEntry("NAME", "ASC"));
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList alConditions2 = new ArrayList();
                    // GetInCondition builds an IN test on the one ID. The word "WHERE" is stripped
                    // so the test can be merged by GetWhere as a plain condition with the
                    // always-true ones.
                    alConditions2.Add(new System.Collections.DictionaryEntry("", IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInCondition("ID", htConditions).Replace("WHERE", "")));
                    alConditions2.Add(new System.Collections.DictionaryEntry("", "3=3"));
                    alConditions2.Add(new System.Collections.DictionaryEntry("", "4=4"));
                    alConditions2.Add(new System.Collections.DictionaryEntry("", "5=5"));
                    alConditions2.Add(new System.Collections.DictionaryEntry("", "6=6"));

                    StringBuilder qry1 = new StringBuilder();

                    qry1.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    qry1.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    qry1.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(alConditions2, SQLStringBuilder.AndOr.And));
                    qry1.AppendLine(" GROUP BY STATE ");

                    // _lastQry is emptied and then passed below as the main query, while
                    // FillPerson receives the condition list directly.
                    this._mdiForm._lastQry = "";

                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillPerson(alConditions2, alOrderByColumnNames, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
                    ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(this._mdiForm._lastQry, qry1.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // Builds a select of BasicSelectItems for the single ID, ordered by NAME
                    // ascending, and passes it to the MDI form's own FillPerson.
                    string sqlStatement = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(IxveNix.Win.DimodeUtils.PTable.BasicSelectItems, "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]", htConditions, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.Or);
                    sqlStatement += IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(alOrderByColumnNames);

                    _mdiForm.FillPerson(sqlStatement);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void DvMultiSeekName_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Double-clicking any cell shows the current row's person in the result form.
            FillMainData();
        }

        private void 교인검색_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Opens the manual path from Constants.Manual with Process.Start.
            System.Diagnostics.Process.Start(IxveNix.Win.Constants.Manual.교적_교인검색);
        }

        private void txtPNAME_MouseLeave(object sender, EventArgs e)
        {
            // Only when both Win8Point1 flags are set, and the name is filled but the PID is
            // empty, a TAB is sent. The TAB moves focus away, so txtPNAME_Leave runs the name
            // lookup.
            if (IxveNix.Win.Constants.Win8Point1)
            {
                if (IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
                {
                    if (!this.txtPID.Text.Trim().Equals("")) return;
                    if (this.txtPNAME.Text.Trim().Equals("")) return;

                    SendKeys.Send("{TAB}");
                }
            }
        }

        private void btnToResultForm1_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the MDI timer under the same DBDISCONNECTYN rule as
                // btnToResultForm_Click.
                if (IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    this._mdiForm.ReSetTime();
                }

                ArrayList alConditions2 = new ArrayList();
                ArrayList alConditions = new ArrayList();
                // The filter is a fixed set of three CVNAME values, combined below into a single
                // IN condition.
                alConditions.Add(new System.Collections.DictionaryEntry("CVNAME", "시무장로"));
                alConditions.Add(new System.Collections.DictionaryEntry("CVNAME", "시무권사"));
                alConditions.Add(new System.Collections.DictionaryEntry("CVNAME", "안수집사"));

                // "WHERE" is stripped so the IN test can sit beside the always-true conditions in
                // one GetWhere call.
                alConditions2.Add(new System.Collections.DictionaryEntry("", IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInCondition("CVNAME", alConditions).Replace("WHERE", "")));
                alConditions2.Add(new System.Collections.DictionaryEntry("", "3=3"));
                alConditions2.Add(new System.Collections.DictionaryEntry("", "4=4"));
                alConditions2.Add(new System.Collections.DictionaryEntry("", "5=5"));
                alConditions2.Add(new System.Collections.DictionaryEntry("", "6=6"));

                ArrayList alOrderByColumnNames = new ArrayList();
                // Results are ordered by CVNAME and then by NAME.
                alOrderByColumnNames.Add("CVNAME");
                alOrderByColumnNames.Add("NAME");

                string strOrderBy = string.Empty;

                // Despite its name, strOrderBy holds the full select statement for
                // BasicSelectItems, with the ORDER BY appended next.
                strOrderBy = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(IxveNix.Win.DimodeUtils.PTable.BasicSelectItems, "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]", alConditions2, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
                strOrderBy += IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(alOrderByColumnNames);

                StringBuilder qry1 = new StringBuilder();

                // A per-STATE count over the same person-table conditions, used by the state-count
                // view.
                qry1.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                qry1.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                qry1.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(alConditions2, SQLStringBuilder.AndOr.And));
                qry1.AppendLine(" GROUP BY STATE ");

                string currentServerDate = DimodeDate.GetServerYearMonthDay10();
                string currentClientDate = DimodeDate.GetCurrentDateTimeType5();

                ArrayList arrStatistics = new ArrayList();
                arrStatistics.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                IxveNix.Win.DataAccess.WriteHistory(strOrderBy, this.Name, "검색결과창", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrStatistics, currentServerDate, currentClientDate);

                // Follows the same two display branches as btnToResultForm_Click, so the "Y"
                // branch also needs the result form already present.
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    //2010.12.1
                    //여기서 체크된 State의 값을 읽는다.
                    string btnLastName = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");

                    this._mdiForm._lastQry = strOrderBy;
                    ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(strOrderBy, qry1.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillPerson(strOrderBy);
                    ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void btnMulti_Click(object sender, EventArgs e)
        {
            try
            {
                string currentServerDate = DimodeDate.GetServerYearMonthDay10();
                string currentClientDate = DimodeDate.GetCurrentDateTimeType5();

                ArrayList arrStatistics = new ArrayList();
                arrStatistics.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                // Logs entry into multi-select as a "복수선택" action before the dialog opens.
                IxveNix.Win.DataAccess.WriteHistory("그룹멀티선택진입", this.Name, "복수선택", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrStatistics, currentServerDate, currentClientDate);

                그룹멀티선택 frm = new 그룹멀티선택();

                // The dialog gets this form as Owner and shares the same MDI form. ShowDialog
                // blocks until it closes.
                frm.Owner = this;
                frm._mdiForm = this._mdiForm;
                frm.BringToFront();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void chkISSECRET_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            // Opens 그룹명칭관리 without an owner and without blocking, unlike btnDefReg_Click.
            그룹명칭관리 frm = new 그룹명칭관리();
            frm.Show();
        }

        private void comboMultiSeekDefSub_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //조회사항이 남아있을 경우 이상현상이 발생하기 때문에 지운다
                this.DvMultiSeekName.Columns.Clear();
                this.DvMultiSeekName.Rows.Clear();

                // The grid is cleared on every change, and Level2 fills it only for a real
                // selection. A reset to -1 leaves it empty.
                if (this.comboMultiSeekDefSub.SelectedIndex > -1)
                {
                    FillMultiSeekNameLevel2();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void btnAttSetup_Click(object sender, EventArgs e)
        {
            
        }

        private void btnDefReg_Click(object sender, EventArgs e)
        {
            try
            {
                // Definitions may be edited in the modal dialog, so after it closes both combos
                // are reset and the top list is reloaded. The child list reloads when a new top
                // item is chosen.
                그룹명칭관리 frm = new 그룹명칭관리();
                frm.ShowDialog();                

                this.comboMultiSeekDef.SelectedIndex = -1;
                this.comboMultiSeekDef.Text = "";
                this.comboMultiSeekDefSub.SelectedIndex = -1;
                this.comboMultiSeekDefSub.Text = "";
                //모두 조합한다
                DefineLists.FillMultiSeekDefLevel1(ref this.comboMultiSeekDef, Constants.Login.USERPID);

                // Asks the MDI form's tree-view search form to refresh through ChangeYearCode
                // after the group lists change.
                this._mdiForm._frmTreeViewSearch.ChangeYearCode();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void btnGroupAtt_Click(object sender, EventArgs e)
        {
            
        }

        private void lblYou_Click(object sender, EventArgs e)
        {
            // Any earlier guide window is closed, so at most one instance opened here stays shown.
            if (_frmYou != null)
            {
                _frmYou.Close();
            }
            _frmYou = new Forms.공통.유튜브동영상안내_그룹관리();
            // The new guide is an MDI child of this form's Owner, placed at the top-left corner.
            _frmYou.MdiParent = this.Owner;
            _frmYou.StartPosition = FormStartPosition.Manual;
            _frmYou.Location = new Point(0, 0);
            _frmYou.Show();
            _frmYou.BringToFront();
        }

        private void 특별관리대상자_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The guide window is closed together with this screen.
            if (_frmYou != null)
            {
                _frmYou.Close();
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer에서 생성한 코드
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer components only on explicit disposal, then lets the base class
			// release the rest.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout. dimodeGroupBoxFill1 is not declared in this class, so it comes from
		/// DimodeBaseSDI. The grid starts read-only with MultiSelect off, rdoSort_Name and
		/// radio검색된교인 are checked by default, and the form's Load, FormClosed and HelpButtonClicked
		/// handlers are attached here.
		/// </summary>
		private void InitializeComponent()
		{
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboMultiSeekDef = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.DvMultiSeekName = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnDefReg = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.comboMultiSeekDefSub = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radio선택된교인 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radio검색된교인 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radio현재교인 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox4 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnDeletePerson = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNewPerson = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtNameDistinct = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.gbxSorted = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoSort_U = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoSort_Name = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnToResultForm = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnMulti = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnToResultForm1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnLoadResultForm = new IxveNix.Win.Controls.DimodeFlatButton();
            this.comboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvMultiSeekName)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox4.SuspendLayout();
            this.gbxSorted.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboOrder1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLoadResultForm);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnToResultForm1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnMulti);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnToResultForm);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbxSorted);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox4);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvMultiSeekName);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotal);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(777, 586);
            this.dimodeGroupBoxFill1.TabStop = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(21, 16);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(85, 12);
            this.dimodeLabel1.TabIndex = 0;
            this.dimodeLabel1.Text = "검색 그룹 항목";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(132, 557);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel5.TabIndex = 4;
            this.dimodeLabel5.Text = "총인원";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // comboMultiSeekDef
            // 
            this.comboMultiSeekDef.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMultiSeekDef.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMultiSeekDef.FormattingEnabled = true;
            this.comboMultiSeekDef.Location = new System.Drawing.Point(21, 36);
            this.comboMultiSeekDef.Name = "comboMultiSeekDef";
            this.comboMultiSeekDef.Size = new System.Drawing.Size(200, 20);
            this.comboMultiSeekDef.TabIndex = 0;
            this.comboMultiSeekDef.SelectedIndexChanged += new System.EventHandler(this.comboMultiSeekDef_SelectedIndexChanged);
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Location = new System.Drawing.Point(179, 553);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(100, 21);
            this.txtTotal.TabIndex = 25;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.STRING;
            // 
            // DvMultiSeekName
            // 
            this.DvMultiSeekName.AllowUserToAddRows = false;
            this.DvMultiSeekName.AllowUserToDeleteRows = false;
            this.DvMultiSeekName.AllowUserToResizeRows = false;
            this.DvMultiSeekName.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvMultiSeekName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvMultiSeekName.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvMultiSeekName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvMultiSeekName.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvMultiSeekName.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvMultiSeekName.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvMultiSeekName.Location = new System.Drawing.Point(12, 219);
            this.DvMultiSeekName.Margin = new System.Windows.Forms.Padding(2);
            this.DvMultiSeekName.MultiSelect = false;
            this.DvMultiSeekName.Name = "DvMultiSeekName";
            this.DvMultiSeekName.ReadOnly = true;
            this.DvMultiSeekName.RowHeadersVisible = false;
            this.DvMultiSeekName.RowTemplate.Height = 23;
            this.DvMultiSeekName.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvMultiSeekName.Size = new System.Drawing.Size(268, 329);
            this.DvMultiSeekName.StandardTab = true;
            this.DvMultiSeekName.TabIndex = 23;
            this.DvMultiSeekName.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMultiSeekName_CellClick);
            this.DvMultiSeekName.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMultiSeekName_CellDoubleClick);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.lblYou);
            this.dimodeGroupBox1.Controls.Add(this.btnDefReg);
            this.dimodeGroupBox1.Controls.Add(this.btnSearch);
            this.dimodeGroupBox1.Controls.Add(this.comboMultiSeekDefSub);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.comboMultiSeekDef);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 8);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(761, 80);
            this.dimodeGroupBox1.TabIndex = 23;
            // 
            // btnDefReg
            // 
            this.btnDefReg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.btnDefReg.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.INQUIRE;
            this.btnDefReg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDefReg.ForeColor = System.Drawing.Color.White;
            this.btnDefReg.Location = new System.Drawing.Point(510, 34);
            this.btnDefReg.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.ORDINARY;
            this.btnDefReg.Name = "btnDefReg";
            this.btnDefReg.Size = new System.Drawing.Size(75, 23);
            this.btnDefReg.TabIndex = 39;
            this.btnDefReg.Text = "그룹등록";
            this.btnDefReg.UseVisualStyleBackColor = false;
            this.btnDefReg.Click += new System.EventHandler(this.btnDefReg_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.INQUIRE;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(431, 34);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.ORDINARY;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 38;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // comboMultiSeekDefSub
            // 
            this.comboMultiSeekDefSub.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMultiSeekDefSub.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMultiSeekDefSub.FormattingEnabled = true;
            this.comboMultiSeekDefSub.Location = new System.Drawing.Point(225, 36);
            this.comboMultiSeekDefSub.Name = "comboMultiSeekDefSub";
            this.comboMultiSeekDefSub.Size = new System.Drawing.Size(200, 20);
            this.comboMultiSeekDefSub.TabIndex = 34;
            this.comboMultiSeekDefSub.SelectedIndexChanged += new System.EventHandler(this.comboMultiSeekDefSub_SelectedIndexChanged);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.radio선택된교인);
            this.dimodeGroupBox2.Controls.Add(this.radio검색된교인);
            this.dimodeGroupBox2.Controls.Add(this.radio현재교인);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "대상";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(591, 367);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(135, 124);
            this.dimodeGroupBox2.TabIndex = 24;
            this.dimodeGroupBox2.TabStop = false;
            // 
            // radio선택된교인
            // 
            this.radio선택된교인.AutoSize = true;
            this.radio선택된교인.BackColor = System.Drawing.Color.Transparent;
            this.radio선택된교인.Location = new System.Drawing.Point(16, 88);
            this.radio선택된교인.Name = "radio선택된교인";
            this.radio선택된교인.Size = new System.Drawing.Size(87, 16);
            this.radio선택된교인.TabIndex = 2;
            this.radio선택된교인.Text = "선택된 교인";
            this.radio선택된교인.UseVisualStyleBackColor = true;
            // 
            // radio검색된교인
            // 
            this.radio검색된교인.AutoSize = true;
            this.radio검색된교인.BackColor = System.Drawing.Color.Transparent;
            this.radio검색된교인.Checked = true;
            this.radio검색된교인.Location = new System.Drawing.Point(16, 60);
            this.radio검색된교인.Name = "radio검색된교인";
            this.radio검색된교인.Size = new System.Drawing.Size(87, 16);
            this.radio검색된교인.TabIndex = 1;
            this.radio검색된교인.TabStop = true;
            this.radio검색된교인.Text = "검색된 교인";
            this.radio검색된교인.UseVisualStyleBackColor = true;
            // 
            // radio현재교인
            // 
            this.radio현재교인.AutoSize = true;
            this.radio현재교인.BackColor = System.Drawing.Color.Transparent;
            this.radio현재교인.Location = new System.Drawing.Point(16, 32);
            this.radio현재교인.Name = "radio현재교인";
            this.radio현재교인.Size = new System.Drawing.Size(75, 16);
            this.radio현재교인.TabIndex = 0;
            this.radio현재교인.Text = "현재 교인";
            this.radio현재교인.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox4
            // 
            this.dimodeGroupBox4.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox4.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox4.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox4.BorderThickness = 1F;
            this.dimodeGroupBox4.Controls.Add(this.btnDeletePerson);
            this.dimodeGroupBox4.Controls.Add(this.btnNewPerson);
            this.dimodeGroupBox4.Controls.Add(this.txtNameDistinct);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBox4.Controls.Add(this.txtPID);
            this.dimodeGroupBox4.Controls.Add(this.txtPNAME);
            this.dimodeGroupBox4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.GroupImage = null;
            this.dimodeGroupBox4.GroupTitle = "";
            this.dimodeGroupBox4.Location = new System.Drawing.Point(12, 94);
            this.dimodeGroupBox4.Name = "dimodeGroupBox4";
            this.dimodeGroupBox4.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox4.PaintGroupBox = false;
            this.dimodeGroupBox4.RoundCorners = 3;
            this.dimodeGroupBox4.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox4.ShadowControl = true;
            this.dimodeGroupBox4.ShadowThickness = 4;
            this.dimodeGroupBox4.Size = new System.Drawing.Size(274, 99);
            this.dimodeGroupBox4.TabIndex = 28;
            // 
            // btnDeletePerson
            // 
            this.btnDeletePerson.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDeletePerson.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.DELETE;
            this.btnDeletePerson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeletePerson.ForeColor = System.Drawing.Color.White;
            this.btnDeletePerson.Location = new System.Drawing.Point(113, 66);
            this.btnDeletePerson.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.ORDINARY;
            this.btnDeletePerson.Name = "btnDeletePerson";
            this.btnDeletePerson.Size = new System.Drawing.Size(120, 23);
            this.btnDeletePerson.TabIndex = 98;
            this.btnDeletePerson.Text = "삭제(&D)";
            this.btnDeletePerson.UseVisualStyleBackColor = false;
            this.btnDeletePerson.Click += new System.EventHandler(this.btnDeletePerson_Click);
            // 
            // btnNewPerson
            // 
            this.btnNewPerson.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNewPerson.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.INSERT;
            this.btnNewPerson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewPerson.ForeColor = System.Drawing.Color.White;
            this.btnNewPerson.Location = new System.Drawing.Point(113, 38);
            this.btnNewPerson.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.ORDINARY;
            this.btnNewPerson.Name = "btnNewPerson";
            this.btnNewPerson.Size = new System.Drawing.Size(120, 23);
            this.btnNewPerson.TabIndex = 97;
            this.btnNewPerson.Text = "추가(&N)";
            this.btnNewPerson.UseVisualStyleBackColor = false;
            this.btnNewPerson.Click += new System.EventHandler(this.btnNewPerson_Click);
            // 
            // txtNameDistinct
            // 
            this.txtNameDistinct.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameDistinct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameDistinct.Location = new System.Drawing.Point(201, 11);
            this.txtNameDistinct.Name = "txtNameDistinct";
            this.txtNameDistinct.Size = new System.Drawing.Size(32, 21);
            this.txtNameDistinct.TabIndex = 2;
            this.txtNameDistinct.TabStop = false;
            this.txtNameDistinct.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.STRING;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Location = new System.Drawing.Point(22, 16);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel10.TabIndex = 96;
            this.dimodeLabel10.Text = "이름";
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // txtPID
            // 
            this.txtPID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPID.Location = new System.Drawing.Point(55, 11);
            this.txtPID.Name = "txtPID";
            this.txtPID.ReadOnly = true;
            this.txtPID.Size = new System.Drawing.Size(56, 21);
            this.txtPID.TabIndex = 0;
            this.txtPID.TabStop = false;
            this.txtPID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NUMBER;
            // 
            // txtPNAME
            // 
            this.txtPNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtPNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPNAME.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPNAME.Location = new System.Drawing.Point(113, 11);
            this.txtPNAME.MaxLength = 20;
            this.txtPNAME.Name = "txtPNAME";
            this.txtPNAME.Size = new System.Drawing.Size(87, 21);
            this.txtPNAME.TabIndex = 1;
            this.txtPNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.STRING;
            this.txtPNAME.TextChanged += new System.EventHandler(this.txtPNAME_TextChanged);
            this.txtPNAME.Leave += new System.EventHandler(this.txtPNAME_Leave);
            this.txtPNAME.MouseLeave += new System.EventHandler(this.txtPNAME_MouseLeave);
            // 
            // gbxSorted
            // 
            this.gbxSorted.BackgroundColor = System.Drawing.Color.White;
            this.gbxSorted.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.gbxSorted.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbxSorted.BorderColor = System.Drawing.Color.Black;
            this.gbxSorted.BorderThickness = 1F;
            this.gbxSorted.Controls.Add(this.rdoSort_U);
            this.gbxSorted.Controls.Add(this.rdoSort_Name);
            this.gbxSorted.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxSorted.GroupImage = null;
            this.gbxSorted.GroupTitle = "검색->검색결과창으로 기능의 정렬순서";
            this.gbxSorted.Location = new System.Drawing.Point(494, 96);
            this.gbxSorted.Name = "gbxSorted";
            this.gbxSorted.Padding = new System.Windows.Forms.Padding(20);
            this.gbxSorted.PaintGroupBox = false;
            this.gbxSorted.RoundCorners = 3;
            this.gbxSorted.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbxSorted.ShadowControl = true;
            this.gbxSorted.ShadowThickness = 4;
            this.gbxSorted.Size = new System.Drawing.Size(279, 52);
            this.gbxSorted.TabIndex = 31;
            this.gbxSorted.TabStop = false;
            // 
            // rdoSort_U
            // 
            this.rdoSort_U.AutoSize = true;
            this.rdoSort_U.BackColor = System.Drawing.Color.Transparent;
            this.rdoSort_U.Location = new System.Drawing.Point(97, 27);
            this.rdoSort_U.Name = "rdoSort_U";
            this.rdoSort_U.Size = new System.Drawing.Size(59, 16);
            this.rdoSort_U.TabIndex = 1;
            this.rdoSort_U.Text = "입력순";
            this.rdoSort_U.UseVisualStyleBackColor = true;
            // 
            // rdoSort_Name
            // 
            this.rdoSort_Name.AutoSize = true;
            this.rdoSort_Name.BackColor = System.Drawing.Color.Transparent;
            this.rdoSort_Name.Checked = true;
            this.rdoSort_Name.Location = new System.Drawing.Point(35, 27);
            this.rdoSort_Name.Name = "rdoSort_Name";
            this.rdoSort_Name.Size = new System.Drawing.Size(47, 16);
            this.rdoSort_Name.TabIndex = 0;
            this.rdoSort_Name.TabStop = true;
            this.rdoSort_Name.Text = "이름";
            this.rdoSort_Name.UseVisualStyleBackColor = true;
            // 
            // btnToResultForm
            // 
            this.btnToResultForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.btnToResultForm.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.INQUIRE;
            this.btnToResultForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToResultForm.ForeColor = System.Drawing.Color.White;
            this.btnToResultForm.Location = new System.Drawing.Point(314, 105);
            this.btnToResultForm.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.ORDINARY;
            this.btnToResultForm.Name = "btnToResultForm";
            this.btnToResultForm.Size = new System.Drawing.Size(176, 40);
            this.btnToResultForm.TabIndex = 39;
            this.btnToResultForm.Text = "검색->검색결과창으로";
            this.btnToResultForm.UseVisualStyleBackColor = false;
            this.btnToResultForm.Click += new System.EventHandler(this.btnToResultForm_Click);
            // 
            // btnMulti
            // 
            this.btnMulti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnMulti.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.INQUIRE;
            this.btnMulti.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMulti.ForeColor = System.Drawing.Color.White;
            this.btnMulti.Location = new System.Drawing.Point(314, 150);
            this.btnMulti.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.ORDINARY;
            this.btnMulti.Name = "btnMulti";
            this.btnMulti.Size = new System.Drawing.Size(176, 40);
            this.btnMulti.TabIndex = 40;
            this.btnMulti.Text = "복수선택";
            this.btnMulti.UseVisualStyleBackColor = false;
            this.btnMulti.Click += new System.EventHandler(this.btnMulti_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.NEWENTRY;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(314, 195);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.ORDINARY;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(176, 40);
            this.btnClear.TabIndex = 41;
            this.btnClear.Text = "화면지움";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.EXIT;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(314, 240);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.ORDINARY;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(176, 40);
            this.btnClose.TabIndex = 42;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnToResultForm1
            // 
            this.btnToResultForm1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.btnToResultForm1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.INQUIRE;
            this.btnToResultForm1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToResultForm1.ForeColor = System.Drawing.Color.White;
            this.btnToResultForm1.Location = new System.Drawing.Point(496, 240);
            this.btnToResultForm1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.ORDINARY;
            this.btnToResultForm1.Name = "btnToResultForm1";
            this.btnToResultForm1.Size = new System.Drawing.Size(201, 40);
            this.btnToResultForm1.TabIndex = 43;
            this.btnToResultForm1.Text = "항존직 대상자 검색결과창으로";
            this.btnToResultForm1.UseVisualStyleBackColor = false;
            this.btnToResultForm1.Click += new System.EventHandler(this.btnToResultForm1_Click);
            // 
            // btnLoadResultForm
            // 
            this.btnLoadResultForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.btnLoadResultForm.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.SELECT;
            this.btnLoadResultForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadResultForm.ForeColor = System.Drawing.Color.White;
            this.btnLoadResultForm.Location = new System.Drawing.Point(314, 371);
            this.btnLoadResultForm.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.ORDINARY;
            this.btnLoadResultForm.Name = "btnLoadResultForm";
            this.btnLoadResultForm.Size = new System.Drawing.Size(262, 72);
            this.btnLoadResultForm.TabIndex = 44;
            this.btnLoadResultForm.Text = "*검색 결과 창의 교인 데이터를 그룹에 추가";
            this.btnLoadResultForm.UseVisualStyleBackColor = false;
            this.btnLoadResultForm.Click += new System.EventHandler(this.btnLoadResultForm_Click);
            // 
            // comboOrder1
            // 
            this.comboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder1.FormattingEnabled = true;
            this.comboOrder1.Location = new System.Drawing.Point(125, 194);
            this.comboOrder1.Name = "comboOrder1";
            this.comboOrder1.Size = new System.Drawing.Size(75, 20);
            this.comboOrder1.TabIndex = 50;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(34, 197);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 99;
            this.dimodeLabel2.Text = "정렬기준";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // lblYou
            // 
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYou.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYou.Image = global::DimodeChurch.Properties.Resources.btn_youtube;
            this.lblYou.Location = new System.Drawing.Point(599, 23);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(147, 39);
            this.lblYou.TabIndex = 426;
            this.lblYou.UseCustomBorder = false;
            this.lblYou.Click += new System.EventHandler(this.lblYou_Click);
            // 
            // 특별관리대상자
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(777, 586);
            this.HelpButton = true;
            this.Name = "특별관리대상자";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "그룹관리";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.교인검색_HelpButtonClicked);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.특별관리대상자_FormClosed);
            this.Load += new System.EventHandler(this.특별관리대상자_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvMultiSeekName)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupBox4.ResumeLayout(false);
            this.dimodeGroupBox4.PerformLayout();
            this.gbxSorted.ResumeLayout(false);
            this.gbxSorted.PerformLayout();
            this.ResumeLayout(false);

		}
        #endregion
    }
}
