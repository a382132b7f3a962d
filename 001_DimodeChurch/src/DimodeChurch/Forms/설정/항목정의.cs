/*
 * Maintains a two-level list of lookup items for a fixed set of code tables. Picking a category
 * loads its level-one rows from the table named by its CategoryID. For categories that have a
 * second level, picking a level-one row loads the level-two rows whose NAME equals that row's
 * NAME. The add, modify, delete, use and order handlers build SQL against the same table, run it
 * through DataAccess, reload the affected grid and put the current row back by index. The grids'
 * current rows are the state these handlers share: the table name comes from
 * DvDefCategory.CurrentRow, and level-two work takes its parent name from DvDefLv1.CurrentRow or
 * txtLv1Name. btnApply copies the selected category's order numbers onto member tables.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.CommonBoxs;

namespace DimodeChurch.Forms.설정
{
    public partial class 항목정의 : DimodeBaseSDI
    {
        /// <summary>
        /// Holds the result of the most recent level-one query. FillLv1List replaces it on each
        /// call and binds DvDefLv1 to its first table.
        /// </summary>
        DataSet DsDefLv1 = null;
        /// <summary>
        /// Holds the result of the most recent level-two query. FillLv2List replaces it, and
        /// DvDefLv2 is bound to its first table.
        /// </summary>
        DataSet DsDefLv2 = null;

        /// <summary>
        /// Only builds the controls here; the category list is filled later by the Load handler,
        /// after the install password check.
        /// </summary>
        public 항목정의()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the category list in memory rather than reading it from the database. Each
        /// CategoryID is also the table name that the fill, add, modify, delete and order methods
        /// put straight into their SQL, so an ID added here must match an existing table with USE,
        /// NAME, ORD, U and COLUMNCOLOR columns.
        /// </summary>
        private void FillCategoryList()
        {
            try
            {
                // Column names and type names pair by position: A[0] gets T[0], A[1] gets T[1].
                // Both columns are strings.
                string[] A = new string[] { "CategoryID", "CategoryName"};
                string[] T = new string[] { "System.String", "System.String" };
                DataTable DsOwnerCategory = ExtUtil.GetTable(A, T);

                DsOwnerCategory.Rows.Add("STATE", "교인구분");
                DsOwnerCategory.Rows.Add("VD", "직분");
                DsOwnerCategory.Rows.Add("VISD", "심방구분");
                DsOwnerCategory.Rows.Add("OCCU","직업정의");
                DsOwnerCategory.Rows.Add("JD", "부서직책명칭");
                // Some display names are prefixed with text from Constants.StDf, so their labels
                // depend on those settings. The IDs stay fixed, and the other methods test the
                // IDs.
                DsOwnerCategory.Rows.Add("RVD", Constants.StDf.TRANGENAME + "직책명칭");
                DsOwnerCategory.Rows.Add("PRIEST", "심방교역자");
                DsOwnerCategory.Rows.Add("SEX", "성별");
                DsOwnerCategory.Rows.Add("RELATIVE", "가족관계");
                DsOwnerCategory.Rows.Add("SCHOOL", "학력");
                DsOwnerCategory.Rows.Add("RELINLAW", "결혼관계");
                DsOwnerCategory.Rows.Add("GRADE", "신급");
                DsOwnerCategory.Rows.Add("CAR", "차종");
                DsOwnerCategory.Rows.Add("RANGE2TYPEDEF", Constants.StDf.TRANGE2NAME + "타입");
                DsOwnerCategory.Rows.Add("REGMOTIVED", "등록구분");
                DsOwnerCategory.Rows.Add("TOPRANGE", "최상위" + Constants.StDf.TRANGENAME);
                DsOwnerCategory.Rows.Add("STATE3", "현재상태");
                DsOwnerCategory.Rows.Add("PRAYPART", "기도환자특별구분");
                DsOwnerCategory.Rows.Add("DOLBOMPART", "돌봄일구분");
                DsOwnerCategory.Rows.Add("SCHOOLYEAR", "학년");
                DsOwnerCategory.Rows.Add("CVNAMEACT", "직분임명구분");
                DsOwnerCategory.Rows.Add("REGMOTIVE", "등록배경");
                DsOwnerCategory.Rows.Add("SCHOOL_SERVICE_D", Constants.StDf.TSCHOOLNAME + "부서정의");
                DsOwnerCategory.Rows.Add("SCHOOL_SERVICE_GRADE_D", Constants.StDf.TSCHOOLNAME + "직책");
                DsOwnerCategory.Rows.Add("YOUTHCA_SERVICE_GRADE_D", Constants.StDf.TYOUTHNAME +  "직책");
                DsOwnerCategory.Rows.Add("VISITLEVEL", "심방등급");
                // RELIEFPART is listed only when C_ENV, trimmed and lower-cased, equals
                // "landerel".
                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    DsOwnerCategory.Rows.Add("RELIEFPART", "구제장학구분");
                }
                DsOwnerCategory.Rows.Add("BARCODE_ATTGUBUN", "바코드출결");
                DsOwnerCategory.Rows.Add("BARCODE_PLACEGUBUN", "바코드출결 장소구분");
                DsOwnerCategory.Rows.Add("VACCINE", "백신접종");
                DsOwnerCategory.Rows.Add("VACCINECHA", "접종차수");
                DsOwnerCategory.Rows.Add("YORAMCOMPANY", "교우사업체구분");
                // Binding replaces any earlier source, so calling this method again rebuilds the
                // list from scratch.
                DvDefCategory.DataSource = DsOwnerCategory;
                DvDefCategory.SortDisable();
                // The labels apply in column order, so "아이디" goes on CategoryID and "이름" on
                // CategoryName.
                DvDefCategory.ColumnsLabelText(new String[] { "아이디", "이름" });
                DvDefCategory.ColumnsSize(new Int32[] { 130, 300 });
                // CategoryID is hidden but still read by name from CurrentRow.Cells["CategoryID"]
                // throughout the form, so the column must stay in the table.
                DvDefCategory.ColumnsInvisible(new String[] { "CategoryID" });
            }
            finally
            { }
        }

        /// <summary>
        /// Chooses one of three queries by category: BARCODE_ATTGUBUN with its extra date column,
        /// the depth-filtered categories, and the rest, which have no depth filter. Each branch
        /// empties the level-two grid, loads DsDefLv1 and lays out DvDefLv1. It also sets whether
        /// chkFamRvord is visible.
        /// </summary>
        private void FillLv1List(string CategoryID)
        {
            try
            {
                // chkFamRvord is shown only for RVD, because btnApply reads it only in its RVD
                // branch.
                if (CategoryID.Equals("RVD"))
                {
                    chkFamRvord.Visible = true;
                }
                else
                {
                    chkFamRvord.Visible = false;
                }
                System.Text.StringBuilder RetSQL = new System.Text.StringBuilder();
                // This category returns an extra DATEGUBUN column. Its grid columns are therefore
                // set one by one by name, instead of through the label array the other branches
                // use.
                if (CategoryID.Equals("BARCODE_ATTGUBUN"))
                {
                    RetSQL.AppendLine(" SELECT [USE], DATEGUBUN, [NAME], [ORD], [U],  COLUMNCOLOR ");
                    RetSQL.AppendLine(" FROM " + CategoryID);
                    RetSQL.AppendLine(" WHERE DEPTH = 1 ");
                    RetSQL.AppendLine(" ORDER BY ORD, ORD1");
                    // Unbinding the level-two grid first drops the children of the previously
                    // selected parent. This leaves DvDefLv2.CurrentRow null, which the category
                    // handler then checks.
                    DvDefLv2.DataSource = null;
                    DsDefLv1 = DataAccess.GetDataSet(RetSQL.ToString());
                    DvDefLv1.DataSource = DsDefLv1.Tables[0];
                    // All columns are hidden, then four are shown again. The counter i fixes their
                    // display order: USE 0, DATEGUBUN 1, NAME 2, ORD 3. U and COLUMNCOLOR stay
                    // hidden, but FillLv1Info still reads them by name.
                    DvDefLv1.ColumnsInvisibleAll();
                    int i = 0;
                    DvDefLv1.Columns["USE"].HeaderText = "사용여부";
                    DvDefLv1.Columns["USE"].Visible = true;
                    DvDefLv1.Columns["USE"].DisplayIndex = i;
                    DvDefLv1.Columns["USE"].Width = 40;
                    DvDefLv1.Columns["USE"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

                    i++;
                    DvDefLv1.Columns["DATEGUBUN"].HeaderText = "일별";
                    DvDefLv1.Columns["DATEGUBUN"].Visible = true;
                    DvDefLv1.Columns["DATEGUBUN"].DisplayIndex = i;
                    DvDefLv1.Columns["DATEGUBUN"].Width = 40;
                    DvDefLv1.Columns["DATEGUBUN"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

                    i++;
                    DvDefLv1.Columns["NAME"].HeaderText = "이름";
                    DvDefLv1.Columns["NAME"].Visible = true;
                    DvDefLv1.Columns["NAME"].DisplayIndex = i;
                    DvDefLv1.Columns["NAME"].Width = 170;

                    i++;
                    DvDefLv1.Columns["ORD"].HeaderText = "순서";
                    DvDefLv1.Columns["ORD"].Visible = true;
                    DvDefLv1.Columns["ORD"].DisplayIndex = i;
                    DvDefLv1.Columns["ORD"].Width = 40;
                    DvDefLv1.Columns["ORD"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                    i++;
                    // The taller header row gives the two-line header style (WrapMode True) room
                    // to wrap.
                    DvDefLv1.ColumnHeadersHeight = 45;
                }
                else if (CategoryID.Equals("STATE") || CategoryID.Equals("VD") || CategoryID.Equals("VISD")
                   || CategoryID.Equals("SV") || CategoryID.Equals("OCCU") || CategoryID.Equals("REGMOTIVE")
                   || CategoryID.Equals("BARCODE_PLACEGUBUN"))
                {
                    // These tables store both levels in one table. WHERE DEPTH = 1 keeps only the
                    // parent rows, and btnLv1New writes DEPTH 1 for most of these IDs so that new
                    // rows appear here.
                    RetSQL.AppendLine(" SELECT [USE],[NAME], [ORD], [U],  COLUMNCOLOR ");
                    RetSQL.AppendLine(" FROM " + CategoryID);
                    RetSQL.AppendLine(" WHERE DEPTH = 1 ");
                    RetSQL.AppendLine(" ORDER BY ORD, ORD1");
                    DvDefLv2.DataSource = null;

                    DsDefLv1 = DataAccess.GetDataSet(RetSQL.ToString());
                    DvDefLv1.DataSource = DsDefLv1.Tables[0];
                    DvDefLv1.SortDisable();
                    // The labels apply in column order to USE, NAME, ORD and U. U and COLUMNCOLOR
                    // are then hidden.
                    DvDefLv1.ColumnsLabelText(new String[] { "사용여부", "이름", "순서", "일련번호" });
                    DvDefLv1.ColumnsSize(new Int32[] { 40, 200, 40, 40 });
                    DvDefLv1.ColumnsInvisible(new String[] { "U", "COLUMNCOLOR" });
                    DvDefLv1.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new String[] { "ORD" });
                    DvDefLv1.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new String[] { "USE" });
                    DvDefLv1.ColumnHeadersHeight = 45;
                }
                else
                {
                    // Categories outside the depth list are treated as single-level. The whole
                    // table is listed and sorted by ORD only.
                    RetSQL.AppendLine(" SELECT [USE],[NAME], [ORD], [U],  COLUMNCOLOR ");
                    RetSQL.AppendLine(" FROM " + CategoryID);
                    RetSQL.AppendLine(" ORDER BY ORD ");
                    DvDefLv2.DataSource = null;

                    DsDefLv1 = DataAccess.GetDataSet(RetSQL.ToString());
                    DvDefLv1.DataSource = DsDefLv1.Tables[0];
                    DvDefLv1.SortDisable();
                    DvDefLv1.ColumnsLabelText(new String[] { "사용여부", "이름", "순서", "일련번호" });
                    DvDefLv1.ColumnsSize(new Int32[] { 40, 200, 40, 40 });
                    DvDefLv1.ColumnsInvisible(new String[] { "U", "COLUMNCOLOR" });
                    DvDefLv1.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new String[] { "ORD" });
                    DvDefLv1.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new String[] { "USE" });
                    DvDefLv1.ColumnHeadersHeight = 45;
                }
            }
            finally
            { }
        }

        /// <summary>
        /// For categories with a second level, this shows the level-two panel and loads the DEPTH 2
        /// rows whose NAME equals the given level-one name. ItemLv1NO is matched against NAME, not
        /// U. For other categories it hides the panel and still binds a result, so DvDefLv2 keeps a
        /// row count.
        /// </summary>
        private void FillLv2List(string CategoryID, string ItemLv1NO)
        {
            try
            { 
                System.Text.StringBuilder RetSQL = new System.Text.StringBuilder();

                if (CategoryID.Equals("STATE") || CategoryID.Equals("VD") || CategoryID.Equals("VISD") || CategoryID.Equals("SV") 
                    || CategoryID.Equals("OCCU") || CategoryID.Equals("BARCODE_ATTGUBUN") || CategoryID.Equals("BARCODE_PLACEGUBUN"))
                {
                    // When FULLGOSPELYN is "Y", STATE is treated as single-level. The panel is
                    // hidden and the method returns before querying, so DvDefLv2 stays unbound as
                    // FillLv1List left it.
                    if (CategoryID.Equals("STATE") && Constants.StDf.FULLGOSPELYN.Equals("Y"))
                    {
                        gbLv2.Visible = false;
                        DvDefLv2.Visible = false;
                        lbLv2.Visible = false;
                        btnLv2OrderUp.Visible = false;
                        btnLv2OrderDown.Visible = false;
                        return;
                    }
                    else
                    {
                        gbLv2.Visible = true;
                        DvDefLv2.Visible = true;
                        lbLv2.Visible = true;
                        btnLv2OrderUp.Visible = true;
                        btnLv2OrderDown.Visible = true;
                    }
                    RetSQL.AppendLine(" SELECT [USE], [NAME1], [ORD1], [U], COLUMNCOLOR ");
                    RetSQL.AppendLine(" FROM " + CategoryID);
                    // Doubling each single quote keeps a name inside the SQL literal. For example,
                    // O'Neil becomes O''Neil.
                    RetSQL.AppendLine(" WHERE [NAME] ='" + ItemLv1NO.Replace("'", "''") + "' ");
                    RetSQL.AppendLine(" AND DEPTH = 2 ");
                    // All rows returned share one parent NAME, so ORD1 decides their order inside
                    // that parent.
                    RetSQL.AppendLine(" ORDER BY ORD, ORD1");
                    DsDefLv2 = DataAccess.GetDataSet(RetSQL.ToString());
                    DvDefLv2.DataSource = DsDefLv2.Tables[0];
                    DvDefLv2.SortDisable();
                    DvDefLv2.ColumnsLabelText(new String[] { "사용여부", "이름", "순서", "일련번호" });
                    DvDefLv2.ColumnsSize(new Int32[] { 40, 200, 40, 40 });
                    DvDefLv2.ColumnsInvisible(new String[] { "U", "COLUMNCOLOR" });
                    // Level-two rows show NAME1 and ORD1 instead of NAME and ORD. The labels
                    // therefore map to USE, NAME1, ORD1 and U.
                    DvDefLv2.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new String[] { "ORD1" });
                    DvDefLv2.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new String[] { "USE" });
                    DvDefLv2.ColumnHeadersHeight = 45;
                }
                else
                {
                    // Hiding the order buttons along with the grid keeps the level-two order
                    // handlers from being reached for single-level tables.
                    gbLv2.Visible = false;
                    DvDefLv2.Visible = false;
                    lbLv2.Visible = false;
                    btnLv2OrderUp.Visible = false;
                    btnLv2OrderDown.Visible = false;

                    RetSQL.AppendLine(" SELECT [USE], [NAME], [ORD], [U],  COLUMNCOLOR ");
                    RetSQL.AppendLine(" FROM " + CategoryID);
                    // The query still runs, so DvDefLv2 is bound to a table with this table's
                    // columns. Rows come back only where NAME equals '999999'. btnLv1Delete's
                    // child-row check sees that count for single-level categories.
                    RetSQL.AppendLine(" WHERE [NAME] ='999999' ");

                    DsDefLv2 = DataAccess.GetDataSet(RetSQL.ToString());
                    DvDefLv2.DataSource = DsDefLv2.Tables[0];
                    DvDefLv2.SortDisable();
                    DvDefLv2.ColumnsLabelText(new String[] { "사용여부", "이름", "순서", "일련번호" });
                    DvDefLv2.ColumnsSize(new Int32[] { 40, 200, 40, 40 });
                    DvDefLv2.ColumnsInvisible(new String[] { "U", "COLUMNCOLOR" });
                    DvDefLv2.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new String[] { "ORD" });
                    DvDefLv2.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new String[] { "USE" });
                    DvDefLv2.ColumnHeadersHeight = 45;
                }
            }
            finally
            { }
        }
        /// <summary>
        /// 카테고리에 대한 상세 정보
        /// </summary>
        private void FillCategoryInfo(int RowIndex)
        {
            try
            {
                if (RowIndex == -1) return;

            }
            finally
            {
            }
        }
        /// <summary>
        /// Copies the selected level-one row into the edit fields: U into the hidden txtLv1ID, then
        /// NAME, ORD, the USE flag through CheckedByStar, and the stored color name. The modify and
        /// add handlers read these fields back.
        /// </summary>
        private void FillLv1Info(int RowIndex)
        {
            try
            {
                // Resetting the background first means a row with an empty COLUMNCOLOR, or no row
                // at all, does not keep the previous row's color.
                txtColor.BackColor = System.Drawing.Color.White;

                if (RowIndex == -1)
                {
                    return;
                }

                txtLv1ID.Text = DvDefLv1.Rows[RowIndex].Cells["U"].Value.ToString();
                txtLv1Name.Text = DvDefLv1.Rows[RowIndex].Cells["NAME"].Value.ToString();
                txtLv1Ord.Text = DvDefLv1.Rows[RowIndex].Cells["ORD"].Value.ToString();
                // USE is stored as a star-style text flag; btnLv1New writes "*". CheckedByStar
                // turns that text into the check state.
                chkLv1Use.CheckedByStar = DvDefLv1.Rows[RowIndex].Cells["USE"].Value.ToString();
                this.txtColor.Text = DvDefLv1.Rows[RowIndex].Cells["ColumnColor"].Value.ToString();
                // Only the BARCODE_ATTGUBUN query returns a dateGubun column. The category is
                // checked first, so other categories never read a column their grid lacks.
                if (DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString().ToUpper().Equals("BARCODE_ATTGUBUN"))
                {
                    chkDateGubun.CheckedByStar = DvDefLv1.Rows[RowIndex].Cells["dateGubun"].Value.ToString();
                }
                if (txtColor.Text.Trim().Length != 0)
                {
                    // The color comes back from its stored name. Inserts and updates store
                    // txtColor.BackColor.Name, so a color chosen in the picker makes a round trip
                    // by name.
                    this.txtColor.BackColor = System.Drawing.Color.FromName(txtColor.Text);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies the selected level-two row into the level-two edit fields: U, the child name
        /// NAME1, its order ORD1 and the USE flag.
        /// </summary>
        private void FillLv2Info(int RowIndex)
        {
            try
            {
                if (RowIndex == -2) return;

                txtLv2ID.Text = DvDefLv2.Rows[RowIndex].Cells["U"].Value.ToString();
                txtLv2Name.Text = DvDefLv2.Rows[RowIndex].Cells["NAME1"].Value.ToString();
                txtLv2Ord.Text = DvDefLv2.Rows[RowIndex].Cells["ORD1"].Value.ToString();
                chkLv2Use.CheckedByStar = DvDefLv2.Rows[RowIndex].Cells["USE"].Value.ToString();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets the category edit fields, with the use box ticked.
        /// </summary>
        private void ClearCategoryInfo()
        {
            try
            {
                txtCategoryID.Text = string.Empty;
                txtCategoryName.Text = string.Empty;
                chkCategoryUse.Checked = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets the level-one edit fields for a new entry. Only txtColor's background is reset,
        /// not its text. Inserts and updates read BackColor.Name, so after a clear they store
        /// White.
        /// </summary>
        private void ClearLv1Info()
        {
            try
            {
                txtColor.BackColor = System.Drawing.Color.White;
                txtLv1ID.Text = string.Empty;
                txtLv1Name.Text = string.Empty;
                chkLv1Use.Checked = true;
                txtLv1Ord.Text = string.Empty;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Resets the level-two edit fields. The use box is ticked, as in ClearLv1Info.
        /// </summary>
        private void ClearLv2Info()
        {
            try
            {
                txtLv2ID.Text = string.Empty;
                txtLv2Name.Text = string.Empty;
                chkLv2Use.Checked = true;
                txtLv2Ord.Text = string.Empty;

            }
            finally
            {
            }
        }

        #region Events
        /// <summary>
        /// Runs CheckInstallPassword and closes the form if _blExit is set afterwards. Otherwise it
        /// fills the category list and focuses its grid.
        /// </summary>
        private void 항목정의_Load(object sender, EventArgs e)
        {
            try
            {
                CheckInstallPassword();
                if (_blExit)
                {
                    this.Close();
                    return;
                }
                FillCategoryList();
                // Rows[1].DataGridView is DvDefCategory itself, so this selects the grid control
                // rather than row 1. The fixed list has far more than two rows, so index 1 exists.
                this.DvDefCategory.Rows[1].DataGridView.Select();
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
        }
        /// <summary>
        /// Lv1에 해당하는 CategoryID가 넘어온다.
        /// 카테고리가 바뀌면 하위 항목도 바뀌어야 함으로
        /// 카테고리에 대한 정보뿐만 아니라 하위 항목 리스트 및 
        /// 하위 항목 정보도 전부 출력해야 한다.
        /// </summary>
        private void DvDefCategory_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null while the grid is being rebound. Returning here avoids
                // reading cells from no row.
                if (DvDefCategory.CurrentRow == null) return;
                FillCategoryInfo(DvDefCategory.CurrentRow.Index);
                // The level-one fields are cleared before the list is reloaded. Values from the
                // previous category therefore do not stay when the new list has no row to select.
                ClearLv1Info();
                FillLv1List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString());
                // Both group titles take the category name. DvDefLv1_CurrentCellChanged later
                // replaces the level-two title with the selected level-one name.
                gbLv1.GroupTitle = DvDefCategory.CurrentRow.Cells["CategoryName"].Value.ToString() + " 정보";
                gbLv2.GroupTitle = DvDefCategory.CurrentRow.Cells["CategoryName"].Value.ToString() + " 정보";
                // The date checkbox is tied to the display name "바코드출결", the label
                // FillCategoryList gives BARCODE_ATTGUBUN, not to the ID.
                if (DvDefCategory.CurrentRow.Cells["CategoryName"].Value.ToString().Equals("바코드출결"))
                {
                    chkDateGubun.Visible = true;
                }
                else
                {
                    chkDateGubun.Visible = false;
                }
                // FillLv1List unbinds the level-two grid, so it usually has no current row here
                // and its edit fields are cleared.
                if (DvDefLv2.CurrentRow == null)
                {
                    ClearLv2Info();
                }
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
        }
        /// <summary>
        /// Enter시 추가 및 초기화
        /// </summary>
        private void txtCategoryName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter runs the category add handler, then empties the category fields and moves
                // focus back to the ID box for the next entry.
                if (e.KeyCode == Keys.Enter)
                {
                    this.btnCategoryNew_Click(this, e);
                    ClearCategoryInfo();
                    this.txtCategoryID.Focus();

                }
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
        }
        private void btnCategoryNew_Click(object sender, EventArgs e)
        {
        }
        private void btnCategoryModify_Click(object sender, EventArgs e)
        {
        }
        private void btnCategoryDelete_Click(object sender, EventArgs e)
        {
        }
        private void btnCategoryUse_Click(object sender, EventArgs e)
        {
        }
        private void btnCategoryClear_Click(object sender, EventArgs e)
        {
        }
        private void btnCategoryUp_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvDefCategory.Rows.Count < 2) return;
                if (DvDefCategory.CurrentRow.Index == 0) return;
                int RowEffected = SQLUtil.SwapOrd("DefineCategory", "CategoryNO", "OrderNum", DvDefCategory.CurrentRow.Cells["CategoryNO"].Value.ToString(),
                    DvDefCategory.Rows[DvDefCategory.CurrentRow.Index - 1].Cells["CategoryNO"].Value.ToString(),
                    DvDefCategory.CurrentRow.Cells["OrderNum"].Value.ToString(),
                    DvDefCategory.Rows[DvDefCategory.CurrentRow.Index - 1].Cells["OrderNum"].Value.ToString());
                if (RowEffected == 0) throw new Exception("데이터 베이스 작업에 실패하였습니다.");
                int CurRowIndex = DvDefCategory.CurrentRow.Index;
                FillCategoryList();
                DvDefCategory.CurrentCell = this.DvDefCategory.Rows[CurRowIndex - 1].Cells[0];

            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
        }
        private void btnCategoryDown_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvDefCategory.Rows.Count < 2) return;
                if (DvDefCategory.CurrentRow.Index == DvDefCategory.Rows.Count - 1) return;
                int RowEffected = SQLUtil.SwapOrd("DefineCategory", "CategoryNO", "OrderNum", DvDefCategory.CurrentRow.Cells["CategoryNO"].Value.ToString(),
                    DvDefCategory.Rows[DvDefCategory.CurrentRow.Index + 1].Cells["CategoryNO"].Value.ToString(),
                    DvDefCategory.CurrentRow.Cells["OrderNum"].Value.ToString(),
                    DvDefCategory.Rows[DvDefCategory.CurrentRow.Index + 1].Cells["OrderNum"].Value.ToString());
                if (RowEffected == 0) throw new Exception("데이터 베이스 작업에 실패하였습니다.");
                int CurRowIndex = DvDefCategory.CurrentRow.Index;
                FillCategoryList();
                DvDefCategory.CurrentCell = this.DvDefCategory.Rows[CurRowIndex + 1].Cells[0];
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
        }

        private void DvDefLv1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Ignore the event while the grid has no current row, as happens during rebinding.
                if (DvDefLv1.CurrentRow == null) return;
                // Fills the level-one fields, clears the level-two fields, then reloads the
                // children of this row. Children are found by the row's NAME text, through the
                // current category's table.
                FillLv1Info(DvDefLv1.CurrentRow.Index);
                ClearLv2Info();
                FillLv2List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString(), DvDefLv1.CurrentRow.Cells["NAME"].Value.ToString());
                gbLv2.GroupTitle = DvDefLv1.CurrentRow.Cells["NAME"].Value.ToString() + " 정보";
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
        }
        private void txtLv1Name_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter adds the typed name as a new level-one row, then clears the level-one
                // fields so the next name can be typed at once.
                if (e.KeyCode == Keys.Enter)
                {
                    btnLv1New_Click(this, e);
                    ClearLv1Info();
                    this.txtLv1ID.Focus();

                }
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
        }
        /// <summary>
        /// Adds a level-one row. The name must be non-empty and not already used as NAME anywhere
        /// in the table. The new ORD is one past the last grid row's ORD; for example, a last ORD
        /// of 7 gives 8, and an empty grid gives 1. After the insert the list is reloaded and the
        /// last row, which holds the new item, becomes current.
        /// </summary>
        private void btnLv1New_Click(object sender, EventArgs e)
        {
            DataSet RetDataSet = null;
            try
            {
                if (txtLv1Name.Text.Length == 0)
                {
                    InformationMessage("이름은 반드시 입력하셔야 합니다.");
                    return;
                }
                if (txtLv1ID.Text.Length == 0) txtLv1ID.Text = txtLv1Name.Text;  
                string TableName = DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString();
                // An empty category ID would produce SQL with no table name, so the method stops
                // here.
                if ("".Equals(TableName)) return;
                System.Text.StringBuilder RetSQL = new System.Text.StringBuilder();
                RetSQL.AppendLine(" SELECT [NAME] ");
                RetSQL.AppendLine(" FROM " + TableName);
                // The duplicate check covers all depths. In depth tables, level-two rows carry
                // their parent's NAME, so those rows match too.
                RetSQL.AppendLine(" WHERE NAME = '" + txtLv1Name.Text.Replace("'", "''") + "' ");
                RetDataSet = DataAccess.GetDataSet(RetSQL.ToString());
                // Checking Tables.Count before Tables[0] avoids an index error when the query
                // returns no result table.
                if (RetDataSet.Tables.Count != 0)
                {
                    if (RetDataSet.Tables[0].Rows.Count != 0)
                    {
                        InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }
                }
                int newOrd = 1;
                if (DvDefLv1.Rows.Count != 0)
                {
                    // The grid is sorted by ORD and user sorting is disabled, so the last row
                    // holds the largest order. A null ORD there makes Convert.ToInt32 throw, and
                    // DisplayError reports it.
                    newOrd = Convert.ToInt32(DvDefLv1.Rows[DvDefLv1.Rows.Count - 1].Cells["ORD"].Value);
                    newOrd += 1;
                }

                System.Collections.ArrayList Columns = new System.Collections.ArrayList();
                Columns.Add(new System.Collections.DictionaryEntry("NAME", txtLv1Name.Text));
                Columns.Add(new System.Collections.DictionaryEntry("ORD", newOrd.ToString()));
                // A new row is always stored with USE "*", whatever chkLv1Use shows. The use
                // button changes the flag afterwards.
                Columns.Add(new System.Collections.DictionaryEntry("USE", "*"));
                Columns.Add(new System.Collections.DictionaryEntry("ColumnColor", this.txtColor.BackColor.Name));
                // These tables get DEPTH 1 so that the depth-filtered query in FillLv1List lists
                // the new row. Other tables are written without DEPTH.
                if (TableName.Equals("STATE") || TableName.Equals("VD") || TableName.Equals("VISD")
                    || TableName.Equals("OCCU") || TableName.Equals("REGMOTIVE") || TableName.Equals("BARCODE_ATTGUBUN")
                    || TableName.Equals("BARCODE_PLACEGUBUN") || TableName.Equals("VACCINE")
                   )
                {
                    Columns.Add(new System.Collections.DictionaryEntry("DEPTH", 1));
                }
                // Only BARCODE_ATTGUBUN has a dateGubun column. It gets "*" when the 일별 box is
                // ticked and an empty string otherwise.
                if (TableName.Equals("BARCODE_ATTGUBUN"))
                {
                    if (chkDateGubun.Checked)
                    {
                        Columns.Add(new System.Collections.DictionaryEntry("dateGubun", "*"));
                    }
                    else
                    {
                        Columns.Add(new System.Collections.DictionaryEntry("dateGubun", ""));
                    }
                }
                string RetInsertClause = SQLStringBuilder.GetInsertClause(TableName, Columns);
                int RowEffected = DataAccess.Execute(RetInsertClause, this.Name, "추가");
                // An insert that affects no rows is turned into an exception, so the catch block
                // reports it through DisplayError.
                if (RowEffected == 0) throw new Exception("추가하기가 실패하였습니다.");
                FillLv1List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString());
                DvDefLv1.CurrentCell = DvDefLv1.Rows[DvDefLv1.Rows.Count - 1].Cells[0];
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
            finally
            {
                if (RetDataSet != null) RetDataSet.Dispose();
            }
        }

        /// <summary>
        /// Updates the current level-one row, matched by its U value from the grid, not from
        /// txtLv1ID. The new values are the name, ORD parsed from txtLv1Ord, the checkbox USE flag,
        /// the color name and, for BARCODE_ATTGUBUN, the date flag. An empty or non-numeric order
        /// makes Convert.ToInt32 throw, and no update runs.
        /// </summary>
        private void btnLv1Modify_Click(object sender, EventArgs e)
        {
            DataSet RetDataSet = null;
            try
            {
                if (DvDefLv1.CurrentRow == null)
                {
                    InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }
                if (txtLv1ID.Text.Length == 0) txtLv1ID.Text = txtLv1Name.Text;  
                string TableName = DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString();
                if ("".Equals(TableName)) return;
                System.Collections.ArrayList Columns = new System.Collections.ArrayList();
                Columns.Add(new System.Collections.DictionaryEntry("NAME", txtLv1Name.Text));
                Columns.Add(new System.Collections.DictionaryEntry("ORD", Convert.ToInt32(txtLv1Ord.Text)));
                Columns.Add(new System.Collections.DictionaryEntry("USE", chkLv1Use.CheckedByStar));
                Columns.Add(new System.Collections.DictionaryEntry("ColumnColor", this.txtColor.BackColor.Name));


                if (TableName.Equals("BARCODE_ATTGUBUN"))
                {
                    if (chkDateGubun.Checked)
                    {
                        Columns.Add(new System.Collections.DictionaryEntry("dateGubun", "*"));
                    }
                    else
                    {
                        Columns.Add(new System.Collections.DictionaryEntry("dateGubun", ""));
                    }
                }

                System.Collections.ArrayList ConditionColumns = new System.Collections.ArrayList();
                ConditionColumns.Add(new System.Collections.DictionaryEntry("U", DvDefLv1.CurrentRow.Cells["U"].Value.ToString()));
                string RetUpdateClause = SQLStringBuilder.GetUpdateClause(TableName, Columns, ConditionColumns, SQLStringBuilder.AndOr.And);
                // The sender is cast to DimodeFlatButton, and its Text "수정" is passed to
                // DataAccess.Execute along with the form name.
                int RowEffected = DataAccess.Execute(RetUpdateClause, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);
                if (RowEffected == 0) throw new Exception("수정하기가 실패하였습니다.");
                // The list is reloaded and the same index is selected again. If the ORD change
                // moved the item, a different item may now sit at that index.
                int CurRowIndex = DvDefLv1.CurrentRow.Index;
                FillLv1List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString());
                DvDefLv1.CurrentCell = DvDefLv1.Rows[CurRowIndex].Cells[0];

            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
            finally
            {
                if (RetDataSet != null) RetDataSet.Dispose();
            }
        }
        /// <summary>
        /// Deletes the current level-one row by U. This is refused while DvDefLv2 shows any rows.
        /// For single-level categories, that count comes from FillLv2List's '999999' query.
        /// </summary>
        private void btnLv1Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvDefLv1.CurrentRow == null)
                {
                    InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }
                if (DvDefLv2.Rows.Count != 0)
                {
                    InformationMessage("하위 항목이 존재합니다.");
                    return;
                }
                string TableName = DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString();
                if ("".Equals(TableName)) return;
                System.Text.StringBuilder RetSQL = new System.Text.StringBuilder();
                RetSQL.AppendLine(" DELETE " + TableName);
                // U is put into the SQL without quotes, so it is read as a number.
                RetSQL.AppendLine(" WHERE [U] = " + DvDefLv1.CurrentRow.Cells["U"].Value.ToString() + " ");

                int RowEffected = DataAccess.Execute(RetSQL.ToString(), this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);
                if (RowEffected == 0) throw new Exception("삭제하기가 실패하였습니다.");
                int CurRowIndex = DvDefLv1.CurrentRow.Index;
                FillLv1List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString());
                // After the delete, the row above becomes current. Deleting index 3 selects index
                // 2. Deleting index 0 bumps the index to 1 and so selects the new index 0. An
                // empty list selects nothing.
                if (CurRowIndex == 0) CurRowIndex++;
                if (DvDefLv1.Rows.Count != 0) DvDefLv1.CurrentCell = DvDefLv1.Rows[CurRowIndex - 1].Cells[0];
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Changes only the USE column of the current level-one row. The new value is whatever
        /// Code.GetUseValueByStarR returns for the row's current USE text. The list is then
        /// reloaded at the same index.
        /// </summary>
        private void btnLv1Use_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvDefLv1.CurrentRow == null)
                {
                    InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }
                string TableName = DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString();
                if ("".Equals(TableName)) return;
                System.Collections.ArrayList Columns = new System.Collections.ArrayList();
                Columns.Add(new System.Collections.DictionaryEntry("Use", Code.GetUseValueByStarR(DvDefLv1.CurrentRow.Cells["Use"].Value.ToString())));
                System.Collections.ArrayList ConditionColumns = new System.Collections.ArrayList();
                ConditionColumns.Add(new System.Collections.DictionaryEntry("U", DvDefLv1.CurrentRow.Cells["U"].Value.ToString()));
                string RetUpdateClause = SQLStringBuilder.GetUpdateClause(TableName, Columns, ConditionColumns, SQLStringBuilder.AndOr.And);
                int RowEffected = DataAccess.Execute(RetUpdateClause, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);
                if (RowEffected == 0) throw new Exception("수정하기가 실패하였습니다.");
                int CurRowIndex = DvDefLv1.CurrentRow.Index;
                FillLv1List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString());
                DvDefLv1.CurrentCell = DvDefLv1.Rows[CurRowIndex].Cells[0];
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Only empties the level-one edit fields. Nothing is written to the database.
        /// </summary>
        private void btnLv1Clear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearLv1Info();
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Swaps the ORD values of the current row and the row above through SQLUtil.SwapOrd, keyed
        /// by U. Then it reloads and selects index minus one, so the moved item stays current. With
        /// no current row, CurrentRow.Index throws and DisplayError reports it.
        /// </summary>
        private void btnLv1OrderUp_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvDefLv1.CurrentRow.Index < 1) return;
                if (DvDefLv1.Rows.Count < 2) return;
                if (DvDefLv1.CurrentRow.Index == 0) return;
                string TableName = DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString();
                if ("".Equals(TableName)) return;
                int RowEffected = SQLUtil.SwapOrd(TableName, "U", "ORD",
                    DvDefLv1.Rows[DvDefLv1.CurrentRow.Index - 1].Cells["U"].Value.ToString(),
                    DvDefLv1.Rows[DvDefLv1.CurrentRow.Index].Cells["U"].Value.ToString(),
                    DvDefLv1.Rows[DvDefLv1.CurrentRow.Index - 1].Cells["ORD"].Value.ToString(),
                    DvDefLv1.Rows[DvDefLv1.CurrentRow.Index].Cells["ORD"].Value.ToString());

                if (RowEffected == 0) throw new Exception("데이터 베이스 작업에 실패하였습니다.");

                int CurRowIndex = DvDefLv1.CurrentRow.Index;
                FillLv1List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString());
                // The reload sorts by the swapped ORD values, so the moved item is now one row
                // higher.
                DvDefLv1.CurrentCell = DvDefLv1.Rows[CurRowIndex - 1].Cells[0];
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
        }
        /// <summary>
        /// Mirrors the up handler with the row below. It returns on the last row, and otherwise
        /// selects index plus one after the reload.
        /// </summary>
        private void btnLv1OrderDown_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvDefLv1.Rows.Count < 2) return;
                if (DvDefLv1.CurrentRow.Index == DvDefLv1.Rows.Count - 1) return;
                string TableName = DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString();
                if ("".Equals(TableName)) return;
                int RowEffected = SQLUtil.SwapOrd(TableName, "U", "ORD",
                    DvDefLv1.Rows[DvDefLv1.CurrentRow.Index + 1].Cells["U"].Value.ToString(),
                    DvDefLv1.Rows[DvDefLv1.CurrentRow.Index].Cells["U"].Value.ToString(),
                    DvDefLv1.Rows[DvDefLv1.CurrentRow.Index + 1].Cells["ORD"].Value.ToString(),
                    DvDefLv1.Rows[DvDefLv1.CurrentRow.Index].Cells["ORD"].Value.ToString());

                if (RowEffected == 0) throw new Exception("데이터 베이스 작업에 실패하였습니다.");

                int CurRowIndex = DvDefLv1.CurrentRow.Index;
                FillLv1List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString());
                DvDefLv1.CurrentCell = DvDefLv1.Rows[CurRowIndex + 1].Cells[0];
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
        }

        /// <summary>
        /// Fills the level-two edit fields from the newly current level-two row. The null guard
        /// covers rebinding.
        /// </summary>
        private void DvDefLv2_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (DvDefLv2.CurrentRow == null) return;
                FillLv2Info(DvDefLv2.CurrentRow.Index);
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
        }
        private void txtLv2Name_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter adds the typed child name under the current parent, then clears the
                // level-two fields for the next entry.
                if (e.KeyCode == Keys.Enter)
                {
                    btnLv2New_Click(this, e);
                    ClearLv2Info();
                    this.txtLv2ID.Focus();
                }
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
        }
        /// <summary>
        /// Adds a level-two row under the parent named in txtLv1Name. This is the edit box, so a
        /// parent name typed but not saved is what gets used. The duplicate check pairs NAME with
        /// NAME1. ORD1 is one past the last child's ORD1; for example, children ending at ORD1 4
        /// give 5, and none gives 1.
        /// </summary>
        private void btnLv2New_Click(object sender, EventArgs e)
        {
            DataSet RetDataSet = null;
            try
            {
                if (txtLv2Name.Text.Length == 0)
                {
                    InformationMessage("이름은 반드시 입력하셔야 합니다.");
                    return;
                }
                if (txtLv2ID.Text.Length == 0) txtLv2ID.Text = txtLv2Name.Text;  
                string TableName = DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString();
                if ("".Equals(TableName)) return;
                System.Text.StringBuilder RetSQL = new System.Text.StringBuilder();
                RetSQL.AppendLine(" SELECT [NAME] ");
                RetSQL.AppendLine(" FROM " + TableName);
                RetSQL.AppendLine(" WHERE NAME = '" + txtLv1Name.Text.Replace("'", "''") + "' ");
                RetSQL.AppendLine(" AND NAME1 = '" + txtLv2Name.Text.Replace("'", "''") + "' ");
                RetSQL.AppendLine("");
                RetDataSet = DataAccess.GetDataSet(RetSQL.ToString());
                if (RetDataSet.Tables.Count != 0)
                {
                    if (RetDataSet.Tables[0].Rows.Count != 0)
                    {
                        InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }
                }
                int newOrd = 1;
                if (DvDefLv2.Rows.Count != 0)
                {
                    newOrd = Convert.ToInt32(DvDefLv2.Rows[DvDefLv2.Rows.Count - 1].Cells["ORD1"].Value);
                    newOrd += 1;
                }

                System.Collections.ArrayList Columns = new System.Collections.ArrayList();
                Columns.Add(new System.Collections.DictionaryEntry("NAME", txtLv1Name.Text));
                Columns.Add(new System.Collections.DictionaryEntry("NAME1", txtLv2Name.Text));
                // The parent's order text is copied into ORD. FillLv2List's ORDER BY ORD, ORD1
                // then keeps the child's position tied to its parent.
                Columns.Add(new System.Collections.DictionaryEntry("ORD", txtLv1Ord.Text));
                Columns.Add(new System.Collections.DictionaryEntry("ORD1", newOrd));
                Columns.Add(new System.Collections.DictionaryEntry("USE", chkLv1Use.CheckedByStar));
                // DEPTH 2 is what FillLv2List's query filters on. Without it the row would not be
                // listed.
                Columns.Add(new System.Collections.DictionaryEntry("DEPTH", 2));
                string RetInsertClause = SQLStringBuilder.GetInsertClause(TableName, Columns);
                int RowEffected = DataAccess.Execute(RetInsertClause, this.Name, "추가");
                if (RowEffected == 0) throw new Exception("추가하기가 실패하였습니다.");
                // The reload uses the parent NAME from the level-one grid's current row. The last
                // row, holding the new child, is then selected.
                FillLv2List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString(), DvDefLv1.CurrentRow.Cells["NAME"].Value.ToString());
                DvDefLv2.CurrentCell = DvDefLv2.Rows[DvDefLv2.Rows.Count - 1].Cells[0];
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
            finally
            {
                if (RetDataSet != null) RetDataSet.Dispose();
            }
        }

        /// <summary>
        /// Updates the current level-two row by U: NAME1, ORD from txtLv1Ord, ORD1 from txtLv2Ord,
        /// DEPTH 2 and USE from chkLv2Use. The parent NAME is not written, so the row stays under
        /// the same parent. Either order box being empty or non-numeric throws before any update.
        /// </summary>
        private void btnLv2Modify_Click(object sender, EventArgs e)
        {
            DataSet RetDataSet = null;
            try
            {
                if (DvDefLv2.CurrentRow == null)
                {
                    InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }
                if (txtLv2ID.Text.Length == 0) txtLv2ID.Text = txtLv2Name.Text;  

                string TableName = DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString();

                if ("".Equals(TableName)) return;
                System.Collections.ArrayList Columns = new System.Collections.ArrayList();
                Columns.Add(new System.Collections.DictionaryEntry("NAME1", txtLv2Name.Text));
                Columns.Add(new System.Collections.DictionaryEntry("ORD", Convert.ToInt32(txtLv1Ord.Text)));
                Columns.Add(new System.Collections.DictionaryEntry("ORD1", Convert.ToInt32(txtLv2Ord.Text)));
                Columns.Add(new System.Collections.DictionaryEntry("DEPTH", 2));
                Columns.Add(new System.Collections.DictionaryEntry("USE", chkLv2Use.CheckedByStar));
                System.Collections.ArrayList ConditionColumns = new System.Collections.ArrayList();
                ConditionColumns.Add(new System.Collections.DictionaryEntry("U", DvDefLv2.CurrentRow.Cells["U"].Value.ToString()));
                string RetUpdateClause = SQLStringBuilder.GetUpdateClause(TableName, Columns, ConditionColumns, SQLStringBuilder.AndOr.And);
                int RowEffected = DataAccess.Execute(RetUpdateClause, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);
                if (RowEffected == 0) throw new Exception("수정하기가 실패하였습니다.");
                int CurRowIndex = DvDefLv2.CurrentRow.Index;
                FillLv2List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString(), DvDefLv1.CurrentRow.Cells["NAME"].Value.ToString());
                DvDefLv2.CurrentCell = DvDefLv2.Rows[CurRowIndex].Cells[0];
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
            finally
            {
                if (RetDataSet != null) RetDataSet.Dispose();
            }
        }
        /// <summary>
        /// Deletes the current level-two row by its numeric U, reloads the children of the current
        /// parent and selects the row above. The index arithmetic is the same as in the level-one
        /// delete.
        /// </summary>
        private void btnLv2Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvDefLv2.CurrentRow == null)
                {
                    InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }
                string TableName = DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString();
                if ("".Equals(TableName)) return;
                System.Text.StringBuilder RetSQL = new System.Text.StringBuilder();
                RetSQL.AppendLine(" DELETE " + TableName);
                RetSQL.AppendLine(" WHERE [U] = " + DvDefLv2.CurrentRow.Cells["U"].Value.ToString() + " ");

                int RowEffected = DataAccess.Execute(RetSQL.ToString(), this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);
                if (RowEffected == 0) throw new Exception("삭제하기가 실패하였습니다.");
                int CurRowIndex = DvDefLv2.CurrentRow.Index;
                FillLv2List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString(), DvDefLv1.CurrentRow.Cells["NAME"].Value.ToString());
                if (CurRowIndex == 0) CurRowIndex++;
                if (DvDefLv2.Rows.Count != 0) DvDefLv2.CurrentCell = DvDefLv2.Rows[CurRowIndex - 1].Cells[0];
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Changes only USE for the current level-two row, to Code.GetUseValueByStarR of its
        /// current value. It then reloads the children and restores the same index.
        /// </summary>
        private void btnLv2Use_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvDefLv2.CurrentRow == null)
                {
                    InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }
                string TableName = DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString();
                if ("".Equals(TableName)) return;
                System.Collections.ArrayList Columns = new System.Collections.ArrayList();
                Columns.Add(new System.Collections.DictionaryEntry("Use", Code.GetUseValueByStarR(DvDefLv2.CurrentRow.Cells["Use"].Value.ToString())));
                System.Collections.ArrayList ConditionColumns = new System.Collections.ArrayList();
                ConditionColumns.Add(new System.Collections.DictionaryEntry("U", DvDefLv2.CurrentRow.Cells["U"].Value.ToString()));
                string RetUpdateClause = SQLStringBuilder.GetUpdateClause(TableName, Columns, ConditionColumns, SQLStringBuilder.AndOr.And);
                int RowEffected = DataAccess.Execute(RetUpdateClause, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);
                if (RowEffected == 0) throw new Exception("수정하기가 실패하였습니다.");
                int CurRowIndex = DvDefLv2.CurrentRow.Index;
                FillLv2List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString(), DvDefLv1.CurrentRow.Cells["NAME"].Value.ToString());
                DvDefLv2.CurrentCell = DvDefLv2.Rows[CurRowIndex].Cells[0];
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Only empties the level-two edit fields.
        /// </summary>
        private void btnLv2Clear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearLv2Info();
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Swaps ORD1 between the current child and the one above, keyed by U. Only ORD1 is
        /// exchanged, so the parent's ORD on both rows is unchanged.
        /// </summary>
        private void btnLv2OrderUp_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvDefLv2.CurrentRow.Index < 1) return;
                if (DvDefLv2.Rows.Count < 2) return;
                if (DvDefLv2.CurrentRow.Index == 0) return;
                string TableName = DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString();
                if ("".Equals(TableName)) return;
                int RowEffected = SQLUtil.SwapOrd(TableName, "U", "ORD1",
                    DvDefLv2.Rows[DvDefLv2.CurrentRow.Index - 1].Cells["U"].Value.ToString(),
                    DvDefLv2.Rows[DvDefLv2.CurrentRow.Index].Cells["U"].Value.ToString(),
                    DvDefLv2.Rows[DvDefLv2.CurrentRow.Index - 1].Cells["ORD1"].Value.ToString(),
                    DvDefLv2.Rows[DvDefLv2.CurrentRow.Index].Cells["ORD1"].Value.ToString());

                if (RowEffected == 0) throw new Exception("데이터 베이스 작업에 실패하였습니다.");

                int CurRowIndex = DvDefLv2.CurrentRow.Index;
                FillLv2List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString(), DvDefLv1.CurrentRow.Cells["NAME"].Value.ToString());
                DvDefLv2.CurrentCell = DvDefLv2.Rows[CurRowIndex - 1].Cells[0];
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
        }
        /// <summary>
        /// Swaps ORD1 with the child below. It returns on the last child, and otherwise follows the
        /// moved child to index plus one.
        /// </summary>
        private void btnLv2OrderDown_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvDefLv2.Rows.Count < 2) return;
                if (DvDefLv2.CurrentRow.Index == DvDefLv2.Rows.Count - 1) return;
                string TableName = DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString();
                if ("".Equals(TableName)) return;
                int RowEffected = SQLUtil.SwapOrd(TableName, "U", "ORD1",
                    DvDefLv2.Rows[DvDefLv2.CurrentRow.Index + 1].Cells["U"].Value.ToString(),
                    DvDefLv2.Rows[DvDefLv2.CurrentRow.Index].Cells["U"].Value.ToString(),
                    DvDefLv2.Rows[DvDefLv2.CurrentRow.Index + 1].Cells["ORD1"].Value.ToString(),
                    DvDefLv2.Rows[DvDefLv2.CurrentRow.Index].Cells["ORD1"].Value.ToString());

                if (RowEffected == 0) throw new Exception("데이터 베이스 작업에 실패하였습니다.");

                int CurRowIndex = DvDefLv2.CurrentRow.Index;
                FillLv2List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString(), DvDefLv1.CurrentRow.Cells["NAME"].Value.ToString());
                DvDefLv2.CurrentCell = DvDefLv2.Rows[CurRowIndex + 1].Cells[0];
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
        }

        #region 데이터 이주
        private void ConvertLv1DB()
        {
            try
            {

            }
            catch (Exception error)
            {
                DisplayError(this.Name, "없는 테이블 이름입니다.\n 카테고리 ID를 이전의 테이블 이름으로 입력하세요.", error);
            }
            finally
            {
            }
        }
        private void ConvertLv2DB()
        {
            try
            {

            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }
        }
        #endregion 데이터 이주
        #endregion Events

        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            try
            {
                ConvertLv1DB();
            }
            catch (Exception error)
            {
                DisplayError(this.Name, "없는 테이블 이름입니다.\n 카테고리 ID를 이전의 테이블 이름으로 입력하세요.", error);
            }
            finally
            {
            }
        }

        private void dimodeButton2_Click(object sender, EventArgs e)
        {
            try
            {
                ConvertLv2DB();
            }
            catch (Exception error)
            {
                DisplayError(this.Name, "없는 테이블 이름입니다.\n 카테고리 ID를 이전의 테이블 이름으로 입력하세요.", error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies the selected category's order numbers onto the tables that use them. RELATIVE,
        /// JD, RVD and VD are handled, and any other category does nothing and shows no message.
        /// Each branch first sets every order value to 999999, then overwrites rows whose name
        /// matches an item. Rows with no matching item keep 999999.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                System.Collections.ArrayList Columns = new System.Collections.ArrayList();
                String TableName = Constants.TblNm.PTABLE;
                String CtgTableName = DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString();
                String sqlStr = string.Empty;

                Int32 RowEffected = 0;
                // This test stands alone, while JD, RVD and VD form one if/else chain. A given ID
                // still matches at most one branch.
                if (CtgTableName.Equals("RELATIVE"))
                {
                    sqlStr = @" UPDATE " + TableName + " SET RELAORD = 999999";
                    RowEffected = DataAccess.Execute(sqlStr, this.Name, "적용");
                    // RELAORD takes RELATIVE.ord where PTABLE.RELATIVE equals the item NAME. Blank
                    // item names are excluded from the match.
                    sqlStr = @" UPDATE " + TableName + " SET " + TableName + ".RELAORD = [RELATIVE].[ord] from " + TableName + " INNER JOIN [RELATIVE] ON [RELATIVE].[NAME] = " + TableName + ".RELATIVE WHERE isnull(RELATIVE.NAME, '') <> '' ";
                    RowEffected = DataAccess.Execute(sqlStr, this.Name, "적용");
                    InformationMessage("자료 처리가 완료되었습니다.");
                }

                if (CtgTableName.Equals("JD"))
                {
                    // JD writes to table G instead of PTABLE, matching SRVNAME against JD.NAME and
                    // filling SRVORD.
                    sqlStr = @" UPDATE G SET SRVORD = 999999";
                    RowEffected = DataAccess.Execute(sqlStr, this.Name, "적용");
                    sqlStr = @" UPDATE G SET G.SRVORD = [JD].[ord] from G INNER JOIN [JD] ON [JD].[NAME] = G.SRVNAME WHERE isnull(JD.NAME, '') <> '' ";
                    RowEffected = DataAccess.Execute(sqlStr, this.Name, "적용");
                    InformationMessage("자료 처리가 완료되었습니다.");
                }
                else if (CtgTableName.Equals("RVD"))
                {
                    sqlStr = @" UPDATE " + TableName + " SET RVORD = 999999";
                    RowEffected = DataAccess.Execute(sqlStr, this.Name, "적용");
                    // RVORD takes RVD.ord where RVNAME equals the item NAME.
                    sqlStr = @" UPDATE " + TableName + " SET " + TableName + ".RVORD = [RVD].[ord] from " + TableName + " INNER JOIN [RVD] ON [RVD].[NAME] = " + TableName + ".RVNAME WHERE isnull(RVD.NAME, '') <> ''  ";
                    RowEffected = DataAccess.Execute(sqlStr, this.Name, "적용");
                    // Runs only when the RVD-only checkbox is ticked. Rows sharing an HID with a
                    // row whose RVNAME is either TRANGE2BOSSNAME value receive that row's RVORD.
                    // The P.ID <> A.ID condition leaves the source row itself out.
                    if (chkFamRvord.Checked)
                    {
                        sqlStr = "update " + TableName + " SET P.RVORD=A.RVORD from " + TableName + " INNER JOIN ";
                        sqlStr = sqlStr + " (SELECT ID,HID,RVORD  from " + TableName + " WHERE (RVNAME = '" + Constants.StDf.TRANGE2BOSSNAME + "' OR  RVNAME = '" + Constants.StDf.TRANGE2BOSSNAME1 + "')) AS A";
                        sqlStr += " ON P.HID =A.HID Where P.ID <> a.ID ";
                        RowEffected = DataAccess.Execute(sqlStr, this.Name, "적용");
                    }
                    InformationMessage("자료 처리가 완료되었습니다.");
                }
                else if (CtgTableName.Equals("VD"))
                {
                    // VD rows with a null depth are removed before the order is computed, so only
                    // rows with a depth can match.
                    sqlStr = " delete from vd where depth is null ";
                    RowEffected = DataAccess.Execute(sqlStr, this.Name, "적용");

                    sqlStr = " UPDATE " + TableName + " SET CVORD = 999999";
                    RowEffected = DataAccess.Execute(sqlStr, this.Name, "적용");
                    // CVORD becomes ord * 10 + ord1 of the VD row whose name and name1 match
                    // cvname and cvname1. isnull makes null and '' compare equal. For example, ord
                    // 3 and ord1 2 give 32.
                    sqlStr = " update " + TableName + " set CVORD = (select (ord * 10) + ord1 from vd where isnull(vd.name,'') = isnull(" + TableName + ".cvname,'') and isnull(vd.name1,'') = isnull(" + TableName + ".cvname1,''))";
                    RowEffected = DataAccess.Execute(sqlStr, this.Name, "적용");
                    // A member with no matching VD row, or a match whose ord1 is null, gets a null
                    // from the subquery. This resets those rows to 999999.
                    sqlStr = " UPDATE " + TableName + " SET CVORD = 999999 where cvord is null ";
                    RowEffected = DataAccess.Execute(sqlStr, this.Name, "적용");
                    InformationMessage("자료 처리가 완료되었습니다.");
                }
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens the 색상선택 dialog. On OK it shows the chosen color as txtColor's background and puts
        /// the color's name in its text. Inserts and updates store BackColor.Name, so the picked
        /// name is what gets saved.
        /// </summary>
        private void btnPickColor_Click(object sender, EventArgs e)
        {
            try
            {
                색상선택 DlgPickColor = new 색상선택();
                if (DlgPickColor.ShowDialog() == DialogResult.OK)
                {
                    this.txtColor.BackColor = DlgPickColor.SelectedColor;
                    this.txtColor.Text = DlgPickColor.SelectedColor.Name.Trim();
                }
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }
        }

        private void 항목정의_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set in InitializeComponent, so Escape reaches this handler and
                // closes the form even while a grid or text box has focus.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception error)
            {
                DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }
        }

        private void 항목정의_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Opens the manual path from Constants.Manual with the shell's default handler when
            // the title-bar help button is clicked.
            System.Diagnostics.Process.Start(Constants.Manual.설정_항목정의);
        }

    }
}
