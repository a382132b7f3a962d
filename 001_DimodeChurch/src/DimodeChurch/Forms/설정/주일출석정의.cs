/*
 * Edits the three-level menu stored in TblNm.ATTSTATMENU as a grid in which each line fills
 * exactly one of three name columns, and that column gives the line's depth. Load fills the grid
 * from the table in U order and then makes it editable, which adds a blank new-row line at the
 * end. The save and auto-code loops rely on that line: they skip the last index and read the line
 * below each entry. Save calls Backup and then rebuilds the whole table from the grid lines,
 * working out each line's depth, its parent names and whether the next line is its child. Every
 * handler reports errors through DisplayError, and a failed save also writes a history entry.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.설정
{
    public partial class 주일출석정의 : DimodeBaseSDI
    {
        #region < 생성자 >
        public 주일출석정의()
        {
            InitializeComponent();
        }
        #endregion

        #region < Private Method >
        private void FillComboBox()
        {
            try
            {
            }
            finally { }
        }
        /// <summary>
        /// Rebuilds the grid's columns and rows from the table. Grid columns are named after the
        /// query columns, so SECTION1, SECTION2, SECTION3 and DEPTH are the names the save reads,
        /// and the label, size and hidden calls take the columns in query order.
        /// </summary>
        private void FillEduInfo()
        {
            try
            {
                // Columns are cleared as well as rows because each fill re-creates them from the
                // query result.
                DvEduDef.Columns.Clear();
                DvEduDef.Rows.Clear();

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT SECTION1, SECTION2, SECTION3 , DEPTH  ");
                sb.AppendLine(" FROM " + TblNm.ATTSTATMENU);
                sb.AppendLine(" ORDER BY U ");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // With no result table the grid is left with no columns at all, and this return
                // comes before SuspendLayout, so no ResumeLayout is owed.
                if (ds.Tables.Count == 0) return;

                DvEduDef.SuspendLayout();

                foreach (DataColumn dc in ds.Tables[0].Columns)
                    DvEduDef.Columns.Add(dc.ColumnName, dc.ColumnName);

                DvEduDef.ColumnsLabelText("1단계명칭", "2단계명칭", "3단계명칭", "DEPTH");
                DvEduDef.ColumnsSize(150, 150, 150, 100);
                DvEduDef.Columns["DEPTH"].ReadOnly = true;
                DvEduDef.ColumnsInvisible("DEPTH");

                // With no stored rows the grid keeps its columns and shows no lines.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    DvEduDef.ResumeLayout();
                    return;
                }

                // Each stored row shows only the name for its own depth, placed in that depth's
                // column; for example DEPTH 2 puts SECTION2 in the second column and leaves the
                // others blank. DEPTH is compared as a string, and any value other than 1, 2 or 3
                // adds no line.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr["DEPTH"].ToString().Equals("1"))
                    {
                        DvEduDef.Rows.Add(dr["SECTION1"].ToString(), string.Empty, string.Empty, dr["DEPTH"].ToString());
                        continue;
                    }
                    if (dr["DEPTH"].ToString().Equals("2"))
                    {
                        DvEduDef.Rows.Add(string.Empty, dr["SECTION2"].ToString(), string.Empty, dr["DEPTH"].ToString());
                        continue;
                    }
                    if (dr["DEPTH"].ToString().Equals("3"))
                    {
                        DvEduDef.Rows.Add(string.Empty, string.Empty, dr["SECTION3"].ToString(), dr["DEPTH"].ToString());
                        continue;
                    }
                }

                DvEduDef.ResumeLayout();
            }
            finally { }

        }
        #endregion

        #region < Event Method >
        private void 교육정의_Load(object sender, EventArgs e)
        {
            try
            {
                // When _blExit is set after CheckInstallPassword, the form closes before any data
                // is read.
                CheckInstallPassword();
                if (_blExit)
                {
                    Close();
                    return;
                }

                FillComboBox();
                FillEduInfo();

                //DataGridView 기본값 설정하기
                DvEduDef.SortDisable();
                // Editing is switched on only after the fill, so the new-row line added by
                // AllowUserToAddRows always sits last, below the loaded lines.
                DvEduDef.EditMode = DataGridViewEditMode.EditOnEnter;
                DvEduDef.ReadOnly = false;
                DvEduDef.AllowUserToAddRows = true;
                DvEduDef.AllowUserToDeleteRows = true;
                DvEduDef.AllowUserToOrderColumns = false;

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvEduDef.CurrentRow == null) return;

                // Inserts one blank line at the current line's index, so the new line appears
                // above it and the current line moves down.
                DvEduDef.Rows.Insert(DvEduDef.CurrentRow.Index, 1);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }
        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvEduDef.CurrentRow == null) return;

                // On the trailing new-row line the grid refuses the removal with an exception,
                // which the catch shows through DisplayError.
                DvEduDef.Rows.RemoveAt(DvEduDef.CurrentRow.Index);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }
        /// <summary>
        /// Saves the grid by backing up, deleting every stored row, then inserting one row per grid
        /// line. The backup runs before any line is checked; the delete and the inserts run
        /// together in one transaction only after every line has passed.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A count of one means only the trailing new-row line is present, so there is
                // nothing to save.
                if (DvEduDef.Rows.Count == 1)
                {
                    InformationMessage("주일출석 정의 데이터를 입력해 주세요.");
                    return;
                }

                // Backup casts sender to DimodeFlatButton to use its text, so it must receive the
                // save button as sender.
                Backup(sender);

                ArrayList alSQLParameters = new ArrayList();

                string sql = SQLStringBuilder.GetDeleteClause(TblNm.ATTSTATMENU, null);

                alSQLParameters.Add(sql);

                #region < 새로운 데이터 입력 >
                // section1 and section2 carry over from line to line, so a level-2 or level-3 line
                // is stored with the names of the nearest level-1 and level-2 lines above it.
                // section2 is cleared at each new level-1 line.
                string section1 = string.Empty;
                string section2 = string.Empty;
                string section3 = string.Empty;
                string depth = string.Empty;
                string hasChild = string.Empty;


                foreach (DataGridViewRow dr in DvEduDef.Rows)
                {
                    // Skips the new-row line. Because it is last, every other line has a line
                    // below it for the child checks.
                    if (dr.Index == DvEduDef.Rows.Count - 1) continue;

                    int checkCount = 0;
                    hasChild = "0";

                    // Example: line A in the first column, then B and C in the second column. A
                    // gets DEPTH 1 and HASCHILD 1, since the line below has SECTION2. B and C each
                    // get DEPTH 2, SECTION1 A and HASCHILD 0, since no line below them holds
                    // SECTION3.
                    if (dr.Cells["SECTION1"].Value != null && !dr.Cells["SECTION1"].Value.ToString().Equals(string.Empty))
                    {
                        checkCount++;
                        dr.Cells["DEPTH"].Value = "1";
                        section1 = dr.Cells["SECTION1"].Value.ToString();
                        section2 = "";
                        //한칸 아래줄이 있을때 
                        if (DvEduDef.Rows[dr.Index + 1].Cells["SECTION2"].Value != null)
                        {
                            if (DvEduDef.Rows[dr.Index + 1].Cells["SECTION2"].Value.ToString().Length != 0)
                            {
                                hasChild = "1";    
                            }
                        }
                    }
                    // A level-2 line counts as having a child only when the line directly below
                    // holds a SECTION3 value.
                    if (dr.Cells["SECTION2"].Value != null && !dr.Cells["SECTION2"].Value.ToString().Equals(string.Empty))
                    {
                        checkCount++;
                        dr.Cells["DEPTH"].Value = "2";
                        section2 = dr.Cells["SECTION2"].Value.ToString();
                        //한칸 아래줄이 있을때 
                        if (DvEduDef.Rows[dr.Index + 1].Cells["SECTION3"].Value != null)
                        {
                            if (DvEduDef.Rows[dr.Index + 1].Cells["SECTION3"].Value.ToString().Length != 0)
                            {
                                hasChild = "1";
                            }
                        }
                    }
                    if (dr.Cells["SECTION3"].Value != null && !dr.Cells["SECTION3"].Value.ToString().Equals(string.Empty))
                    {
                        checkCount++;
                        dr.Cells["DEPTH"].Value = "3";
                        section3 = dr.Cells["SECTION3"].Value.ToString();
                        // Level-3 lines never have children, so HASCHILD is reset to 0 even if an
                        // earlier check on this line set it.
                        hasChild = "0";
                    }

                    // Lines whose three cells are all null are skipped without a message. A cell
                    // edited back to empty is not null, so such a line stops the save, and
                    // nothing stored is changed.
                    if (checkCount != 1)
                    {
                        if (dr.Cells["SECTION1"].Value != null || dr.Cells["SECTION2"].Value != null || dr.Cells["SECTION3"].Value != null)
                        {
                            InformationMessage((dr.Index + 1).ToString() + "번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.");
                            return;
                        }
                        else
                        {
                            continue;
                        }
                    }

                    ArrayList sqlParam = new ArrayList();

                    sqlParam.Add(new DictionaryEntry("HASCHILD", hasChild));
                    sqlParam.Add(new DictionaryEntry("DEPTH", dr.Cells["DEPTH"].Value));
                    sqlParam.Add(new DictionaryEntry("SECTION1", section1));
                    sqlParam.Add(new DictionaryEntry("SECTION2", section2));
                    sqlParam.Add(new DictionaryEntry("SECTION3", section3));
                    // SECTION repeats the line's own name, read from the column its DEPTH points
                    // at; for example, DEPTH 3 reads SECTION3.
                    sqlParam.Add(new DictionaryEntry("SECTION", dr.Cells["SECTION" + dr.Cells["DEPTH"].Value.ToString()].Value.ToString()));
                    sql = SQLStringBuilder.GetInsertClause(TblNm.ATTSTATMENU, sqlParam);

                    alSQLParameters.Add(sql);

                }
                #endregion
                // The delete comes first in alSQLParameters and is followed by the inserts in grid
                // order, so the table is rewritten in the order the lines appear.
                int intReturn = DataAccess.ExecuteMultiple(alSQLParameters, Name, "주일출석정의", "-1", "없음");
                lbStatus.Text = "자료 처리가 완료 처리되었습니다.";
            }
            catch (Exception ex)
            {
                //시간정보 가져오기
                string d1, d2;
                // On failure, the server date and the current time stamp a history entry that
                // holds the error text, the form name and the logged-in user's id, pid and name,
                // before the error is shown.
                d1 = DimodeDate.GetServerYearMonthDay10();
                d2 = DimodeDate.GetCurrentDateTimeType5();


                //에러 텍스트 
                string errorText;
                errorText = ex.Message;

                ArrayList sqlParam = new ArrayList();
                sqlParam.Add(new DictionaryEntry("-1", "없음"));
                DataAccess.WriteHistory(errorText, Name, "주일출석정의", Constants.Login.USERID,Constants.Login.USERPID,Constants.Login.USERNAME, sqlParam, d1, d2);


                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }
        /// <summary>
        /// Writes a numeric code into each line's EDUCODE cell from its position in the three-level
        /// tree. It works only on the grid and makes no database call, and its button is created
        /// hidden.
        /// </summary>
        private void btnAutoCode_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = ConfirmMessage("정말 자동으로 코드 부여하시겠습니까?");

                if (result != DialogResult.OK)
                    return;

                int COD1 = 1000000;
                int COD2 = 10000;
                int COD3 = 100;

                // Example: the first level-1 line gets 1 × 1000000 = 1000000, its first level-2
                // line gets 1000000 + 1 × 10000 = 1010000, and that line's second level-3 line
                // gets 1010000 + 2 × 100 = 1010200. A new level-1 line resets both lower counters,
                // and a new level-2 line resets the level-3 counter.
                int level1 = 1, level2 = 1, level3 = 1;
                int code1 = 0, code2 = 0, code3 = 0;

                foreach (DataGridViewRow dr in DvEduDef.Rows)
                {
                    if (dr.Index == DvEduDef.Rows.Count - 1) continue;
                    int checkCount = 0;

                    if (dr.Cells["NAME"].Value != null)
                    {
                        if (!dr.Cells["NAME"].Value.ToString().Equals(string.Empty))
                        {
                            checkCount++;
                            code1 = level1 * COD1;
                            level1++;
                            dr.Cells["EDUCODE"].Value = code1;
                            level2 = 1;
                            level3 = 1;
                        }
                    }

                    if (dr.Cells["NAME1"].Value != null)
                    {
                        if (!dr.Cells["NAME1"].Value.ToString().Equals(string.Empty))
                        {
                            checkCount++;
                            code2 = level2 * COD2;
                            level2++;
                            dr.Cells["EDUCODE"].Value = code1 + code2;
                            level3 = 1;
                        }
                    }
                    if (dr.Cells["NAME2"].Value != null)
                    {
                        if (!dr.Cells["NAME2"].Value.ToString().Equals(string.Empty))
                        {
                            checkCount++;
                            code3 = level3 * COD3;
                            level3++;
                            dr.Cells["EDUCODE"].Value = code1 + code2 + code3;
                        }
                    }

                    // This check runs after the codes are written, so lines above a rejected line
                    // keep their new codes.
                    if (checkCount != 1)
                    {
                        if (dr.Cells["NAME"].Value != null || dr.Cells["NAME1"].Value != null || dr.Cells["NAME2"].Value != null)
                        {
                            InformationMessage((dr.Index + 1).ToString() + "번째 줄에서 항목을 하나도 입력하지 않거나 두개 이상 입력하셨습니다.");
                            return;
                        }
                        else
                        {
                            continue;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }
        /// <summary>
        /// Copies the whole ATTSTATMENU table, which the save then replaces, into
        /// ATTSTATMENU_BACKUP, tagged with the user name. The count of that user's earlier
        /// backups is used as the new backup number, so the first backup is numbered 0.
        /// </summary>
        private void Backup(object sender)
        {
            try
            {
                //이전 백업 개수
                int intCol = Convert.ToInt32(DataAccess.ExecuteScalar("SELECT COUNT(DISTINCT BACKUPNO) FROM " + TblNm.ATTSTATMENU + "_BACKUP WHERE USERNAME = @USERNAME",
                    new SqlParameter[] { new SqlParameter("@USERNAME", Constants.Login.USERNAME ?? string.Empty) }, CommandType.Text, string.Empty));

                //현재 데이터 백업 테이블로 이관하기

                StringBuilder sb = new StringBuilder();

                // The user name is embedded as a literal with each apostrophe doubled. intCol
                // becomes the BACKUPNO of every copied row, so all rows from one save share one
                // number.
                sb.AppendLine(" INSERT INTO ");
                sb.AppendLine(TblNm.ATTSTATMENU + "_BACKUP");
                sb.AppendLine(" ( [U] ,[SECTION] ,[SECTION1] ,[SECTION2] ,[SECTION3] ,[SECTION4] ,[SECTION5] ,[DEPTH] ,[HASCHILD], USERNAME , BACKUPNO ) ");
                sb.AppendLine(" SELECT [U] ,[SECTION] ,[SECTION1] ,[SECTION2] ,[SECTION3] ,[SECTION4] ,[SECTION5] ,[DEPTH] ,[HASCHILD] ");
                sb.AppendLine(" , '" + (Constants.Login.USERNAME ?? string.Empty).Replace("'", "''") + "'," + intCol.ToString());

                sb.AppendLine(" FROM " + TblNm.ATTSTATMENU);

                // The button's text is passed to Execute along with the form name.
                int intReturn = DataAccess.Execute(sb.ToString(), Name, ((DimodeFlatButton)sender).Text);

            }
            finally { }
        }
        #endregion
        #region < KeyDown 이벤트 >
        private void 교육과정설정_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set on the form, so F10 reaches this handler even while the grid
                // has focus and acts like the insert button.
                if (e.KeyCode == Keys.F10) btnAddRow_Click(sender, e);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion


    }
}
