/*
 * Edits one person's church-school activity history, one database row per year and group.
 * ShowDialog(cells) stores the person's cells, and Load then reads all of that ID's rows into
 * DvSchool, newest year first. Clicking a row copies its values into the edit panel and builds a
 * three-month attendance strip in grdATT from that row's weekly W01..W53 columns, using the year's
 * date table kept in grdATT.Tag. Four chained group combos, filled per year, set txtCode and look
 * up the group's teacher. Register, modify and delete write the table, reload the grid, set Dirty
 * and then copy the top grid row into the person table; on close, Dirty triggers a refresh of the
 * main search forms.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    /// <summary>
    /// 교회학교
    /// 생성일자 : 2012년 10월 06일
    /// </summary>
    public partial class 주일학교 : DimodeBaseSDI
    {
        /// <summary>
        /// Main window the form reads its year, current person cells and docking forms from.
        /// FillComboBox, FillTitle, every save path and the close handler dereference it, so the
        /// caller must assign it before the form loads.
        /// </summary>
        public MDIForm _mdiForm = null;
        /// <summary>
        /// 학교활동을 담을 데이터셋
        /// </summary>
        DataSet DsSchool = null;

        /// <summary>
        /// 변경사항 체크
        /// </summary>
        private bool Dirty = false;
        /// <summary>
        /// 부모컨트롤에서 건네받은 값
        /// </summary>
        private DataGridViewCellCollection CurrentCells = null;

        /// <summary>
        /// 담당교사 이름
        /// </summary>
        private string _strTeacher = string.Empty;
        /// <summary>
        /// 담당교사 연락처
        /// </summary>
        private string _strHandphone = string.Empty;

        /// <summary>
        /// Builds the controls and then relabels the four group-level headers from the StDf names,
        /// so the panel labels match the grid headers set later in FillSchoolInfo.
        /// </summary>
        public 주일학교()
        {
            InitializeComponent();

            // Runs before Load; SetPermcode reads _permcode during Load to decide which buttons to
            // show.
            GetPermCode();

            //***** 단계 명칭 불러오기 시작 *****

            dimodeLabel2.Text = StDf.TRANGESCHOOLNAME;
            dimodeLabel3.Text = StDf.TRANGESCHOOL1NAME;
            dimodeLabel4.Text = StDf.TRANGESCHOOL2NAME;
            dimodeLabel5.Text = StDf.TRANGESCHOOL3NAME;

            //***** 단계 명칭 불러오기 종료 *****       
        }

        /// <summary>
        /// Fills the year list and selects the main window's year, then fills the school-year,
        /// service and service-grade lists. There is no catch here, so a failure, such as
        /// non-numeric year text in Convert.ToInt32, propagates to the caller's catch.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                DefineLists.FillYears(ref cboYear);
                // The year is matched as an Int32 item. Changing the selection fires
                // cboYear_SelectedIndexChanged, which loads the level-1 groups and stores the
                // year's date table in grdATT.Tag. FillATT needs that table.
                cboYear.SelectedItem = Convert.ToInt32(_mdiForm.cboYear.Text);

                DefineLists.FillSchoolYearList(ref comboSchoolYear);
                DefineLists.FillSchoolServiceD(ref comboService);
                DefineLists.FillSchoolServiceGradeD(ref comboServiceGrade);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The steps run in this order. FillSchoolInfo binds the grid, FillComboBox picks the year,
        /// which loads the groups and the date table, FillTitle sets the caption, and SetPermcode
        /// runs last and hides buttons. An exception in any step is shown through DisplayError and
        /// the form stays open.
        /// </summary>
        private void 주일학교_Load(object sender, EventArgs e)
        {
            try
            {
                if (CurrentCells == null)
                    Close();

                // Name is also the caller label passed to DisplayError and DataAccess.Execute
                // throughout the form, so it carries the school title plus the edit suffix.
                Name = StDf.TSCHOOLNAME + "수정";
                // Heads the church-school position combo in the second panel.
                lblSrvname.Text = StDf.TSCHOOLNAME + "직책"; 

                FillSchoolInfo();
                FillComboBox();
                FillTitle();
                SetPermcode();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 타이틀 채우기
        /// </summary>
        private void FillTitle()
        {
            // The caption uses the name from the main window's current cells, not from
            // CurrentCells; btnContinue makes the two the same before calling this.
            try
            {
                Text = StDf.TSCHOOLNAME + "수정 (" + _mdiForm.CurrentCellsNew["NAME"].Value.ToString() + ")";

                // Blanks the headers of attendance columns left by an earlier FillATT, for example
                // after btnContinue switches to the next person. On first load the grid has no
                // columns and the loop does nothing.
                foreach (DataGridViewColumn item in grdATT.Columns)
                {
                    item.HeaderText = string.Empty;
                }
                
                
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// A null cell collection returns Cancel without showing the form. Otherwise the cells are
        /// stored so Load, FillSchoolInfo and the save handlers can read ID and NAME, and the form
        /// is then shown modally. An error while storing is displayed, and the dialog is still
        /// shown.
        /// </summary>
        public DialogResult ShowDialog(DataGridViewCellCollection Cells)
        {
            try
            {
                if (Cells == null)
                    return DialogResult.Cancel;

                CurrentCells = Cells;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }

            return ShowDialog();
        }

        /// <summary>
        /// The combo levels cascade. Picking level 1 stores its key in txtCode, clears levels 2 to
        /// 4, refills level 2 for this year and level-1 name, and looks up the teacher for the new
        /// code. Clearing the lower combos to -1 raises their handlers, but each returns at its own
        /// -1 guard.
        /// </summary>
        private void comboGName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboGname.SelectedIndex == -1)
                    return;

                // txtCode always holds the key of the deepest level picked so far. Each level's
                // handler overwrites it, and GetTeacherInfo and the save handlers read it.
                txtCode.Text = cboGname.SelectedItemKey;

                cboGname1.SelectedIndex = -1;
                cboGname2.SelectedIndex = -1;
                cboGname3.SelectedIndex = -1;

                // Parent names not chosen yet are passed as empty strings. The last argument is
                // the depth of the list being filled, here 2, and the StDf FROME/TO pair bounds
                // the codes offered.
                DefineLists.FillGroup1Type2(ref cboGname1, cboYear.Text, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO, cboGname.Text, "", "", "", 2);

                //// 담당교사 불러오기 시작 

                GetTeacherInfo();
                // Copies whatever GetTeacherInfo left in the two fields. If the lookup failed, its
                // catch has already shown the error and the previous teacher values remain.
                txtTeacher.Text = _strTeacher;
                txtTeacherHandphone.Text = _strHandphone;

                //// 담당교사 불러오기 종료
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// This is the same cascade one level down. Level 2 sets the code, clears levels 3 and 4,
        /// refills level 3 using the level-1 and level-2 names, and reloads the teacher.
        /// </summary>
        private void comboGName1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboGname1.SelectedIndex == -1)
                    return;

                txtCode.Text = cboGname1.SelectedItemKey;
                cboGname2.SelectedIndex = -1;
                cboGname3.SelectedIndex = -1;

                DefineLists.FillGroup1Type2(ref cboGname2, cboYear.Text, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO, cboGname.Text, cboGname1.Text, "", "", 3);

                //// 담당교사 불러오기 시작 

                GetTeacherInfo();
                txtTeacher.Text = _strTeacher;
                txtTeacherHandphone.Text = _strHandphone;

                //// 담당교사 불러오기 종료
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Level 3 sets the code, clears level 4, refills it with depth 4 using the three parent
        /// names, and reloads the teacher.
        /// </summary>
        private void comboGName2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboGname2.SelectedIndex == -1)
                    return;

                txtCode.Text = cboGname2.SelectedItemKey;
                cboGname3.SelectedIndex = -1;

                DefineLists.FillGroup1Type2(ref cboGname3, cboYear.Text, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO, cboGname.Text, cboGname1.Text, cboGname2.Text, "", 4);

                //// 담당교사 불러오기 시작 

                GetTeacherInfo();
                txtTeacher.Text = _strTeacher;
                txtTeacherHandphone.Text = _strHandphone;

                //// 담당교사 불러오기 종료
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Level 4 is the deepest level. It only updates txtCode; there is no list below it and no
        /// teacher lookup, so the teacher fields keep what the level-3 lookup found.
        /// </summary>
        private void comboGName3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboGname3.SelectedIndex == -1)
                    return;

                txtCode.Text = cboGname3.SelectedItemKey;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 연도별로 부서가 다를수 있기 때문에 연도 바뀔떄마다 부서 조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The group tree can differ per year, so a year change refills level 1 with all parent
            // names blank and reloads the date table. FillPanelInfo sets cboYear.Text before the
            // group names, so a row from another year gets its own year's lists before its names
            // are applied.
            if (cboYear.SelectedIndex == -1)
                return;

            DefineLists.FillGroup1Type2(ref cboGname, cboYear.Text, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO, "", "", "", "", 1);

            // Replaces grdATT.Tag with the chosen year's date table, which FillATT filters by
            // month.
            GetTblDate();
        }

        private void GetTblDate()
        {
            try
            {
                // Loads every tbldatenew row for the year and parks the table in grdATT.Tag. Any
                // failure, including non-numeric year text, is swallowed, and the Tag keeps the
                // previously stored table, or null if none was stored.
                DataTable dt = DataAccess.GetDataSet("select * from tbldatenew where year = " + Convert.ToInt32(cboYear.Text)).Tables[0];

                grdATT.Tag = dt;
            }
            catch
            {
            }
        }

        private void FillSchoolInfo()
        {
            try
            {
                #region 학교활동조회
                // The first 14 names here line up with the 14 labels and 14 widths set below.
                // Every later column is hidden but stays in each row so FillPanelInfo and FillATT
                // can read it. Reordering this list shifts the labels.
                ArrayList lstColumns = new ArrayList();
                lstColumns.Add("AUTH_FLAG");
                lstColumns.Add("YEAR");
                lstColumns.Add("GNAME");
                lstColumns.Add("GNAME1");
                lstColumns.Add("GNAME2");
                lstColumns.Add("GNAME3");
                lstColumns.Add("SchoolYear");
                lstColumns.Add("SchoolName");
                lstColumns.Add("SchoolPart");
                lstColumns.Add("Teacher");
                lstColumns.Add("TEACHERHANDPHONE");
                lstColumns.Add("ETC3");	// ■□ 20111212 추가 관찰기록
                lstColumns.Add("ETC4");	// ■□ 20111212 추가 상벌사항
                lstColumns.Add("ETC5");	// ■□ 20150321 추가 기타사항
                // U is the row key. Modify and delete use it as their only WHERE value, and
                // register uses RowIndexOfMax("U") to find the row it just added.
                lstColumns.Add("U");
                lstColumns.Add("Service");
                lstColumns.Add("ServiceGrade");
                lstColumns.Add("SchoolGrade");
                lstColumns.Add("Att");
                lstColumns.Add("Jundo");
                lstColumns.Add("Pyochang");
                lstColumns.Add("Health");
                lstColumns.Add("Hobby");
                lstColumns.Add("Specialty");
                lstColumns.Add("Character");
                lstColumns.Add("Vision");
                lstColumns.Add("Friend");
                lstColumns.Add("Friend1");
                lstColumns.Add("Friend2");
                lstColumns.Add("TeacherOpinion");
                lstColumns.Add("PastorOpinion");
                lstColumns.Add("CODE");
                // Adds the weekly columns W01 to W53 with a two-digit pad, so i=7 gives "W07" and
                // i=12 gives "W12". FillATT looks these up by the WETC values of the date table,
                // so the names must match those values.
                for(int i = 1 ; i <= 53 ; i++)
                {
                    lstColumns.Add("W" + (i.ToString().Length == 1 ? "0" + i.ToString() : i.ToString()));
                }

                ArrayList lstOrderBys = new ArrayList();
                // Sorts by newest year first and, within a year, the highest U first.
                // MakeAdjustPTableQuery copies row 0 into the person table, so this order decides
                // which record becomes the person's current group.
                lstOrderBys.Add(new System.Collections.DictionaryEntry("YEAR", "DESC"));
                lstOrderBys.Add(new System.Collections.DictionaryEntry("U", "DESC"));

                ArrayList lstWheres = new ArrayList();
                // Filters on the ID of the cells given to ShowDialog or copied by btnContinue, so
                // CurrentCells must be set before this runs.
                lstWheres.Add(new System.Collections.DictionaryEntry("ID", CurrentCells["ID"].Value.ToString()));

                string strSql = SQLStringBuilder.GetSelectClause(lstColumns, TblNm.STCA, lstWheres, lstOrderBys);
                DsSchool = DataAccess.GetDataSet(strSql);

                // Rewrites AUTH_FLAG in the DataTable itself for display. "1" becomes "O", and any
                // other value, including null, becomes blank. FillPanelInfo tests for "O" to set
                // the checkbox.
                foreach (System.Data.DataRow dr in DsSchool.Tables[0].Rows)
                {
                    string strAuth_Flag = dr["AUTH_FLAG"].ToString();
                    if (strAuth_Flag == "1") 
                        dr["AUTH_FLAG"] = "O";
                    else
                        dr["AUTH_FLAG"] = "";
                }

                DvSchool.DataSource = DsSchool.Tables[0];
                DvSchool.ColumnsLabelText(new string[] { "활동", "해당년도", 
                                                            StDf.TRANGESCHOOLNAME, 
                                                            StDf.TRANGESCHOOL1NAME, 
                                                            StDf.TRANGESCHOOL2NAME, 
                                                            StDf.TRANGESCHOOL3NAME, 
                                                            "학년", "학교", "학반", "담임교사", 
                                                            "교사연락처", 
                                                            "관찰기록", 
                                                            "상벌사항", 
                                                            "기타사항" });
                DvSchool.ColumnsSize(new int[] { 30, 100, 100, 100, 100, 100, 80, 100, 80, 80, 90, 140, 140, 140 });

                // These detail fields belong to the second panel. Hiding them keeps them in the
                // row cells for FillPanelInfo.
                DvSchool.Columns["U"].Visible = false;
                DvSchool.Columns["Service"].Visible = false;
                DvSchool.Columns["ServiceGrade"].Visible = false;
                DvSchool.Columns["SchoolGrade"].Visible = false;
                DvSchool.Columns["Att"].Visible = false;
                DvSchool.Columns["Jundo"].Visible = false;
                DvSchool.Columns["Pyochang"].Visible = false;
                DvSchool.Columns["Health"].Visible = false;
                DvSchool.Columns["Hobby"].Visible = false;
                DvSchool.Columns["Specialty"].Visible = false;
                DvSchool.Columns["Character"].Visible = false;
                DvSchool.Columns["Vision"].Visible = false;
                DvSchool.Columns["Friend"].Visible = false;
                DvSchool.Columns["Friend1"].Visible = false;
                DvSchool.Columns["Friend2"].Visible = false;
                DvSchool.Columns["TeacherOpinion"].Visible = false;
                DvSchool.Columns["PastorOpinion"].Visible = false;
                DvSchool.Columns["CODE"].Visible = false;

                for (int i = 1; i <= 53; i++)
                    DvSchool.Columns["W" + (i.ToString().Length == 1 ? "0" + i.ToString() : i.ToString())].Visible = false;

                // Clearing the current cell leaves no row chosen after each reload, so the panel
                // is only refilled when the user clicks a row.
                DvSchool.SortDisable();
                DvSchool.CurrentCell = null;
                DvSchool.Columns["AUTH_FLAG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Frozen keeps the activity marker column visible while the wide grid scrolls
                // sideways.
                DvSchool.Columns["AUTH_FLAG"].Frozen = true;
                DvSchool.Columns["AUTH_FLAG"].DefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;
                #endregion
            }
            finally
            {                
            }
        }

        private void FillPanelInfo()
        {
            try
            {
                // Clears every list selection first, so the selected row's values are applied to a
                // blank panel. Each -1 raises the combo handlers, which return at their guards.
                cboGname.SelectedIndex = -1;
                cboGname1.SelectedIndex = -1;
                cboGname2.SelectedIndex = -1;
                cboGname3.SelectedIndex = -1;
                comboService.SelectedIndex = -1;
                comboServiceGrade.SelectedIndex = -1;
                comboSchoolYear.SelectedIndex = -1;
                comboHealth.SelectedIndex = -1;

                // "O" is the display value FillSchoolInfo wrote for an active row.
                chkAuth_Flag.Checked = DvSchool.CurrentRow.Cells["AUTH_FLAG"].Value.ToString() == "O" ? true : false;

                // The year must come before the group names. Changing it reloads cboGname for that
                // year, and each group name set below then raises its handler, which fills the
                // next level's list before the next name is assigned.
                cboYear.Text = DvSchool.CurrentRow.Cells["YEAR"].Value.ToString();
                cboGname.Text = DvSchool.CurrentRow.Cells["GNAME"].Value.ToString();
                cboGname1.Text = DvSchool.CurrentRow.Cells["GNAME1"].Value.ToString();
                cboGname2.Text = DvSchool.CurrentRow.Cells["GNAME2"].Value.ToString();
                cboGname3.Text = DvSchool.CurrentRow.Cells["GNAME3"].Value.ToString();
                comboService.SelectedItem = DvSchool.CurrentRow.Cells["Service"].Value.ToString();
                comboServiceGrade.SelectedItem = DvSchool.CurrentRow.Cells["ServiceGrade"].Value.ToString();
                comboSchoolYear.SelectedItem = DvSchool.CurrentRow.Cells["SchoolYear"].Value.ToString();
                txtSchoolName.Text = DvSchool.CurrentRow.Cells["SchoolName"].Value.ToString();
                txtSchoolPart.Text = DvSchool.CurrentRow.Cells["SchoolPart"].Value.ToString();
                txtSchoolGrade.Text = DvSchool.CurrentRow.Cells["SchoolGrade"].Value.ToString();
                // The teacher fields are set after the group combos because those handlers
                // overwrite them with the lookup result. This way the row's stored teacher and
                // phone win.
                txtTeacher.Text = DvSchool.CurrentRow.Cells["Teacher"].Value.ToString();
                txtTeacherHandphone.Text = DvSchool.CurrentRow.Cells["TEACHERHANDPHONE"].Value.ToString();
                txtAtt.Text = DvSchool.CurrentRow.Cells["Att"].Value.ToString();
                txtJundo.Text = DvSchool.CurrentRow.Cells["Jundo"].Value.ToString();
                txtPhoChang.Text = DvSchool.CurrentRow.Cells["Pyochang"].Value.ToString();
                comboHealth.SelectedItem = DvSchool.CurrentRow.Cells["Health"].Value.ToString();
                txtHobby.Text = DvSchool.CurrentRow.Cells["Hobby"].Value.ToString();
                txtSpecialty.Text = DvSchool.CurrentRow.Cells["Specialty"].Value.ToString();
                txtCharacter.Text = DvSchool.CurrentRow.Cells["Character"].Value.ToString();
                txtVision.Text = DvSchool.CurrentRow.Cells["Vision"].Value.ToString();
                txtFriend.Text = DvSchool.CurrentRow.Cells["Friend"].Value.ToString();
                txtFriend1.Text = DvSchool.CurrentRow.Cells["Friend1"].Value.ToString();
                txtFriend2.Text = DvSchool.CurrentRow.Cells["Friend2"].Value.ToString();
                memoETC5.Text = DvSchool.CurrentRow.Cells["ETC5"].Value.ToString();
                memoTeacherOpinion.Text = DvSchool.CurrentRow.Cells["TeacherOpinion"].Value.ToString();
                memoPastorOpinion.Text = DvSchool.CurrentRow.Cells["PastorOpinion"].Value.ToString();
                memoETC3.Text = DvSchool.CurrentRow.Cells["ETC3"].Value.ToString();	// ■□ 관찰기록 추가 20111212
                memoETC4.Text = DvSchool.CurrentRow.Cells["ETC4"].Value.ToString();	// ■□ 상벌사항 추가 20111212

                // Builds the attendance strip for the row just loaded, using the date table of the
                // year set above.
                FillATT();
            }
            finally
            {
            } 
        }

        /// <summary>
        /// 출석
        /// </summary>
        private void FillATT()
        {
            // Shows a one-row grid of weekly attendance for three months ending at the month in
            // lblATTViewMonth.Tag, or at today's month when no Tag is set. With no selected row,
            // the label is cleared and nothing is drawn.
            if (DvSchool.CurrentRow == null)
            {
                lblATTViewMonth.Text = string.Empty;
                return;
            }

            try
            {
                // Each call recreates the columns from the date table stored by GetTblDate. If no
                // table was ever stored, the Select call below throws into this method's catch.
                DataTable dt = grdATT.Tag as DataTable;
                DateTime dtNow = DateTime.Now;

                // Rows and columns are both cleared so only the new window's weeks remain.
                if (grdATT.Rows.Count != 0)
                    grdATT.Rows.Clear();

                if (grdATT.Columns.Count != 0)
                    grdATT.Columns.Clear();

                // The Tag holds the last window end month, written below or by the month buttons.
                object oMonth = lblATTViewMonth.Tag;
                int nCurrentMonth = dtNow.Month;

                if (oMonth != null)
                {
                    nCurrentMonth = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(oMonth));
                }

                // Clamps the end month to the range 3 to 12 so the window never leaves the year.
                // Months 0 to 3 become 3, giving months 1 to 3, and 13 becomes 12, giving 10 to
                // 12. For example, a Tag of 5 shows months 3 to 5.
                if (new List<int> { 0, 1, 2, 3 }.Contains(nCurrentMonth))
                {
                    nCurrentMonth = 3;
                }
                else if (nCurrentMonth > 12)
                    nCurrentMonth = 12;

                lblATTViewMonth.Text = string.Format("{0} ~ {1}월 출석 조회", nCurrentMonth - 2, nCurrentMonth);
                // The clamped value is written back to the Tag, so the buttons can't drift past
                // the ends. Prev from 3 gives 2, which is clamped back to 3, and Next from 12
                // gives 13, which becomes 12.
                lblATTViewMonth.Tag = nCurrentMonth;

                List<DataRow[]> lstRows = new List<DataRow[]>();

                for (int i = nCurrentMonth - 2, j = 0; i <= nCurrentMonth; i++, j++)
                {
                    // Pads the month to two digits. With cboYear text Y and i=4, the filter is
                    // DATE1 LIKE 'Y-04%'.
                    string strexp = string.Format("DATE1 LIKE '{0}-{1}%'", cboYear.Text, (i.ToString().Length == 1 ? "0" + i.ToString() : i.ToString()));

                    lstRows.Add(dt.Select(strexp));
                }

                foreach (var dataRows in lstRows)
                {
                    foreach (var rows in dataRows)
                    {
                        // WETC names a weekly column of the activity row. The same name keys the
                        // new attendance column and the cell read from the selected row.
                        var wetc = rows["WETC"].ToString();

                        // The header is DATE1 with the leading year and dash removed.
                        grdATT.Columns.Add(wetc, rows["DATE1"].ToString().Replace(cboYear.Text + "-", ""));
                        grdATT.Columns[wetc].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                        // A single data row is created the first time a column exists and holds
                        // every week in the window.
                        if(grdATT.Rows.Count == 0)
                            grdATT.Rows.Add();

                        // A WETC value with no matching grid column makes this indexer throw, and
                        // the catch reports it.
                        var wValue = DvSchool.CurrentRow.Cells[wetc].Value.ToString();

                        grdATT.Rows[0].Cells[wetc].Value = wValue;
                    }
                }
                
                
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void DvSchool_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Reloads clear the current cell, so a null row is expected here and ignored.
                if (DvSchool.CurrentRow == null)
                    return;

                FillPanelInfo();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // Only level 1 is required; the lower levels and other fields may be blank.
                    if (cboGname.SelectedIndex == -1)
                    {
                        InformationMessage("선택된 내용이 없습니다.");
                        return;
                    }

                    ArrayList lstColumns = new ArrayList();
                    string strId = CurrentCells["ID"].Value.ToString();
                    lstColumns.Add(new System.Collections.DictionaryEntry("ID", strId));
                    lstColumns.Add(new System.Collections.DictionaryEntry("NAME", CurrentCells["NAME"].Value.ToString()));

                    // The answer only decides whether older rows are switched off. The insert
                    // below runs whether the user agrees or not.
                    DialogResult dlg = ConfirmMessage("기존 활동 내역을 활동하지 않음으로 변경하시겠습니까?");
                    if (dlg == DialogResult.OK)
                    {
                        ArrayList lstColumns1 = new ArrayList();
                        lstColumns1.Add(new System.Collections.DictionaryEntry("AUTH_FLAG", "0"));

                        ArrayList lstWheres1 = new ArrayList();
                        lstWheres1.Add(new System.Collections.DictionaryEntry("ID", strId));
                        // The WHERE uses only the person's ID, so every existing row of this
                        // person, in any year, gets AUTH_FLAG 0.
                        string strSql1 = SQLStringBuilder.GetUpdateClause(TblNm.STCA, lstColumns1, lstWheres1);
                        DataAccess.Execute(strSql1, Name, "기존활동죽이기");
                    }

                    // On insert, list combos contribute SelectedItem, and free text has single
                    // quotes removed before it is added to the column list.
                    lstColumns.Add(new System.Collections.DictionaryEntry("YEAR", this.cboYear.SelectedItem));
                    lstColumns.Add(new System.Collections.DictionaryEntry("GNAME", this.cboGname.Text));
                    lstColumns.Add(new System.Collections.DictionaryEntry("GNAME1", this.cboGname1.Text));
                    lstColumns.Add(new System.Collections.DictionaryEntry("GNAME2", this.cboGname2.Text));
                    lstColumns.Add(new System.Collections.DictionaryEntry("GNAME3", this.cboGname3.Text));
                    lstColumns.Add(new System.Collections.DictionaryEntry("CODE", this.txtCode.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Service", this.comboService.SelectedItem));
                    lstColumns.Add(new System.Collections.DictionaryEntry("ServiceGrade", this.comboServiceGrade.SelectedItem));
                    lstColumns.Add(new System.Collections.DictionaryEntry("SchoolYear", this.comboSchoolYear.SelectedItem));
                    lstColumns.Add(new System.Collections.DictionaryEntry("SchoolName", this.txtSchoolName.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("SchoolPart", this.txtSchoolPart.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("SchoolGrade", this.txtSchoolGrade.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Teacher", this.txtTeacher.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("TEACHERHANDPHONE", this.txtTeacherHandphone.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Att", this.txtAtt.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Jundo", this.txtJundo.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Pyochang", this.txtPhoChang.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Health", this.comboHealth.SelectedItem));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Hobby", this.txtHobby.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Specialty", this.txtSpecialty.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Character", this.txtCharacter.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Vision", this.txtVision.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Friend", this.txtFriend.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Friend1", this.txtFriend1.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Friend2", this.txtFriend2.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("ETC3", this.memoETC3.Text.Replace("'", "")));	// ■□ 관찰기록 추가 20111212
                    lstColumns.Add(new System.Collections.DictionaryEntry("ETC4", this.memoETC4.Text.Replace("'", "")));	// ■□ 상벌사항 추가 20111212
                    lstColumns.Add(new System.Collections.DictionaryEntry("ETC5", this.memoETC5.Text.Replace("'", "")));	// ■□ 기타사항 추가 20150321
                    lstColumns.Add(new System.Collections.DictionaryEntry("TeacherOpinion", this.memoTeacherOpinion.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("PastorOpinion", this.memoPastorOpinion.Text.Replace("'", "")));

                    // A new row is always stored as active, whatever chkAuth_Flag shows.
                    lstColumns.Add(new System.Collections.DictionaryEntry("AUTH_FLAG", "1"));

                    string strSql = SQLStringBuilder.GetInsertClause(TblNm.STCA, lstColumns);

                    // Zero affected rows is treated as failure. The exception goes to the catch
                    // below and skips the reload and the person-table update.
                    int execCnt = DataAccess.Execute(strSql, Name, ((DimodeFlatButton)sender).Text, CurrentCells["ID"].Value.ToString(), CurrentCells["NAME"].Value.ToString());
                    if (execCnt == 0)
                        throw new Exception("DB처리시 문제가 발생하였습니다.");

                    FillSchoolInfo();
                    // The row with the largest U is taken to be the one just inserted. Because
                    // rows are sorted by year, its index varies.
                    int newRow = DvSchool.RowIndexOfMax("U");
                    // Selecting in code does not raise CellClick, the only grid event wired in
                    // InitializeComponent, so the panel keeps its current contents.
                    DvSchool.CurrentCell = DvSchool.Rows[newRow].Cells[0];

                    // Dirty makes the close handler refresh the main search forms.
                    Dirty = true;

                    // 졸업 정리 테이블 수정
                    strSql = MakeAdjustPTableQuery();
                    // Runs after the reload so the person table receives the refreshed grid's row
                    // 0. The ID comes from the main window's current cells, and the returned count
                    // is not checked.
                    execCnt = DataAccess.Execute(strSql, Name, ((DimodeFlatButton)sender).Text, _mdiForm.CurrentCellsNew["ID"].Value.ToString(), _mdiForm.CurrentCellsNew["NAME"].Value.ToString());
                }
                catch (Exception ex)
                {
                    DisplayError(Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // Modify needs a chosen grid row, because its U is the update key.
                    if (DvSchool.CurrentRow == null)
                    {
                        InformationMessage("수정할 데이터를 선택해주세요.");
                        return;
                    }

                    DialogResult dlg = ConfirmMessage("정말 수정하시겠습니까?");
                    if (dlg != DialogResult.OK)
                        return;

                    string strId = CurrentCells["ID"].Value.ToString();
                    ArrayList lstColumns = new ArrayList();
                    // Unlike register, modify takes the Text of the combos, and AUTH_FLAG follows
                    // the checkbox, "1" when checked and "0" when not.
                    lstColumns.Add(new System.Collections.DictionaryEntry("YEAR", cboYear.Text));
                    lstColumns.Add(new System.Collections.DictionaryEntry("GNAME", this.cboGname.Text));
                    lstColumns.Add(new System.Collections.DictionaryEntry("GNAME1", this.cboGname1.Text));
                    lstColumns.Add(new System.Collections.DictionaryEntry("GNAME2", this.cboGname2.Text));
                    lstColumns.Add(new System.Collections.DictionaryEntry("GNAME3", this.cboGname3.Text));
                    lstColumns.Add(new System.Collections.DictionaryEntry("CODE", this.txtCode.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Service", this.comboService.Text));
                    lstColumns.Add(new System.Collections.DictionaryEntry("ServiceGrade", this.comboServiceGrade.Text));
                    lstColumns.Add(new System.Collections.DictionaryEntry("SchoolYear", this.comboSchoolYear.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("SchoolName", this.txtSchoolName.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("SchoolPart", this.txtSchoolPart.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("SchoolGrade", this.txtSchoolGrade.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Teacher", this.txtTeacher.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("TEACHERHANDPHONE", this.txtTeacherHandphone.Text.Replace("'", "")));	// ■□ 20111204 담임교사연락처 추가
                    lstColumns.Add(new System.Collections.DictionaryEntry("Att", this.txtAtt.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Jundo", this.txtJundo.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Pyochang", this.txtPhoChang.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Health", this.comboHealth.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Hobby", this.txtHobby.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Specialty", this.txtSpecialty.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Character", this.txtCharacter.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Vision", this.txtVision.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Friend", this.txtFriend.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Friend1", this.txtFriend1.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("Friend2", this.txtFriend2.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("ETC3", this.memoETC3.Text.Replace("'","")));	// ■□ 관찰기록 추가 20111212
                    lstColumns.Add(new System.Collections.DictionaryEntry("ETC4", this.memoETC4.Text.Replace("'", "")));	// ■□ 상벌사항 추가 20111212
                    lstColumns.Add(new System.Collections.DictionaryEntry("ETC5", this.memoETC5.Text.Replace("'", "")));	// ■□ 기타사항 추가 20150321
                    lstColumns.Add(new System.Collections.DictionaryEntry("TeacherOpinion", this.memoTeacherOpinion.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("PastorOpinion", this.memoPastorOpinion.Text.Replace("'", "")));
                    lstColumns.Add(new System.Collections.DictionaryEntry("AUTH_FLAG", this.chkAuth_Flag.Checked ? "1" : "0"));

                    ArrayList lstWheres = new ArrayList();
                    // U is the only key, so just this row changes. ID and NAME are not rewritten.
                    lstWheres.Add(new System.Collections.DictionaryEntry("U", DvSchool.CurrentRow.Cells["U"].Value.ToString()));
                    string strSql = SQLStringBuilder.GetUpdateClause(TblNm.STCA, lstColumns, lstWheres);

                    int execCnt = DataAccess.Execute(strSql, Name, ((DimodeFlatButton)sender).Text, CurrentCells["ID"].Value.ToString(), CurrentCells["NAME"].Value.ToString());
                    if (execCnt == 0)
                        throw new Exception("DB처리시 문제가 발생하였습니다.");
                    
                    // The index is captured before FillSchoolInfo rebinds the grid, then reused to
                    // reselect a row at the same position.
                    int currRow = DvSchool.CurrentRow.Index;
                    FillSchoolInfo();
                    DvSchool.CurrentCell = DvSchool.Rows[currRow].Cells[1];
                    
                    Dirty = true;

                    // 졸업 정리 테이블 수정
                    strSql = MakeAdjustPTableQuery();
                    // Copies the refreshed grid's top row into the person table, as register does.
                    execCnt = DataAccess.Execute(strSql, Name, ((DimodeFlatButton)sender).Text, _mdiForm.CurrentCellsNew["ID"].Value.ToString(), _mdiForm.CurrentCellsNew["NAME"].Value.ToString());
                }
                catch(Exception ex)
                {
                    DisplayError(Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    if (DvSchool.CurrentRow == null)
                    {
                        InformationMessage("삭제할 열을 선택해주세요");
                        return;
                    }

                    DialogResult dlg = ConfirmMessage("정말 삭제하시겠습니까?");
                    if (dlg != DialogResult.OK)
                        return;

                    string strId = CurrentCells["ID"].Value.ToString();
                    ArrayList lstWheres = new ArrayList();
                    // Deletes the single row whose U matches the chosen grid row.
                    lstWheres.Add(new System.Collections.DictionaryEntry("U", DvSchool.CurrentRow.Cells["U"].Value.ToString()));
                    string strSql = SQLStringBuilder.GetDeleteClause(TblNm.STCA, lstWheres);

                    int execCnt = DataAccess.Execute(strSql, Name, ((DimodeFlatButton)sender).Text, CurrentCells["ID"].Value.ToString(), CurrentCells["NAME"].Value.ToString());
                    if (execCnt == 0)
                        throw new Exception("DB처리시 문제가 발생하였습니다.");
                    
                    int currRow = DvSchool.CurrentRow.Index;
                    FillSchoolInfo();
                    // Selects the row above the deleted one. Deleting row 3 selects row 2, and
                    // deleting row 0 is bumped to 1 so the top row is selected. If the grid is now
                    // empty, nothing is selected.
                    if (currRow == 0)
                        currRow++;

                    if (DvSchool.Rows.Count != 0)
                        DvSchool.CurrentCell = DvSchool.Rows[currRow - 1].Cells[1];

                    Dirty = true;

                    // 졸업 정리 테이블 수정
                    strSql = MakeAdjustPTableQuery();
                    // With no rows left, MakeAdjustPTableQuery writes blank group and school
                    // values to the person table.
                    execCnt = DataAccess.Execute(strSql, Name, ((DimodeFlatButton)sender).Text, _mdiForm.CurrentCellsNew["ID"].Value.ToString(), _mdiForm.CurrentCellsNew["NAME"].Value.ToString());
                }
                catch(Exception ex)
                {
                    DisplayError(Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

        private void 주일학교_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                try
                {
                    // Only runs after a successful register, modify or delete. When
                    // StDf.MAINNEWSTATESHOW is "Y", the search form recounts states with the main
                    // window's last queries and refreshes. Otherwise the search and person forms
                    // are shown and the search grid is refreshed.
                    if (Dirty)
                    {
                        // 최신의 상태를 보여줄때
                        if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                        {
                            _mdiForm.ShowResForm("검색결과");
                            ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQryFirst, _mdiForm._lastQryMainCount);
                            ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                        }
                        // 과거의 상태를 보여줄때
                        else
                        {
                            _mdiForm.ShowResForm("검색결과");
                            _mdiForm.ShowPersonForm("개인신상");
                            ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                        }
                    }
                }
                catch(Exception ex)
                {
                    DisplayError(Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the docking forms, moves the search result to the next record, and then
                // takes the main window's current cells as this form's person. RecordFwd must run
                // first or the same person would be reloaded.
                _mdiForm.ShowResForm("검색결과");
                _mdiForm.ShowPersonForm("개인신상");
                _mdiForm.ShowPersonForm("개인신상2");
                
                ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RecordFwd();
                CurrentCells = _mdiForm.CurrentCellsNew;

                // Reloads the grid and caption for the new person. Panel fields, the attendance
                // grid and Dirty are left as they were.
                FillSchoolInfo();
                FillTitle();
            }
            catch(Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }      
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // btnClose also carries DialogResult Cancel, so the modal call returns Cancel.
                this.Close();
            }
            catch(Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void DvSchool_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Blanks the edit panel, including the code. cboYear, chkAuth_Flag, the grid
                // selection and the attendance grid are untouched. The -1 assignments raise the
                // group handlers, which return at their guards.
                cboGname.SelectedIndex = -1;
                cboGname1.SelectedIndex = -1;
                cboGname2.SelectedIndex = -1;
                cboGname3.SelectedIndex = -1;
                comboService.SelectedIndex = -1;
                comboServiceGrade.SelectedIndex = -1;
                comboSchoolYear.SelectedIndex = -1;
                txtSchoolName.Text = "";
                txtSchoolPart.Text = "";
                txtSchoolGrade.Text = "";
                txtTeacher.Text = "";
                txtTeacherHandphone.Text = "";
                txtAtt.Text = "";
                txtJundo.Text = "";
                txtPhoChang.Text = "";
                comboHealth.SelectedIndex = -1;
                txtHobby.Text = "";
                txtSpecialty.Text = "";
                txtCharacter.Text = "";
                txtVision.Text = "";
                txtFriend.Text = "";
                txtFriend1.Text = "";
                txtFriend2.Text = "";
                memoTeacherOpinion.Text = "";
                memoPastorOpinion.Text = "";
                memoETC3.Text = "";	// ■□ 관찰기록 추가 20111212
                memoETC4.Text = "";	// ■□ 상벌사항 추가 20111212
                memoETC5.Text = "";	// ■□ 기타사항 추가 20150321

                txtCode.Text = "";
            }
            finally
            {
            }
        }

        private void SetPermcode()
        {
            try
            {
                // All three write buttons start hidden, and each is shown only if granted below.
                btnNew.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;
                
                // 최고관리자일경우 권한 무시 20131230
                if (Constants.Login.IS_ADMIN)
                {
                    // An administrator login shows all three buttons and skips the string check.
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                    return;
                }

                // Checks only a string of at least 128 characters; a shorter one leaves every
                // button hidden.
                if (_permcode.Length > 127)
                {
                    // The positions are zero-based: modify is shown by a "1" at index 86, register
                    // at 87 and delete at 88.
                    if (_permcode.Substring(86, 1).Equals("1"))
                        btnModify.Visible = true;
                    if (_permcode.Substring(87, 1).Equals("1"))
                        btnNew.Visible = true;
                    if (_permcode.Substring(88, 1).Equals("1"))
                        btnDelete.Visible = true;
                }
            }
            catch(Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void GetTeacherInfo()
        {
            try
            {
                // Finds the group member whose SRVNAME equals StDf.TTEACHERNAME, limited to the
                // group in txtCode, the chosen year and active rows. It then reads that member's
                // name and phone from the person table, and the results go to _strTeacher and
                // _strHandphone.
                ArrayList lstColumns = new ArrayList();
                ArrayList lstWheres = new ArrayList();
                System.Text.StringBuilder sbQry = new System.Text.StringBuilder();
                sbQry.AppendLine(" SELECT * ");
                sbQry.AppendLine(" FROM " + TblNm.G);
                // Single quotes in the code and year are doubled inside the string literals.
                sbQry.AppendLine(" WHERE GID = '" + txtCode.Text.Replace("'", "''") + "' ");
                sbQry.AppendLine(" AND AUTH_FLAG = 1 AND [YEAR] = '" + cboYear.Text.Replace("'", "''") + "' ");
                sbQry.AppendLine(" AND SRVNAME = '" + IxveNix.Win.Constants.StDf.TTEACHERNAME + "' ");

                DataSet ds = DataAccess.GetDataSet(sbQry.ToString());
                // Only the first matching member is used when several share the teacher position.
                if (ds.Tables[0].Rows.Count != 0)
                {
                    sbQry = new System.Text.StringBuilder();

                    // When USEENCYPTOPT is empty or "ALL", the phone columns are read through the
                    // database decrypt function with the key constant. When it is "PART", the
                    // plain columns are read.
                    if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        sbQry.AppendLine(" SELECT NAME, NAMEDISTINCT,   ");
                        sbQry.AppendLine(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL, ");
                        sbQry.AppendLine(" dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE ");
                        sbQry.AppendLine(" FROM " + TblNm.PTABLE);
                        // The ID is converted to decimal and written into the query as a number.
                        sbQry.AppendLine(" WHERE ID = " + Convert.ToDecimal(ds.Tables[0].Rows[0]["ID"].ToString()));
                    } // if
                    else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        sbQry.AppendLine(" SELECT NAME, NAMEDISTINCT, TEL, HANDPHONE  ");
                        sbQry.AppendLine(" FROM " + TblNm.PTABLE);
                        sbQry.AppendLine(" WHERE ID = " + Convert.ToDecimal(ds.Tables[0].Rows[0]["ID"].ToString()));
                    } // else if

                    ds = DataAccess.GetDataSet(sbQry.ToString());
                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        // The name is joined directly to NAMEDISTINCT, so NAME "A" with
                        // NAMEDISTINCT "2" gives "A2".
                        _strTeacher = ds.Tables[0].Rows[0]["NAME"].ToString() + ds.Tables[0].Rows[0]["NAMEDISTINCT"].ToString();
                        _strHandphone = ds.Tables[0].Rows[0]["HANDPHONE"].ToString();
                    }
                    else
                    {
                        // No person row leaves both fields empty, and so does no teacher row in
                        // the branch below.
                        _strTeacher = string.Empty;
                        _strHandphone = string.Empty;
                    }
                }
                else
                {
                    _strTeacher = string.Empty;
                    _strHandphone = string.Empty;
                }
            }
            catch(Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtTeacher_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Empty teacher text also clears the phone field.
                if (txtTeacher.Text.Equals(""))
                    txtTeacherHandphone.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            } 
        }

        /// <summary>
        /// Builds the UPDATE that copies the grid's row 0 into the person table: the group names,
        /// code, year stored as GNAMESTATE and school name, plus the current time as UPDATEDATE.
        /// Row 0 is the newest by FillSchoolInfo's order, whatever its activity flag. If building
        /// fails, the error is shown and an empty string is returned.
        /// </summary>
        private string MakeAdjustPTableQuery()
        {
            string strSql = string.Empty;

            try
            {
                ArrayList lstColumns = new ArrayList();
                ArrayList lstWheres = new ArrayList();

                if (DvSchool.Rows.Count != 0)
                {
                    lstColumns.Add(new System.Collections.DictionaryEntry("GNAME", DvSchool.Rows[0].Cells["GNAME"].Value.ToString()));
                    lstColumns.Add(new System.Collections.DictionaryEntry("GNAME1", DvSchool.Rows[0].Cells["GNAME1"].Value.ToString()));
                    lstColumns.Add(new System.Collections.DictionaryEntry("GNAME2", DvSchool.Rows[0].Cells["GNAME2"].Value.ToString()));
                    lstColumns.Add(new System.Collections.DictionaryEntry("GNAME3", DvSchool.Rows[0].Cells["GNAME3"].Value.ToString()));
                    lstColumns.Add(new System.Collections.DictionaryEntry("GCODE", DvSchool.Rows[0].Cells["CODE"].Value.ToString()));
                    lstColumns.Add(new System.Collections.DictionaryEntry("GNAMESTATE", DvSchool.Rows[0].Cells["YEAR"].Value.ToString()));
                    lstColumns.Add(new System.Collections.DictionaryEntry("SCHOOLNAME", DvSchool.Rows[0].Cells["SCHOOLNAME"].Value.ToString()));
                }
                else
                {
                    // With no rows left, the person's group and school fields are written as
                    // blanks.
                    lstColumns.Add(new System.Collections.DictionaryEntry("GNAME", ""));
                    lstColumns.Add(new System.Collections.DictionaryEntry("GNAME1", ""));
                    lstColumns.Add(new System.Collections.DictionaryEntry("GNAME2", ""));
                    lstColumns.Add(new System.Collections.DictionaryEntry("GNAME3", ""));
                    lstColumns.Add(new System.Collections.DictionaryEntry("GCODE", ""));
                    lstColumns.Add(new System.Collections.DictionaryEntry("GNAMESTATE", ""));
                    lstColumns.Add(new System.Collections.DictionaryEntry("SCHOOLNAME", ""));
                }

                lstColumns.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                // Keyed by the main window's current ID, not CurrentCells.
                lstWheres.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(_mdiForm.CurrentCellsNew["ID"].Value.ToString())));

                strSql = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, lstColumns, lstWheres);

               
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }

            return strSql;
        }

        /// <summary>
        /// This is the grid event wired in InitializeComponent. Any cell click, even on the row
        /// already shown, refills the panel and overwrites unsaved edits.
        /// </summary>
        private void DvSchool_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DvSchool.CurrentRow == null)
                    return;

                FillPanelInfo();
            }
            catch(Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void dimodeLabel13_Click(object sender, EventArgs e)
        {

        }

        private void txtTeacher_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void txtTeacherHandphone_TextChanged(object sender, EventArgs e)
        {

        }

        private void dimodeLabel10_Click(object sender, EventArgs e)
        {

        }

        private void dimodeLabel12_Click(object sender, EventArgs e)
        {

        }

        private void txtSchoolGrade_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtFriend2_TextChanged(object sender, EventArgs e)
        {

        }

        private void dimodeLabel8_Click(object sender, EventArgs e)
        {

        }

        private void dimodeLabel27_Click(object sender, EventArgs e)
        {

        }

        private void dimodeLabel28_Click(object sender, EventArgs e)
        {

        }

        private void btnChangePersmfrm_Click(object sender, EventArgs e)
        {
           try
            {
                // Both panels sit at the same spot and the second starts hidden, so these two
                // buttons swap which one is visible.
                dimodeGroupBox2.Visible = true;
                dimodeGroupBox1.Visible = false;                
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void dimodeButton1_Click_1(object sender, EventArgs e)
        {
           try
            {
                dimodeGroupBox2.Visible = false;
                dimodeGroupBox1.Visible = true;               
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnMonthPrev_Click(object sender, EventArgs e)
        {
            // The first click with no stored month sets 4 without stepping, so FillATT shows
            // months 2 to 4. After that each click steps the stored month down by one; for example
            // 5 becomes 4, showing months 2 to 4.
            int nCurrentMonth = 4;
            if (lblATTViewMonth.Tag == null)
                lblATTViewMonth.Tag = nCurrentMonth;
            else
            {
                nCurrentMonth = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(lblATTViewMonth.Tag)) - 1;

                lblATTViewMonth.Tag = nCurrentMonth;
            }

            FillATT();
        }

        private void btnMonthNext_Click(object sender, EventArgs e)
        {
            // Mirrors the Prev button. With no stored month it sets 4; otherwise it steps up by
            // one, and FillATT clamps 13 back to 12.
            int nCurrentMonth = 4;
            if (lblATTViewMonth.Tag == null)
                lblATTViewMonth.Tag = nCurrentMonth;
            else
            {
                nCurrentMonth = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(lblATTViewMonth.Tag)) + 1;

                lblATTViewMonth.Tag = nCurrentMonth;
            }

            FillATT();
        }
    }
}
