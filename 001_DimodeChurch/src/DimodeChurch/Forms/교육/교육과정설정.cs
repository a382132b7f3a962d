/*
 * Lets the user edit a three-level tree of education courses in a grid, save it back to the
 * education table, and restore an earlier backup into the grid. The load handler fills the
 * backup-user list, then the grid (FillEduInfo), then the radio setting for how many levels show
 * in personal history, and only then turns the grid editable. A row's depth is the single name
 * column it fills, and its code comes from btnAutoCode_Click. btnSave_Click needs codes of at
 * least 1 on every row. Saving first copies the current table into the backup table under the
 * logged-in user. It then deletes and reinserts every row, and relinks course codes on table e by
 * matching names. Restoring from a backup only refills the grid, and nothing is written until Save
 * is pressed.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Text;
using static IxveNix.Win.Constants;
using DimodeChurch.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.교육
{
    /// <summary>
    /// 교육과정 정의.
    /// </summary>
    public partial class 교육과정설정 : DimodeBaseSDI
    {
        #region Private 변수 선언부
        /// <summary>
        /// Set from the form's Owner on load and handed on as Owner to the follow-up forms opened
        /// by btnSetup2 and btnSetup3.
        /// </summary>
        private MDIForm _mdiForm = null;
        private string _lastQry = string.Empty;
        #endregion

        /// <summary>
        /// Runs the designer setup first so that every control exists before SetPermissions is
        /// applied to this form's name.
        /// </summary>
        public 교육과정설정()
        {
            InitializeComponent();

            SetPermissions(this.Name);
        }

        /// <summary>
        /// Clears the backup-number selection and reloads the backup-user list. Save calls it again
        /// so that a backup just written can be picked. The number list itself is refilled only
        /// when a user is chosen.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                this.comboBackupNumber.SelectedIndex = -1;

                //백업유저
                DefineLists.FillEducationBackupUser(ref this.comboBackupUser);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads the first DEFNAME row and checks the matching radio button: "1" for level 1, "2"
        /// for level 2, "3" for level 3. ISNULL turns a null setting into "2". Any other value
        /// leaves the designer default, which is the level-2 radio. Errors are shown, not rethrown.
        /// </summary>
        private void FillShowEduName()
        {
            try
            {
                DataSet dataSet = DataAccess.GetDataSet("SELECT ISNULL(SHOWEDUNAME,'2') FROM DEFNAME");

                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    switch (dataSet.Tables[0].Rows[0][0].ToString())
                    {
                        case "1": this.rdoEduName.Checked = true; break;
                        case "2": this.rdoEduName1.Checked = true; break;
                        case "3": this.rdoEduName2.Checked = true; break;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Rebuilds the grid from the live education table. Columns are made from the query's
        /// column names in SELECT order, so the label array below must keep that same order. Each
        /// record becomes one grid row whose name sits only in the column for its DEPTH. A depth-2
        /// record, for example, shows its NAME1 in the second column with the other two name
        /// columns empty.
        /// </summary>
        private void FillEduInfo()
        {
            try
            {
                this.DvEduDef.Columns.Clear();
                this.DvEduDef.Rows.Clear();


                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT NAME, NAME1, NAME2, EDUCODE, DEPTH, ECATEGORY, Hangjonjik, Hangjonjik1, HASCHILD  ");
                sb.AppendLine(" FROM " + TblNm.EDUCATION);
                // Numeric ordering of the codes puts children after their parent, because child
                // codes add to the parent's code (1000000, 1001000, 1001010…).
                sb.AppendLine(" ORDER BY CONVERT(BIGINT,EDUCODE) ");
                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables.Count == 0)
                    return;

                this.DvEduDef.SuspendLayout();

                foreach (DataColumn col in ds.Tables[0].Columns)
                    this.DvEduDef.Columns.Add(col.ColumnName, col.ColumnName);

                this.DvEduDef.ColumnsLabelText(new string[] { "1단계명칭", "2단계명칭", "3단계명칭", "CODE", "DEPTH", "ECATEGORY", "Hangjonjik", "Hangjonjik1", "HASCHILD" });
                this.DvEduDef.ColumnsSize(new int[] { 150, 150, 150, 100, 100, 100 });   // [2022-03-15] 교육과정 정의 화면 1, 2단계명칭 크기 비정상으로 커보이는 현상. 고정길이 주입 방식 처리

                // DEPTH is hidden and read-only because Save computes it from which name column is
                // filled; it is never typed in.
                this.DvEduDef.Columns["DEPTH"].ReadOnly = true;
                this.DvEduDef.Columns["Hangjonjik"].Visible = false;
                this.DvEduDef.Columns["Hangjonjik1"].Visible = false;
                this.DvEduDef.Columns["DEPTH"].Visible = false;
                this.DvEduDef.Columns["HASCHILD"].Visible = false;
                // The homepage-category column is shown only when the environment setting matches
                // this value, and the header text is set either way.
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    this.DvEduDef.Columns["ECATEGORY"].Visible = true;
                    this.DvEduDef.Columns["ECATEGORY"].HeaderText = "홈페이지" + Environment.NewLine + "카데고리";
                }
                else
                {
                    this.DvEduDef.Columns["ECATEGORY"].Visible = false;
                    this.DvEduDef.Columns["ECATEGORY"].HeaderText = "홈페이지" + Environment.NewLine + "카데고리";
                }

                // The columns still exist when the table is empty, so the user can start entering
                // rows into an empty grid.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    this.DvEduDef.ResumeLayout();
                    return;
                }

                // Records with a DEPTH other than 1, 2 or 3 are skipped and never reach the grid.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr["DEPTH"].ToString().Equals("1"))
                    {
                        this.DvEduDef.Rows.Add(new object[] { dr["NAME"].ToString(), string.Empty, string.Empty,
                                                          dr["EDUCODE"].ToString(), dr["DEPTH"].ToString(), dr["ECATEGORY"].ToString(),
                                                          dr["Hangjonjik"].ToString(), dr["Hangjonjik1"].ToString(), dr["HASCHILD"].ToString()});
                    }
                    else if (dr["DEPTH"].ToString().Equals("2"))
                    {
                        this.DvEduDef.Rows.Add(new object[] { string.Empty, dr["NAME1"].ToString(), string.Empty,
                                                          dr["EDUCODE"].ToString(), dr["DEPTH"].ToString(), dr["ECATEGORY"].ToString(),
                                                          dr["Hangjonjik"].ToString(), dr["Hangjonjik1"].ToString(), dr["HASCHILD"].ToString()});
                    }
                    else if (dr["DEPTH"].ToString().Equals("3"))
                    {
                        this.DvEduDef.Rows.Add(new object[] { string.Empty, string.Empty, dr["NAME2"].ToString(),
                                                          dr["EDUCODE"].ToString(), dr["DEPTH"].ToString(), dr["ECATEGORY"].ToString(),
                                                          dr["Hangjonjik"].ToString(), dr["Hangjonjik1"].ToString(), dr["HASCHILD"].ToString()});
                    }
                }

                this.DvEduDef.ResumeLayout();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Does the same rebuild as FillEduInfo but reads the backup table, filtered by the chosen
        /// backup user and backup number. It only replaces what is on screen; the live table
        /// changes only when Save is pressed afterwards. Convert.ToInt64 throws if the number text
        /// is not numeric, and btnInsert_Click's catch reports that.
        /// </summary>
        private void RestoreEduInfo()
        {
            try
            {
                this.DvEduDef.Columns.Clear();
                this.DvEduDef.Rows.Clear();

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT NAME, NAME1, NAME2, EDUCODE, DEPTH, ECATEGORY, Hangjonjik, Hangjonjik1, HASCHILD  ");
                sb.AppendLine(" FROM " + TblNm.EDUCATION_BACKUP );
                // Single quotes in the user name are doubled so that the name stays inside the SQL
                // string literal.
                sb.AppendLine(" WHERE USERNAME='" + (this.comboBackupUser.Text ?? string.Empty).Replace("'", "''") + "' ");
                sb.AppendLine("       AND BACKUPNO=" + Convert.ToInt64(this.comboBackupNumber.Text).ToString());
                sb.AppendLine(" ORDER BY CONVERT(BIGINT,EDUCODE) ");
                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables.Count == 0)
                    return;

                this.DvEduDef.SuspendLayout();

                foreach (DataColumn col in ds.Tables[0].Columns)
                    this.DvEduDef.Columns.Add(col.ColumnName, col.ColumnName);

                this.DvEduDef.ColumnsLabelText(new string[] { "1단계명칭", "2단계명칭", "3단계명칭", "CODE", "DEPTH", "ECATEGORY", "Hangjonjik", "Hangjonjik1", "HASCHILD" });
                this.DvEduDef.ColumnsSize(new int[] { 150, 150, 150, 100, 100, 100 });   // [2022-03-15] 교육과정 정의 화면 1, 2단계명칭 크기 비정상으로 커보이는 현상. 고정길이 주입 방식 처리

                this.DvEduDef.Columns["DEPTH"].ReadOnly = true;
                this.DvEduDef.Columns["Hangjonjik"].Visible = false;
                this.DvEduDef.Columns["Hangjonjik1"].Visible = false;
                this.DvEduDef.Columns["DEPTH"].Visible = false;
                this.DvEduDef.Columns["HASCHILD"].Visible = false;
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    this.DvEduDef.Columns["ECATEGORY"].Visible = true;
                    this.DvEduDef.Columns["ECATEGORY"].HeaderText = "홈페이지" + Environment.NewLine + "카데고리";
                }
                else
                {
                    this.DvEduDef.Columns["ECATEGORY"].Visible = false;
                    this.DvEduDef.Columns["ECATEGORY"].HeaderText = "홈페이지" + Environment.NewLine + "카데고리";
                }

                if (ds.Tables[0].Rows.Count == 0)
                {
                    this.DvEduDef.ResumeLayout();
                    return;
                }

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr["DEPTH"].ToString().Equals("1"))
                    {
                        this.DvEduDef.Rows.Add(new object[] { dr["NAME"].ToString(), string.Empty, string.Empty,
                                                          dr["EDUCODE"].ToString(), dr["DEPTH"].ToString(), dr["ECATEGORY"].ToString(),dr["Hangjonjik"].ToString(),
                                                              dr["Hangjonjik1"].ToString(), dr["HASCHILD"].ToString() });
                    }
                    else if (dr["DEPTH"].ToString().Equals("2"))
                    {
                        this.DvEduDef.Rows.Add(new object[] { string.Empty, dr["NAME1"].ToString(), string.Empty,
                                                          dr["EDUCODE"].ToString(), dr["DEPTH"].ToString(), dr["ECATEGORY"].ToString(),dr["Hangjonjik"].ToString(),
                                                              dr["Hangjonjik1"].ToString(), dr["HASCHILD"].ToString() });
                    }
                    else if (dr["DEPTH"].ToString().Equals("3"))
                    {
                        this.DvEduDef.Rows.Add(new object[] { string.Empty, string.Empty, dr["NAME2"].ToString(),
                                                          dr["EDUCODE"].ToString(), dr["DEPTH"].ToString(), dr["ECATEGORY"].ToString(),dr["Hangjonjik"].ToString(),
                                                              dr["Hangjonjik1"].ToString(), dr["HASCHILD"].ToString() });
                    }
                }

                this.DvEduDef.ResumeLayout();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sets up everything the other handlers depend on. The owner is stored, the combos, grid
        /// and radio are filled, and then sorting is disabled. Sorting has to be disabled after
        /// FillEduInfo because that method recreates the columns. Any failure along the way is
        /// shown in a message.
        /// </summary>
        private void 교육정의_Load(object sender, EventArgs e)
        {
            try
            {
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    // Automatic code assignment is hidden in this environment.
                    this.btnAutoCode.Visible = false;
                }

                this._mdiForm = (MDIForm)this.Owner;

                FillComboBox();

                FillEduInfo();

                FillShowEduName();

                // 정렬 금지 되도록
                this.DvEduDef.SortDisable();

                // The designer made the grid read-only. From here it becomes editable and gets a
                // trailing new-row placeholder. Save and auto-code rely on that placeholder being
                // the last index and skip it.
                DvEduDef.EditMode = DataGridViewEditMode.EditOnEnter;
                DvEduDef.ReadOnly = false;
                DvEduDef.AllowUserToAddRows = true;
                DvEduDef.AllowUserToDeleteRows = true;
                DvEduDef.AllowUserToOrderColumns = false;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Inserts one blank row above the current row, so the new row takes the current index and
        /// pushes the rest down. Nothing happens when no cell is current.
        /// </summary>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvEduDef.CurrentRow == null)
                    return;

                this.DvEduDef.Rows.Insert(this.DvEduDef.CurrentRow.Index, 1);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Removes the current row from the grid only. The table changes when Save rewrites it in
        /// full.
        /// </summary>
        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvEduDef.CurrentRow == null)
                    return;
                this.DvEduDef.Rows.RemoveAt(this.DvEduDef.CurrentRow.Index);
                
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Saves in this order: validate the codes, back up the live table, then rewrite the whole
        /// table from the grid and relink codes on table e. A failure is written to history with
        /// the error text and then displayed.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A count of 1 means only the new-row placeholder is left, so there is nothing to
                // save.
                if (this.DvEduDef.Rows.Count == 1)
                {
                    InformationMessage("교육 과정 정의 데이터를 입력해 주세요.");
                    return;
                }

                // Every real row must have a code of at least 1. A null code cell throws inside
                // the inner try, and that is treated the same as a code below 1. Either case tells
                // the user to run automatic code assignment and stops before the backup is taken.
                foreach (DataGridViewRow dr in this.DvEduDef.Rows)
                {
                    if (dr.Index == this.DvEduDef.Rows.Count - 1)
                        continue;

                    try
                    {
                        decimal v1 = Convert.ToDecimal(Code.GetZero(dr.Cells["EDUCODE"].Value.ToString()));
                        if (Convert.ToDecimal(Code.GetZero(dr.Cells["EDUCODE"].Value.ToString())) < 1)
                        {
                            InformationMessage("코드 자동부여를 눌러 주시고 다시 저장을 눌러 주세요. ");
                            return;
                        }
                    }
                    catch (System.Exception)
                    {
                        InformationMessage("코드 자동부여를 눌러 주시고 다시 저장을 눌러 주세요. ");
                        return;
                    }
                }

                // The backup is written before the DELETE runs, so the table's state before this
                // save is kept. If the row check further down stops the save, that backup has
                // still been written.
                Backup(sender);

                ArrayList lists = new ArrayList();

                // The first queued statement deletes every row of the education table. The
                // statements only run together at ExecuteMultiple, so stopping before that point
                // leaves the table untouched.
                string sql = SQLStringBuilder.GetDeleteClause(TblNm.EDUCATION, null);

                lists.Add(sql);

                // name0, name1 and name2 carry over from row to row, so each saved record holds
                // its ancestors' names. For example, rows "A", then "B" in the second column, then
                // "C" in the third are stored as (A,"",""), (A,B,"") and (A,B,C). A new level-1
                // name clears the lower two, and a new level-2 name clears the third.
                string hasChild = string.Empty;
                string name0 = string.Empty;
                string name1 = string.Empty;
                string name2 = string.Empty;

                foreach (DataGridViewRow dr in this.DvEduDef.Rows)
                {
                    if (dr.Index == this.DvEduDef.Rows.Count - 1)
                        continue;

                    int v = 0;
                    hasChild = "0";

                    if (dr.Cells["NAME"].Value != null)
                        if (!dr.Cells["NAME"].Value.ToString().Trim().Equals(string.Empty))
                        {
                            v++;
                            dr.Cells["DEPTH"].Value = "1";
                            name0 = dr.Cells["NAME"].Value.ToString().Trim().ToString();
                            name1 = "";
                            name2 = "";
                            // A level-1 row is marked as having children when the next grid row
                            // has a non-empty second-level name. Because the placeholder row
                            // always follows, the next index always exists.
                            if (this.DvEduDef.Rows[dr.Index + 1].Cells["NAME1"].Value != null)
                                if (this.DvEduDef.Rows[dr.Index + 1].Cells["NAME1"].Value.ToString().Length != 0)
                                    hasChild = "1";
                        }
                    if (dr.Cells["NAME1"].Value != null)
                        if (!dr.Cells["NAME1"].Value.ToString().Trim().Equals(string.Empty))
                        {
                            v++;
                            dr.Cells["DEPTH"].Value = "2";
                            name1 = dr.Cells["NAME1"].Value.ToString();
                            name2 = "";
                            // A level-2 row has children when the next row has a third-level name.
                            // A level-3 row always gets "0".
                            if (this.DvEduDef.Rows[dr.Index + 1].Cells["NAME2"].Value != null)
                                if (this.DvEduDef.Rows[dr.Index + 1].Cells["NAME2"].Value.ToString().Length != 0)
                                    hasChild = "1";
                        }
                    if (dr.Cells["NAME2"].Value != null)
                        if (!dr.Cells["NAME2"].Value.ToString().Trim().Equals(string.Empty))
                        {
                            v++;
                            dr.Cells["DEPTH"].Value = "3";
                            name2 = dr.Cells["NAME2"].Value.ToString();
                            hasChild = "0";
                        }

                    // v counts the filled name columns. Any count other than 1 stops the save and
                    // names the 1-based row when at least one name cell is non-null, which
                    // includes a cell that is only blank. A row whose three name cells are all
                    // null gets no message here.
                    if (v != 1)
                    {
                        if (dr.Cells["NAME"].Value != null || dr.Cells["NAME1"].Value != null || dr.Cells["NAME2"].Value != null)
                        {
                            InformationMessage((dr.Index + 1).ToString() + "번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.");
                            return;
                        }
                    }

                    ArrayList fieldsAndVals = new ArrayList();

                    // DEPTH is the value just derived from the filled column, not the value the
                    // row was loaded with. The two Hangjonjik fields go through Code.GetZero and
                    // are then converted to integers.
                    fieldsAndVals.Add(new DictionaryEntry("EDUCODE", dr.Cells["EDUCODE"].Value.ToString()));
                    fieldsAndVals.Add(new DictionaryEntry("DEPTH", dr.Cells["DEPTH"].Value.ToString()));
                    fieldsAndVals.Add(new DictionaryEntry("NAME", name0));
                    fieldsAndVals.Add(new DictionaryEntry("NAME1", name1));
                    fieldsAndVals.Add(new DictionaryEntry("NAME2", name2));
                    fieldsAndVals.Add(new DictionaryEntry("ECATEGORY",  Code.GetFd(dr.Cells["ECATEGORY"].Value)));
                    fieldsAndVals.Add(new DictionaryEntry("Hangjonjik", Convert.ToInt32(Code.GetZero(dr.Cells["Hangjonjik"].Value))));
                    fieldsAndVals.Add(new DictionaryEntry("Hangjonjik1", Convert.ToInt32(Code.GetZero(dr.Cells["Hangjonjik1"].Value))));
                    fieldsAndVals.Add(new DictionaryEntry("HASCHILD", hasChild));
                    string insertSql = SQLStringBuilder.GetInsertClause(TblNm.EDUCATION, fieldsAndVals);

                    lists.Add(insertSql);
                }

                // Runs the delete and all inserts as one batch of statements and records this form
                // and "교육과정" in the log.
                int count = DataAccess.ExecuteMultiple(lists, this.Name, "교육과정", "-1", "없음");

                // 이름으로 연결
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    StringBuilder sb2 = new StringBuilder();
                    sb2.AppendLine(" update e set ");
                    sb2.AppendLine("   ECODE = Hed.educode ");
                    sb2.AppendLine("   from e inner join Hangjonjik_EDUCATION Hed on  ");
                    sb2.AppendLine("   isnull(e.edname,'') = isnull(Hed.name,'')  ");
                    sb2.AppendLine("   and isnull(e.edname1,'') = isnull(Hed.name1,'')  ");
                    sb2.AppendLine("   and isnull(e.edname2,'') = isnull(Hed.name2,'')  ");
                    sb2.AppendLine("   where isnull(e.ECODE, '')  = '' ");
                    count = DataAccess.Execute(sb2.ToString(), this.Name, ((DimodeFlatButton)sender).Text);
                }
                else
                {
                    //교육사항 초기화
                    StringBuilder sb1 = new StringBuilder();
                    // Otherwise every ECODE on table e is cleared first, and then set again from
                    // the freshly saved education table by matching all three names. Rows whose
                    // names no longer match stay empty.
                    sb1.AppendLine(" update e set ");
                    sb1.AppendLine(" ECODE = '' ");
                    count = DataAccess.Execute(sb1.ToString(), this.Name, ((DimodeFlatButton)sender).Text);
                    //교육사항 세팅
                    sb1 = new StringBuilder();
                    sb1.AppendLine(" update e set");
                    sb1.AppendLine(" ECODE = ed.educode");
                    sb1.AppendLine(" from e inner join EDUCATION ed on  ");
                    sb1.AppendLine(" isnull(e.edname,'') = isnull(ed.name,'') ");
                    sb1.AppendLine(" and isnull(e.edname1,'') = isnull(ed.name1,'') ");
                    sb1.AppendLine(" and isnull(e.edname2,'') = isnull(ed.name2,'') ");
                    count = DataAccess.Execute(sb1.ToString(), this.Name, ((DimodeFlatButton)sender).Text);
                }

                lbStatus.Text = "자료 처리가 완료 처리되었습니다.";

                FillComboBox();
            }
            catch (Exception ex)
            {
                string intReqDate = DimodeDate.GetServerYearMonthDay10();
                string strReqTime = DimodeDate.GetCurrentDateTimeType5();

                ArrayList valueArr = new ArrayList();
                valueArr.Add(new DictionaryEntry("-1", "없음"));

                IxveNix.Win.DataAccess.WriteHistory(ex.Message, this.Name, "교육과정", Login.USERID, Login.USERPID, Login.USERNAME, valueArr, intReqDate, strReqTime);

                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Asks the user to confirm, then writes codes into the grid only; Save stores them.
        /// Level-1 rows get multiples of 1000000, a level-2 row adds its own multiple of 1000 to
        /// its parent's value, and a level-3 row adds a multiple of 10. For example, A, B, C, D, E
        /// in that order as levels 1, 2, 3, 3, 1 get 1000000, 1001000, 1001010, 1001020 and
        /// 2000000.
        /// </summary>
        private void btnAutoCode_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = ConfirmMessage("정말 자동으로 코드 부여하시겠습니까?");
                if (dr != DialogResult.OK)
                    return;

                int lv0 = 1000000;
                int lv1 = 1000;
                int lv2 = 10;

                int cnt0 = 1;
                int cnt1 = 1;
                int cnt2 = 1;

                int sum1 = 0;
                int sum2 = 0;
                int sum3 = 0;

                foreach (DataGridViewRow row in this.DvEduDef.Rows)
                {
                    if (row.Index == this.DvEduDef.Rows.Count - 1)
                        continue;

                    int v2 = 0;
                    if (row.Cells["NAME"].Value != null)
                        if (!row.Cells["NAME"].Value.ToString().Equals(string.Empty))
                        {
                            v2++;
                            sum1 = cnt0 * lv0;
                            cnt0++;
                            row.Cells["EDUCODE"].Value = sum1;
                            // A new level-1 name restarts the child counters, so the first child
                            // under each parent is again +1000 or +10.
                            cnt1 = 1;
                            cnt2 = 1;
                        }
                    if (row.Cells["NAME1"].Value != null)
                        if (!row.Cells["NAME1"].Value.ToString().Equals(string.Empty))
                        {
                            v2++;
                            sum2 = cnt1 * lv1;
                            cnt1++;
                            row.Cells["EDUCODE"].Value = sum1 + sum2;
                            cnt2 = 1;
                        }
                    if (row.Cells["NAME2"].Value != null)
                        if (!row.Cells["NAME2"].Value.ToString().Equals(string.Empty))
                        {
                            v2++;
                            sum3 = cnt2 * lv2;
                            cnt2++;
                            row.Cells["EDUCODE"].Value = sum1 + sum2 + sum3;
                        }
                    // A row with no name cell set at all is skipped without a code. A row with two
                    // or more names, or with a blank but non-null cell, stops the process. Codes
                    // already written to earlier rows stay in place.
                    if (v2 != 1)
                    {
                        if (row.Cells["NAME"].Value == null && row.Cells["NAME1"].Value == null && row.Cells["NAME2"].Value == null)
                        {
                            continue;
                        }
                        else
                        {
                            InformationMessage((row.Index + 1).ToString() + "번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.");
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies every row of the live education table into the backup table, stamped with the
        /// logged-in user name and a backup number. The number is the count of entries
        /// FillEducationBackupNoList loads for that user into a temporary combo box. For example,
        /// if it lists 3 entries, this backup is stored with number 3.
        /// </summary>
        private void Backup(object sender)
        {
            try
            {
                DimodeComboBox comboBackupNo = new DimodeComboBox();
                DefineLists.FillEducationBackupNoList(ref comboBackupNo, Login.USERNAME);
                int cntCombobackupNo = comboBackupNo.Items.Count;

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" INSERT INTO ");
                sb.AppendLine(TblNm.EDUCATION_BACKUP);
                sb.AppendLine(" ( [NAME] ,[EDSDAY] ,[EDODAY] ,[EDEDAY] ");
                sb.AppendLine(" ,[CNAME] ,[EDTEACHER] ,[MEMO] ,[MNAME] ,[ORD] ");
                sb.AppendLine(" ,[ORD1] ,[TORD] ,[DEPTH] ,[NAME1] ,[USE] ");
                sb.AppendLine(" ,[UPDATEDATE] ,[DELETE_FLAG] ,[EDUCODE] ,[ED_ID] ,[EDNAME] ");
                sb.AppendLine(" ,[NAME2], USERNAME , BACKUPNO, ECATEGORY, Hangjonjik, Hangjonjik1, HASCHILD ) ");
                sb.AppendLine(" SELECT [NAME] ,[EDSDAY] ,[EDODAY] ,[EDEDAY] ");
                sb.AppendLine(" ,[CNAME] ,[EDTEACHER] ,[MEMO] ,[MNAME] ,[ORD] ");
                sb.AppendLine(" ,[ORD1] ,[TORD] ,[DEPTH] ,[NAME1] ,[USE] ");
                sb.AppendLine(" ,[UPDATEDATE] ,[DELETE_FLAG] ,[EDUCODE] ,[ED_ID] ,[EDNAME] ");
                // The user name is placed in the SQL literal with its quotes doubled.
                sb.AppendLine(" ,[NAME2], '"+ (Login.USERNAME ?? string.Empty).Replace("'", "''") +"'," + cntCombobackupNo.ToString() + ", ECATEGORY , Hangjonjik, Hangjonjik1, HASCHILD  ");
                sb.AppendLine(" FROM " + TblNm.EDUCATION);

                int count = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reloads the backup-number list for the chosen user, keyed by the selected item's value.
        /// </summary>
        private void comboBackupUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            //백업순번 리스트
            DefineLists.FillEducationBackupNoList(ref this.comboBackupNumber, this.comboBackupUser.SelectedItemValue);
        }

        /// <summary>
        /// Both a user and a number must be chosen before the restore runs. Sorting is disabled
        /// again afterwards because RestoreEduInfo recreates the columns.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.comboBackupUser.SelectedIndex == -1) {
                    InformationMessage("백업 복원을 할 유저를 선택해주세요.");
                    return;
                }
                if (this.comboBackupNumber.SelectedIndex == -1)
                {
                    InformationMessage("백업 번호를 선택해주세요.");
                    return;
                }

                RestoreEduInfo();

                // 정렬 금지 되도록
                this.DvEduDef.SortDisable();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so F10 reaches the form even while the grid has focus, and
        /// it behaves like the insert-row button.
        /// </summary>
        private void 교육과정설정_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F10)
                    this.btnAddRow_Click(sender, e); 
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Maps the radios to the same "1"/"2"/"3" codes that FillShowEduName reads back, and
        /// writes the value to every DEFNAME row. No WHERE clause is used.
        /// </summary>
        private void btnEduNameApply_Click(object sender, EventArgs e)
        {
            try
            {
                string showEduName = this.rdoEduName.Checked ? "1" : this.rdoEduName1.Checked ? "2" : "3";

                string sql = "UPDATE DEFNAME SET SHOWEDUNAME = '" + showEduName + "'";

                int count = DataAccess.Execute(sql.ToString(), this.Name + "ShowEduNameSetting", ((DimodeFlatButton)sender).Text);

                InformationMessage("자료 처리가 완료 되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Opens the course-detail form only if the user's group has permission for that menu key.
        /// The new form gets the stored MDI owner, and this form closes afterwards.
        /// </summary>
        private void btnSetup2_Click(object sender, EventArgs e)
        {
            try
            {
                bool b = false;
                b = ExtUtil.isPerm("SetEducationDetail", IxveNix.Win.Constants.Login.GROUPNO, StDf.CSMNUUSE);
                if (b)
                {
                    교육과정상세등록 f = new 교육과정상세등록();
                    f.Owner = this._mdiForm;

                    f.Show();

                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                    return;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Does the same for the completer-entry form, using its own permission key.
        /// </summary>
        private void btnSetup3_Click(object sender, EventArgs e)
        {
            try
            {
                bool b = false;
                b = ExtUtil.isPerm("InsertEducation", IxveNix.Win.Constants.Login.GROUPNO, StDf.CSMNUUSE);
                if (b)
                {
                    교육이수자입력 f = new 교육이수자입력();
                    f.Owner = this._mdiForm;

                    f.Show();

                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                    return;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends the grid to Excel as it is on screen, then writes two history entries under "엑셀":
        /// the first gives the row count, the second holds _lastQry.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvEduDef.Rows.Count == 0)
                    return;

                DimodeExcel excel = new DimodeExcel();

                //엑셀출력
                excel.ShowExcel(DvEduDef);

                string strLog = "[엑셀출력진입][건수:" + this.DvEduDef.Rows.Count.ToString() + "]";
                //히스토리
                excel.WriteHistory(strLog, this.Name, "엑셀", Login.USERID, Login.USERPID, Login.USERNAME, null);
                excel.WriteHistory(_lastQry, this.Name, "엑셀", Login.USERID, Login.USERPID, Login.USERNAME, null); 
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
