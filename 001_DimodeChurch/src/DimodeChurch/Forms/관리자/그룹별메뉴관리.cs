/*
 * Edits the menu rights of the group chosen in comboGROUPNAME. It covers three sets of data: the
 * first-level categories the group may use, the second-level programs with their nine action
 * flags, and a PERMCODE string of 1/0 digits. Choosing a group fills the Lv1 and permission grids.
 * Moving the Lv1 current row fills the Lv2 grid, and moving the Lv2 current row loads the nine
 * check boxes. Each use button changes the DataTable fields in memory and then calls the matching
 * apply handler, which deletes the group's stored rows and inserts them again from that table. The
 * three "All" tables are read once at load and used only by the full-grant buttons.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.관리자
{
	/// <summary>
	/// 그룹별 권한 관리.
	/// </summary>
	public partial class 그룹별메뉴관리 : DimodeBaseSDI
    {
        /// <summary>
        /// The parameterless constructor passes false, so a form created this way asks for the
        /// install password when it loads.
        /// </summary>
        public 그룹별메뉴관리()
            : this(false)
        { }
               
        /// <summary>
        /// IsOpenTheLoginConfigration true means the password was already given on the login
        /// screen, so the Load handler skips the check.
        /// </summary>
        public 그룹별메뉴관리(bool IsOpenTheLoginConfigration)
		{
			InitializeComponent();
            // The flag is kept in Tag as a boxed bool. The Load handler compares it with
            // Tag.Equals(false), so Tag must not be reassigned elsewhere before Load runs.
            Tag = IsOpenTheLoginConfigration;
        }

        #region    =========================    폼 변수    =========================

        /// <summary>
        /// Bound to dataGridViewLv1 after a group is chosen; until then it is an empty table with
        /// no columns. Its USE column holds the group's value, not the menu master's. btnUseLv1,
        /// btnUseLv1All and btnUseLv1No change it, and btnApplyLv1 writes it back.
        /// </summary>
        private DataTable _dataTableGroupMenuCategory = new DataTable();                //그룹메뉴 - 메뉴분류 테이블
        /// <summary>
        /// Holds only the programs of the category in the current Lv1 row. btnApplyLv2 therefore
        /// replaces the stored rows of that one category only.
        /// </summary>
        private DataTable _dataTableGroupMenuProgram = new DataTable();                 //그룹메뉴 - 메뉴프로그램 테이블
        /// <summary>
        /// Row order here matches the digit order of PERMCODE. Row n is digit n, so reordering this
        /// table without reordering the digits would shift every right.
        /// </summary>
        private DataTable _dataTablePermcode = new DataTable();                         //권한 테이블

        /// <summary>
        /// Read once in Load with USE forced to "*" on every row. Categories added after the form
        /// opens are not included until it is opened again.
        /// </summary>
        private DataTable _dataTableGroupMenuCategoryAll = new DataTable();             //그룹메뉴 - 메뉴분류 테이블(전체 선택용 임시 테이블)
        /// <summary>
        /// Covers every program of subsystem 1 in every category, with all nine flags forced to
        /// "*".
        /// </summary>
        private DataTable _dataTableGroupMenuProgramAll = new DataTable();              //그룹메뉴 - 메뉴프로그램 테이블(전체 선택용 임시 테이블)
        /// <summary>
        /// btnAll uses only its row count, to decide how many "1" digits go into PERMCODE.
        /// </summary>
        private DataTable _dataTablePermcodeAll = new DataTable();                      //권한 테이블(전체 선택용 임시 테이블)

        #endregion

        #region    =========================    버튼 이벤트    =========================

        /// <summary>
        /// 버튼 닫기 - 폼 종료.
        /// </summary>
        /// <param name="sender">이벤트를 발생시킨 object.</param>
        /// <param name="e">EventArgs.</param>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Any exception raised while closing is shown through DisplayError instead of
                // escaping the click handler.
                Close();
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }

        #endregion

        #region    =========================    폼 초기화    =========================

        /// <summary>
        /// Runs the password gate, fills the group list, and loads the full-grant templates. The
        /// grids stay empty until a group is chosen in the combo box.
        /// </summary>
        private void 그룹별메뉴관리_Load(object sender, System.EventArgs e)
        {
            // The password check and the Close/return below must run before any data is read. A
            // wrong password then leaves the form without touching the database.
            try
            {
                //로그인 화면에서 설정을 누르기 위해 비밀번호를 입력하지 않았을 경우
                if (Tag.Equals(false))
                {
                    //설정 비밀번호 입력
                    CheckInstallPassword();

                    //비밀번호가 틀렸을 경우 폼 종료
                    if (_blExit)
                    {
                        // _blExit is set by CheckInstallPassword. When it is true, the form closes
                        // before the group list and the template tables are loaded.
                        Close();
                        // The return is needed because Close alone does not stop the rest of this
                        // handler from running.
                        return;
                    }
                }
                
                //그룹 콤보박스 데이터 채우기
                DefineLists.FillMenuGroupList(ref comboGROUPNAME);

                //데이터그리드뷰 다중 선택 가능하도록
                dataGridViewLv1.MultiSelect = true;
                // The designer sets MultiSelect false on all three grids, and these lines turn it
                // on at run time. The use buttons loop over SelectedRows, which can then hold
                // several rows. The Lv1 EditMode is also changed here, replacing the
                // EditOnKeystroke value the designer set.
                dataGridViewLv2.MultiSelect = true;
                dimodeDataGridViewPermCode.MultiSelect = true;

                // 입력시 바로 수정 가능하게..
                dataGridViewLv1.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

                // The three template tables are filled once here. btnAll and btnAllLv2 rely on
                // them, so a failure in any of them leaves that table empty and the full grant
                // writes fewer rows.
                FilDataMenuCategoryAll();           //메뉴분류 자료조회 - 전체 선택용
                FilDataMenuProgramAll();            //메뉴프로그램 자료조회 - 전체 선택용
                FilDataPermcodeAll();               //권한 자료조회 - 전체 선택용
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }

        #endregion

        #region    =========================    자료조회    =========================
        #region    ==============   Level1    ==============

        /// <summary>
        /// 데이터그리드뷰에 그룹메뉴 - 메뉴분류 자료 보여주기.
        /// </summary>
        private void FilDataGridViewLv1()
        {
            // Reads the category master, then looks up the chosen group's own USE value for each
            // category with one stored-procedure call per row. For example, 10 categories cost 11
            // queries.
            try
            {
                //메뉴분류 정보
                ArrayList ArrField = new ArrayList();
                // The field order sets the column order. The four labels and four widths below map
                // to USE, CATEGORYNAME, ORDERNUM and CATEGORYNO in that order, and CATEGORYID is
                // hidden.
                ArrField.AddRange(new object[]
                {
                    "USE", "CATEGORYNAME", "ORDERNUM", "CATEGORYNO", "CATEGORYID"
                });

                //정렬순서
                ArrayList alOrderby = new ArrayList();
                alOrderby.Add("ORDERNUM");

                //조건
                ArrayList ArrKeyWord = new ArrayList();
                // Conditions for the master query. The CS condition is added only when
                // StDf.CSMNUUSE is "Y", and the same switch is repeated in every query and write
                // in this form.
                ArrKeyWord.Add(new DictionaryEntry("USE", "*"));
                ArrKeyWord.Add(new DictionaryEntry("SUBSYSTEMNO", 1));

                //CS만 보여주기
                if (Constants.StDf.CSMNUUSE.Equals("Y"))
                {
                    ArrKeyWord.Add(new DictionaryEntry("CS", "*"));
                }

                // The master rows are ordered by ORDERNUM, and this order becomes the grid order
                // that the row indexes rely on.
                string Selstr = SQLStringBuilder.GetSelectClause(
                    ArrField, TblNm.MENUCATEGORY, ArrKeyWord, SQLStringBuilder.AndOr.And, alOrderby
                );

                // The master result is used as the grid's table. Its USE values are overwritten
                // below, so the master's own USE value never appears in the grid.
                DataSet ds = DataAccess.GetDataSet(Selstr);

                // For each category, the group's stored row decides the USE shown. A category with
                // no stored row, or with a NULL USE, shows as "".
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    //자료조회 : 추가, 수정 등 체크여부
                    ArrKeyWord = new ArrayList();
                    ArrKeyWord.Add(new DictionaryEntry("SUBSYSTEMNO", "1"));
                    // SelectedItemKey is the key of the chosen group. If no group is selected,
                    // this method is not reached from the combo handler.
                    ArrKeyWord.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));
                    ArrKeyWord.Add(new DictionaryEntry("CATEGORYNO", Convert.ToInt32(dr["CATEGORYNO"].ToString())));

                    //CS만 보여주기
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        ArrKeyWord.Add(new DictionaryEntry("CS", "*"));
                    }

                    // sp_GetDataSet takes a table name and a bare condition string. The second
                    // parameter is limited to 3400 characters.
                    SqlParameter[] prams = new SqlParameter[2];
                    prams[0] = new SqlParameter("@tableName", SqlDbType.NVarChar, 100);
                    prams[0].Value = TblNm.GROUPMENUCATEGORY;
                    prams[1] = new SqlParameter("@whereQry", SqlDbType.NVarChar, 3400);
                    // GetWhere builds a clause that starts with WHERE, and Replace strips the
                    // keyword so the procedure receives only the condition.
                    prams[1].Value = SQLStringBuilder.GetWhere(ArrKeyWord, SQLStringBuilder.AndOr.And).Replace("WHERE", "");

                    DataSet ds2 = new DataSet();

                    // The procedure fills ds2 through the ref parameter, and only its first table
                    // and first row are read. If several group rows match, only the first one
                    // counts.
                    DataAccess.GetDataSet(ref ds2, "sp_GetDataSet", prams,
                                                                    CommandType.StoredProcedure, "");

                    //조회 내역이 있는 경우
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                        // A NULL USE is stored as "" rather than left as DBNull. The use buttons
                        // and the apply handlers can then call ToString on every cell.
                        if (!ds2.Tables[0].Rows[0]["USE"].Equals(DBNull.Value))
                        {
                            dr["USE"] = ds2.Tables[0].Rows[0]["USE"].ToString();
                        }                        
                        else
                        {
                            dr["USE"] = "";
                        }
                    }
                    //내역이 없는 경우
                    else
                    {
                        // The same "" is used when the group has no stored row for this category.
                        // Such a category looks the same as one stored with an empty USE.
                        dr["USE"] = "";
                    }                    
                }

                // The field is assigned before the grid is bound. Binding can raise
                // CurrentCellChanged, whose handler reads this field through FilDataGridViewLv2,
                // so the order matters.
                _dataTableGroupMenuCategory = ds.Tables[0];             //그룹메뉴 -  메뉴분류 테이블

                // Binding the grid to the same DataTable object means edits made through the field
                // show in the grid, and the other way round.
                dataGridViewLv1.DataSource = ds.Tables[0];
                dataGridViewLv1.SortDisable();
                // Labels and widths are applied by position. Adding or reordering fields in
                // ArrField needs these arrays changed to match.
                dataGridViewLv1.ColumnsLabelText(
                        new string[] 
                        { 
                            "사용", "이름", "순서", "번호"
                        });
                dataGridViewLv1.ColumnsSize(                                //컬럼폭 조정
                        new int[] 
                        { 
                            40, 100, 40, 100
                        });
                // CATEGORYID stays in the table only so btnApplyLv1 can write it back; it is not
                // meant to be seen.
                dataGridViewLv1.ColumnsInvisible(new string[] { "CATEGORYID" });        //컬럼 숨기기
                dataGridViewLv1.ColumnsAlignment(
                        DataGridViewContentAlignment.MiddleCenter, new string[] { "USE" });        //사용 - 가운데정렬
                dataGridViewLv1.ColumnsAlignment(
                        DataGridViewContentAlignment.MiddleRight, new string[] { "ORDERNUM" });    //순서 - 오른쪽정렬                
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }
        #endregion
        #region    ==============   Level2    ==============
        /// <summary>
        /// 데이터그리드뷰에 그룹메뉴 - 메뉴프로그램 자료 보여주기.
        /// </summary>
        private void FilDataGridViewLv2()
        {
            // Builds the Lv2 grid for the category in the current Lv1 row, merging each program's
            // master row with the chosen group's stored flags.
            try
            {
                // When the Lv1 grid is empty or has no current row, the Lv2 grid is left as it
                // was.
                if (dataGridViewLv1.CurrentRow == null) return;
                // The grid row index is used as the row position in _dataTableGroupMenuCategory.
                // This holds only while the grid shows the table's rows in the table's own order.
                int irow = dataGridViewLv1.CurrentRow.Index;
                // The category number is read from the bound table, not from the grid cell. For
                // example, Lv1 row 2 holding CATEGORYNO 7 limits the query to category 7.
                int iCategoryno = Convert.ToInt32(
                            _dataTableGroupMenuCategory.Rows[irow]["CATEGORYNO"].ToString());   //1단계 번호

                SqlParameter[] prams = new SqlParameter[2];

                //메뉴프로그램 정보
                ArrayList ArrField = new ArrayList();
                ArrField.AddRange(new object[]
                {
                    "USE", "PROGRAMNAME", "ORDERNUM", "OPENTYPE", "SEARCH", "NEW", "MODIFY", "DELETE", 
                    "PRINT", "EXCEL", "APPLY", "SMS", "PROGRAMFORMNAME",
                    "CATEGORYNO", "PROGRAMNO", "PROGRAMID"
                });

                //정렬순서
                ArrayList alOrderby = new ArrayList();
                alOrderby.Add("ORDERNUM");

                //조건
                ArrayList ArrKeyWord = new ArrayList();
                // The program master is filtered to the one category. Every row in the resulting
                // table therefore shares that CATEGORYNO, and btnApplyLv2 depends on this.
                ArrKeyWord.Add(new DictionaryEntry("USE", "*"));
                ArrKeyWord.Add(new DictionaryEntry("CATEGORYNO", iCategoryno));
                ArrKeyWord.Add(new DictionaryEntry("SUBSYSTEMNO", 1));

                //CS만 보여주기
                if (Constants.StDf.CSMNUUSE.Equals("Y"))
                {
                    ArrKeyWord.Add(new DictionaryEntry("CS", "*"));
                }

                string Selstr = SQLStringBuilder.GetSelectClause(
                    ArrField, TblNm.MENUPROGRAM, ArrKeyWord, SQLStringBuilder.AndOr.And, alOrderby
                );

                // The master result becomes the Lv2 table. Its nine flag columns are replaced
                // below with the group's stored values.
                DataSet ds = DataAccess.GetDataSet(Selstr);

                // ds2 is recreated on each pass so a lookup never sees the table filled by the
                // previous program.
                DataSet ds2 = new DataSet();

                // One stored-procedure call per program. A category with 12 programs costs 13
                // queries in total.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    //자료조회 : 추가, 수정 등 체크여부
                    ArrKeyWord = new ArrayList();
                    ArrKeyWord.Add(new DictionaryEntry("SUBSYSTEMNO", "1"));

                    //CS만 보여주기
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        ArrKeyWord.Add(new DictionaryEntry("CS", "*"));
                    }

                    // The lookup key is group plus category plus program number, so each program
                    // reads only its own stored flags.
                    ArrKeyWord.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));
                    ArrKeyWord.Add(new DictionaryEntry("CATEGORYNO", Convert.ToInt32(dr["CATEGORYNO"].ToString())));
                    ArrKeyWord.Add(new DictionaryEntry("PROGRAMNO", Convert.ToInt32(dr["PROGRAMNO"].ToString())));

                    // A new parameter array is built per row because the values are set on the
                    // parameter objects passed to the call.
                    prams = new SqlParameter[2];
                    prams[0] = new SqlParameter("@tableName", SqlDbType.NVarChar, 100);
                    prams[0].Value = TblNm.GROUPMENUPROGRAM;
                    prams[1] = new SqlParameter("@whereQry", SqlDbType.NVarChar, 3400);
                    // As in the Lv1 lookup, the WHERE keyword is stripped so the procedure gets
                    // only the condition.
                    prams[1].Value = SQLStringBuilder.GetWhere(ArrKeyWord, SQLStringBuilder.AndOr.And).Replace("WHERE", "");
                    ds2 = new DataSet();

                    DataAccess.GetDataSet(ref ds2, "sp_GetDataSet", prams,
                                                                    CommandType.StoredProcedure, "");

                    //조회 내역이 있는 경우
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                        // Each of the nine flags is copied from the group's row, and a NULL
                        // becomes "". The check boxes and writes then always see a string.
                        if (!ds2.Tables[0].Rows[0]["USE"].Equals(DBNull.Value))
                            dr["USE"] = ds2.Tables[0].Rows[0]["USE"].ToString();
                        else
                            dr["USE"] = "";

                        if (!ds2.Tables[0].Rows[0]["NEW"].Equals(DBNull.Value))
                            dr["NEW"] = ds2.Tables[0].Rows[0]["NEW"].ToString();
                        else
                            dr["NEW"] = "";

                        if (!ds2.Tables[0].Rows[0]["MODIFY"].Equals(DBNull.Value))
                            dr["MODIFY"] = ds2.Tables[0].Rows[0]["MODIFY"].ToString();
                        else
                            dr["MODIFY"] = "";

                        if (!ds2.Tables[0].Rows[0]["EXCEL"].Equals(DBNull.Value))
                            dr["EXCEL"] = ds2.Tables[0].Rows[0]["EXCEL"].ToString();
                        else
                            dr["EXCEL"] = "";

                        if (!ds2.Tables[0].Rows[0]["DELETE"].Equals(DBNull.Value))
                            dr["DELETE"] = ds2.Tables[0].Rows[0]["DELETE"].ToString();
                        else
                            dr["DELETE"] = "";

                        if (!ds2.Tables[0].Rows[0]["PRINT"].Equals(DBNull.Value))
                            dr["PRINT"] = ds2.Tables[0].Rows[0]["PRINT"].ToString();
                        else
                            dr["PRINT"] = "";

                        if (!ds2.Tables[0].Rows[0]["SEARCH"].Equals(DBNull.Value))
                            dr["SEARCH"] = ds2.Tables[0].Rows[0]["SEARCH"].ToString();
                        else
                            dr["SEARCH"] = "";

                        if (!ds2.Tables[0].Rows[0]["APPLY"].Equals(DBNull.Value))
                            dr["APPLY"] = ds2.Tables[0].Rows[0]["APPLY"].ToString();
                        else
                            dr["APPLY"] = "";

                        if (!ds2.Tables[0].Rows[0]["SMS"].Equals(DBNull.Value))
                            dr["SMS"] = ds2.Tables[0].Rows[0]["SMS"].ToString();
                        else
                            dr["SMS"] = "";
                    }
                    //내역이 없는 경우
                    else
                    {
                        // A program the group has no stored row for gets "" in all nine flags,
                        // which the check boxes show as unchecked.
                        dr["USE"] = "";
                        dr["NEW"] = "";
                        dr["MODIFY"] = "";
                        dr["EXCEL"] = "";
                        dr["DELETE"] = "";
                        dr["PRINT"] = "";
                        dr["SEARCH"] = "";
                        dr["APPLY"] = "";
                        dr["SMS"] = "";
                    }
                }

                // The field now points at the table that is about to be bound, so button handlers
                // and the grid share one set of rows.
                _dataTableGroupMenuProgram = ds.Tables[0];         //그룹메뉴 -  메뉴프로그램 테이블

                // Binding replaces the previous category's rows. Unapplied edits to that category
                // are dropped at this point.
                dataGridViewLv2.DataSource = ds.Tables[0];
                // Moving the current cell to row 0 raises Lv2 CurrentCellChanged, which loads the
                // check boxes from the first program. With no rows the check boxes keep their last
                // values.
                if (dataGridViewLv2.Rows.Count > 0)
                    dataGridViewLv2.CurrentCell = dataGridViewLv2.Rows[0].Cells[0];         //보여지는 셀 조정
                dataGridViewLv2.SortDisable();
                // The twelve labels and twelve widths map by position to USE through SMS in
                // ArrField. The last four fields are hidden below.
                dataGridViewLv2.ColumnsLabelText(
                        new string[] 
                        { 
                            "사용", "이름", "순서", "OpenType", "검색", "추가", "수정", "삭제", 
                            "인쇄", "엑셀", "적용", "문자발송"
                        });
                dataGridViewLv2.ColumnsSize(
                        new int[] 
                        { 
                            40, 140, 40, 80, 40, 40, 40, 40, 40, 40, 40, 40
                        });
                // These four columns stay in the table only so btnApplyLv2 can write them back.
                dataGridViewLv2.ColumnsInvisible(                   //컬럼 숨기기
                        new string[] 
                        { 
                            "PROGRAMFORMNAME", "CATEGORYNO", "PROGRAMNO", "PROGRAMID"
                        });
                dataGridViewLv2.ColumnsAlignment(
                        DataGridViewContentAlignment.MiddleCenter, new string[] { "USE" });        //사용 - 가운데정렬
                dataGridViewLv2.ColumnsAlignment(
                        DataGridViewContentAlignment.MiddleRight, new string[] { "ORDERNUM" });    //순서 - 오른쪽정렬
                dataGridViewLv2.ColumnsAlignment(
                        DataGridViewContentAlignment.MiddleCenter, new string[] { "SEARCH" });     //검색 - 가운데정렬
                dataGridViewLv2.ColumnsAlignment(
                        DataGridViewContentAlignment.MiddleCenter, new string[] { "NEW" });        //추가 - 가운데정렬
                dataGridViewLv2.ColumnsAlignment(
                        DataGridViewContentAlignment.MiddleCenter, new string[] { "MODIFY" });     //수정 - 가운데정렬
                dataGridViewLv2.ColumnsAlignment(
                        DataGridViewContentAlignment.MiddleCenter, new string[] { "DELETE" });     //삭제 - 가운데정렬
                dataGridViewLv2.ColumnsAlignment(
                        DataGridViewContentAlignment.MiddleCenter, new string[] { "PRINT" });      //인쇄 - 가운데정렬
                dataGridViewLv2.ColumnsAlignment(
                        DataGridViewContentAlignment.MiddleCenter, new string[] { "EXCEL" });      //엑셀 - 가운데정렬
                dataGridViewLv2.ColumnsAlignment(
                        DataGridViewContentAlignment.MiddleCenter, new string[] { "APPLY" });      //적용 - 가운데정렬
                dataGridViewLv2.ColumnsAlignment(
                        DataGridViewContentAlignment.MiddleCenter, new string[] { "SMS" });        //문자발송 - 가운데정렬
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }

        #endregion
        #region    ==============   전체 선택용    ==============
        /// <summary>
        /// 그룹메뉴 - 메뉴분류 자료 임시테이블에 저장.
        /// (전체 선택에서 사용)
        /// </summary>
        private void FilDataMenuCategoryAll()
        {
            // Same master query as FilDataGridViewLv1, without the per-group lookup, so every
            // category is present regardless of any group.
            try
            {
                //메뉴분류 정보
                ArrayList ArrField = new ArrayList();
                ArrField.AddRange(new object[]
                {
                    "USE", "CATEGORYNAME", "ORDERNUM", "CATEGORYNO", "CATEGORYID"
                });

                //정렬순서
                ArrayList alOrderby = new ArrayList();
                alOrderby.Add("ORDERNUM");

                //조건
                ArrayList ArrKeyWord = new ArrayList();
                ArrKeyWord.Add(new DictionaryEntry("USE", "*"));
                ArrKeyWord.Add(new DictionaryEntry("SUBSYSTEMNO", 1));

                //CS만 보여주기
                if (Constants.StDf.CSMNUUSE.Equals("Y"))
                {
                    ArrKeyWord.Add(new DictionaryEntry("CS", "*"));
                }

                string Selstr = SQLStringBuilder.GetSelectClause(
                    ArrField, TblNm.MENUCATEGORY, ArrKeyWord, SQLStringBuilder.AndOr.And, alOrderby
                );

                DataSet ds = DataAccess.GetDataSet(Selstr);

                foreach(DataRow dr in ds.Tables[0].Rows)
                {
                    // Every category is marked "*" so that btnAll inserts all of them as usable.
                    dr["USE"] = "*";
                }

                // Read once in Load and never refreshed.
                _dataTableGroupMenuCategoryAll = ds.Tables[0];             //그룹메뉴 -  메뉴분류 테이블
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }

        /// <summary>
        /// 그룹메뉴 - 메뉴프로그램 자료 임시테이블에 저장.
        /// (전체 선택에서 사용)
        /// </summary>
        private void FilDataMenuProgramAll()
        {
            // Unlike FilDataGridViewLv2, there is no CATEGORYNO condition, so programs of every
            // category in subsystem 1 are read.
            try
            {
                //메뉴프로그램 정보
                ArrayList ArrField = new ArrayList();
                ArrField.AddRange(new object[]
                {
                    "USE", "PROGRAMNAME", "ORDERNUM", "OPENTYPE", "SEARCH", "NEW", "MODIFY", "DELETE", 
                    "PRINT", "EXCEL", "APPLY", "SMS", "PROGRAMFORMNAME",
                    "CATEGORYNO", "PROGRAMNO", "PROGRAMID"
                });

                //정렬순서
                ArrayList alOrderby = new ArrayList();
                alOrderby.Add("ORDERNUM");

                //조건
                ArrayList ArrKeyWord = new ArrayList();
                // The conditions are joined with AND, so their order in the list does not change
                // the result.
                ArrKeyWord.Add(new DictionaryEntry("USE", "*"));

                //CS만 보여주기
                if (Constants.StDf.CSMNUUSE.Equals("Y"))
                {
                    ArrKeyWord.Add(new DictionaryEntry("CS", "*"));
                }

                ArrKeyWord.Add(new DictionaryEntry("SUBSYSTEMNO", 1));

                string Selstr = SQLStringBuilder.GetSelectClause(
                    ArrField, TblNm.MENUPROGRAM, ArrKeyWord, SQLStringBuilder.AndOr.And, alOrderby
                );

                DataSet ds = DataAccess.GetDataSet(Selstr);

                // All nine flags are set to "*" on every program, giving each program every action
                // when inserted by btnAll.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    dr["USE"] = "*";
                    dr["NEW"] = "*";
                    dr["MODIFY"] = "*";
                    dr["EXCEL"] = "*";
                    dr["DELETE"] = "*";
                    dr["PRINT"] = "*";
                    dr["SEARCH"] = "*";
                    dr["APPLY"] = "*";
                    dr["SMS"] = "*";
                }

                // Used only by the full-grant handlers.
                _dataTableGroupMenuProgramAll = ds.Tables[0];             //그룹메뉴 -  메뉴프로그램 테이블
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }

        /// <summary>
        /// 권한 자료 임시테이블에 저장.
        /// (전체 선택에서 사용)
        /// </summary>
        private void FilDataPermcodeAll()
        {
            // Reads the permission code list in the same order FilDataGridViewPermcode uses. Its
            // row count sets the length of the all-"1" PERMCODE.
            try
            {
                //권한분류 정보
                ArrayList ArrField = new ArrayList();
                ArrField.AddRange(new object[]
                {
                    "GUBUN1", "GUBUN2", "GUBUN3", "GUBUN4", "USE"
                });

                //정렬순서
                ArrayList alOrderby = new ArrayList();
                // The sort column must stay the same as in FilDataGridViewPermcode. Both must list
                // rows in the order that PERMCODE digits follow.
                alOrderby.Add("U");

                //조건
                ArrayList ArrKeyWord = new ArrayList();

                // No conditions are added, so every row of the permission code table is read.
                string Selstr = SQLStringBuilder.GetSelectClause(
                    ArrField, TblNm.PERMCODE, ArrKeyWord, SQLStringBuilder.AndOr.And, alOrderby
                );

                DataSet ds = DataAccess.GetDataSet(Selstr);

                // USE is set to "*" on each row, though btnAll reads only how many rows there are.
                foreach(DataRow dr in ds.Tables[0].Rows)
                {
                    dr["USE"] = "*";
                }

                // Read once at load. A permission row added later is not counted until the form is
                // reopened.
                _dataTablePermcodeAll = ds.Tables[0];             //그룹메뉴 -  권한 테이블
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }
        #endregion

        #endregion

        #region    =========================    데이터그리드뷰 이벤트    =========================

        private void dataGridViewLv1_CurrentCellChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Each change of the Lv1 current cell, including the one caused by binding,
                // reloads the Lv2 grid for the new row.
                FilDataGridViewLv2();
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }

        private void chkAllSelect_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checking or clearing this box sets all nine flag boxes the same way. The boxes
                // change only on screen; nothing is stored until btnUseLv2 is pressed.
                if (chkAllSelect.Checked)
                {
                    chkUSE.Checked = true;
                    chkDELETE.Checked = true;
                    chkEXCEL.Checked = true;
                    chkMODIFY.Checked = true;
                    chkNEW.Checked = true;
                    chkPRINT.Checked = true;
                    chkSEARCH.Checked = true;
                    chkAPPLY.Checked = true;
                    chkSMS.Checked = true;
                }
                else
                {
                    chkUSE.Checked = false;
                    chkDELETE.Checked = false;
                    chkEXCEL.Checked = false;
                    chkMODIFY.Checked = false;
                    chkNEW.Checked = false;
                    chkPRINT.Checked = false;
                    chkSEARCH.Checked = false;
                    chkAPPLY.Checked = false;
                    chkSMS.Checked = false;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Has an empty body and changes nothing.
        /// </summary>
        private void dataGridViewLv1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        #endregion

        #region =========================    그룹메뉴 - 메뉴프로그램(Level2 데이터그리드뷰)    ==========================

        /// <summary>
        /// Loads the nine check boxes from the current Lv2 row. btnUseLv2 later copies the box
        /// states onto the selected rows.
        /// </summary>
        private void dataGridViewLv2_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Without a current row, for example after binding an empty table, the boxes keep
                // their previous states.
                if (dataGridViewLv2.CurrentRow != null)
                {
                    // Cell values are always strings here because FilDataGridViewLv2 replaced
                    // NULLs with "". A DBNull would still give "" through ToString.
                    chkUSE.CheckedByStar = dataGridViewLv2.CurrentRow.Cells["USE"].Value.ToString();
                    chkSEARCH.CheckedByStar = dataGridViewLv2.CurrentRow.Cells["SEARCH"].Value.ToString();
                    chkNEW.CheckedByStar = dataGridViewLv2.CurrentRow.Cells["NEW"].Value.ToString();
                    chkMODIFY.CheckedByStar = dataGridViewLv2.CurrentRow.Cells["MODIFY"].Value.ToString();
                    chkDELETE.CheckedByStar = dataGridViewLv2.CurrentRow.Cells["DELETE"].Value.ToString();
                    chkPRINT.CheckedByStar = dataGridViewLv2.CurrentRow.Cells["PRINT"].Value.ToString();
                    chkEXCEL.CheckedByStar = dataGridViewLv2.CurrentRow.Cells["EXCEL"].Value.ToString();
                    chkAPPLY.CheckedByStar = dataGridViewLv2.CurrentRow.Cells["APPLY"].Value.ToString();
                    chkSMS.CheckedByStar = dataGridViewLv2.CurrentRow.Cells["SMS"].Value.ToString();
                }
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }

        #endregion

        #region    =========================    콤보박스 이벤트    =========================
        #region      ==============   1. 그룹 선택    ==============

        private void comboGROUPNAME_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the list is cleared or nothing is chosen, and then the
            // grids are left as they were.
            if (comboGROUPNAME.SelectedIndex > -1)
            {
                // Lv1 is filled first. Its binding triggers the Lv2 fill through
                // CurrentCellChanged, so Lv2 needs no separate call here.
                FilDataGridViewLv1();       //그룹메뉴 - 메뉴분류(Level1)
                FilDataGridViewPermcode();  //권한
            }
        }
        #endregion
        #endregion        

        #region    =========================    버튼 이벤트    =========================
        #region    ==============    1. 그룹 선택    ==============

        /// <summary>
        /// 그룹메뉴 - 메뉴분류 내역 적용.
        /// </summary>
        private void btnApplyLv1_Click(object sender, EventArgs e)
        {
            // Replaces the chosen group's stored category rows with the rows of
            // _dataTableGroupMenuCategory. The use buttons call this after editing the table in
            // memory.
            try
            {
                // The group check comes after the callers have already changed the table. Those
                // edits stay in memory even when this returns.
                if (comboGROUPNAME.SelectedIndex == -1)
                {
                    InformationMessage("그룹을 선택해주세요.");
                    return;
                }

                //해당 그룹 내역 삭제
                ArrayList ArrDB = new ArrayList();
                // The delete condition covers the whole group in subsystem 1, not one category, so
                // every category row of the group is removed first.
                ArrDB.Add(new DictionaryEntry("SUBSYSTEMNO", 1));
                ArrDB.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));

                if (Constants.StDf.CSMNUUSE.Equals("Y"))
                {
                    ArrDB.Add(new DictionaryEntry("CS", "*"));
                }

                // The delete must run before the inserts; inserting first would leave duplicate
                // rows for each category.
                string str = SQLStringBuilder.GetDeleteClause(TblNm.GROUPMENUCATEGORY, ArrDB, SQLStringBuilder.AndOr.And);
                int ret = DataAccess.Execute(str, Name, "적용", "-1", "없음");

                //메뉴분류 내역 추가
                foreach (DataRow dr in _dataTableGroupMenuCategory.Rows)
                {
                    // A new list is built per row. Reusing one list would carry the previous row's
                    // entries into the next insert.
                    ArrDB = new ArrayList();
                    ArrDB.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));
                    ArrDB.Add(new DictionaryEntry("SUBSYSTEMNO", 1));
                    ArrDB.Add(new DictionaryEntry("CATEGORYNO", dr["CATEGORYNO"].ToString()));
                    ArrDB.Add(new DictionaryEntry("CATEGORYID", dr["CATEGORYID"].ToString()));
                    ArrDB.Add(new DictionaryEntry("ORDERNUM", Convert.ToInt32(dr["ORDERNUM"].ToString())));
                    ArrDB.Add(new DictionaryEntry("CATEGORYNAME", dr["CATEGORYNAME"].ToString()));
                    // CATEGORYNAMESPACE receives the same text as CATEGORYNAME.
                    ArrDB.Add(new DictionaryEntry("CATEGORYNAMESPACE", dr["CATEGORYNAME"].ToString()));
                    ArrDB.Add(new DictionaryEntry("USE", dr["USE"].ToString()));

                    //CS만 보이기
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        ArrDB.Add(new DictionaryEntry("CS", "*"));
                    }

                    str = SQLStringBuilder.GetInsertClause(TblNm.GROUPMENUCATEGORY, ArrDB);
                    ret = DataAccess.Execute(str, Name, "적용", "-1", "없음");
                }

                // The message is shown after the last insert. The grid is not reloaded, since it
                // already shows the table that was written.
                InformationMessage("자료 처리가 완료 되었습니다.");
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }

        private void btnApplyLv2_Click(object sender, EventArgs e)
        {
            // Rewrites the stored program rows for the category shown in the Lv2 grid only; other
            // categories of the group are untouched.
            try
            {
                if (comboGROUPNAME.SelectedIndex == -1)
                {
                    InformationMessage("그룹을 선택해주세요.");
                    return;
                }

                //행 정보 가져오기 -------------------------------------------------
                if (dataGridViewLv2.CurrentRow == null) return;
                // The current row is used only to learn the category number. Every row of the
                // table shares it, because the Lv2 query was filtered to one category.
                int irow = dataGridViewLv2.CurrentRow.Index;        //로우 인덱스

                // CATEGORYNO and PROGRAMNO are read at the grid's row index, which must match the
                // table's row order. iProgramno is not used by the steps below.
                int iCategoryno = 
                    Convert.ToInt32(_dataTableGroupMenuProgram.Rows[irow]["CATEGORYNO"].ToString());     //1단계 번호
                int iProgramno = 
                    Convert.ToInt32(_dataTableGroupMenuProgram.Rows[irow]["PROGRAMNO"].ToString());      //2단계 번호
                //------------------------------------------------------------------

                //해당 내역 삭제
                ArrayList ArrDB = new ArrayList();
                // The delete is keyed by group and category. For example, with category 4 showing
                // 6 programs, all of the group's rows for category 4 are deleted and 6 are
                // inserted.
                ArrDB.Add(new DictionaryEntry("SUBSYSTEMNO", 1));
                ArrDB.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));
                ArrDB.Add(new DictionaryEntry("CATEGORYNO", iCategoryno));

                if (Constants.StDf.CSMNUUSE.Equals("Y"))
                {
                    ArrDB.Add(new DictionaryEntry("CS", "*"));
                }

                // Delete and inserts run as separate Execute calls, one per statement.
                string str = SQLStringBuilder.GetDeleteClause(TblNm.GROUPMENUPROGRAM, ArrDB, SQLStringBuilder.AndOr.And);
                int ret = DataAccess.Execute(str, Name, "적용", "-1", "없음");

                // Every row of the table is written back, so edits to unselected rows are stored
                // too.
                foreach (DataRow dr in _dataTableGroupMenuProgram.Rows)
                {
                    ArrDB = new ArrayList();
                    ArrDB.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));
                    ArrDB.Add(new DictionaryEntry("SUBSYSTEMNO", 1));
                    ArrDB.Add(new DictionaryEntry("CATEGORYNO", dr["CATEGORYNO"].ToString()));
                    ArrDB.Add(new DictionaryEntry("ORDERNUM", Convert.ToInt32(dr["ORDERNUM"].ToString())));
                    ArrDB.Add(new DictionaryEntry("PROGRAMNO", dr["PROGRAMNO"].ToString()));
                    ArrDB.Add(new DictionaryEntry("PROGRAMID", dr["PROGRAMID"].ToString()));
                    ArrDB.Add(new DictionaryEntry("PROGRAMNAME", dr["PROGRAMNAME"].ToString()));
                    ArrDB.Add(new DictionaryEntry("PROGRAMFORMNAME", dr["PROGRAMFORMNAME"].ToString()));
                    ArrDB.Add(new DictionaryEntry("OPENTYPE", dr["OPENTYPE"].ToString()));
                    ArrDB.Add(new DictionaryEntry("USE", dr["USE"].ToString()));
                    ArrDB.Add(new DictionaryEntry("NEW", dr["NEW"].ToString()));
                    ArrDB.Add(new DictionaryEntry("EXCEL", dr["EXCEL"].ToString()));
                    ArrDB.Add(new DictionaryEntry("SEARCH", dr["SEARCH"].ToString()));
                    ArrDB.Add(new DictionaryEntry("MODIFY", dr["MODIFY"].ToString()));
                    ArrDB.Add(new DictionaryEntry("DELETE", dr["DELETE"].ToString()));
                    ArrDB.Add(new DictionaryEntry("PRINT", dr["PRINT"].ToString()));
                    ArrDB.Add(new DictionaryEntry("APPLY", dr["APPLY"].ToString()));
                    ArrDB.Add(new DictionaryEntry("SMS", dr["SMS"].ToString()));

                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        ArrDB.Add(new DictionaryEntry("CS", "*"));
                    }

                    str = SQLStringBuilder.GetInsertClause(TblNm.GROUPMENUPROGRAM, ArrDB);
                    ret = DataAccess.Execute(str, Name, "적용", "-1", "없음");
                }

                // Shown once after all inserts.
                InformationMessage("자료 처리가 완료 되었습니다.");
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }               

        /// <summary>
        /// 그룹에 따른 권한 정보 가져오기.
        /// </summary>
        private void FilDataGridViewPermcode()
        {
            // Rebuilds the permission grid for the chosen group by reading one character of
            // PERMCODE for each permission row.
            try
            {
                //권한분류 정보
                ArrayList ArrField = new ArrayList();
                ArrField.AddRange(new object[]
                {
                    "GUBUN1", "GUBUN2", "GUBUN3", "GUBUN4", "USE"
                });

                //정렬순서
                ArrayList alOrderby = new ArrayList();
                // The sort column must match FilDataPermcodeAll and the order btnApplyPermcode
                // writes in. Otherwise digit n would belong to a different row.
                alOrderby.Add("U");

                //조건
                ArrayList ArrKeyWord = new ArrayList();

                // No conditions, so every permission row is listed whatever the group.
                string Selstr = SQLStringBuilder.GetSelectClause(
                    ArrField, TblNm.PERMCODE, ArrKeyWord, SQLStringBuilder.AndOr.And, alOrderby
                );

                DataSet ds = DataAccess.GetDataSet(Selstr);
                // The row count is written to standard output only; it does not affect the grid.
                Console.WriteLine(ds.Tables[0].Rows.Count);
                // The position starts at 1 because SQL Server's SUBSTRING is 1-based.
                int i = 1;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    StringBuilder sqlCommand = new StringBuilder();
                    // One query per row reads the i-th digit. For PERMCODE "10110", row 1 reads
                    // "1", row 2 reads "0", and row 3 reads "1".
                    sqlCommand.AppendLine(" SELECT SUBSTRING(PERMCODE, " + i + ", 1) AS PMCD");
                    sqlCommand.AppendLine(" FROM " + TblNm.MENUGROUPINFO);
                    // The group key is converted with Convert.ToInt32 before it is joined into the
                    // text, so a non-numeric key throws here and is reported by the catch.
                    sqlCommand.AppendLine(" WHERE GROUPNO = " + Convert.ToInt32(comboGROUPNAME.SelectedItemKey));
                    sqlCommand.AppendLine(" AND SUBSYSTEMNO = 1");

                    DataSet ds2 = DataAccess.GetDataSet(sqlCommand.ToString());

                    // When the group has no MENUGROUPINFO row for subsystem 1, every permission
                    // shows as unused.
                    if(ds2.Tables[0].Rows.Count > 0)
                    {
                        // Only the digit "1" maps to "*". A "0", or an empty result because the
                        // position is past the end of PERMCODE, maps to "". Row 7 of a five-digit
                        // code is therefore unused.
                        if(ds2.Tables[0].Rows[0]["PMCD"].ToString().Equals("1"))
                        {
                            dr["USE"] = "*";
                        }
                        else
                        {
                            dr["USE"] = "";
                        }
                    }
                    else
                    {
                        // When the group has no stored row, the value is "", the same as a "0"
                        // digit.
                        dr["USE"] = "";
                    }
                    // i advances once per row so each row reads the next digit.
                    i++;
                }

                // The field is set before binding; btnUsePermcode and btnApplyPermcode read it.
                _dataTablePermcode = ds.Tables[0];             //그룹메뉴 -  권한 테이블

                // The grid and the field share one DataTable, so the in-memory edits below show in
                // the grid at once.
                dimodeDataGridViewPermCode.DataSource = ds.Tables[0];
                dimodeDataGridViewPermCode.SortDisable();
                dimodeDataGridViewPermCode.ColumnsLabelText(
                        new string[] 
                        { 
                            "구분1", "구분2", "구분3", "구분4", "사용"
                        });
                dimodeDataGridViewPermCode.ColumnsSize(
                        new int[] 
                        { 
                            100, 100, 100, 100, 40
                        });
                dimodeDataGridViewPermCode.ColumnsAlignment(
                        DataGridViewContentAlignment.MiddleCenter, new string[] { "USE" });        //사용 - 가운데정렬
                
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }


        #endregion

        #region    ==============   사용 버튼    ==============

        private void btnUseLv1_Click(object sender, EventArgs e)
        {
            try
            {
                // A current row is required before any change. Without one the message is shown
                // and nothing is written.
                if (dataGridViewLv1.CurrentRow == null)
                {
                    InformationMessage("수정할 내역을 선택해주세요.");
                    return;
                }

                // Each selected row is changed, not only the current one. The grid index is used
                // as the table row position.
                foreach (DataGridViewRow drow in dataGridViewLv1.SelectedRows)
                {
                    int irow = drow.Index;
                    // Each selected row's USE is replaced with the value Code.GetUseValueByStarR
                    // returns for its current USE.
                    _dataTableGroupMenuCategory.Rows[irow]["USE"] = 
                        Code.GetUseValueByStarR(_dataTableGroupMenuCategory.Rows[irow]["USE"].ToString());      //사용
                }

                // The apply handler is called directly, so every change is written at once
                // together with the rest of the table.
                btnApplyLv1_Click(sender, e);
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }
        private void btnUseLv1All_Click(object sender, EventArgs e)
        {
            try
            {
                // Every category row is set to "*" in memory before the write. With no group
                // chosen the table is the empty initial one and the apply call shows the group
                // message.
                foreach (DataRow dr in _dataTableGroupMenuCategory.Rows)
                {
                    dr["USE"] = "*";
                }

                // Writes the whole table for the chosen group through the same delete-then-insert
                // path.
                btnApplyLv1_Click(sender, e);
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }

        /// <summary>
        /// Sets every category's USE to "" and then writes the table through btnApplyLv1_Click.
        /// </summary>
        private void btnUseLv1No_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataRow dr in _dataTableGroupMenuCategory.Rows)
                {
                    dr["USE"] = "";
                }
                btnApplyLv1_Click(sender, e);
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }
        
        /// <summary>
        /// Copies the nine check box states onto each selected Lv2 row, then stores the category's
        /// programs.
        /// </summary>
        private void btnUseLv2_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridViewLv2.CurrentRow == null)
                {
                    InformationMessage("수정할 내역을 선택해주세요.");
                    return;
                }

                // With several rows selected, every one gets the same nine values. These come from
                // the boxes, which show the current row plus any changes the user made.
                foreach (DataGridViewRow drow in dataGridViewLv2.SelectedRows)
                {
                    int irow = drow.Index;
                    // CheckedByStar is read back into the flag column. FilDataGridViewLv2 fills
                    // these columns with "" when no stored value exists, and the grid cells load
                    // the boxes through the same property.
                    _dataTableGroupMenuProgram.Rows[irow]["USE"] = chkUSE.CheckedByStar;                    //사용
                    _dataTableGroupMenuProgram.Rows[irow]["NEW"] = chkNEW.CheckedByStar;                    //추가
                    _dataTableGroupMenuProgram.Rows[irow]["EXCEL"] = chkEXCEL.CheckedByStar;                //엑셀
                    _dataTableGroupMenuProgram.Rows[irow]["SEARCH"] = chkSEARCH.CheckedByStar;              //검색
                    _dataTableGroupMenuProgram.Rows[irow]["MODIFY"] = chkMODIFY.CheckedByStar;              //수정
                    _dataTableGroupMenuProgram.Rows[irow]["DELETE"] = chkDELETE.CheckedByStar;              //삭제
                    _dataTableGroupMenuProgram.Rows[irow]["PRINT"] = chkPRINT.CheckedByStar;                //인쇄
                    _dataTableGroupMenuProgram.Rows[irow]["APPLY"] = chkAPPLY.CheckedByStar;                //적용
                    _dataTableGroupMenuProgram.Rows[irow]["SMS"] = chkSMS.CheckedByStar;
                }

                // btnApplyLv2_Click then deletes and reinserts every program of this category for
                // the group.
                btnApplyLv2_Click(sender, e);
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }
        #endregion                

        #region    ==============   모든 권한 부여    ==============

        /// <summary>
        /// Grants every category and every program flag to the chosen group from the template
        /// tables. PERMCODE is not changed here.
        /// </summary>
        private void btnAllLv2_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboGROUPNAME.SelectedIndex == -1)
                {
                    InformationMessage("그룹을 선택해주세요.");
                    return;
                }

                // Shows a confirmation with the group's display text, and the grant proceeds only
                // on OK.
                DialogResult Dialog = ConfirmMessage(comboGROUPNAME.Text + "에 메뉴에 대한 모든 권한을 부여합니다. 진행하시겠습니까?");

                //아니요
                if (Dialog != DialogResult.OK) return;

                //1. 임시저장(그룹메뉴 - 메뉴분류) 내역 삭제 -----------------------------------------
                ArrayList ArrDB = new ArrayList();
                // First the group's category rows are deleted, for all categories, not just the
                // one shown.
                ArrDB.Add(new DictionaryEntry("SUBSYSTEMNO", 1));
                ArrDB.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));

                if (Constants.StDf.CSMNUUSE.Equals("Y"))
                {
                    ArrDB.Add(new DictionaryEntry("CS", "*"));
                }

                // The deletes for both tables run before any insert, so rows from an earlier setup
                // do not remain beside the new ones.
                string str = SQLStringBuilder.GetDeleteClause(TblNm.GROUPMENUCATEGORY, ArrDB, SQLStringBuilder.AndOr.And);
                int ret = DataAccess.Execute(str, Name, "적용", "-1", "없음");

                //2. 임시저장(그룹메뉴 - 메뉴프로그램) 내역 삭제 -----------------------------------------
                ArrDB = new ArrayList();
                ArrDB.Add(new DictionaryEntry("SUBSYSTEMNO", 1));
                ArrDB.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));

                if (Constants.StDf.CSMNUUSE.Equals("Y"))
                {
                    ArrDB.Add(new DictionaryEntry("CS", "*"));
                }

                // All of the group's program rows are deleted across every category.
                str = SQLStringBuilder.GetDeleteClause(TblNm.GROUPMENUPROGRAM, ArrDB, SQLStringBuilder.AndOr.And);
                ret = DataAccess.Execute(str, Name, "적용", "-1", "없음");

                //3. 임시저장(그룹메뉴 - 메뉴분류) 내역 추가 -----------------------------------------
                foreach (DataRow dr in _dataTableGroupMenuCategoryAll.Rows)
                {
                    // Inserts one row per category from the template, with USE "*" as set at load.
                    ArrDB = new ArrayList();
                    ArrDB.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));
                    ArrDB.Add(new DictionaryEntry("SUBSYSTEMNO", 1));
                    ArrDB.Add(new DictionaryEntry("CATEGORYNO", dr["CATEGORYNO"].ToString()));
                    ArrDB.Add(new DictionaryEntry("CATEGORYID", dr["CATEGORYID"].ToString()));
                    ArrDB.Add(new DictionaryEntry("ORDERNUM", Convert.ToInt32(dr["ORDERNUM"].ToString())));
                    ArrDB.Add(new DictionaryEntry("CATEGORYNAME", dr["CATEGORYNAME"].ToString()));
                    ArrDB.Add(new DictionaryEntry("CATEGORYNAMESPACE", dr["CATEGORYNAME"].ToString()));
                    ArrDB.Add(new DictionaryEntry("USE", dr["USE"].ToString()));

                    //CS만 보이기
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        ArrDB.Add(new DictionaryEntry("CS", "*"));
                    }

                    str = SQLStringBuilder.GetInsertClause(TblNm.GROUPMENUCATEGORY, ArrDB);
                    ret = DataAccess.Execute(str, Name, "적용", "-1", "없음");
                }

                //4. 임시저장(그룹메뉴 - 메뉴프로그램) 내역 추가 -----------------------------------------
                foreach (DataRow dr in _dataTableGroupMenuProgramAll.Rows)
                {
                    // Inserts every program of subsystem 1 with all nine flags "*", whatever
                    // category is shown.
                    ArrDB = new ArrayList();
                    ArrDB.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));
                    ArrDB.Add(new DictionaryEntry("SUBSYSTEMNO", 1));
                    ArrDB.Add(new DictionaryEntry("CATEGORYNO", dr["CATEGORYNO"].ToString()));
                    ArrDB.Add(new DictionaryEntry("ORDERNUM", Convert.ToInt32(dr["ORDERNUM"].ToString())));
                    ArrDB.Add(new DictionaryEntry("PROGRAMNO", dr["PROGRAMNO"].ToString()));
                    ArrDB.Add(new DictionaryEntry("PROGRAMID", dr["PROGRAMID"].ToString()));
                    ArrDB.Add(new DictionaryEntry("PROGRAMNAME", dr["PROGRAMNAME"].ToString()));
                    ArrDB.Add(new DictionaryEntry("PROGRAMFORMNAME", dr["PROGRAMFORMNAME"].ToString()));
                    ArrDB.Add(new DictionaryEntry("OPENTYPE", dr["OPENTYPE"].ToString()));
                    ArrDB.Add(new DictionaryEntry("USE", dr["USE"].ToString()));
                    ArrDB.Add(new DictionaryEntry("NEW", dr["NEW"].ToString()));
                    ArrDB.Add(new DictionaryEntry("EXCEL", dr["EXCEL"].ToString()));
                    ArrDB.Add(new DictionaryEntry("SEARCH", dr["SEARCH"].ToString()));
                    ArrDB.Add(new DictionaryEntry("MODIFY", dr["MODIFY"].ToString()));
                    ArrDB.Add(new DictionaryEntry("DELETE", dr["DELETE"].ToString()));
                    ArrDB.Add(new DictionaryEntry("PRINT", dr["PRINT"].ToString()));
                    ArrDB.Add(new DictionaryEntry("APPLY", dr["APPLY"].ToString()));
                    ArrDB.Add(new DictionaryEntry("SMS", dr["SMS"].ToString()));

                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        ArrDB.Add(new DictionaryEntry("CS", "*"));
                    }

                    str = SQLStringBuilder.GetInsertClause(TblNm.GROUPMENUPROGRAM, ArrDB);
                    ret = DataAccess.Execute(str, Name, "적용", "-1", "없음");
                }

                // The grids are not reloaded here; they show their earlier values until the group
                // is chosen again.
                InformationMessage("자료 처리가 완료 되었습니다.");
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }

        /// <summary>
        /// Grants everything to the chosen group: all category rows, all program rows with every
        /// flag, and a PERMCODE of all "1" digits.
        /// </summary>
        private void btnAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboGROUPNAME.SelectedIndex == -1)
                {
                    InformationMessage("그룹을 선택해주세요.");
                    return;
                }

                // Nothing is deleted unless the user confirms with OK.
                DialogResult Dialog = ConfirmMessage(comboGROUPNAME.Text + "에 메뉴에 대한 모든 권한을 부여합니다. 진행하시겠습니까?");

                //아니요
                if (Dialog != DialogResult.OK) return;

                //1. 임시저장(그룹메뉴 - 메뉴분류) 내역 삭제 -----------------------------------------
                ArrayList ArrDB = new ArrayList();
                ArrDB.Add(new DictionaryEntry("SUBSYSTEMNO", 1));
                ArrDB.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));

                if (Constants.StDf.CSMNUUSE.Equals("Y"))
                {
                    ArrDB.Add(new DictionaryEntry("CS", "*"));
                }

                // Steps 1 and 2 clear the group's stored category and program rows before the
                // template rows are inserted.
                string str = SQLStringBuilder.GetDeleteClause(TblNm.GROUPMENUCATEGORY, ArrDB, SQLStringBuilder.AndOr.And);
                int ret = DataAccess.Execute(str, Name, "적용", "-1", "없음");

                //2. 임시저장(그룹메뉴 - 메뉴프로그램) 내역 삭제 -----------------------------------------
                ArrDB = new ArrayList();
                ArrDB.Add(new DictionaryEntry("SUBSYSTEMNO", 1));
                ArrDB.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));

                if (Constants.StDf.CSMNUUSE.Equals("Y"))
                {
                    ArrDB.Add(new DictionaryEntry("CS", "*"));
                }

                // The program delete has no category condition, so every category's programs are
                // removed for the group.
                str = SQLStringBuilder.GetDeleteClause(TblNm.GROUPMENUPROGRAM, ArrDB, SQLStringBuilder.AndOr.And);
                ret = DataAccess.Execute(str, Name, "적용", "-1", "없음");

                //3. 임시저장(그룹메뉴 - 메뉴분류) 내역 추가 -----------------------------------------
                foreach (DataRow dr in _dataTableGroupMenuCategoryAll.Rows)
                {
                    // Each template category is inserted with USE "*".
                    ArrDB = new ArrayList();
                    ArrDB.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));
                    ArrDB.Add(new DictionaryEntry("SUBSYSTEMNO", 1));
                    ArrDB.Add(new DictionaryEntry("CATEGORYNO", dr["CATEGORYNO"].ToString()));
                    ArrDB.Add(new DictionaryEntry("CATEGORYID", dr["CATEGORYID"].ToString()));
                    ArrDB.Add(new DictionaryEntry("ORDERNUM", Convert.ToInt32(dr["ORDERNUM"].ToString())));
                    ArrDB.Add(new DictionaryEntry("CATEGORYNAME", dr["CATEGORYNAME"].ToString()));
                    ArrDB.Add(new DictionaryEntry("CATEGORYNAMESPACE", dr["CATEGORYNAME"].ToString()));
                    ArrDB.Add(new DictionaryEntry("USE", dr["USE"].ToString()));

                    //CS만 보이기
                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        ArrDB.Add(new DictionaryEntry("CS", "*"));
                    }

                    str = SQLStringBuilder.GetInsertClause(TblNm.GROUPMENUCATEGORY, ArrDB);
                    ret = DataAccess.Execute(str, Name, "적용", "-1", "없음");
                }

                //4. 임시저장(그룹메뉴 - 메뉴프로그램) 내역 추가 -----------------------------------------
                foreach (DataRow dr in _dataTableGroupMenuProgramAll.Rows)
                {
                    // Each template program is inserted with all nine flags "*" taken from the
                    // template table.
                    ArrDB = new ArrayList();
                    ArrDB.Add(new DictionaryEntry("GROUPNO", comboGROUPNAME.SelectedItemKey));
                    ArrDB.Add(new DictionaryEntry("SUBSYSTEMNO", 1));
                    ArrDB.Add(new DictionaryEntry("CATEGORYNO", dr["CATEGORYNO"].ToString()));
                    ArrDB.Add(new DictionaryEntry("ORDERNUM", Convert.ToInt32(dr["ORDERNUM"].ToString())));
                    ArrDB.Add(new DictionaryEntry("PROGRAMNO", dr["PROGRAMNO"].ToString()));
                    ArrDB.Add(new DictionaryEntry("PROGRAMID", dr["PROGRAMID"].ToString()));
                    ArrDB.Add(new DictionaryEntry("PROGRAMNAME", dr["PROGRAMNAME"].ToString()));
                    ArrDB.Add(new DictionaryEntry("PROGRAMFORMNAME", dr["PROGRAMFORMNAME"].ToString()));
                    ArrDB.Add(new DictionaryEntry("OPENTYPE", dr["OPENTYPE"].ToString()));
                    ArrDB.Add(new DictionaryEntry("USE", dr["USE"].ToString()));
                    ArrDB.Add(new DictionaryEntry("NEW", dr["NEW"].ToString()));
                    ArrDB.Add(new DictionaryEntry("EXCEL", dr["EXCEL"].ToString()));
                    ArrDB.Add(new DictionaryEntry("SEARCH", dr["SEARCH"].ToString()));
                    ArrDB.Add(new DictionaryEntry("MODIFY", dr["MODIFY"].ToString()));
                    ArrDB.Add(new DictionaryEntry("DELETE", dr["DELETE"].ToString()));
                    ArrDB.Add(new DictionaryEntry("PRINT", dr["PRINT"].ToString()));
                    ArrDB.Add(new DictionaryEntry("APPLY", dr["APPLY"].ToString()));
                    ArrDB.Add(new DictionaryEntry("SMS", dr["SMS"].ToString()));

                    if (Constants.StDf.CSMNUUSE.Equals("Y"))
                    {
                        ArrDB.Add(new DictionaryEntry("CS", "*"));
                    }

                    str = SQLStringBuilder.GetInsertClause(TblNm.GROUPMENUPROGRAM, ArrDB);
                    ret = DataAccess.Execute(str, Name, "적용", "-1", "없음");
                }

                // Despite its name, this builder holds the PERMCODE value, not SQL text.
                StringBuilder sqlCommand = new StringBuilder();

                // One "1" per permission row read at load. For 8 rows the code is "11111111".
                foreach(DataRow dr in _dataTablePermcodeAll.Rows)
                {
                    sqlCommand.Append("1");
                }

                ArrayList arrDB = new ArrayList();
                // The whole PERMCODE column is replaced, so its length follows the row count, not
                // the previous stored length.
                arrDB.Add(new DictionaryEntry("PERMCODE", sqlCommand.ToString()));

                ArrayList arrKey = new ArrayList();
                // The update is keyed by group and subsystem 1, the same key
                // FilDataGridViewPermcode reads by.
                arrKey.Add(new DictionaryEntry("GROUPNO", Convert.ToInt32(comboGROUPNAME.SelectedItemKey)));
                arrKey.Add(new DictionaryEntry("SUBSYSTEMNO", 1));

                // This is an update, so a group with no MENUGROUPINFO row gets no PERMCODE from
                // it.
                str = SQLStringBuilder.GetUpdateClause(TblNm.MENUGROUPINFO, arrDB, arrKey);
                ret = DataAccess.Execute(str, this.Name, "권한적용", "-1", "");

                // Shown after all deletes, inserts and the update have run.
                InformationMessage("자료 처리가 완료 되었습니다.");
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }
        #endregion
        #region    ==============   권한 변경    ==============

        private void btnUsePermcode_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a current permission row the handler returns with no message and writes
                // nothing.
                if (dimodeDataGridViewPermCode.CurrentRow == null) return;
                
                // Each selected row is changed, using the grid index as the row position in
                // _dataTablePermcode.
                foreach (DataGridViewRow drow in dimodeDataGridViewPermCode.SelectedRows)
                {
                    int irow = drow.Index;
                    // USE is replaced with the value Code.GetUseValueByStarR returns for the row's
                    // current USE.
                    _dataTablePermcode.Rows[irow]["USE"] =
                        Code.GetUseValueByStarR(_dataTablePermcode.Rows[irow]["USE"].ToString());      //사용
                }

                // Writes the whole PERMCODE again from every row, not only the changed ones.
                btnApplyPermcode_Click(sender, e);
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }

        /// <summary>
        /// Turns the permission table into a digit string and stores it as the group's PERMCODE.
        /// </summary>
        private void btnApplyPermcode_Click(object sender, EventArgs e)
        {
            try
            {
                // The group check runs after callers have already changed the table in memory.
                if (comboGROUPNAME.SelectedIndex == -1)
                {
                    InformationMessage("그룹을 선택해주세요.");
                    return;
                }

                string strSQL = "";

                //데이터를 for문을 돌려서 1,0으로 표현할 것.
                StringBuilder sqlCommand = new StringBuilder();

                // One digit per row, in table order. For USE values "*", "", "*", "*", "" the
                // result is "10110".
                foreach (DataRow dr in _dataTablePermcode.Rows)
                {
                    // Only the exact value "*" gives "1"; any other text, including "" or spaces,
                    // gives "0".
                    if (dr["USE"].ToString().Equals("*"))
                        sqlCommand.Append("1");
                    else
                        sqlCommand.Append("0");
                }

                ArrayList arrDB = new ArrayList();
                // The new string replaces PERMCODE whole, so a table with fewer rows than before
                // leaves a shorter code.
                arrDB.Add(new DictionaryEntry("PERMCODE", sqlCommand.ToString()));

                ArrayList arrKey = new ArrayList();
                // The key is GROUPNO and SUBSYSTEMNO 1, so only this group's subsystem 1 row
                // receives this PERMCODE.
                arrKey.Add(new DictionaryEntry("GROUPNO", Convert.ToInt32(comboGROUPNAME.SelectedItemKey)));
                arrKey.Add(new DictionaryEntry("SUBSYSTEMNO", 1));

                // This is an update, not an insert, so it changes an existing MENUGROUPINFO row
                // for the group.
                strSQL = SQLStringBuilder.GetUpdateClause(TblNm.MENUGROUPINFO, arrDB, arrKey);
                int ret = DataAccess.Execute(strSQL, this.Name, "권한적용", "-1", "");

                InformationMessage("자료 처리가 완료 되었습니다.");
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }

        #endregion


        private void btnCopyRight_Click(object sender, EventArgs e)
        {
            try
            {
                // A new instance is created on each click, so clicking twice opens two windows.
                권한복제 권한복제 = new 권한복제();

                // Show opens the window without blocking, and this form stays usable while it is
                // open.
                권한복제.Show();
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }

        private void btnUseNoPermcode_Click(object sender, EventArgs e)
        {
            try
            {
                // Sets every permission row's USE to "" in memory; the grid shows this at once
                // because it shares the table.
                foreach (DataRow dr in _dataTablePermcode.Rows)
                {
                    dr["USE"] = "";
                }
                // Stores a PERMCODE of all "0" digits, one per row, through the apply handler.
                btnApplyPermcode_Click(sender, e);
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }

        private void btnUseAllPermcode_Click(object sender, EventArgs e)
        {
            try
            {
                // Sets every permission row's USE to "*" in memory before the write.
                foreach (DataRow dr in _dataTablePermcode.Rows)
                {
                    dr["USE"] = "*";
                }
                // Stores a PERMCODE of all "1" digits for the rows in the current table, through
                // the apply handler.
                btnApplyPermcode_Click(sender, e);
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
        }
        #endregion
    }
}
