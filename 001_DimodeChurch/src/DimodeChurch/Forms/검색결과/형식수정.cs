#region << 파일설명 >>
/*
 * 파일명 : 형식수정.cs
 * 경  로 : 디모데교적관리/Forms/기본정보/형식수정.cs
 * 설  명 : 검색결과 화면에서 형식을 정하는 화면
 */
#endregion

using System;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Collections;
using System.ComponentModel;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.CommonBoxs;

namespace DimodeChurch.Forms.검색결과
{
    public partial class 형식수정 : DimodeBaseSDI
    {
        /// <summary>
        /// Stays null unless SetMdiform finds an Owner during Load. FormClosed tests it before
        /// refreshing the search-result windows, so a form opened without an owner closes without
        /// touching them.
        /// </summary>
        private MDIForm _mdiForm = null;
        /// <summary>
        /// Set by the caller before the form is shown. Load compares it with each NAME cell in
        /// DvStyleInfo and makes the first match the current row. If nothing matches, that loop
        /// selects nothing.
        /// </summary>
        public string MDICategoryName = String.Empty;

        /// <summary>
        /// Holds the result of the last FillStyleInfoList or FillStyleInfoList_All_Admin call. Its
        /// first table is bound to DvStyleInfo, so each refill replaces the layout list the
        /// handlers read.
        /// </summary>
        DataSet DsStyleInfo = null;
        /// <summary>
        /// Holds the result of the last FillStyleList call. Its first table is bound to DvStyle,
        /// which shows the columns of the layout selected in DvStyleInfo.
        /// </summary>
        DataSet DsStyle = null;

        /// <summary>
        /// Only the designer controls are built here. The data loads in 형식수정_Load, because
        /// SetMdiform needs Owner and that is set only when the form is shown.
        /// </summary>
        public 형식수정()
        {
            InitializeComponent();
        }

