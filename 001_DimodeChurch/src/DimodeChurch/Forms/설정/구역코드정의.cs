/*
 * Edits a year's organization code tree, shown in a grid in which each row names one level in
 * exactly one section column and carries a numeric code in ID. Loading fills the year, backup-year
 * and backup-user combos, shows the current year's rows and reads the code ranges from a separate
 * definition table. Saving first copies the year's stored rows into the backup table under the
 * login user and a new backup number. It then deletes the stored rows and reinserts the grid rows
 * in one batch, deriving DEPTH, the parent codes SEC1 to SEC4 and HASCHILD from row order.
 * Restore, auto-coding and row insert or delete change only the grid until the next save, while
 * copy writes the previous year's rows straight to the table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using System.Collections;
using System.Text;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.설정
{
    public partial class 구역코드정의 : DimodeBaseSDI
    {
        /// <summary>
        /// Every read and write of live rows goes to this table; the backup table name is derived
        /// from it in the Load handler by appending "_BACKUP", and stays empty until then.
        /// </summary>
        private string _tableName = Constants.TblNm.GROUP1;
        private string _backupTableName = string.Empty;
        public 구역코드정의()
        {
            InitializeComponent();
            // Passes the form name, which InitializeComponent has just set in the designer code.
            SetPermissions(this.Name);
        }
        #region 조회관련


        /// <summary>
        /// 년도 콤보박스의 값을 채운다.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // Both year combos get the same year list; the backup-user combo is filled
                // separately, and selecting in either backup combo refills the backup-number list.
                DefineLists.FillYears(ref cboYears);
                DefineLists.FillYears(ref comboBackupYear);
                DefineLists.FillEssentialUser(ref comboBackupUser);
            }
            finally { }
        }

        /// <summary>
        /// 코드 조회
        /// </summary>
        /// <param name="year">년도</param>
        /// <param name="isRollBack">복원인지 아닌인지</param>
        private void FillGroupInfo(string year, bool isRollBack)
        {
            try
            {
                // Columns are cleared as well as rows, so the grid's columns are rebuilt from each
                // query's own column list.
                this.DvGroupDef.Columns.Clear();
                this.DvGroupDef.Rows.Clear();
                StringBuilder relationStr = new StringBuilder();

                System.Data.DataSet ds = null;
                if (!isRollBack)
                {
                    relationStr.AppendLine(" SELECT SECTION1, SECTION2, SECTION3, SECTION4, ID, DEPTH , SEC1, SEC2, SEC3, SEC4,HASCHILD ");
                    relationStr.AppendLine(" FROM " + _tableName);
                    // The year is appended as a bare number; IDs of 999999 and above are left out
                    // of the grid.
                    relationStr.AppendLine(" WHERE ID < 999999 AND YEAR = " + year);
                    relationStr.AppendLine(" ORDER BY ID ");
                    ds = DataAccess.GetDataSet(relationStr.ToString());
                }
                else
                {
                    relationStr.AppendLine(" SELECT SECTION1, SECTION2, SECTION3, SECTION4, ID, DEPTH , SEC1, SEC2, SEC3, SEC4,HASCHILD ");
                    relationStr.AppendLine(" FROM " + _backupTableName);
                    // Restore reads the backup table and narrows it by backup user, with quotes
                    // doubled, and by the selected backup number.
                    relationStr.AppendLine(" WHERE ID < 999999 AND YEAR = "+ year + " AND USERNAME = '" + (this.comboBackupUser.SelectedItemValue ?? string.Empty).Replace("'", "''") + "' AND BACKUPNO = " + this.comboBackupNumber.SelectedItemValue);
                    relationStr.AppendLine(" ORDER BY ID ");
                    ds = DataAccess.GetDataSet(relationStr.ToString());
                }
                // With no result table, the grid is left with no columns and no rows.
                if (ds.Tables.Count == 0) return;

                this.DvGroupDef.SuspendLayout();
                foreach (DataColumn item in ds.Tables[0].Columns)
                {
                    // Grid columns take the database column names in query order (SECTION1 to
                    // SECTION4, ID, DEPTH, SEC1 to SEC4, HASCHILD), and btnSave_Click looks up
                    // cells by these same names.
                    this.DvGroupDef.Columns.Add(item.ColumnName, item.ColumnName);
                }

                // Only the first six columns get captions and widths, matching the six values each
                // Rows.Add below supplies.
                this.DvGroupDef.ColumnsLabelText(new string[] { "1세부조직", "2세부조직", "3세부조직", "4세부조직", "CODE", "DEPTH" });
                this.DvGroupDef.ColumnsSize(new int[] { 200, 200, 200, 200, 80, 80 });
                this.DvGroupDef.Columns["ID"].ReadOnly = false;
                this.DvGroupDef.Columns["DEPTH"].ReadOnly = true;

                // The hidden columns leave SECTION1 to SECTION3 and the code visible; a depth-4
                // row therefore shows only its code, because its name sits in the hidden SECTION4.
                this.DvGroupDef.ColumnsInvisible(new string[] { "SEC1", "SEC2", "SEC3" , "SEC4", "HASCHILD", "SECTION4" , "DEPTH"});

                if (ds.Tables[0].Rows.Count == 0)
                {
                    this.DvGroupDef.ResumeLayout();
                    return;
                }
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Each row places its name only in the column for its DEPTH and leaves the
                    // other three empty, which is the one-filled-column layout that save and
                    // auto-coding check. Rows with a DEPTH other than 1 to 4 are not added.
                    if (dr["DEPTH"].ToString().Equals("1"))
                    {
                        this.DvGroupDef.Rows.Add(dr["SECTION1"].ToString(), string.Empty, string.Empty, string.Empty, dr["ID"].ToString(), dr["DEPTH"].ToString());
                    }
                    else if (dr["DEPTH"].ToString().Equals("2"))
                    {
                        this.DvGroupDef.Rows.Add(string.Empty, dr["SECTION2"].ToString(), string.Empty, string.Empty, dr["ID"].ToString(), dr["DEPTH"].ToString());
                    }
                    else if (dr["DEPTH"].ToString().Equals("3"))
                    {
                        this.DvGroupDef.Rows.Add(string.Empty, string.Empty, dr["SECTION3"].ToString(), string.Empty, dr["ID"].ToString(), dr["DEPTH"].ToString());
                    }
                    else if (dr["DEPTH"].ToString().Equals("4"))
                    {
                        this.DvGroupDef.Rows.Add(string.Empty, string.Empty, string.Empty, dr["SECTION4"].ToString(), dr["ID"].ToString(), dr["DEPTH"].ToString());
                    }
                }
                this.DvGroupDef.ResumeLayout();
            }
            finally { }
        }
        #endregion
        #region 이벤트 처리

        /// <summary>
        /// 폼 로드
        /// </summary>
        private void 활동정의_Load(object sender, EventArgs e)
        {
            try
            {
                #region Check Installed
                // The installation check runs before any data is loaded.
                CheckInstallPassword(); //인증확인
                #endregion

                this.FillComboBox();    //콤보박스 채우기
                // The grid first shows the current calendar year, whatever the year combo shows.
                this.FillGroupInfo(DateTime.Now.Year.ToString(), false); //정보가져오기
                this.FillRangeCodeInfo();
                // This is set after the first fill, which reads only the live table.
                _backupTableName = _tableName + "_BACKUP";

                // The grid becomes editable only after loading. AllowUserToAddRows adds a trailing
                // new-row placeholder, which is why save and auto-coding skip the last index and
                // save treats a count of 1 as empty.
                this.DvGroupDef.SortDisable(); //정렬막기
                this.DvGroupDef.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                this.DvGroupDef.ReadOnly = false;
                this.DvGroupDef.AllowUserToAddRows = true;
                this.DvGroupDef.AllowUserToDeleteRows = true;
                this.DvGroupDef.AllowUserToOrderColumns = false;

                //라벨에 소속명 표시
                this.lblRangeCode.Text = Constants.StDf.TRANGENAME + "범위";
                this.lblYouthCode.Text = Constants.StDf.TYOUTHNAME + "범위";
                this.lblChurchCode.Text = Constants.StDf.TSCHOOLNAME + "범위";
                this.lblRangeDepth.Text = Constants.StDf.TRANGENAME + "단계범위";
                this.Text = Constants.StDf.TRANGE2NAME + "정의";
            }
            catch (Exception ul)
            {
                DisplayError(this.Name, ul.Message, ul);
            }
            finally { }
        }
        /// <summary>
        /// 년도별 정보를 가져온다
        /// </summary>
        private void cboYears_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // An index of -1 means nothing is selected, so the grid is left as it is.
                if (this.cboYears.SelectedIndex == -1) return;
                FillGroupInfo(this.cboYears.SelectedItem.ToString(), false);
            }
            catch (Exception ul)
            {
                DisplayError(this.Name, ul.Message, ul);
            }
            finally { }
        }
        /// <summary>
        /// 삽입 버튼 클릭
        /// </summary> 
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvGroupDef.CurrentRow == null) return;
                // The placeholder is always the last row, and rows cannot be inserted after it, so
                // when it is current the blank row goes just above it. For example, with 5 rows
                // and current index 4 a row is inserted at 4; with current index 2 it is inserted
                // at 3.
                if (this.DvGroupDef.CurrentRow.Index == this.DvGroupDef.Rows.Count - 1)
                {
                    this.DvGroupDef.Rows.Insert(this.DvGroupDef.CurrentRow.Index, 1);
                    return;
                }
                this.DvGroupDef.Rows.Insert(this.DvGroupDef.CurrentRow.Index + 1, 1);
            }
            catch (Exception ul)
            {
                DisplayError(this.Name, ul.Message, ul);
            }
            finally { }
        }
        /// <summary>
        /// 삭제
        /// </summary>
        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvGroupDef.CurrentRow == null) return;
                // If the current row is the uncommitted new-row placeholder, RemoveAt raises an
                // exception that the catch below reports.
                this.DvGroupDef.Rows.RemoveAt(this.DvGroupDef.CurrentRow.Index);
            }
            catch (Exception ul)
            {
                DisplayError(this.Name, ul.Message, ul);
            }
            finally { }
        }
        /// <summary>
        /// 저장
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A count of 1 means only the placeholder row is present.
                if (this.DvGroupDef.Rows.Count == 1)
                {
                    return;
                }
                // The backup is written as its own statement before the checks below, so it
                // remains even when a check then stops the save.
                Backup(sender);
                ArrayList _Querys = new ArrayList();

                ArrayList def_where = new ArrayList();

                // The delete is queued first in the same batch as the inserts, so the year's rows
                // with IDs in 0 to 999999 are replaced by the grid contents.
                def_where.Add(new DictionaryEntry("YEAR", this.cboYears.SelectedItem.ToString()));
                def_where.Add(new DictionaryEntry("ID", new DictionaryEntry(0, 999999)));

                string delSql = SQLStringBuilder.GetDeleteClause(_tableName, def_where, SQLStringBuilder.AndOr.AND);
                _Querys.Add(delSql);

                // These values carry over from row to row. The most recent level-1 row's name and
                // code stay in Section1 and sec1 for the rows beneath it, and likewise for deeper
                // levels, which is how each row gets its parent path.
                string hasChild = string.Empty;
                string sec1 = string.Empty;
                string sec2 = string.Empty;
                string sec3 = string.Empty;
                string sec4 = string.Empty;

                string Section1 = string.Empty;
                string Section2 = string.Empty;
                string Section3 = string.Empty;
                string Section4 = string.Empty;

                ////코드 숫자가 999999 초과 여부를 체크
                foreach (DataGridViewRow dr in DvGroupDef.Rows)
                {
                    if (dr.Index == DvGroupDef.Rows.Count - 1)
                    {
                        continue;
                    }
                    // The whole grid is checked before anything is built, so one code above
                    // 999999, such as 1000000, stops the save with no rows written.
                    if (Convert.ToInt32(dr.Cells["ID"].Value.ToString()) > 999999)
                    {
                        InformationMessage("코드 번호는 999999를 넘을 수 없습니다. ");
                        return;
                    }
                }

                
                foreach (DataGridViewRow dr in DvGroupDef.Rows)
                {
                    if (dr.Index == DvGroupDef.Rows.Count - 1)
                    {
                        continue;
                    }
                    // trueVal counts how many of SECTION1 to SECTION3 are filled; only exactly one
                    // is accepted.
                    int trueVal = 0;
                    hasChild = "0";
                    if (dr.Cells["SECTION1"].Value != null)
                    {
                        if (!dr.Cells["SECTION1"].Value.ToString().Equals(string.Empty))
                        {
                            // A level-1 row clears the deeper names and codes, so children of an
                            // earlier branch do not leak into this one.
                            Section1 = dr.Cells["SECTION1"].Value.ToString();
                            Section2 = string.Empty;
                            Section3 = string.Empty;
                            Section4 = string.Empty;
                            sec1 = dr.Cells["ID"].Value.ToString();
                            sec2 = string.Empty;
                            sec3 = string.Empty;
                            sec4 = string.Empty;
                            trueVal++;
                            dr.Cells["DEPTH"].Value = "1";
                            // HASCHILD becomes "1" when the next row's SECTION2 is filled. For the
                            // last data row, the next row is the placeholder, so the index is
                            // still in range.
                            if (this.DvGroupDef.Rows[dr.Index + 1].Cells["SECTION2"].Value != null)
                            {
                                if (this.DvGroupDef.Rows[dr.Index + 1].Cells["SECTION2"].Value.ToString().Length != 0) hasChild = "1";
                            }
                        }
                    }
                    if (dr.Cells["SECTION2"].Value != null)
                    {
                        if (!dr.Cells["SECTION2"].Value.ToString().Equals(string.Empty))
                        {
                            Section2 = dr.Cells["SECTION2"].Value.ToString();
                            Section3 = string.Empty;
                            Section4 = string.Empty;
                            sec2 = dr.Cells["ID"].Value.ToString();
                            sec3 = string.Empty;
                            sec4 = string.Empty;
                            trueVal++;
                            // The DEPTH cell is rewritten from the filled column, so the stored
                            // depth follows the layout, not the loaded value.
                            dr.Cells["DEPTH"].Value = "2";
                            if (this.DvGroupDef.Rows[dr.Index + 1].Cells["SECTION3"].Value != null)
                            {
                                if (this.DvGroupDef.Rows[dr.Index + 1].Cells["SECTION3"].Value.ToString().Length != 0) hasChild = "1";
                            }
                        }
                    }
                    if (dr.Cells["SECTION3"].Value != null)
                    {
                        if (!dr.Cells["SECTION3"].Value.ToString().Equals(string.Empty))
                        {
                            Section3 = dr.Cells["SECTION3"].Value.ToString();
                            Section4 = string.Empty;
                            sec3 = dr.Cells["ID"].Value.ToString();
                            sec4 = string.Empty;
                            trueVal++;
                            dr.Cells["DEPTH"].Value = "3";
                            // Only SECTION1 to SECTION3 are counted, so a row whose only name is
                            // in SECTION4 gets a count of zero and stops at the check below.
                            if (this.DvGroupDef.Rows[dr.Index + 1].Cells["SECTION4"].Value != null)
                            {
                                if (this.DvGroupDef.Rows[dr.Index + 1].Cells["SECTION4"].Value.ToString().Length != 0) hasChild = "1";
                            }
                        }
                    }
                                      
                    // The message uses a 1-based row number; rows before this one were only
                    // queued, so nothing has been written yet.
                    if (trueVal != 1)
                    {
                        InformationMessage(((dr.Index + 1).ToString()) + "번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.");
                        return;
                    }
                    ArrayList add = new ArrayList();
                    add.Add(new DictionaryEntry("ID", Convert.ToInt32(dr.Cells["ID"].Value)));
                    add.Add(new DictionaryEntry("DEPTH", dr.Cells["DEPTH"].Value)); //항목
                    add.Add(new DictionaryEntry("SECTION1", Section1));
                    add.Add(new DictionaryEntry("SECTION2", Section2));
                    add.Add(new DictionaryEntry("SECTION3", Section3));
                    add.Add(new DictionaryEntry("SECTION4", Section4));
                    // SEC1 is added only after a level-1 row has been seen, while SEC2 to SEC4
                    // fall back to 0. For example, rows A (code 10000), B in SECTION2 (10100) and
                    // C in SECTION3 (10101) make C's insert SEC1 10000, SEC2 10100, SEC3 10101,
                    // SEC4 0, DEPTH 3.
                    if (!sec1.Equals("")) add.Add(new DictionaryEntry("SEC1", Convert.ToInt32(sec1)));
                    if (!sec2.Equals("")) add.Add(new DictionaryEntry("SEC2", Convert.ToInt32(sec2))); else add.Add(new DictionaryEntry("SEC2", 0));
                    if (!sec3.Equals("")) add.Add(new DictionaryEntry("SEC3", Convert.ToInt32(sec3))); else add.Add(new DictionaryEntry("SEC3", 0));
                    if (!sec4.Equals("")) add.Add(new DictionaryEntry("SEC4", Convert.ToInt32(sec4))); else add.Add(new DictionaryEntry("SEC4", 0));
                   
                    add.Add(new DictionaryEntry("HASCHILD", hasChild));
                    // SECTION stores the row's own name, taken from the column named by its DEPTH,
                    // so DEPTH 2 reads SECTION2.
                    add.Add(new DictionaryEntry("SECTION", dr.Cells["SECTION" + dr.Cells["DEPTH"].Value.ToString()].Value.ToString()));
                    add.Add(new DictionaryEntry("YEAR", this.cboYears.SelectedItem.ToString()));
                    
                    string sql = SQLStringBuilder.GetInsertClause(_tableName, add);
                    _Querys.Add(sql);
                }

                // The delete and all inserts run as one ExecuteMultiple call; a result of 0 raises
                // an error, and otherwise the count is shown.
                int result = DataAccess.ExecuteMultiple(_Querys, this.Name, ((DimodeFlatButton)sender).Text);
                if (result == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
                lbStatus.Text = result.ToString() + " 건의 데이터가 처리되었습니다.";
            }
            catch (Exception ul)
            {
                DisplayError(this.Name, ul.Message, ul);
            }
            finally { }
            
        }
        /// <summary>
        /// 항목복사
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList Querys = new ArrayList();
                // The cast requires the combo items to be boxed ints; the source year is the
                // selected year minus one, so 2024 copies from 2023.
                int year = (int)this.cboYears.SelectedItem - 1;
                DialogResult answer = ConfirmMessage(year.ToString() + " 년도의 자료를 " + this.cboYears.SelectedItem.ToString() + " 년도로 복사 하시겠습니까?");
                if (answer != DialogResult.OK) return;
                //기존 자료 삭제
                ArrayList delWhere = new ArrayList();
                delWhere.Add(new DictionaryEntry("YEAR", this.cboYears.SelectedItem.ToString()));
                string delSql = SQLStringBuilder.GetDeleteClause(_tableName, delWhere, SQLStringBuilder.AndOr.AND);
                Querys.Add(delSql);

                StringBuilder str = new StringBuilder();
                str.AppendLine(" INSERT INTO [" + _tableName + "] (");
                str.AppendLine(" [ID], [YEAR], SEC1, SEC2, SEC3, ");
                str.AppendLine(" SEC4, SEC5, SECTION, SECTION1, SECTION2, ");
                str.AppendLine(" SECTION3, SECTION4, SECTION5, DEPTH, HASCHILD, ");
                str.AppendLine(" ORD ");
                str.AppendLine("                                       )");
                // INSERT ... SELECT copies every column, including SEC5, SECTION5 and ORD, which
                // the grid never shows, and replaces YEAR with the selected year as a literal.
                str.AppendLine(" SELECT [ID]," + this.cboYears.SelectedItem.ToString() + " AS EXPR1,SEC1,SEC2,SEC3,");
                str.AppendLine("        SEC4,SEC5,SECTION,SECTION1,SECTION2, ");
                str.AppendLine("        SECTION3,SECTION4,SECTION5,DEPTH,HASCHILD, ");
                str.AppendLine("        ORD ");
                str.AppendLine(" FROM " + _tableName);
                str.AppendLine(" WHERE [YEAR] = " + year.ToString());
                str.AppendLine(" ORDER BY [ID] ");
                Querys.Add(str.ToString());
                int r = DataAccess.ExecuteMultiple(Querys, this.Name, ((DimodeFlatButton)sender).Text);
                lbStatus.Text = "자료 처리가 완료되었습니다.";
                // The grid is reloaded so that it shows the copied rows.
                FillGroupInfo(this.cboYears.SelectedItem.ToString(), false);
            }
            catch (Exception ul)
            {
                DisplayError(this.Name, ul.Message, ul);
            }
            finally { }
        }
        /// <summary>
        /// 백업 가져오기
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            try
            {
                // All three backup combos must have a selection, checked in the order number,
                // user, year.
                if (this.comboBackupNumber.SelectedIndex == -1)
                {
                    InformationMessage("백업 번호를 선택해주세요.");
                    return;
                }
                if (this.comboBackupUser.SelectedIndex == -1)
                {
                    InformationMessage("백업 복원을 할 유저를 선택해주세요.");
                    return;
                }
                if (this.comboBackupYear.SelectedIndex == -1)
                {
                    InformationMessage("백업 년도를 선택해주세요.");
                    return;
                }
                // Backup rows are loaded into the grid only. Saving then backs up the current live
                // rows and replaces them with the grid, under the year in cboYears.
                FillGroupInfo(this.comboBackupYear.SelectedItemValue, true);
                
            }
            catch (Exception ul)
            {
                DisplayError(this.Name, ul.Message, ul);
            }
            finally { }
        }
        #endregion

        #region 백업 
        /// <summary>
        /// 조직코드 백업
        /// </summary>
        /// <param name="sender"></param>
        private void Backup(object sender)
        {
            try
            {
                // A throwaway combo is filled with the login user's existing backup numbers for
                // the selected year. Its item count becomes the new number, so three existing
                // entries give 3.
                DimodeComboBox backupNumberCombox = new DimodeComboBox();
                DefineLists.FillGroupBackupNoListType1(ref backupNumberCombox, Constants.Login.USERNAME, this.cboYears.SelectedItemValue);

                int backupNumber = backupNumberCombox.Items.Count;

                StringBuilder Backup = new StringBuilder();
                // No column list is given, so the SELECT order must match the backup table's
                // column layout, with the user name and backup number last.
                Backup.AppendLine(" INSERT INTO " + _backupTableName);
                Backup.AppendLine(" SELECT ID, YEAR, SEC1, SEC2, SEC3");
                Backup.AppendLine("        ,SEC4,SEC5,ORD,DEPTH,HASCHILD");
                Backup.AppendLine("        ,SECTION,SECTION1,SECTION2,SECTION3,SECTION4,SECTION5 ");
                Backup.AppendLine("        , '" + Constants.Login.USERNAME + "'," + backupNumber.ToString());
                Backup.AppendLine(" FROM " + _tableName);
                Backup.AppendLine(" WHERE [YEAR] = " + this.cboYears.SelectedItemValue);
                // This ID range matches the one the save then deletes.
                Backup.AppendLine(" AND ( ID BETWEEN 0 AND 999999 ) ");

                // The result is not checked, and any exception is swallowed by the empty catch, so
                // the save goes on either way. Afterwards, the backup-number combo is refilled
                // through the shared combo handler.
                int result = DataAccess.Execute(Backup.ToString(), this.Name, ((DimodeFlatButton)sender).Text);

                //fillcombo다시(인서트 버튼클릭 이벤트 이유..)
                comboBackupYearAndComboBackupUser_SelectedIndexChanged(sender, new EventArgs());
            }
            catch
            {
            }
            finally { }
        }

        #endregion
        /// <summary>
        /// 백업년도와 백업번호 콤보박스의 이벤트
        /// </summary>
        private void comboBackupYearAndComboBackupUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The list is cleared before the early return, so stale numbers disappear whenever
                // either combo loses its selection.
                this.comboBackupNumber.Items.Clear();
                if (this.comboBackupUser.SelectedIndex == -1 || this.comboBackupYear.SelectedIndex == -1) return;
                // Both the backup-year and backup-user combos use this handler, and the list is
                // filtered by both.
                DefineLists.FillGroupBackupNoListType1(ref comboBackupNumber, this.comboBackupUser.SelectedItemValue, this.comboBackupYear.SelectedItem.ToString());
            }
            catch (Exception ul)
            {
                DisplayError(this.Name, ul.Message, ul);
            }
            finally { }
        }

        /// <summary>
        /// 코드 자동부여
        /// </summary>
        private void btnAutoCode_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult answer = ConfirmMessage("정말 자동으로 코드 부여하시겠습니까?");
                if (answer != DialogResult.OK) return;


                // Levels get two decimal places each: level 1 counts in steps of 10000, level 2 in
                // steps of 100, and level 3 in steps of 1, so a code reads as level1/level2/level3
                // digit pairs.
                int cnt1 = 10000;
                int cnt2 = 100;
                int cnt3 = 1;
                
                
                // s1 to s3 are the next ordinal at each level; a new parent resets the ordinals of
                // the levels below it to 1.
                int s1 = 1;
                int s2 = 1;
                int s3 = 1;

                int ID1 = 0;
                int ID2 = 0;
                int ID3 = 0;

                // For example, rows A, B in SECTION2, C and D in SECTION3, E in SECTION2 and F in
                // SECTION1 get 10000, 10100, 10101, 10102, 10200 and 20000.
                foreach (DataGridViewRow dr in DvGroupDef.Rows)
                {
                    if (dr.Index == DvGroupDef.Rows.Count - 1)
                    {
                        continue;
                    }
                   
                    int trueVal = 0; 
                    if (dr.Cells["SECTION1"].Value != null)
                    {
                        if (!dr.Cells["SECTION1"].Value.ToString().Equals(string.Empty))
                        {
                            trueVal++;
                            
                            ID1 = s1 * cnt1;
                            s1++;
                            dr.Cells["ID"].Value = ID1;

                            s2 = 1;
                            s3 = 1;
                        }
                    }
                    if (dr.Cells["SECTION2"].Value != null)
                    {
                        if (!dr.Cells["SECTION2"].Value.ToString().Equals(string.Empty))
                        {
                            trueVal++;

                            ID2 = s2 * cnt2;
                            s2++;
                            dr.Cells["ID"].Value = ID1 + ID2;

                            s3 = 1;
                            
                        }
                    }
                    if (dr.Cells["SECTION3"].Value != null)
                    {
                        if (!dr.Cells["SECTION3"].Value.ToString().Equals(string.Empty))
                        {
                            trueVal++;
                            
                            ID3 = s3 * cnt3;
                            s3++;

                            dr.Cells["ID"].Value = ID1 + ID2 + ID3;
                        }
                    }
                
                    // Rows before the failing one keep their new codes in the grid; nothing is
                    // stored until the next save.
                    if (trueVal != 1)
                    {
                        InformationMessage(((dr.Index + 1).ToString()) + "번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.");
                        return;
                    }
                }
            }
            catch (Exception ul)
            {
                DisplayError(this.Name, ul.Message, ul);
            }
            finally { }
        }
        #region 범위

        /// <summary>
        /// 범위 저장
        /// </summary>
        private void btnCodeSave_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder query = new StringBuilder();
                // The UPDATE has no WHERE clause, so every row of the range table gets these
                // values. Quotes in each field are doubled, and fields hidden on the form are
                // still written with whatever was loaded.
                query.AppendLine(" UPDATE " + Constants.TblNm.RDNAMEDEF);
                query.AppendLine(" SET TSCHOOLCODEFROM='" + txtTSchoolCodeFrom.Text.Replace("'", "''") + "'");
                query.AppendLine(" ,TSCHOOLCODETO='" + txtTSchoolCodeTo.Text.Replace("'", "''") + "'");
                query.AppendLine(" ,TYOUTHCODEFROM='" + txtTYouthCodeFrom.Text.Replace("'", "''") + "'");
                query.AppendLine(" ,TYOUTHCODETO='" + txtTYouthCodeTo.Text.Replace("'", "''") + "'");
                query.AppendLine(" ,TRANGECODEFROM='" + txtTrangeCodeFrom.Text.Replace("'", "''") + "'");
                query.AppendLine(" ,TRANGECODETO='" + txtTrangeCodeTo.Text.Replace("'", "''") + "'");
                query.AppendLine(" ,RANGEDEPTH='" + cboRangeDEPTH.Text.Replace("'", "''") + "'");

                int result = DataAccess.Execute(query.ToString(), this.Name, ((DimodeFlatButton)sender).Text);
                if (result == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
                lbStatus.Text = "자료 처리가 완료되었습니다.";
            }
            catch (Exception ul)
            {
                DisplayError(this.Name, ul.Message, ul);
            }
            finally { }
        }
        /// <summary>
        /// 범위 가져오기
        /// </summary>
        private void FillRangeCodeInfo()
        {
            try
            {
                DataSet resultSet = null;
                // Only the first row of the result is used.
                resultSet = DataAccess.GetDataSet("SELECT * FROM RDNAMEDEF");

                // With no row, the range fields keep their empty designer values.
                if (resultSet.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                this.txtTrangeCodeFrom.Text = resultSet.Tables[0].Rows[0]["TrangeCodeFrom"].ToString();
                this.txtTrangeCodeTo.Text = resultSet.Tables[0].Rows[0]["TrangeCodeTo"].ToString();
                this.txtTSchoolCodeFrom.Text = resultSet.Tables[0].Rows[0]["TSchoolCodeFrom"].ToString();
                this.txtTSchoolCodeTo.Text = resultSet.Tables[0].Rows[0]["TSchoolCodeTo"].ToString();
                this.txtTYouthCodeFrom.Text = resultSet.Tables[0].Rows[0]["TYouthCodeFrom"].ToString();
                this.txtTYouthCodeTo.Text = resultSet.Tables[0].Rows[0]["TYouthCodeTo"].ToString();
                this.cboRangeDEPTH.Text = resultSet.Tables[0].Rows[0]["RANGEDEPTH"].ToString();
            }
            finally { }
        }
        #endregion
        /// <summary>
        /// 닫기
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is not checked for unsaved edits before the form closes.
                this.Close();
            }
            catch (Exception ul)
            {
                DisplayError(this.Name, ul.Message, ul);
            }
            finally { }
        }

        private void dimodeGroupBoxFill1_Load(object sender, EventArgs e)
        {

        }
    }
}
