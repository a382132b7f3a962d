/*
 * Backs a settings form whose grids are filled and saved through SQLStringBuilder and DataAccess.
 * A member list has an editable CV column that can be numbered in bulk and written back one row at
 * a time. A grid is copied from SmartYoramDef.Instance.rvname and gets a star toggle, a selected
 * menu row is shown in editor fields, and notices in YORAM_NOTICE can be inserted, updated and
 * deleted. The member search shares the form-level whereCond list: FillData_CV clears it,
 * FillNormalCondNew appends one condition per filled-in combo, and the list then becomes the WHERE
 * clause. Closing through btnClose_Click releases the SmartYoramDef instance, and an open video
 * guide form is closed with this form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.설정
{
    public partial class 스마트요람권한설정 : DimodeBaseSDI
    {
        #region - Local Methods -
        /// <summary>
        /// Builds a SELECT over a fixed field list, adds filters from the combos and up to three
        /// distinct sort keys, runs the query and binds the first result table to grdData.
        /// ApplyStyle_CV then looks up columns by the aliases given here, so an alias change must
        /// be made in both places. Errors from building, querying or styling are reported through
        /// DisplayError instead of being rethrown.
        /// </summary>
        private void FillData_CV()
        {
            try
            {
                //1 조회할 필드 목록
                ArrayList fields = new ArrayList();
                ArrayList selectFields = new ArrayList();

                selectFields.Add("ID");
                selectFields.Add("NAME");
                selectFields.Add("CVDAY AS '임명일'");
                // The field keeps the name CV, the one column ApplyStyle_CV leaves editable and
                // the one btnFillORD_Click and btnCVSave_Click read and write.
                selectFields.Add("ISNULL(CV, '') CV");
                // Shows birth and age as one text, for example a row with AGE 35 reads as the
                // birth value, then " >35"; a NULL AGE shows "??" after the '>' instead.
                selectFields.Add("cast(BIRTH as nvarchar(50)) + ' >' + isnull(cast(AGE as nvarchar(50)), '??') AS '생일>나이'");
                selectFields.Add("STATE + '>' + STATE1 + '>' + STATE3 AS '교인구분'");
                selectFields.Add("CVNAME + '>' + CVNAME1 AS '직분'");
                selectFields.Add("RANGE + '>' + RANGE1 + '>' + RANGE2 AS '조직'");

                //2 SELECT 문 생성 : START
                string sqlSelectString = "SELECT ";
                // Every field is followed by a newline, and a comma goes before each field except
                // the first, so eight fields give "SELECT ID", then ", NAME" and so on up to the
                // eighth, with seven commas in all.
                for (int i = 0; i < selectFields.Count; i++)
                {
                    sqlSelectString += selectFields[i].ToString() + Environment.NewLine;
                    if (i != selectFields.Count - 1) sqlSelectString += ", ";
                }
                sqlSelectString += Environment.NewLine + " FROM " + TblNm.P + Environment.NewLine;
                //SELECT 문 생성 : END

                //WHERE 조건을 whereCond에 담음
                whereCond.Clear();

                //START : 기본조건
                this.FillNormalCondNew("STATE", this.cboState.Text, false);
                // Each call adds a condition only when the combo text is non-empty, so a blank
                // combo leaves that field unfiltered; text with commas becomes several allowed
                // values.
                this.FillNormalCondNew("STATE1", this.cboState1.Text, false);
                this.FillNormalCondNew("CVNAME", this.cboCvname.Text, false);
                this.FillNormalCondNew("CVNAME1", this.cboCvname1.Text, false);
                // Gender is filtered only when a choice has been made.
                if (this.cboSex.Text != string.Empty)
                {
                    this.FillNormalCondNew("SEX", this.cboSex.Text, false);
                }
                //END : 기본조건
                //START : 정렬순서 지정
                ArrayList order = new ArrayList();
                // The first sort key is always used; the second and third are added only if not
                // already in the list, so choosing A, A, B sorts by A then B.
                order.Add(this.cboOrder1.SelectedItemKey);
                if (order.Contains(this.cboOrder2.SelectedItemKey).Equals(false)) order.Add(this.cboOrder2.SelectedItemKey);
                if (order.Contains(this.cboOrder3.SelectedItemKey).Equals(false)) order.Add(this.cboOrder3.SelectedItemKey);
                //
                string query = sqlSelectString + SQLStringBuilder.GetWhere(whereCond) + SQLStringBuilder.GetOrder(order);
                //END : 정렬순서 지정
                //////////////////////////////////////////

                //3 쿼리 실행
                DataSet ds = DataAccess.GetDataSet(query);

                //4 결과 테이블을 그리드에 바인딩
                DataTable dt = ds.Tables[0];
                // Rebinding replaces the grid's rows, so CV numbers typed but not saved with
                // btnCVSave_Click are lost on a new search.
                grdData.DataSource = dt;

                //5 그리드 스타일 적용
                ApplyStyle_CV();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }
        /// <summary>
        /// Fills grdJDNAME_Y by hand rather than binding it: one grid column per column of
        /// SmartYoramDef.Instance.rvname, then one grid row per data row from its ItemArray. The
        /// styling below looks up U, NO, NAME and IS_YORAMCHK by name, so rvname must contain them
        /// or the catch reports an error.
        /// </summary>
        private void FillData_JD()
        {
            try
            {
                //1:
                this.grdJDNAME_Y.Rows.Clear();
                this.grdJDNAME_Y.Columns.Clear();

                //2:
                foreach (DataColumn c in SmartYoramDef.Instance.rvname.Columns)
                {
                    this.grdJDNAME_Y.Columns.Add(c.ColumnName, c.ColumnName);
                }
                //3:
                foreach (DataRow r in SmartYoramDef.Instance.rvname.Rows)
                {
                    this.grdJDNAME_Y.Rows.Add(r.ItemArray);
                }
                //4:
                this.grdJDNAME_Y.Columns["U"].Visible = false;
                // U is hidden from view but its cells still hold values; grdJDNAME_Y_CellClick
                // reads them to decide whether a row may be toggled.
                this.grdJDNAME_Y.Columns["NO"].Visible = false;
                this.grdJDNAME_Y.Columns["NAME"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.grdJDNAME_Y.Columns["NAME"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.grdJDNAME_Y.Columns["NAME"].HeaderText = "직책명칭";
                // IS_YORAMCHK holds "*" or an empty string, set by grdJDNAME_Y_CellClick, so a
                // narrow centred column is enough.
                this.grdJDNAME_Y.Columns["IS_YORAMCHK"].Width = 45;
                this.grdJDNAME_Y.Columns["IS_YORAMCHK"].HeaderText = "사용";
                this.grdJDNAME_Y.Columns["IS_YORAMCHK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.grdJDNAME_Y.Columns["IS_YORAMCHK"].DefaultCellStyle.ForeColor = System.Drawing.Color.BlueViolet;
            }
            catch (Exception err)
            {
                this.DisplayError(this.Name, err.Message, err);
            }
        }
        /// <summary>
        /// 직분순서 그리드의 편집 가능 여부, 컬럼 너비, 헤더, 표시순서를 지정함
        /// </summary>
        private void ApplyStyle_CV()
        {
            // Makes the grid editable as a whole and then locks every column again except CV, so
            // only the order number can be typed. EditOnEnter starts editing as soon as a CV cell
            // is entered.
            try
            {
                //1 CV 컬럼만 수정 가능
                grdData.ReadOnly = false;
                grdData.EditMode = DataGridViewEditMode.EditOnEnter;
                foreach (DataGridViewColumn col in grdData.Columns)
                {
                    col.ReadOnly = true;
                    // Header sorting is turned off, so rows stay in the query's ORDER BY order,
                    // which is the order btnFillORD_Click numbers them in.
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    if (col.Name == "CV") col.ReadOnly = false;
                }

                //2 컬럼 표시순서
                int CellDisplayIndex = 0;

                // DisplayIndex is assigned from a running counter, so the display order is the
                // order of these blocks: ID at 0, NAME at 1, 임명일 at 2, CV at 3, up to 조직 at 7. A
                // missing column name throws into the catch and leaves the later columns unstyled.
                grdData.Columns["ID"].Width = 60;
                grdData.Columns["ID"].HeaderText = "교번";
                grdData.Columns["ID"].DisplayIndex = CellDisplayIndex++;

                grdData.Columns["NAME"].Width = 80;
                grdData.Columns["NAME"].HeaderText = "이름";
                grdData.Columns["NAME"].DisplayIndex = CellDisplayIndex++;

                grdData.Columns["임명일"].Width = 90;
                grdData.Columns["임명일"].DisplayIndex = CellDisplayIndex++;

                grdData.Columns["CV"].Width = 50;
                grdData.Columns["CV"].HeaderText = "직분순서";
                // The shading marks CV as the only editable column.
                grdData.Columns["CV"].DefaultCellStyle.BackColor = Color.LightSteelBlue;
                grdData.Columns["CV"].DisplayIndex = CellDisplayIndex++;

                grdData.Columns["생일>나이"].Width = 90;
                grdData.Columns["생일>나이"].DisplayIndex = CellDisplayIndex++;

                grdData.Columns["교인구분"].Width = 120;
                grdData.Columns["교인구분"].DisplayIndex = CellDisplayIndex++;

                grdData.Columns["직분"].Width = 70;
                grdData.Columns["직분"].DisplayIndex = CellDisplayIndex++;

                grdData.Columns["조직"].Width = 200;
                grdData.Columns["조직"].DisplayIndex = CellDisplayIndex++;
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }
        /// <summary>
        /// 필드와 값(쉼표로 구분된 여러 값 가능)으로 IN / NOT IN 조건을 만들어 whereCond에 추가
        /// </summary>
        /// <param name="FieldName">필드명</param>
        /// <param name="Value">조건 값</param>
        /// <param name="isNot">NOT IN 여부</param>
        private void FillNormalCondNew(string FieldName, string Value, bool isNot)
        {
            // Returns without adding anything when Value is null or empty. Otherwise each value is
            // turned into a (field, value) entry with single quotes doubled, the entries are
            // passed to GetInCondition or GetNotInCondition, and the result is appended to
            // whereCond. There is no catch, so any exception reaches the caller, such as the catch
            // in FillData_CV.
            try
            {
                if (Value == null) return;
                if (Value.ToString().Length == 0) return;

                //1: 쉼표로 값 분리
                ArrayList aValue = new ArrayList(Value.Split(','));

                //2: 
                ArrayList myCondition = new ArrayList();
                // Comma text such as "A, B" for STATE becomes two entries, (STATE, "A") and
                // (STATE, "B"), with each part trimmed; text without a comma becomes one entry.
                if (Value.ToString().Contains(","))
                {
                    for (int i = 0; i < aValue.Count; i++)
                    {
                        myCondition.Add(new DictionaryEntry(FieldName, aValue[i].ToString().Trim().Replace("'", "''")));
                    }

                    if (isNot)
                    {
                        // The keyword WHERE is stripped from the builder's output, so only the
                        // condition text is stored under an empty key for GetWhere to join later.
                        whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, myCondition).Replace("WHERE", "")));
                    }
                    else
                    {
                        whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, myCondition).Replace("WHERE", "")));
                    }
                }
                else
                {
                    myCondition.Add(new DictionaryEntry(FieldName, Value.ToString().Replace("'", "''")));
                    if (isNot)
                    {
                        whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, myCondition).Replace("WHERE", "")));
                    }
                    else
                    {
                        whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, myCondition).Replace("WHERE", "")));
                    }
                }
            }
            finally
            {
            }
        }
        #endregion

        #region - Event Method -
        /// <summary>
        /// Text in txtEnv1 that is not a valid absolute URI makes the Uri constructor throw, and
        /// the empty catch leaves the browser showing whatever it had.
        /// </summary>
        private void btnPageRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                webBrowser1.Url = new Uri(this.txtEnv1.Text);
            }
            catch
            {
            }
        }
        /// <summary>
        /// A click on a header row (RowIndex -1) is ignored.
        /// </summary>
        private void grdCVName_Y_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //0:
            if (e.RowIndex < 0) return;

            //1:
            string colName = this.grdCVName_Y.Columns[e.ColumnIndex].Name;

            // For a column whose name contains IS_YORAMCHK, the key column is named by replacing
            // that part with U, so "IS_YORAMCHK" pairs with "U" and "IS_YORAMCHK2" with "U2".
            if (colName.Contains("IS_YORAMCHK"))
            {
                //2:
                string fld = colName.Replace("IS_YORAMCHK", "U");
                object fval = this.grdCVName_Y.Rows[e.RowIndex].Cells[fld].Value;
                // A row whose key cell is null or empty cannot be toggled.
                if (fval == null) return;
                if (fval.Equals(string.Empty)) return;

                //3:
                fval = this.grdCVName_Y.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                // Toggles the cell: null or empty becomes "*", and any other value becomes an
                // empty string.
                if (fval == null) this.grdCVName_Y.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "*";
                else if (fval.Equals(string.Empty)) this.grdCVName_Y.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "*";
                else this.grdCVName_Y.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
            }
        }
        private void grdYoramMenu_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // A header click arrives with row index -1 and is ignored.
            int selIndex = e.RowIndex;
            if (selIndex == -1) return;

            //1
            DataGridViewRow r = this.grdYoramMenu.CurrentRow;
            // Copies the current row into the editor controls. Each named cell must hold a
            // non-null value, since ToString is called without a guard. For USE and CONUSE the
            // text "*" means checked.
            this.lblYoramMenu_u.Text = r.Cells["U"].Value.ToString();
            this.txtYM_name.Text = r.Cells["NAME"].Value.ToString();
            this.txtYM_POS.Text = r.Cells["POS"].Value.ToString();
            this.txtYM_ORD.Text = r.Cells["ORD"].Value.ToString();
            this.txtYM_URL.Text = r.Cells["URL"].Value.ToString();
            this.chkYM_Use.Checked = (r.Cells["USE"].Value.ToString() == "*");
            this.chkYM_CONUSE.Checked = (r.Cells["CONUSE"].Value.ToString() == "*");
            this.txtYM_YORAMWHERE.Text = r.Cells["YORAMWHERE"].Value.ToString();
            this.txtYM_YORAMWHERE2.Text = r.Cells["YORAMWHERE2"].Value.ToString();

        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Definitions are saved before the menu, in that order.
            this.SaveYORAMDEF();
            this.SaveYORAMMENU();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The shared SmartYoramDef instance is released before the form closes.
            SmartYoramDef.DisposeInstance();
            this.Close();
        }
        private void btnYM_Modify_Click(object sender, EventArgs e)
        {
            this.SaveYORAMMENU();
        }

        /// <summary>
        /// Numbers the CV cells of grdData from 1 in the current row order, after asking for
        /// confirmation if any row already has a value. The new numbers are only in the grid until
        /// btnCVSave_Click writes them.
        /// </summary>
        private void btnFillORD_Click(object sender, EventArgs e)
        {
            //0:
            bool hasVal = false;
            foreach (DataGridViewRow dr in this.grdData.Rows)
            {
                try
                {
                    // A DBNull value prints as an empty string and counts as no value; a null
                    // value makes ToString throw, and the empty catch skips that row.
                    if (dr.Cells["CV"].Value.ToString() != string.Empty)
                    {
                        hasVal = true;
                        break;
                    }
                }
                catch
                {
                }
            }


            if (hasVal)
            {
                // Anything other than OK leaves every existing value unchanged.
                if (ConfirmMessage("이미 직분순서가 마추어진 교인이 존재합니다." + Environment.NewLine
                    + "정말 바꾸시겠습니까?")
                    != DialogResult.OK) return;
            }

            //1:
            int i = 1;
            foreach (DataGridViewRow dr in this.grdData.Rows)
            {
                // Three rows, for example, get 1, 2 and 3, and any values they held before are
                // replaced.
                dr.Cells["CV"].Value = i++;
            }
            InformationMessage("완료되었습니다, 저장전까지 반영되지않사오니 반영을 원하시면 저장버튼을 눌러주세요!");
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.FillData();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }


        private void cboCvname_TextChanged(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    cboCvname1.Items.Clear();
                    DefineLists.FillDefineItemLv2ListType1(ref cboCvname1, "VD", this.cboCvname.Text);
                }
                catch (Exception err)
                {
                    DisplayError(this.Name, err.Message, err);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Raised when typed CV text cannot be converted to the column's type, such as letters in a
        /// numeric column. The message says only numbers are accepted, and setting ThrowException
        /// to false keeps the error from being thrown.
        /// </summary>
        private void grdData_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            InformationMessage("숫자를 제외한 입력은 불가능합니다");
            e.ThrowException = false;
        }

        private void btnCVSave_Click(object sender, EventArgs e)
        {
            try
            {
                //0:
                string query = string.Empty;

                //1:
                if (this.grdData.Rows.Count == 0)
                {
                    InformationMessage("저장할 데이터가 보이지않습니다.");
                    return;
                }

                // Runs one UPDATE per row, setting CV where both ID and NAME match that row, with
                // single quotes doubled. If a row fails, the rows before it have already been
                // executed and nothing here rolls them back.
                foreach (DataGridViewRow dr in this.grdData.Rows)
                {
                    string id = dr.Cells["ID"].Value.ToString();
                    string name = dr.Cells["NAME"].Value.ToString();
                    string cv = dr.Cells["CV"].Value.ToString();

                    ArrayList newVals = new ArrayList();
                    newVals.Add(new DictionaryEntry("CV", cv.Replace("'", "''")));

                    ArrayList whereFields = new ArrayList();
                    whereFields.Add(new DictionaryEntry("ID", id.Replace("'", "''")));
                    whereFields.Add(new DictionaryEntry("NAME", name.Replace("'", "''")));

                    query = SQLStringBuilder.GetUpdateClause(TblNm.P, newVals, whereFields);
                    // The form name, the action text, the ID and the name are passed along with
                    // each statement.
                    DataAccess.Execute(query, this.Name, "저장", id, name);
                }
                InformationMessage("완료되었습니다.");
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        private void btnCVSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.FillData_CV();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        private void btnUseNotice_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads every U, TITLE and CONTENT from YORAM_NOTICE sorted by U, with no filter, and
        /// rebinds grdNotice. The modify, delete and insert handlers call it afterwards so the grid
        /// shows the saved state.
        /// </summary>
        private void FillGrid_Notice()
        {
            try
            {
                ArrayList selectField = new ArrayList();
                selectField.Add("U");
                selectField.Add("TITLE");
                selectField.Add("CONTENT");

                ArrayList whereField = new ArrayList();
                ArrayList sortField = new ArrayList();
                sortField.Add("U");

                string query = SQLStringBuilder.GetSelectClause(selectField, "YORAM_NOTICE", whereField, sortField);

                DataTable dt = new DataTable();
                dt = DataAccess.GetDataSet(query).Tables[0];
                this.grdNotice.DataSource = dt;

                this.grdNotice.Columns["u"].Visible = false;

                this.grdNotice.Columns["TITLE"].HeaderText = "타이틀";
                this.grdNotice.Columns["TITLE"].Width = 120;
                this.grdNotice.Columns["CONTENT"].HeaderText = "내용";
                this.grdNotice.Columns["CONTENT"].Width = 200;

                // Wrapping is switched on before the rows are resized, so multi-line content gets
                // its full height.
                this.grdNotice.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                this.grdNotice.AutoResizeColumns();
                this.grdNotice.AutoResizeRows();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// Inserts a new notice from the two text boxes with single quotes doubled, then reloads
        /// the grid so the new row appears.
        /// </summary>
        private void btnNOTICE_Apply_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList newFields = new ArrayList();
                newFields.Add(new DictionaryEntry("TITLE", this.txtNotice_Title.Text.Replace("'", "''")));
                newFields.Add(new DictionaryEntry("CONTENT", this.txtNotice_Content.Text.Replace("'", "''")));
                string query = SQLStringBuilder.GetInsertClause("YORAM_NOTICE", newFields);
                DataAccess.Execute(query, "스마트요람", "공지사항등록");

                this.FillGrid_Notice();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        private void btnNOTICE_Modify_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current cell or row, the click does nothing and shows no message; the
                // same three checks guard delete and the cell click.
                if (this.grdNotice.CurrentCell == null)
                {
                    return;
                }
                if (this.grdNotice.CurrentRow == null)
                {
                    return;
                }
                if (this.grdNotice.CurrentRow.Index == -1)
                {
                    return;
                }

                // The row is chosen by the U value of the current grid row; the text boxes provide
                // the new title and content.
                string u = this.grdNotice.CurrentRow.Cells["U"].Value.ToString();
                ArrayList newFields = new ArrayList();
                newFields.Add(new DictionaryEntry("TITLE", this.txtNotice_Title.Text.Replace("'", "''")));
                newFields.Add(new DictionaryEntry("CONTENT", this.txtNotice_Content.Text.Replace("'", "''")));

                ArrayList whereFields = new ArrayList();
                whereFields.Add(new DictionaryEntry("U", u));

                string query = SQLStringBuilder.GetUpdateClause("YORAM_NOTICE", newFields, whereFields);
                DataAccess.Execute(query, "스마트요람", "수정");

                this.FillGrid_Notice();

                // Reloading resets the current cell, so the row with the same U is found again and
                // its TITLE cell made current.
                foreach (DataGridViewRow dr in grdNotice.Rows)
                {
                    if (dr.Cells["U"].Value.ToString() == u)
                    {
                        this.grdNotice.CurrentCell = dr.Cells["TITLE"];
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        private void btnNOTICE_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.grdNotice.CurrentCell == null)
                {
                    return;
                }
                if (this.grdNotice.CurrentRow == null)
                {
                    return;
                }
                if (this.grdNotice.CurrentRow.Index == -1)
                {
                    return;
                }

                // Deletes the notice whose U matches the current row, with no confirmation, and
                // then reloads the grid.
                ArrayList whereFields = new ArrayList();
                whereFields.Add(new DictionaryEntry("U", this.grdNotice.CurrentRow.Cells["U"].Value.ToString()));

                string query = SQLStringBuilder.GetDeleteClause("YORAM_NOTICE", whereFields);
                DataAccess.Execute(query, "스마트요람", "삭제");

                this.FillGrid_Notice();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        private void grdNotice_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.grdNotice.CurrentCell == null)
            {
                return;
            }
            if (this.grdNotice.CurrentRow == null)
            {
                return;
            }
            if (this.grdNotice.CurrentRow.Index == -1)
            {
                return;
            }

            // Copies the clicked notice into the text boxes, so a later modify starts from the
            // saved text.
            this.txtNotice_Title.Text = this.grdNotice.CurrentRow.Cells["TITLE"].Value.ToString();
            this.txtNotice_Content.Text = this.grdNotice.CurrentRow.Cells["CONTENT"].Value.ToString();
        }

        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            try
            {
                //1:
                StringBuilder sb = new StringBuilder();
                // A single UPDATE copies ord from JD into SRVORD for every row of G whose SRVNAME
                // equals a JD NAME; JD rows with a NULL or empty NAME do not take part. It covers
                // the whole table without asking for confirmation.
                sb.AppendLine("  UPDATE G SET G.SRVORD = [JD].[ord] from G INNER JOIN [JD] ON [JD].[NAME] = G.SRVNAME WHERE isnull(JD.NAME, '') <> ''  ");

                //2:
                DataAccess.Execute(sb.ToString(), "스마트요람", "활동직책순서변경");
                InformationMessage("완료되었습니다.");
            }
            catch (Exception err)
            {
                this.DisplayError(this.Name, err.Message, err);
            }
        }

        private void grdJDNAME_Y_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //0:
            if (e.RowIndex < 0) return;

            //1:
            string colName = this.grdJDNAME_Y.Columns[e.ColumnIndex].Name;

            // Works the same way as grdCVName_Y_CellClick but on grdJDNAME_Y. For example,
            // clicking a blank IS_YORAMCHK cell in a row whose U is filled sets "*", and clicking
            // it again clears it.
            if (colName.Contains("IS_YORAMCHK"))
            {
                //2:
                string fld = colName.Replace("IS_YORAMCHK", "U");
                object fval = this.grdJDNAME_Y.Rows[e.RowIndex].Cells[fld].Value;
                if (fval == null) return;
                if (fval.Equals(string.Empty)) return;

                //3:
                fval = this.grdJDNAME_Y.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                if (fval == null) this.grdJDNAME_Y.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "*";
                else if (fval.Equals(string.Empty)) this.grdJDNAME_Y.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "*";
                else this.grdJDNAME_Y.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
            }
        }

        private void chkVIEWP1_CheckedChanged(object sender, EventArgs e)
        {
            // A chained assignment that gives all three controls the checkbox state, showing them
            // when it is checked and hiding them when it is not.
            this.rdoCVNAMEVIEW_CVNAME.Visible = this.rdoCVNAMEVIEW_CVNAME1.Visible = this.lblDsCVNAME.Visible = this.chkVIEWP1.Checked;
        }

        private void dimodeButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // Same as btnPageRefresh_Click but for txtEnv2 and webBrowser2; a bad URI is
                // ignored.
                webBrowser2.Url = new Uri(this.txtEnv2.Text);
            }
            catch
            {
            }
        }

        private void btnJubo_Click(object sender, EventArgs e)
        {
            try
            {
                // Hands the txtEnv2 text to the shell, which opens it with the default program;
                // any failure is ignored.
                System.Diagnostics.Process.Start(this.txtEnv2.Text);
            }
            catch
            {
            }
        }

        private void btnYM_NEW_Click(object sender, EventArgs e)
        {
            this.NewYORAMMENU();
        }

        private void btnYM_Delete_Click(object sender, EventArgs e)
        {
            this.DeleteYORAMMENU();
        }

        private void lblYou_Click(object sender, EventArgs e)
        {
            // Any open guide form is closed first, so only one instance at a time is held in
            // _frmYou.
            if (_frmYou != null) { _frmYou.Close(); }

            _frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_스마트요람();
            // The guide form becomes an MDI child of this form's Owner, placed at the top-left
            // corner.
            _frmYou.MdiParent = this.Owner;
            _frmYou.StartPosition = FormStartPosition.Manual;
            _frmYou.Location = new Point(0, 0);
            _frmYou.Show();
            _frmYou.BringToFront();
        }

        private void 스마트요람권한설정_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes the guide form together with this form.
            if (_frmYou != null) { _frmYou.Close(); }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call, not during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
