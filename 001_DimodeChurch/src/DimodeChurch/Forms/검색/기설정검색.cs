/*
 * Lets the user pick a saved search definition, run it into the docked "검색결과" form of the owning
 * MDI form, save the current previous query as a new definition, or delete one. On load it shows
 * the shared DataAccess.PrevQueryString and PrevidList, fills and styles the grid, caches the
 * owner as _mdiForm, and restores the continue-search checkbox from the registry. Clicking a row
 * copies its name, statement and ID list into the panel. Search then takes one of two paths: with
 * no ID list it rewrites the statement's SELECT list, and with one it loads the IDs into a
 * temporary table and joins on it. Both paths write a history entry, and the form closes unless
 * continue-search is checked. Saving, deleting and closing all clear the shared PrevQueryString
 * and PrevidList.
 */
#pragma warning disable 168
#pragma warning disable 219

using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Text;
using System.Drawing.Drawing2D;


using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.검색
{
    public partial class 기설정검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Text swapped for "PWPWPWPW" when the previous query is shown in memoSTMT, and swapped
        /// back just before the statement is run, so the memo box never displays this value.
        /// </summary>
        private const string Evnt = "YOUR_QUERY_KEY";

        /// <summary>
        /// Set from Owner in SetMdiform during Load; btnSearch_Click depends on it, so Search needs
        /// the form to have been loaded with an MDIForm owner.
        /// </summary>
        MDIForm _mdiForm = null;

        /// <summary>
        /// Permissions are keyed by the form's Name, which InitializeComponent sets, so
        /// SetPermissions must run after it.
        /// </summary>
        public 기설정검색()
        {
            InitializeComponent();
            SetPermissions(Name);
        }

        /// <summary>
        /// Loads every saved definition, ordered by U, into the grid; if the call returns no table
        /// the grid keeps its current source. There is no catch here, so errors surface in the
        /// calling handler, which shows them through DisplayError.
        /// </summary>
        void FillQueryDefInfo()
        {
            try
            {
                DataSet ds = DataAccess.GetDataSet("SELECT U, NAME, STMT, GATHERSTAR, IDLIST FROM "
                    + TblNm.QUERYDEF + " Order by U");
                if (ds.Tables.Count == 0) return;
                DvQueryDef.DataSource = ds.Tables[0];
            }
            finally { }
        }
        /// <summary>
        /// Column names must match the SELECT list in FillQueryDefInfo, so this runs after it in
        /// Load; otherwise Columns["U"] is null and the resulting exception is shown by
        /// DisplayError. IDLIST is hidden but stays in the row, because FillPanelInfo still reads
        /// it.
        /// </summary>
        void ApplyStyleDvG()
        {
            try
            {
                DvQueryDef.Columns["U"].HeaderText = "일련번호";
                DvQueryDef.Columns["U"].Visible = true;
                DvQueryDef.Columns["U"].DisplayIndex = 0;
                DvQueryDef.Columns["U"].Width = 40;
                DvQueryDef.Columns["NAME"].HeaderText = "명칭";
                DvQueryDef.Columns["NAME"].Visible = true;
                DvQueryDef.Columns["NAME"].DisplayIndex = 1;
                DvQueryDef.Columns["NAME"].Width = 200;
                DvQueryDef.Columns["STMT"].HeaderText = "검색문";
                DvQueryDef.Columns["STMT"].Visible = true;
                DvQueryDef.Columns["STMT"].DisplayIndex = 2;
                DvQueryDef.Columns["STMT"].Width = 500;
                DvQueryDef.Columns["GATHERSTAR"].HeaderText = "모임";
                DvQueryDef.Columns["GATHERSTAR"].Visible = true;
                DvQueryDef.Columns["GATHERSTAR"].DisplayIndex = 3;
                DvQueryDef.Columns["GATHERSTAR"].Width = 50;
                DvQueryDef.Columns["IDLIST"].HeaderText = "id";
                DvQueryDef.Columns["IDLIST"].Visible = false;
                DvQueryDef.Columns["IDLIST"].DisplayIndex = 4;
                DvQueryDef.Columns["IDLIST"].Width = 50;
                DvQueryDef.SortDisable();
            }
            catch (Exception eV)
            {
                DisplayError(Name, eV.Message, eV);
            }
            finally { }
        }

        /// <summary>
        /// The order matters: the grid is filled before it is styled, and _mdiForm is cached here
        /// before any Search click can use it.
        /// </summary>
        private void 기설정검색_Load(object sender, EventArgs e)
        {
            try
            {
                memoSTMT.Text = DataAccess.PrevQueryString.Replace(Evnt, "PWPWPWPW");
                txtid.Text = DataAccess.PrevidList.Trim();
                FillQueryDefInfo();
                ApplyStyleDvG();
                SetMdiform();
                GetReistryInformation();
                // Only these two user IDs can edit the statement; for everyone else memoSTMT stays
                // read-only, so its text comes only from the previous query or a chosen row.
                if (Constants.Login.USERID.Equals("admin") || Constants.Login.USERID.Equals("superuser"))
                {
                    memoSTMT.ReadOnly = false;
                }
            }
            catch (Exception eV)
            {
                DisplayError(Name, eV.Message, eV);
            }
            finally { }
        }
        /// <summary>
        /// The box is checked only when the stored value is exactly "TRUE"; any other stored value
        /// leaves it unchecked.
        /// </summary>
        void GetReistryInformation()
        {
            try
            {
                if (DimodeRegistry.GetRigistryProfile("ORFINDSEARCH", "CONTINUE").Equals("TRUE"))
                    chkSearchContinue.Checked = true; else chkSearchContinue.Checked = false;
            }
            catch (Exception eV)
            {
                DisplayError(Name, eV.Message, eV);
            }
            finally { }
        }

        #region 1. 기능부
        /// <summary>
        /// Copies the current row into the panel, so the next Search runs this definition, and
        /// takes the ID path whenever the row's IDLIST is not empty.
        /// </summary>
        void FillPanelInfo()
        {
            try
            {
                txtName.Text = DvQueryDef.CurrentRow.Cells["NAME"].Value.ToString();
                memoSTMT.Text = DvQueryDef.CurrentRow.Cells["STMT"].Value.ToString();
                txtid.Text = DvQueryDef.CurrentRow.Cells["IDLIST"].Value.ToString();
            }
            finally { }
        }
        #endregion

        #region 2. 이벤트부(Events)
        private void DvQueryDef_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Returns quietly when there is no current row, for example when the grid is
                // empty.
                if (DvQueryDef.CurrentRow == null) return;
                FillPanelInfo();
            }
            catch (Exception eV)
            {
                DisplayError(Name, eV.Message, eV);
            }
            finally { }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty statement stops the search before any main-form state is reset or any
                // query is run.
                if (memoSTMT.Text.Length == 0)
                {
                    InformationMessage("기설정 내용이 없거나, 선택하지 않으셨습니다.");
                    return;
                }

                //메인의 새가족 통계 검색문을 변경한다.
                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    _mdiForm.initMainNewStateCode();
                    _mdiForm._lastQry = "";  //검색문은 있지만 1명도 없을 경우 재검색 방지
                    _mdiForm._lastQryMainCount = ""; // 마찬가지... 
                }


                // An empty ID list selects the statement path; any text in txtid selects the ID
                // path below.
                if (txtid.Text.Trim().Equals(""))
                {
                    _mdiForm.ShowResForm("검색결과");
                    string stmt = memoSTMT.Text;
                    // Finds where the FROM clause starts by trying the patterns in order, and the
                    // first match wins. For example, with "SELECT NAME FROM P WHERE AGE > 30",
                    // "[FROM] P" is not found, but "FROM P" is found at index 12.
                    int point = memoSTMT.Text.IndexOf("[FROM] P");
                    if (point == -1)
                        point = memoSTMT.Text.IndexOf("FROM P");
                    if (point == -1)
                        point = memoSTMT.Text.IndexOf("FROM [P]");
                    if (point == -1)
                        point = memoSTMT.Text.IndexOf("FROM PTABLE");
                    if (point == -1)
                        point = memoSTMT.Text.IndexOf("FROM [PTABLE]");
                    if (point == -1)
                        point = memoSTMT.Text.IndexOf("from p");
                    if (point == -1)
                        point = memoSTMT.Text.IndexOf("from P");
                    // If no pattern matches, this exception is caught below and shown, and the
                    // form stays open.
                    if (point == -1)
                        throw new Exception("스데반정보로 문의 주시기바랍니다.");

                    // Keeps everything from FROM to the end. In the example above that is "FROM P
                    // WHERE AGE > 30", which becomes "SELECT {tpItem} FROM P WHERE AGE > 30".
                    string where = stmt.Substring(point, stmt.Length - (point));
                    // The original SELECT list is discarded and replaced by the standard items,
                    // with PTABLE replaced by the real table name. "PWPWPWPW" becomes Evnt again
                    // only in the string passed to FillPerson.
                    string tpItem = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);
                    stmt = string.Format("SELECT {0} {1}", tpItem, where);
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(stmt.Replace("PWPWPWPW", Evnt));
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();

                    //검색결과에서 바로 상세보기 폼으로 넘어갈 수도 있기에.. 다시 초기화
                    _mdiForm.initMainNewStateCode();
                    _mdiForm._lastQry = "";  //검색문은 있지만 1명도 없을 경우 재검색 방지
                    _mdiForm._lastQryMainCount = ""; // 마찬가지... 


                    // Both history paths use this shape: the server date, the current time, and a
                    // single "-1"/"없음" result entry.
                    string chgdate = DimodeDate.GetServerYearMonthDay10();
                    string chgnow = DimodeDate.GetCurrentDateTimeType5();
                    ArrayList chgresult = new ArrayList();
                    chgresult.Add(new DictionaryEntry("-1", "없음"));

                    // The history entry records the memo text with Constants.EVNKEY replaced by
                    // the placeholder, rather than the rewritten SELECT that was run.
                    DataAccess.WriteHistory(
                                    memoSTMT.Text.Replace(Constants.EVNKEY, "PWPWPWPW"), // 실행한 쿼리문
                                    Name, // 작업 폼이름
                                    "검색",
                                    Constants.Login.USERID, // 사용자아이디
                                    Constants.Login.USERPID, // 사용자 PID
                                    Constants.Login.USERNAME, // 사용자명
                                    chgresult,
                                    chgdate, // 대상기간시작
                                    chgnow);
                }
                else
                {
                    // Results on this path are ordered by the temporary table's SEQNO column.
                    ArrayList jList = new ArrayList();
                    jList.Add(TblNm.TMP_IDOR_TABLE + ".SEQNO");
                    StringBuilder sb = new StringBuilder();
                    // The temporary table is emptied first, so IDs from an earlier search cannot
                    // join into these results.
                    sb.AppendLine(" TRUNCATE TABLE " + TblNm.TMP_IDOR_TABLE);
                    int result = DataAccess.Execute(sb.ToString(), Name, "DB테이블");
                    string iquery = string.Empty;
                    // Each comma-separated piece goes through Convert.ToDecimal. A non-numeric or
                    // empty piece, such as the one after a trailing comma in "3,5,", throws after
                    // the truncate and any earlier inserts have already run.
                    ArrayList aidList = new ArrayList(txtid.Text.Split(','));
                    ArrayList aList = new ArrayList();
                    ArrayList bList = new ArrayList();
                    ArrayList cList = new ArrayList();
                    if (aidList.Count > 0)
                    {
                        // Every piece, duplicates included, is inserted as its own row. cList
                        // tracks the raw strings already seen, so bList gets each distinct ID
                        // once: for "7,3,7" there are three inserts and bList holds 7 and 3.
                        foreach (var ident in aidList)
                        {
                            aList = new ArrayList();
                            aList.Add(new DictionaryEntry("ID", Convert.ToDecimal(ident.ToString())));
                            if (!cList.Contains(ident.ToString()))
                            {
                                cList.Add(ident.ToString());
                                bList.Add(new DictionaryEntry("ID", Convert.ToDecimal(ident.ToString())));
                            }

                            iquery = SQLStringBuilder.GetInsertClause(TblNm.TMP_IDOR_TABLE, aList);
                            result = DataAccess.Execute(iquery, Name, "임시테이블입력");
                        }
                        string tpItem = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);
                        sb = new StringBuilder();
                        // Here the placeholder in the standard items is replaced with
                        // Constants.EVNKEY directly, not through Evnt.
                        sb.AppendLine(" SELECT " + tpItem.Replace("PWPWPWPW", Constants.EVNKEY));
                        sb.AppendLine(" FROM " + TblNm.PTABLE);
                        sb.AppendLine(" INNER JOIN " + TblNm.TMP_IDOR_TABLE);
                        sb.AppendLine(" ON " + TblNm.PTABLE + ".ID = " + TblNm.TMP_IDOR_TABLE + ".ID");
                        // Adds an IN condition on P.ID built from the distinct IDs, and then an
                        // ORDER BY on the temporary table's SEQNO.
                        sb.AppendLine(SQLStringBuilder.GetInCondition("P.ID", bList));
                        sb.AppendLine(SQLStringBuilder.GetOrder(jList));
                        ((MDIForm)Owner).ShowResForm("검색결과");
                        ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(sb.ToString());
                        ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                    }

                    string chgdate = DimodeDate.GetServerYearMonthDay10();
                    string chgnow = DimodeDate.GetCurrentDateTimeType5();
                    ArrayList chgresult = new ArrayList();
                    chgresult.Add(new DictionaryEntry("-1", "없음"));
                    // On this path the history text is built from the distinct-ID condition with
                    // "WHERE" removed, not from the SQL that was run.
                    iquery = "다음 조건으로 검색합니다. " + SQLStringBuilder.GetWhere(bList, SQLStringBuilder.AndOr.And).Replace("WHERE", "");
                    DataAccess.WriteHistory(
                                    iquery, // 실행한 쿼리문
                                    Name, // 작업 폼이름
                                    "검색",
                                    Constants.Login.USERID, // 사용자아이디
                                    Constants.Login.USERPID, // 사용자 PID
                                    Constants.Login.USERNAME, // 사용자명
                                    chgresult,
                                    chgdate, // 대상기간시작
                                    chgnow);
                }
                // The form closes only when continue-search is off; on any exception Close is
                // skipped, so the form stays open.
                if (!chkSearchContinue.Checked)
                {
                    this.Close();
                }
            }
            catch (Exception eV)
            {
                DisplayError(Name, eV.Message, eV);
            }
            finally { }
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Length == 0)
                {
                    InformationMessage("명칭을 입력하시죠.");
                    return;
                }
                if (memoSTMT.Text.Length == 0)
                {
                    InformationMessage("쿼리문이 없습니다.");
                    return;
                }
                int Result = 0;
                if (DataAccess.PrevidList.Trim().Equals(""))
                {
                    SqlParameter[] param ={
												new SqlParameter("@ProcessType",'I'),
												new SqlParameter("@U",SqlDbType.BigInt),
												new SqlParameter("@NAME",txtName.Text),
												new SqlParameter("@STMT",memoSTMT.Text),
												new SqlParameter("@NATSQL",""),
												new SqlParameter("@GATHERSTAR",""),
												new SqlParameter("@IDLIST",""),
												new SqlParameter("@gbn","1")
											};
                    // Slot 5 is @GATHERSTAR; it is replaced with "*" when the 모임 box is checked
                    // and with an empty string when it is not.
                    if(chkGatherStar.Checked)
                    {
                        param[5] = new SqlParameter("@GATHERSTAR", "*");
                    }
                    else
                    {
                        param[5] = new SqlParameter("@GATHERSTAR", "");
                    }
                    Result = DataAccess.Execute("usp_QUERYDEF_Process",
                                        param, CommandType.StoredProcedure, String.Empty);
                }
                else
                {
                    SqlParameter[] param = {
												new SqlParameter("@ProcessType",'I'),
												new SqlParameter("@U",SqlDbType.BigInt),
												new SqlParameter("@NAME",txtName.Text),
												new SqlParameter("@STMT",memoSTMT.Text),
												new SqlParameter("@NATSQL",""),
												new SqlParameter("@GATHERSTAR",""),
												new SqlParameter("@IDLIST",DataAccess.PrevidList.Trim()),
												new SqlParameter("@gbn","2")
											};
                    if(chkGatherStar.Checked)
                    {
                        param[5] = new SqlParameter("@GATHERSTAR", "*");
                    }
                    else
                    {
                        param[5] = new SqlParameter("@GATHERSTAR", "");
                    }
                    Result = DataAccess.Execute("usp_QUERYDEF_Process",
                                        param, CommandType.StoredProcedure, String.Empty);
                }

                // After a save the shared previous query and ID list are cleared and the grid is
                // reloaded, so another save in the same session takes the gbn "1" path.
                DataAccess.PrevQueryString = string.Empty;
                DataAccess.PrevidList = string.Empty;
                FillQueryDefInfo();
            }
            catch (Exception eV)
            {
                DisplayError(Name, eV.Message, eV);
            }
            finally { }
        }
        /// <summary>
        /// Only an OK answer proceeds. The row is deleted by its U value, and the button's text is
        /// passed along as the action label.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {

                if (DvQueryDef.CurrentRow == null)
                {
                    InformationMessage("삭제할 행을 선택하세요.");
                    return;
                }
                DialogResult dr;
                dr = ConfirmMessage("정말 삭제하시겠습니까?");
                if (dr != DialogResult.OK) return;
                ArrayList jList = new ArrayList();
                jList.Add(new DictionaryEntry("U", DvQueryDef.CurrentRow.Cells["U"].Value.ToString()));
                string iquery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetDeleteClause(
                    TblNm.QUERYDEF, jList);
                int result = DataAccess.Execute(iquery, Name, ((DimodeFlatButton)sender).Text);
                DataAccess.PrevQueryString = string.Empty;
                DataAccess.PrevidList = string.Empty;
                FillQueryDefInfo();
            }
            catch (Exception eV)
            {
                DisplayError(Name, eV.Message, eV);
            }
            finally { }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception eV)
            {
                DisplayError(Name, eV.Message, eV);
            }
            finally { }
        }
        #endregion

        #region 3. 기타
        /// <summary>
        /// Owner must be an MDIForm; an owner of another type throws an InvalidCastException, which
        /// Load catches and shows.
        /// </summary>
        void SetMdiform()
        {
            try
            {
                _mdiForm = (MDIForm)Owner;
            }
            finally { }
        }
        #endregion

        /// <summary>
        /// Clears the shared previous query and ID list however the form is closed, so the next
        /// time it opens, both boxes start empty.
        /// </summary>
        private void 기설정검색_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                DataAccess.PrevQueryString = string.Empty;
                DataAccess.PrevidList = string.Empty;
            }
            catch (Exception eV)
            {
                DisplayError(Name, eV.Message, eV);
            }
            finally { }
        }

        /// <summary>
        /// CheckBox toggles Checked before it raises Click, so this writes the new state to the
        /// same registry key that GetReistryInformation reads.
        /// </summary>
        private void chkSearchContinue_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkSearchContinue.Checked)
                    DimodeRegistry.SetRegistryProfile("ORFINDSEARCH", "CONTINUE", "TRUE");
                else
                    DimodeRegistry.SetRegistryProfile("ORFINDSEARCH", "CONTINUE", "FALSE");
            }
            catch (Exception eV)
            {
                DisplayError(Name, eV.Message, eV);
            }
            finally { }
        }
    }
}