        #region << 자료 처리 >> 
        /// <summary>
        /// Copies the Use, NAME and ISSECRET cells of one DvStyleInfo row into the gbInfo editors.
        /// DvStyleInfo_CurrentCellChanged calls it before loading that layout's columns. The empty
        /// finally catches nothing, so a bad index or a null cell throws to the caller's catch,
        /// which shows the error.
        /// </summary>
        private void FillStyleInfoInfo(int RowIndex)
        {
            try
            {
                // The list queries select ISNULL([Use], '*'), so this cell holds text rather than
                // DBNull and ToString yields the stored star value that CheckedByStar understands.
                chkUseInfo.CheckedByStar = DvStyleInfo.Rows[RowIndex].Cells["Use"].Value.ToString();
                txtNameInfo.Text = DvStyleInfo.Rows[RowIndex].Cells["NAME"].Value.ToString();

                // Column lookup by name in a DataGridView ignores case, so ISSECRET finds the
                // isSecret column. A null is selected as '' and passed through Code.GetZero before
                // the conversion. Only a value equal to 1 checks 공유하지 않음: "1" checks it, "0"
                // clears it.
                if (Convert.ToInt32(Code.GetZero(DvStyleInfo.Rows[RowIndex].Cells["ISSECRET"].Value.ToString())).Equals(1))
                {
                    chkISSECRET.Checked = true;
                }
                else
                {
                    chkISSECRET.Checked = false;
                }

            }
            finally
            {
            }
        }
        /// <summary>
        /// Builds the 추가할 수 있는 항목 list from PTable.StyleItems, filtered by environment and login.
        /// Each call adds the four columns again, and only 형식수정_Load calls it.
        /// </summary>
        private void FillTotalList()
        {
            try
            {
                // btnPick reads these column names back from DvTotal.CurrentRow (FieldName,
                // HeaderText, Width, Color). Renaming one here breaks the insert there.
                DvTotal.Columns.Add("FieldName", "필드이름");
                DvTotal.Columns.Add("HeaderText", "필드명");
                DvTotal.Columns.Add("Width", "열너비");
                DvTotal.Columns.Add("Color", "열색상");

                // Each StyleEntry becomes one row: field name, header text, width, and the color's
                // Name. The color is kept as a name because btnPick stores that text in
                // ColumnColor and FillStyleInfo turns it back with Color.FromName.
                foreach (DimodeChurch.Forms.보기.바로수정.StyleEntry se in PTable.StyleItems)
                {
                    // C_ENV is trimmed and lower-cased before the compare, so a value such as '
                    // Elleto ' still takes this branch.
                    if (StDf.C_ENV.Trim().ToLower().Equals("elleto"))
                    {
                        // In this environment only the LASTCONT entry gets special handling. It is
                        // listed only for admins, and the RDNAMEDEF update below follows it. Every
                        // other entry is listed for all users.
                        if (se.FieldName.Equals("LASTCONT"))
                        {
                            if (Constants.Login.IS_ADMIN)
                            {
                                DvTotal.Rows.Add(new object[] { se.FieldName, se.HeaderText, se.Width, se.Color.Name });
                            }
                            int exeCnt = 0;
                            StringBuilder sbTempSql = new StringBuilder();
                            // Runs on every load in the elleto environment, for every user, even
                            // though only admins get the LASTCONT row above. The append is skipped
                            // only when both TPITEMS and TPITEMS1 already contain ',
                            // PTABLE.LASTCONT'. If just one of them does, both get it appended
                            // again. Example: TPITEMS 'A, B' becomes 'A, B, PTABLE.LASTCONT'.
                            sbTempSql.AppendLine("if not exists(SELECT C_ENV FROM RDNAMEDEF WHERE C_ENV = 'elleto' AND TPITEMS LIKE '%, PTABLE.LASTCONT%' AND TPITEMS1 LIKE '%, PTABLE.LASTCONT%')");
                            sbTempSql.AppendLine("begin UPDATE RDNAMEDEF SET TPITEMS = TPITEMS + ', PTABLE.LASTCONT', TPITEMS1 = TPITEMS1 + ', PTABLE.LASTCONT' end");

                            // The returned count is stored but not checked, so the loop goes on
                            // whether the update changed a row or not. The form name and the label
                            // are passed along with the SQL.
                            exeCnt = DataAccess.Execute(sbTempSql.ToString(), this.Name, "DB테이블");
                        }
                        else
                        {
                            DvTotal.Rows.Add(new object[] { se.FieldName, se.HeaderText, se.Width, se.Color.Name });
                        }
                    }
                    else
                    {
                        // 인 화면은 선택할 수 있는 항목 제항해 둠
                        if (Constants.Login.IS_ACADEMY)
                        {
                            // Academy users are offered only these nine field names. Every other
                            // StyleEntry is skipped, so such users cannot add other columns to a
                            // layout through btnPick.
                            if (se.FieldName.Equals("NAME")
                                || se.FieldName.Equals("STATE")
                                || se.FieldName.Equals("STATE1")
                                || se.FieldName.Equals("NAMEDISTINCT")
                                || se.FieldName.Equals("BIRTH")
                                || se.FieldName.Equals("TEL")
                                || se.FieldName.Equals("SEX")
                                || se.FieldName.Equals("HANDPHONE")
                                || se.FieldName.Equals("EMAIL"))
                            {
                                DvTotal.Rows.Add(new object[] { se.FieldName, se.HeaderText, se.Width, se.Color.Name });
                            }
                        }
                        else
                        {
                            DvTotal.Rows.Add(new object[] { se.FieldName, se.HeaderText, se.Width, se.Color.Name });
                        }
                    }


                }
                // Sorting by header text puts the rows in alphabetical order rather than
                // StyleItems order. btnPick then moves the selection to the next row in this
                // sorted order.
                DvTotal.Sort(DvTotal.Columns["HeaderText"], ListSortDirection.Ascending);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Loads the selected DvStyle row into the gbLv1 editors. It also mirrors header, width and
        /// color onto DvSample's single column, so the sample shows what the column will look like.
        /// Called from DvStyle_CurrentCellChanged.
        /// </summary>
        private void FillStyleInfo(int RowIndex)
        {
            try
            {
                txtFieldName.Text = DvStyle.Rows[RowIndex].Cells["FieldName"].Value.ToString();
                // The lookup ignores case, so titlename finds the TITLENAME column that
                // FillStyleList selects.
                txtHeaderText.Text = DvStyle.Rows[RowIndex].Cells["titlename"].Value.ToString();
                txtColor.Text = DvStyle.Rows[RowIndex].Cells["ColumnColor"].Value.ToString();
                txtWidth.Text = DvStyle.Rows[RowIndex].Cells["ColumnSize"].Value.ToString();

                DvSample.Columns[0].HeaderText = txtHeaderText.Text;
                // FillStyleList turns a null ColumnSize into '100', so a missing width still
                // parses. A stored value that is not an integer raises FormatException here, which
                // passes up through DvStyle_CurrentCellChanged. Setting the width also raises
                // DvSample_ColumnWidthChanged, which writes the same number back into txtWidth.
                DvSample.Columns[0].Width = int.Parse(txtWidth.Text);
                // When the stored color is empty, txtColor's BackColor and the sample's selection
                // color keep what the previously selected row left there.
                if (txtColor.Text.Trim().Length != 0)
                {
                    // Color.FromName turns a stored name such as 'White' (FillStyleList's default)
                    // back into a Color. btnModifyLv1 saves txtColor.BackColor.Name, so this
                    // BackColor is the value that gets written back.
                    txtColor.BackColor = System.Drawing.Color.FromName(txtColor.Text);
                    DvSample.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromName(txtColor.Text);
                }
                // chkUseLv1 is hidden, but its CheckedByStar value is what btnModifyLv1 writes to
                // Use. Loading it from the row keeps a plain edit from changing the column's use
                // flag.
                chkUseLv1.CheckedByStar = DvStyle.Rows[RowIndex].Cells["Use"].Value.ToString();
            }
            finally
            {
            }
        }        
        #endregion

        #region << ListFill >>
        /// <summary>
        /// Which layouts appear depends on the login. admin and superuser see their own layouts
        /// plus every shared layout (REGMANID -1). Academy users see only their own. Everyone else
        /// sees their own plus the shared 일반형식 and 재정형식. Each query is ordered by ORD, which the
        /// up/down buttons swap.
        /// </summary>
        private void FillStyleInfoList()
        {
            try
            {
                StringBuilder sbSql = new StringBuilder();
                if (Constants.Login.USERID.Equals("admin") || Constants.Login.USERID.Equals("superuser"))
                {
                    // ISNULL gives Use '*' and isSecret '' in place of NULL, so FillStyleInfoInfo
                    // can call ToString on those cells.
                    sbSql.AppendLine(" SELECT ISNULL([Use], '*') AS [Use], NAME,  REGMANID, ISNULL(isSecret, '') AS [isSecret], U, ORD");
                    sbSql.AppendLine(" FROM " + TblNm.USERRESDEF);
                    // USERPID is appended as literal text, so the WHERE compares REGMANID with the
                    // logged-in user's number.
                    sbSql.AppendLine(" WHERE REGMANID = " + Constants.Login.USERPID);
                    sbSql.AppendLine(" OR REGMANID = -1 ");
                    sbSql.AppendLine(" ORDER BY ORD ");
                }
                else
                {
                    if (Constants.Login.IS_ACADEMY)
                    {
                        sbSql.AppendLine(" SELECT ISNULL([Use], '*') AS [Use], NAME,  REGMANID, ISNULL(isSecret, '') AS [isSecret], U, ORD");
                        sbSql.AppendLine(" FROM " + TblNm.USERRESDEF);
                        sbSql.AppendLine(" WHERE REGMANID = " + Constants.Login.USERPID);
                        sbSql.AppendLine(" ORDER BY ORD ");
                    }
                    else
                    {
                        sbSql.AppendLine(" SELECT ISNULL([Use], '*') AS [Use], NAME,  REGMANID, ISNULL(isSecret, '') AS [isSecret], U, ORD");
                        sbSql.AppendLine(" FROM " + TblNm.USERRESDEF);
                        sbSql.AppendLine(" WHERE (REGMANID = -1 AND  (NAME in ('일반형식', '재정형식') )) OR REGMANID = " + Constants.Login.USERPID);
                        sbSql.AppendLine(" ORDER BY ORD ");
                    }

                }

                sbSql.AppendLine("");

                // When the call returns a DataSet with no tables, the return leaves DvStyleInfo
                // bound to whatever it showed before.
                DsStyleInfo = DataAccess.GetDataSet(sbSql.ToString());
                if (DsStyleInfo.Tables.Count == 0)
                    return;

                // Binding a new table can reset the current cell. The CurrentCellChanged that
                // follows refills gbInfo and DvStyle for whichever row becomes current.
                DvStyleInfo.DataSource = DsStyleInfo.Tables[0];
                // The labels are applied in SELECT order: Use, NAME, REGMANID, isSecret, U, ORD. A
                // change to the SELECT list must be matched in this array and in the size array.
                DvStyleInfo.ColumnsLabelText(new string[] { "사용", "이름", "사용자ID", "공유", "일련번호", "순서" });
                DvStyleInfo.ColumnsSize(new int[] { 50, 120, 100, 100, 100, 10 });
                // isSecret and U are hidden but still read by name: ISSECRET by FillStyleInfoInfo,
                // and U by the SwapOrd calls in btnUpInfo and btnDownInfo.
                DvStyleInfo.ColumnsInvisible(new string[] { "isSecret", "U" });
                DvStyleInfo.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "Use" });
                // With header sorting off, grid order stays ORD order. btnNewInfo relies on this
                // when it takes the last row's ORD as the highest, and the up/down buttons rely on
                // it when they swap neighbours.
                DvStyleInfo.SortDisable();  // 헤더 클릭으로 정렬 금지
            }
            finally
            {
            }
        }

        /// <summary>
        /// The 모두보기 variant. It lists every layout whose REGMANID has a length above zero, plus the
        /// shared 일반형식 and 재정형식. btnUpInfo and btnDownInfo refuse to run while this view is on.
        /// </summary>
        private void FillStyleInfoList_All_Admin()
        {
            try
            {
                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine(" SELECT ISNULL([Use], '*') AS [Use], NAME,  REGMANID, ISNULL(isSecret, '') AS [isSecret], U, ORD");
                sbSql.AppendLine(" FROM " + TblNm.USERRESDEF);
                // A row with a NULL REGMANID fails both branches, because LEN(NULL) is NULL and
                // the first branch needs -1. Such rows never appear in this view.
                sbSql.AppendLine(" WHERE (REGMANID = -1 AND  (NAME in ('일반형식', '재정형식') )) OR ( len(REGMANID) > 0 ) ");
                sbSql.AppendLine(" ORDER BY ORD ");

                DsStyleInfo = DataAccess.GetDataSet(sbSql.ToString());
                if (DsStyleInfo.Tables.Count == 0)
                    return;

                DvStyleInfo.DataSource = DsStyleInfo.Tables[0];
                DvStyleInfo.ColumnsLabelText(new string[] { "사용", "이름", "사용자ID", "공유", "일련번호", "순서" });
                DvStyleInfo.ColumnsSize(new int[] { 50, 120, 100, 100, 100, 10 });
                DvStyleInfo.ColumnsInvisible(new string[] { "isSecret", "U" });
                DvStyleInfo.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "Use" });
                DvStyleInfo.SortDisable();  // 헤더 클릭으로 정렬 금지
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads the columns (USERRES rows) of one layout, matched on DEFNAME and REGMANID.
        /// Selection changes, btnPick and the Lv1 buttons call it after each change.
        /// </summary>
        private void FillStyleList(String regmanid, String defname)
        {
            try
            {
                // A blank owner id becomes 0 so the WHERE stays valid SQL. '' gives 'REGMANID = 0'
                // rather than a bare 'REGMANID = '. btnPick uses the same rule when it inserts, so
                // its rows are found here.
                if (regmanid.Trim().Equals(""))
                {
                    regmanid = "0";
                }

                StringBuilder sbSql = new StringBuilder();

                // The ISNULL defaults give Use '*', ColumnSize '100' and ColumnColor 'White'.
                // FillStyleInfo relies on these when it parses the width and the color name.
                sbSql.AppendLine(" SELECT ISNULL([Use], '*') AS [Use], FieldName, TITLENAME, ISNULL(ColumnSize, '100') AS [ColumnSize], ISNULL(ColumnColor, 'White') as [ColumnColor], ORD, REGMANID, DEFNAME, U ");
                sbSql.AppendLine(" FROM " + TblNm.USERRES);
                // Single quotes in the layout name are doubled, so A'B is sent as 'A''B'. The
                // owner id is appended unquoted as a number.
                sbSql.AppendLine(" WHERE DEFNAME = '" + defname.Replace("'", "''") + "' AND REGMANID = " + regmanid);
                sbSql.AppendLine(" ORDER BY ORD");
                DsStyle = DataAccess.GetDataSet(sbSql.ToString());
                if (DsStyle.Tables.Count == 0)
                    return;

                DvStyle.DataSource = DsStyle.Tables[0];
                // Nine labels, one for each of the nine selected columns, in SELECT order.
                DvStyle.ColumnsLabelText(new string[] { "사용", "필드이름", "필드명", "열너비", "열색상", "순서", "사용자ID", "명칭", "일렵번호" });
                DvStyle.ColumnsSize(new int[] { 50, 100, 100, 50, 100, 35, 100, 100, 80 });
                DvStyle.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "Use" });
                // Header sorting stays off, so row order is ORD order. btnPick treats the last
                // row's Ord as the highest, and btnUpLv1/btnDownLv1 swap adjacent rows.
                DvStyle.SortDisable();  // 헤더 클릭으로 정렬 금지
            }
            finally
            {
            }
        }
        #endregion

        #region << 기타 이벤트 >>
        /// <summary>
        /// Load runs in order: show 모두보기 to admins, find the owner window, seed the sample grid,
        /// fill the layout list and the field list, then select the layout named by
        /// MDICategoryName.
        /// </summary>
        private void 형식수정_Load(object sender, EventArgs e)
        {
            try
            {
                // This test uses IS_ADMIN or the superuser id, while FillStyleInfoList tests the
                // admin and superuser ids. The 모두보기 box follows the first rule.
                if (Constants.Login.IS_ADMIN || Constants.Login.USERID.Equals("superuser"))
                {
                    chkAdminSearch.Visible = true;
                }
                else
                {
                    chkAdminSearch.Visible = false;
                }


                // Runs before any list is filled, so _mdiForm is already set when the form is
                // later closed.
                SetMdiform(); // 상위에 생성된 Form폼 Object를 가져온다.

                // DvSample gets one row, 샘플. White selection background with black text makes that
                // row look unselected. FillStyleInfo and btnPickColor later replace
                // SelectionBackColor to preview the column color.
                DvSample.Rows.Add(new object[] { "샘플" });
                DvSample.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
                DvSample.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;



                // The layout list must exist before the selection loop below searches its rows.
                // FillTotalList does not depend on it.
                FillStyleInfoList();
                FillTotalList();

                // Any error while searching for MDICategoryName is swallowed, so a row whose NAME
                // cell cannot be read does not abort the rest of Load.
                try
                {
                    foreach (DataGridViewRow dr in DvStyleInfo.Rows)
                    {
                        if (dr.Cells["NAME"].Value.ToString() == MDICategoryName)
                        {
                            // Making this row current raises DvStyleInfo_CurrentCellChanged, which
                            // loads the layout's name, flags and columns into the editors.
                            DvStyleInfo.CurrentCell = dr.Cells["NAME"];
                            break;
                        }
                    }
                }
                catch { }


            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Keeps the right-hand side in step with the selected layout. It fills gbInfo from the
        /// row, then reloads DvStyle from that row's REGMANID and NAME.
        /// </summary>
        private void DvStyleInfo_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (DvStyleInfo.CurrentRow == null)
                    return;
                // Guards against a current row with index -1, so FillStyleInfoInfo is called only
                // with a real row index.
                if (DvStyleInfo.CurrentRow.Index == -1)
                    return;

                FillStyleInfoInfo(DvStyleInfo.CurrentRow.Index);
                FillStyleList(this.DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString(), this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString());
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Reloads the column editor whenever the DvStyle selection moves, including the moves that
        /// follow every FillStyleList refill.
        /// </summary>
        private void DvStyle_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (DvStyle.CurrentRow == null)
                    return;
                if (DvStyle.CurrentRow.Index == -1)
                    return;

                // There is no catch here, so an exception from FillStyleInfo, such as a width that
                // does not parse, leaves this event handler.
                FillStyleInfo(DvStyle.CurrentRow.Index);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opens the 색상선택 dialog. On OK the chosen color goes to txtColor (text and BackColor) and
        /// to the sample's selection color. Any other result changes nothing.
        /// </summary>
        private void btnPickColor_Click(object sender, EventArgs e)
        {
            try
            {
                색상선택 f = new 색상선택();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // btnModifyLv1 saves txtColor.BackColor.Name, so this BackColor, not the text,
                    // decides the stored color.
                    txtColor.BackColor = f.SelectedColor;
                    txtColor.Text = f.SelectedColor.Name.Trim();
                    DvSample.Columns[0].DefaultCellStyle.SelectionBackColor = f.SelectedColor;
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region << 형식 이름 >>
        // 형식, 형식명칭 등록
        private void btnNewInfo_Click(object sender, EventArgs e)
        {
            ArrayList items = null;

            try
            {
                /* 입력 데이터 유효성 체크 */
                if (txtNameInfo.Text.Length == 0)
                {
                    // The test uses Length without Trim, so a name of only spaces passes this
                    // check and is stored as typed.
                    InformationMessage("이름을 입력해주세요.");
                    return;
                }

                // admin and superuser may create a layout named 일반형식. Everyone else is refused
                // that name here. 재정형식 is not blocked at this point.
                if (Constants.Login.USERID.Equals("admin") || Constants.Login.USERID.Equals("superuser"))
                {

                }
                else
                {
                    if (txtNameInfo.Text.Trim().Equals("일반형식"))
                    {
                        this.InformationMessage("사용할 수 없는 명칭입니다.");
                        return;
                    }
                }

                items = new ArrayList();
                if (DvStyleInfo.Rows.Count != 0)
                {
                    // Only rows currently shown in DvStyleInfo are checked. A name used by another
                    // user's layout that the current view hides is not detected here.
                    if (DvStyleInfo.ColumnContains("NAME", txtNameInfo.Text))
                    {
                        InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }

                    if (DvStyleInfo.ColumnContains("NAME", txtNameInfo.Text))
                    {
                        InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }
                }
                /* 입력 데이터 유효성 체크 */

                // 마지막 형식의 순서 + 1 = 형식의 순서
                int Ord = 0;
                // The new layout's ORD is the last row's ORD plus one. Grid order is ORD order, so
                // the last row holds the highest shown value. A last ORD of 7 gives 8, and an
                // empty list gives 0.
                if (DvStyleInfo.Rows.Count != 0)
                {
                    // The raw cell value goes through Code.GetZero before Convert.ToInt32, so the
                    // conversion receives that helper's result rather than the cell itself.
                    Ord = Convert.ToInt32(Code.GetZero(DvStyleInfo.Rows[DvStyleInfo.Rows.Count - 1].Cells["ORD"].Value));
                    Ord++;
                }

                ArrayList Item = new ArrayList();
                Item.Add(new System.Collections.DictionaryEntry("NAME", txtNameInfo.Text));
                Item.Add(new System.Collections.DictionaryEntry("ORD", Ord.ToString()));
                Item.Add(new System.Collections.DictionaryEntry("Use", chkUseInfo.CheckedByStar));
                // The new layout always belongs to the logged-in user, whichever layout is
                // selected. REGMANID is stored as a decimal of USERPID.
                Item.Add(new System.Collections.DictionaryEntry("REGMANID", Convert.ToDecimal(Constants.Login.USERPID)));
                
                // In the landerel environment and for academy users, every new layout is stored
                // unshared (ISSECRET 1) whatever the checkbox says. Otherwise a checked 공유하지 않음
                // box stores 1 and an unchecked one stores 0.
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    Item.Add(new System.Collections.DictionaryEntry("ISSECRET", 1));
                } else
                {
                    if (Constants.Login.IS_ACADEMY)
                    {
                        Item.Add(new System.Collections.DictionaryEntry("ISSECRET", 1));
                    }
                    else
                    {
                        if (chkISSECRET.Checked)
                        {
                            Item.Add(new System.Collections.DictionaryEntry("ISSECRET", 1));
                        }
                        else
                        {
                            Item.Add(new System.Collections.DictionaryEntry("ISSECRET", 0));
                        }
                    }
                }
                

                // GetInsertClause builds an INSERT into USERRESDEF from the name/value pairs
                // collected in Item.
                string Sql = SQLStringBuilder.GetInsertClause(TblNm.USERRESDEF, Item);
                // The sender is cast to DimodeFlatButton, and its Text is passed along with the
                // SQL. txtNameInfo_KeyDown passes btnNewInfo as the sender, so the cast also holds
                // on the Enter-key path.
                int ExeCnt = DataAccess.Execute(Sql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);


                // Every layout handler refreshes with the query that matches the 모두보기 box, so the
                // list keeps the view the user chose.
                if (chkAdminSearch.Checked)
                {
                    FillStyleInfoList_All_Admin();
                }
                else
                {
                    FillStyleInfoList();
                }

                // The new layout should be the last row, since it got the highest ORD. Making it
                // current raises CurrentCellChanged, which loads its empty column list into
                // DvStyle.
                DvStyleInfo.CurrentCell = DvStyleInfo.Rows[DvStyleInfo.Rows.Count - 1].Cells["Use"];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        // 형식, 형식명칭 수정
        private void btnModifyInfo_Click(object sender, EventArgs e)
        {
            try
            {
                ////수정할, 대분류를 선택 해주세요. 표시
                if (DvStyleInfo.CurrentRow == null)
                {
                    // Without a selected row there is no old name to match, so the update below
                    // could not find the record.
                    this.InformationMessage("수정할 항목을 선택해주세요.");
                    return;
                }

                // In landerel only 일반형식 is protected. Elsewhere a layout cannot be renamed from
                // 일반형식, nor to 일반형식 or 재정형식.
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    // In landerel the only protected name is 일반형식. A layout cannot be renamed from
                    // it or to it.
                    if (DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString().Equals("일반형식") || txtNameInfo.Text.Trim().Equals("일반형식"))
                    {
                        this.InformationMessage("사용할 수 없는 명칭입니다.");
                        return;
                    }
                } else
                {
                    if (DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString().Equals("일반형식") || txtNameInfo.Text.Trim().Equals("일반형식") || txtNameInfo.Text.Trim().Equals("재정형식"))
                    {
                        this.InformationMessage("사용할 수 없는 명칭입니다.");
                        return;
                    }
                }

                // The protected-name checks run first, so an empty box that would also hit them
                // gets the 사용할 수 없는 명칭 message instead of this one.
                if (txtNameInfo.Text.Length == 0)
                {
                    InformationMessage("이름을 입력해주세요.");
                    return;
                }

                if (DvStyleInfo.Rows.Count != 0)
                {
                    if (DvStyleInfo.ColumnContains("NAME", txtNameInfo.Text, DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString()))
                    {
                        InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }
                }

                // Nothing is written unless the confirmation returns OK.
                DialogResult ret = this.ConfirmMessage("정말 수정하시겠습니까?");
                if (ret != DialogResult.OK)
                    return;

                ArrayList Item = new ArrayList();
                Item.Add(new System.Collections.DictionaryEntry("NAME", txtNameInfo.Text));
                // Only NAME, Use and ISSECRET are updated. ORD and REGMANID keep their stored
                // values, so the layout keeps its owner and its place in the list.
                Item.Add(new System.Collections.DictionaryEntry("Use", chkUseInfo.CheckedByStar));

                // Academy users always store ISSECRET 1, as in btnNewInfo. This handler has no
                // landerel branch, so there the checkbox decides.
                if (Constants.Login.IS_ACADEMY)
                {
                    Item.Add(new System.Collections.DictionaryEntry("ISSECRET", 1));
                }
                else
                {
                    if (chkISSECRET.Checked)
                    {
                        Item.Add(new System.Collections.DictionaryEntry("ISSECRET", 1));
                    }
                    else
                    {
                        Item.Add(new System.Collections.DictionaryEntry("ISSECRET", 0));
                    }
                }

                // The row is matched on its owner and its old name, read from the grid, while the
                // new name comes from the text box. A blank owner id is matched as 0.
                ArrayList Where = new ArrayList();
                String REGMANID = DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString();
                if (REGMANID.Trim().Equals(""))
                {
                    REGMANID = "0";
                }
                Where.Add(new System.Collections.DictionaryEntry("REGMANID", REGMANID));
                Where.Add(new System.Collections.DictionaryEntry("NAME", DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString()));

                string Sql = SQLStringBuilder.GetUpdateClause(TblNm.USERRESDEF, Item, Where, SQLStringBuilder.AndOr.AND);
                int ExeCnt = DataAccess.Execute(Sql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);

                // A zero count means no USERRESDEF row matched the owner and old name. Throwing
                // sends the failure to DisplayError.
                if (ExeCnt == 0)
                    throw new Exception("수정하기가 실패하였습니다.");

                // The row index is saved before the refill so the same position can be selected
                // again. Reselecting it reloads gbInfo and DvStyle.
                int CurrentIndex = DvStyleInfo.CurrentRow.Index;
                if (chkAdminSearch.Checked)
                {
                    FillStyleInfoList_All_Admin();
                }
                else
                {
                    FillStyleInfoList();
                }
                DvStyleInfo.CurrentCell = DvStyleInfo.Rows[CurrentIndex].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        // 형식, 형식명칭 삭제
        private void btnDeleteInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // 삭제할 이름을 선택해주세요. 표시
                if (DvStyleInfo.CurrentRow == null)
                {
                    this.InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }

                // In landerel the selected row's name is checked as well. The check below uses the
                // name box, which FillStyleInfoInfo fills from the selected row unless the user
                // has edited it since.
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    if (DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString().Equals("일반형식") || txtNameInfo.Text.Trim().Trim().Equals("일반형식"))
                    {
                        this.InformationMessage("삭제할 수 없는 명칭입니다.");
                        return;
                    }

                }

                // This check applies in every environment. It reads the name box, so it covers the
                // selected layout only when the box still shows that layout's name.
                if (txtNameInfo.Text.Trim().Equals("일반형식") || txtNameInfo.Text.Trim().Equals("재정형식"))
                {
                    this.InformationMessage("삭제할 수 없는 명칭입니다.");
                    return;
                }

                //해당자료를 삭제하시겠습니까? 표시
                DialogResult ret = this.ConfirmMessage("정말 삭제하시겠습니까?");
                if (ret != DialogResult.OK)
                    return;

                // A blank owner id is treated as 0, the same value FillStyleList and btnPick use
                // for those rows.
                String REGMANID = DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString();
                if (REGMANID.Trim().Equals(""))
                {
                    REGMANID = "0";
                }
                // The first WHERE deletes the layout's columns from USERRES, matched by DEFNAME.
                // Its SQL is built into Sql before Where is replaced with the NAME match used for
                // USERRESDEF.
                ArrayList Where = new ArrayList();
                Where.Add(new System.Collections.DictionaryEntry("REGMANID", REGMANID));
                Where.Add(new System.Collections.DictionaryEntry("DEFNAME", DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString()));
                string Sql = SQLStringBuilder.GetDeleteClause(TblNm.USERRES, Where, SQLStringBuilder.AndOr.AND);

                Where = new ArrayList();
                Where.Add(new System.Collections.DictionaryEntry("REGMANID", REGMANID));
                Where.Add(new System.Collections.DictionaryEntry("NAME", DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString()));

                // The column delete runs first, and its count is not checked. A layout with no
                // columns still goes on to have its definition row removed.
                int ExeCnt = DataAccess.Execute(Sql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);  


                Sql = SQLStringBuilder.GetDeleteClause(TblNm.USERRESDEF, Where, SQLStringBuilder.AndOr.AND);
                ExeCnt = DataAccess.Execute(Sql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);  


                int CurrentIndex = DvStyleInfo.CurrentRow.Index;
                if (chkAdminSearch.Checked)
                {
                    FillStyleInfoList_All_Admin();
                }
                else
                {
                    // After the refill no row is reselected here, so the selection is whatever the
                    // new binding leaves current.
                    FillStyleInfoList();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        // 사용 형식
        private void btnUseInfo_Click(object sender, EventArgs e)
        {
            try
            {
                ////수정할, 대분류를 선택 해주세요. 표시

                if (txtNameInfo.Text.Trim().Equals("일반형식") || txtNameInfo.Text.Trim().Equals("재정형식"))
                {
                    // The test reads the name box, not the grid row. It runs before the null-row
                    // check, so it applies even when nothing is selected.
                    this.InformationMessage("수정할 수 없는 명칭입니다.");
                    return;
                }

                if (DvStyleInfo.CurrentRow == null)
                {
                    this.InformationMessage("수정할 이름을 선택해주세요");
                    return;
                }

                String REGMANID = DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString();
                if (REGMANID.Trim().Equals(""))
                {
                    REGMANID = "0";
                }

                ArrayList Item = new ArrayList();
                // The new Use value comes from Code.GetUseValueByStarR applied to the row's
                // current Use text. chkUseInfo is not consulted.
                Item.Add(new System.Collections.DictionaryEntry("Use", Code.GetUseValueByStarR(DvStyleInfo.CurrentRow.Cells["Use"].Value.ToString())));

                ArrayList Where = new ArrayList();
                Where.Add(new System.Collections.DictionaryEntry("REGMANID", REGMANID));
                Where.Add(new System.Collections.DictionaryEntry("NAME", DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString()));

                string Sql = SQLStringBuilder.GetUpdateClause(TblNm.USERRESDEF, Item, Where, SQLStringBuilder.AndOr.AND);
                int ExeCnt = DataAccess.Execute(Sql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);

                // A zero count is raised as an exception, so the user sees 수정하기가 실패하였습니다 through
                // DisplayError.
                if (ExeCnt == 0)
                    throw new Exception("수정하기가 실패하였습니다.");

                int CurrentIndex = DvStyleInfo.CurrentRow.Index;
                if (chkAdminSearch.Checked)
                {
                    FillStyleInfoList_All_Admin();
                }
                else
                {
                    FillStyleInfoList();
                }
                // The same index is reselected after the refill, so gbInfo reloads with the
                // changed Use value.
                DvStyleInfo.CurrentCell = DvStyleInfo.Rows[CurrentIndex].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        // 형식 초기화
        private void btnClearInfo_Click(object sender, EventArgs e)
        {
            try
            {
                gbInfo.ClearAllInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        // 형식 위치 - UP
        private void btnUpInfo_Click(object sender, EventArgs e)
        {
            try
            {
                // With fewer than two rows there is nothing to swap.
                if (DvStyleInfo.Rows.Count < 2)
                    return;

                // The swap is refused while 모두보기 is on. In that view adjacent rows can belong to
                // different users.
                if (chkAdminSearch.Checked)
                {
                    this.InformationMessage("모두 보기 선택 해제 후 사용해 주세요.");
                    return;
                }
                // The top row has no row above to swap with.
                if (DvStyleInfo.CurrentRow.Index == 0)
                    return;
                // A move is refused when the selected row or the row above is 일반형식 or 재정형식. The
                // neighbour's Value is compared directly, which works because the cell holds a
                // string.
                if ((DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString().Equals("일반형식") || DvStyleInfo.Rows[DvStyleInfo.CurrentRow.Index - 1].Cells["NAME"].Value.Equals("일반형식")
                    || DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString().Equals("재정형식") || DvStyleInfo.Rows[DvStyleInfo.CurrentRow.Index - 1].Cells["NAME"].Value.Equals("재정형식")))
                {
                    this.InformationMessage("이동할 수 없는 명칭입니다.");
                    return;
                }

                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    if (DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString().Equals("일반형식") || DvStyleInfo.Rows[DvStyleInfo.CurrentRow.Index - 1].Cells["NAME"].Value.Equals("일반형식"))
                    {
                        this.InformationMessage("수정할 수 없는 명칭입니다.");
                        return;
                    }

                }

                // Rows owned by -1 are the shared layouts. A move is refused if either row is one
                // of them, so only the user's own layouts change places.
                if (DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString().Equals("-1") || DvStyleInfo.Rows[DvStyleInfo.CurrentRow.Index - 1].Cells["REGMANID"].Value.ToString().Equals("-1"))
                {
                    this.InformationMessage("내가 만든 형식만 위치 변경이 가능합니다.");
                    return;
                }
                // SwapOrd receives the USERRESDEF key column U, the order column ORD, the two
                // rows' U values, and then their ORD values. The current row comes first in each
                // pair.
                int r = SQLUtil.SwapOrd(TblNm.USERRESDEF, "U", "ORD"
                                       , DvStyleInfo.CurrentRow.Cells["U"].Value.ToString(), DvStyleInfo.Rows[DvStyleInfo.CurrentRow.Index - 1].Cells["U"].Value.ToString()
                                       , DvStyleInfo.CurrentRow.Cells["ORD"].Value.ToString(), DvStyleInfo.Rows[DvStyleInfo.CurrentRow.Index - 1].Cells["ORD"].Value.ToString());

                int CurrentIndex = DvStyleInfo.CurrentRow.Index;

                if (chkAdminSearch.Checked)
                {
                    FillStyleInfoList_All_Admin();
                }
                else
                {
                    FillStyleInfoList();
                }
                // After the refill in ORD order, the moved layout is expected one row up, so that
                // row is selected to follow it.
                DvStyleInfo.CurrentCell = DvStyleInfo.Rows[CurrentIndex - 1].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        // 형식 위치 - Down
        private void btnDownInfo_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvStyleInfo.Rows.Count < 2)
                    return;
                if (chkAdminSearch.Checked)
                {
                    this.InformationMessage("모두 보기 선택 해제 후 사용해 주세요.");
                    return;
                }

                // The bottom row has no row below to swap with.
                if (DvStyleInfo.CurrentRow.Index == DvStyleInfo.Rows.Count - 1)
                    return;

                if ((DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString().Equals("일반형식") || DvStyleInfo.Rows[DvStyleInfo.CurrentRow.Index + 1].Cells["NAME"].Value.Equals("일반형식")
                    || DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString().Equals("재정형식") || DvStyleInfo.Rows[DvStyleInfo.CurrentRow.Index + 1].Cells["NAME"].Value.Equals("재정형식")))
                {
                    this.InformationMessage("이동할 수 없는 명칭입니다.");
                    return;
                }

                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    if (DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString().Equals("일반형식") || DvStyleInfo.Rows[DvStyleInfo.CurrentRow.Index + 1].Cells["NAME"].Value.Equals("일반형식"))
                    {
                        this.InformationMessage("수정할 수 없는 명칭입니다.");
                        return;
                    }
                }

                // Layouts owned by -1 cannot take part in a swap, as in btnUpInfo.
                if (DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString().Equals("-1") || DvStyleInfo.Rows[DvStyleInfo.CurrentRow.Index + 1].Cells["REGMANID"].Value.ToString().Equals("-1"))
                {
                    this.InformationMessage("내가 만든 형식만 위치 변경이 가능합니다.");
                    return;
                }

                int r = SQLUtil.SwapOrd(TblNm.USERRESDEF, "U", "ORD"
                                       , DvStyleInfo.CurrentRow.Cells["U"].Value.ToString(), DvStyleInfo.Rows[DvStyleInfo.CurrentRow.Index + 1].Cells["U"].Value.ToString()
                                       , DvStyleInfo.CurrentRow.Cells["ORD"].Value.ToString(), DvStyleInfo.Rows[DvStyleInfo.CurrentRow.Index + 1].Cells["ORD"].Value.ToString());

                // A count of zero from SwapOrd is treated as failure and shown through
                // DisplayError.
                if (r == 0)
                    throw new Exception("데이터 베이스 작업에 실패하였습니다.");

                int CurrentIndex = DvStyleInfo.CurrentRow.Index;
                if (chkAdminSearch.Checked)
                {
                    FillStyleInfoList_All_Admin();
                }
                else
                {
                    FillStyleInfoList();
                }
                // The moved layout should now sit one row lower, so that row is selected to follow
                // it.
                DvStyleInfo.CurrentCell = DvStyleInfo.Rows[CurrentIndex + 1].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        // 형식 입력시 Enter 입력
        private void txtNameInfo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Pressing Enter in the name box registers a new layout. btnNewInfo is passed as
                // the sender, because btnNewInfo_Click casts its sender and uses its Text.
                if (e.KeyCode == Keys.Return)
                    btnNewInfo_Click(btnNewInfo, e);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region << 형식 정의 >>
        /// <summary>
        /// Writes the gbLv1 editors back to the selected USERRES row, matched by its key U. It then
        /// reloads the columns and reselects the same position.
        /// </summary>
        private void btnModifyLv1_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvStyle.CurrentRow == null)
                {
                    this.InformationMessage("수정할 항목을 선택해주세요.");
                    return;
                }

                int n = 0;
                // The width must parse as an int. "120" passes, while "" and "12a" stop here with
                // a message. txtWidth_KeyPress filters typed keys only.
                if (!int.TryParse(txtWidth.Text, out n))
                {
                    this.InformationMessage("넓이는 숫자로 입력하셔야합니다.");
                    return;
                }

                String REGMANID = DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString();
                if (REGMANID.Trim().Equals(""))
                {
                    REGMANID = "0";
                }

                ArrayList Item = new ArrayList();
                Item.Add(new System.Collections.DictionaryEntry("FieldName", txtFieldName.Text));
                Item.Add(new System.Collections.DictionaryEntry("TITLENAME", txtHeaderText.Text));
                Item.Add(new System.Collections.DictionaryEntry("ColumnSize", (txtWidth.Text.Trim() == String.Empty ? "100" : txtWidth.Text)));
                // The color saved is txtColor.BackColor.Name, not txtColor.Text. The two agree
                // after FillStyleInfo or btnPickColor, but btnClearLv1 resets only the BackColor,
                // to White.
                Item.Add(new System.Collections.DictionaryEntry("ColumnColor", txtColor.BackColor.Name));
                // Use comes from the hidden chkUseLv1. FillStyleInfo sets it from the row, and
                // btnClearLv1 unchecks it.
                Item.Add(new System.Collections.DictionaryEntry("Use", this.chkUseLv1.CheckedByStar));

                ArrayList Where = new ArrayList();
                // U alone identifies the row, so only the selected column is updated.
                Where.Add(new System.Collections.DictionaryEntry("U", DvStyle.CurrentRow.Cells["U"].Value.ToString()));

                string Sql = SQLStringBuilder.GetUpdateClause(TblNm.USERRES, Item, Where, SQLStringBuilder.AndOr.AND);
                int ExeCnt = DataAccess.Execute(Sql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);

                // A zero count means the U key matched no row. The exception sends the message to
                // DisplayError.
                if (ExeCnt == 0)
                    throw new Exception("수정하기가 실패하였습니다.");

                int CurrentIndex = DvStyle.CurrentRow.Index;
                FillStyleList(this.DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString(), this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString());
                // Reselecting the saved index raises DvStyle_CurrentCellChanged, which reloads the
                // editors from the refreshed row.
                DvStyle.CurrentCell = DvStyle.Rows[CurrentIndex].Cells[0];

                this.InformationMessage("자료 처리가 완료 되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Changes Use on every USERRES row that shares the selected row's DEFNAME and REGMANID, so
        /// it affects all the layout's columns at once. The new value is derived from the selected
        /// row's Use. There is no try/catch here; the Space-key path through DvStyle_KeyDown
        /// catches and shows errors.
        /// </summary>
        private void btnUseLv1_Click(object sender, EventArgs e)
        {
            if (DvStyle.CurrentRow == null)
            {
                this.InformationMessage("수정할 이름을 선택해주세요");
                return;
            }

            
            ArrayList Item = new ArrayList();
            // Code.GetUseValueByStarR receives the selected row's current Use text, and its result
            // is written to every matched row.
            Item.Add(new System.Collections.DictionaryEntry("Use", Code.GetUseValueByStarR(DvStyle.CurrentRow.Cells["Use"].Value.ToString())));

            ArrayList Where = new ArrayList();
            Where.Add(new System.Collections.DictionaryEntry("DEFNAME", DvStyle.CurrentRow.Cells["DEFNAME"].Value.ToString()));
            Where.Add(new System.Collections.DictionaryEntry("REGMANID", DvStyle.CurrentRow.Cells["REGMANID"].Value.ToString()));

            string Sql = SQLStringBuilder.GetUpdateClause(TblNm.USERRES, Item, Where, SQLStringBuilder.AndOr.AND);
            int ExeCnt = DataAccess.Execute(Sql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);

            if (ExeCnt == 0)
                throw new Exception("수정하기가 실패하였습니다.");

            int CurrentIndex = DvStyle.CurrentRow.Index;
            FillStyleList(this.DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString(), this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString());
            // The same position is reselected after the reload, so the editors show the refreshed
            // row.
            DvStyle.CurrentCell = DvStyle.Rows[CurrentIndex].Cells[0];
        }
        /// <summary>
        /// Resets the column editor to defaults: white color, no header, width 100, and the use box
        /// unchecked. txtFieldName and txtColor.Text are left alone, and a later save still targets
        /// the row selected in DvStyle.
        /// </summary>
        private void btnClearLv1_Click(object sender, EventArgs e)
        {
            try
            {
                txtColor.BackColor = System.Drawing.Color.White;
                txtHeaderText.Text = String.Empty;
                // Formats the default width as the text "100", the same default that FillStyleList
                // supplies for a NULL ColumnSize.
                txtWidth.Text = String.Format("{0}", 100);
                DvSample.Columns[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;

                // If the width actually changes, DvSample_ColumnWidthChanged fires and writes
                // "100" into txtWidth again, so the box and the sample agree.
                DvSample.Columns[0].Width = 100;
                DvSample.Columns[0].HeaderText = String.Empty;
                chkUseLv1.Checked = false;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Moves the selected column one place earlier in its layout by swapping ORD with the row
        /// above, then reloads the list and follows the moved row.
        /// </summary>
        private void btnUpLv1_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvStyle.Rows.Count < 2)
                    return;
                // The first column cannot move up.
                if (DvStyle.CurrentRow.Index == 0)
                    return;

                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    // In landerel the columns of 일반형식 cannot be reordered. Both the name box and
                    // the selected layout row are checked.
                    if (txtNameInfo.Text.Trim().Equals("일반형식") || DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString().Equals("일반형식"))
                    {
                        this.InformationMessage("수정할 수 없는 명칭입니다.");
                        return;
                    }
                }

                // SwapOrd receives the USERRES key column U, the order column ORD, the two rows' U
                // values, then their ORD values.
                int r = SQLUtil.SwapOrd(TblNm.USERRES, "U", "ORD"
                                       , DvStyle.CurrentRow.Cells["U"].Value.ToString(), DvStyle.Rows[DvStyle.CurrentRow.Index - 1].Cells["U"].Value.ToString()
                                       , DvStyle.CurrentRow.Cells["ORD"].Value.ToString(), DvStyle.Rows[DvStyle.CurrentRow.Index - 1].Cells["ORD"].Value.ToString());

                if (r == 0)
                    throw new Exception("데이터 베이스 작업에 실패하였습니다.");

                int CurrentIndex = DvStyle.CurrentRow.Index;
                FillStyleList(this.DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString(), this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString());
                // After the reload in ORD order, the moved column sits one row higher, so that row
                // is selected.
                DvStyle.CurrentCell = DvStyle.Rows[CurrentIndex - 1].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Moves the selected column one place later by swapping ORD with the row below, using the
        /// same checks as btnUpLv1.
        /// </summary>
        private void btnDownLv1_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvStyle.Rows.Count < 2)
                    return;
                // The last column cannot move down.
                if (DvStyle.CurrentRow.Index == DvStyle.Rows.Count - 1)
                    return;

                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    if (txtNameInfo.Text.Trim().Equals("일반형식") || DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString().Equals("일반형식"))
                    {
                        this.InformationMessage("수정할 수 없는 명칭입니다.");
                        return;
                    }
                }

                int r = SQLUtil.SwapOrd(TblNm.USERRES, "U", "ORD"
                                       , DvStyle.CurrentRow.Cells["U"].Value.ToString(), DvStyle.Rows[DvStyle.CurrentRow.Index + 1].Cells["U"].Value.ToString()
                                       , DvStyle.CurrentRow.Cells["ORD"].Value.ToString(), DvStyle.Rows[DvStyle.CurrentRow.Index + 1].Cells["ORD"].Value.ToString());

                if (r == 0)
                    throw new Exception("데이터 베이스 작업에 실패하였습니다.");

                int CurrentIndex = DvStyle.CurrentRow.Index;
                FillStyleList(this.DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString(), this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString());
                // The moved column should now be one row lower, so that row is selected.
                DvStyle.CurrentCell = DvStyle.Rows[CurrentIndex + 1].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion 

        #region << DataGridView Events >>
        /// <summary>
        /// Dragging the sample column's edge writes the new width into txtWidth, so the width can
        /// be set with the mouse before saving with btnModifyLv1. It also fires when code sets the
        /// width.
        /// </summary>
        private void DvSample_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                txtWidth.Text = DvSample.Columns[0].Width.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        private void DvStyle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Space on DvStyle changes the use flag through btnUseLv1_Click. Exceptions from
                // that handler are caught here and shown.
                if (e.KeyCode == Keys.Space)
                    btnUseLv1_Click(btnUseLv1, e);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region << 권한 설정 >>
        /// <summary>
        /// When the form was opened with an owner, closing it brings the 검색결과 and 개인신상 windows
        /// forward. It then asks 검색결과 to refill its style combo box with the trimmed name-box text.
        /// </summary>
        private void 형식수정_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // 보기 화면의 검색결과에 형식
                if (_mdiForm != null)
                {
                    // _mdiForm is the owner cast in SetMdiform. If the docking entry is missing or
                    // of another type, the cast below throws and DisplayError shows it.
                    _mdiForm.ShowResForm("검색결과");
                    _mdiForm.ShowPersonForm("개인신상");

                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillStyleComboBox(txtNameInfo.Text.Trim());
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Adds the field selected in DvTotal as a new column of the layout selected in
        /// DvStyleInfo, then advances DvTotal so repeated clicks add consecutive fields.
        /// </summary>
        private void btnPick_Click(object sender, EventArgs e)
        {
            try
            {
                // Both a field and a layout must be selected. Otherwise the click does nothing and
                // shows no message.
                if (DvTotal.CurrentRow == null || DvStyleInfo.CurrentRow == null)
                    return;

                if (StDf.C_ENV.Trim().ToLower().Equals("dorvimex"))
                {
                    // In dorvimex only admins may add columns to 일반형식. The selected row and the
                    // name box are both checked.
                    if (!Constants.Login.IS_ADMIN)
                    {
                        if (DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString().Equals("일반형식") || txtNameInfo.Text.Trim().Equals("일반형식"))
                        {
                            this.InformationMessage("관리자만 수정 가능합니다.");
                            return;
                        }
                    }
                }

                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    if (DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString().Equals("일반형식") || txtNameInfo.Text.Trim().Equals("일반형식"))
                    {
                        this.InformationMessage("수정할 수 없는 명칭입니다.");
                        return;
                    }
                }

                if (DvStyle.Rows.Count != 0)
                {
                    // A field already in the layout is refused. If DvStyle already has a row with
                    // FieldName NAME, picking NAME again shows the message and inserts nothing.
                    if (DvStyle.ColumnContains("FieldName", DvTotal.CurrentRow.Cells["FieldName"].Value.ToString()))
                    {
                        InformationMessage("선택하신 항목은 이미 있습니다.");
                        return;
                    }
                }

                int ord = 0;
                if (DvStyle.Rows.Count != 0)
                {
                    // The new column takes the last row's order plus one, or 0 for an empty
                    // layout. The cell name Ord matches the ORD column because lookup ignores
                    // case.
                    ord = Convert.ToInt32(Code.GetZero(DvStyle.Rows[DvStyle.Rows.Count - 1].Cells["Ord"].Value));
                    ord++;
                }

                // A blank owner id becomes 0, the same rule FillStyleList applies, so the inserted
                // row is found on reload.
                String REGMANID = DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString();
                if (REGMANID.Trim().Equals(""))
                {
                    REGMANID = "0";
                }

                ArrayList Item = new ArrayList();
                Item.Add(new System.Collections.DictionaryEntry("REGMANID", REGMANID));
                Item.Add(new System.Collections.DictionaryEntry("DEFNAME", DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString()));
                Item.Add(new System.Collections.DictionaryEntry("FieldName", DvTotal.CurrentRow.Cells["FieldName"].Value.ToString()));
                Item.Add(new System.Collections.DictionaryEntry("titlename", DvTotal.CurrentRow.Cells["HeaderText"].Value.ToString()));
                // The field's width is written to three columns: ColumnSize, LEN and LENGTH.
                Item.Add(new System.Collections.DictionaryEntry("ColumnSize", DvTotal.CurrentRow.Cells["Width"].Value.ToString()));
                Item.Add(new System.Collections.DictionaryEntry("LEN", DvTotal.CurrentRow.Cells["Width"].Value.ToString()));
                Item.Add(new System.Collections.DictionaryEntry("LENGTH", DvTotal.CurrentRow.Cells["Width"].Value.ToString()));
                Item.Add(new System.Collections.DictionaryEntry("ColumnColor", DvTotal.CurrentRow.Cells["Color"].Value.ToString()));
                Item.Add(new System.Collections.DictionaryEntry("Ord", ord.ToString()));
                // New columns start marked in use with '*'.
                Item.Add(new System.Collections.DictionaryEntry("Use", "*"));

                string Sql = SQLStringBuilder.GetInsertClause(TblNm.USERRES, Item);
                int ExeCnt = DataAccess.Execute(Sql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);

                if (ExeCnt == 0)
                    throw new Exception("추가하기가 실패하였습니다.");

                // The list is reloaded, then its last row, the new column with the highest Ord, is
                // selected. With 5 rows, index 4 is selected; with none, the count check skips the
                // selection.
                FillStyleList(this.DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString(), this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString());

                int TempIndex = DvStyle.Rows.Count;
                if (TempIndex == 0)
                    TempIndex++;
                if (DvStyle.Rows.Count != 0)
                    DvStyle.CurrentCell = DvStyle.Rows[TempIndex - 1].Cells[1];

                // When the picked field was the last row of DvTotal, the selection stays put.
                // Otherwise it moves down one row.
                if (DvTotal.CurrentRow.Index + 1 == DvTotal.Rows.Count)
                {
                    return;
                }
                DvTotal.CurrentCell = DvTotal.Rows[DvTotal.CurrentRow.Index + 1].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Deletes the selected USERRES row by its key U without a confirmation prompt, then
        /// reloads and selects the row above. The ◀ button reaches this handler through
        /// btnRemove_Click.
        /// </summary>
        private void btnDeleteLv1_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvStyle.CurrentRow == null)
                {
                    this.InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }

                // In landerel the columns of 일반형식 cannot be deleted. In dorvimex only admins may
                // delete them.
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    if (txtNameInfo.Text.Trim().Equals("일반형식") || DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString().Equals("일반형식"))
                    {
                        this.InformationMessage("수정할 수 없는 명칭입니다.");
                        return;
                    }
                }

                if (StDf.C_ENV.Trim().ToLower().Equals("dorvimex"))
                {
                    if (!Constants.Login.IS_ADMIN)
                    {
                        if (DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString().Equals("일반형식") || txtNameInfo.Text.Trim().Equals("일반형식"))
                        {
                            this.InformationMessage("관리자만 수정 가능합니다.");
                            return;
                        }
                    }
                }

                ArrayList Where = new ArrayList();
                Where.Add(new System.Collections.DictionaryEntry("U", DvStyle.CurrentRow.Cells["U"].Value.ToString()));
                string Sql = SQLStringBuilder.GetDeleteClause(TblNm.USERRES, Where, SQLStringBuilder.AndOr.AND);

                // Only one row is deleted, because U identifies the selected column alone.
                int ExeCnt = DataAccess.Execute(Sql, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);

                // A zero count means the U key matched no row, and DisplayError reports the
                // failure.
                if (ExeCnt == 0)
                    throw new Exception("삭제하기가 실패하였습니다.");

                int CurrentIndex = DvStyle.CurrentRow.Index;
                FillStyleList(this.DvStyleInfo.CurrentRow.Cells["REGMANID"].Value.ToString(), this.DvStyleInfo.CurrentRow.Cells["NAME"].Value.ToString());

                // The row above the deleted one is selected. Deleting index 3 selects index 2.
                // Deleting index 0 raises the index to 1, so index 0 is selected. An emptied list
                // selects nothing.
                if (CurrentIndex == 0)
                    CurrentIndex++;
                if (DvStyle.Rows.Count != 0)
                    DvStyle.CurrentCell = DvStyle.Rows[CurrentIndex - 1].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// The owner is cast to MDIForm only when present. An owner of another type throws here,
        /// and 형식수정_Load's catch shows it.
        /// </summary>
        private void SetMdiform()
        {
            if (Owner != null)
                _mdiForm = (MDIForm)Owner;
        }
        /// <summary>
        /// Hides the new, modify and delete buttons, then shows each group only when the matching
        /// character of _permcode is '1'. A string shorter than the highest index read makes
        /// Substring throw, and the catch shows it.
        /// </summary>
        private void SetPermcode()
        {
            try
            {
                // 권한
                btnNewInfo.Visible = false;
                btnModifyInfo.Visible = false;
                btnDeleteInfo.Visible = false;
                btnModifyLv1.Visible = false;
                btnDeleteLv1.Visible = false;

                if (_permcode.Substring(159, 1).Equals("1"))
                {
                    btnNewInfo.Visible = true;
                }
                if (_permcode.Substring(160, 1).Equals("1"))
                {
                    btnModifyInfo.Visible = true;
                    btnModifyLv1.Visible = true;
                }
                if (_permcode.Substring(161, 1).Equals("1"))
                {
                    btnDeleteInfo.Visible = true;
                    btnDeleteLv1.Visible = true;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion        
        /// <summary>
        /// Closing raises 형식수정_FormClosed, which refreshes the search-result window. The designer
        /// also sets btnClose as CancelButton, so Esc takes the same path.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnRemove_Click(object sender, EventArgs e)
        {
            // The ◀ button reuses btnDeleteLv1_Click with its own sender. The cast there holds
            // because btnRemove is also a DimodeFlatButton.
            this.btnDeleteLv1_Click(sender, e);
        }

        private void 검색결과형식설정_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Process.Start opens whatever Manual.검색결과_형식설정 names. Errors are not caught in this
            // handler.
            System.Diagnostics.Process.Start(Manual.검색결과_형식설정);
        }

        private void txtWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) get through as typed keys. Pasted text is not
            // filtered here, which is why btnModifyLv1 still checks the width with TryParse.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void chkAdminSearch_CheckedChanged(object sender, EventArgs e)
        {
            // Switches the layout list between the user's view and the 모두보기 view. Load shows this
            // box only to admins and superuser.
            if (chkAdminSearch.Checked)
            {
                FillStyleInfoList_All_Admin();
            }
            else
            {
                FillStyleInfoList();
            }
        }
    }
}
