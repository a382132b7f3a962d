/*
 * Edits one person's group-membership history entries (PRGGBN '2' in the TblNm.G table). The grid
 * lists that person's entries newest first, and the inputs above it choose a year, up to four
 * cascading group levels, a role and an attendance value. _mdiForm has to be set before the form
 * opens through ShowDialog(Cells, isSub), which stores the person's row in CurrentCells; Load then
 * sets the year, fills the list, combos, labels and button permissions, and caches the year's
 * GROUP1 rows for the search box. Register, modify and delete each write one history row, after
 * which MakeAdjustPTableType1 copies the newest remaining entry onto the person's record; register
 * and modify also push the role and its order through UpdateP. Every write that gets through sets
 * Dirty, and closing with Dirty set refreshes the main window's search results.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Data;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.보기;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 부목장 : DimodeBaseSDI
    {
        /// <summary>
        /// Main window that supplies the current person (CurrentCellsNew) and is refreshed on
        /// close. It must be assigned before the form is shown, because FillTitle, FillHistoryArea,
        /// UpdateP and the close handler all dereference it with no null check.
        /// </summary>
        public MDIForm _mdiForm = null;

        /// <summary>
        /// Result of the last history query in FillHistoryArea; its first table is bound to the
        /// grid.
        /// </summary>
        DataSet DsHistoryArea = null;

        /// <summary>
        /// Set once a register, modify or delete has finished its writes. It is read only when the
        /// form closes, to decide whether the main window's search results need a refresh.
        /// </summary>
        private bool Dirty = false;

        /// <summary>
        /// Cache of the year's GROUP1 rows. FillSections fills it once at load and
        /// txtSearchRange_TextChanged searches it; while it is empty the search shows nothing.
        /// </summary>
        private List<Group1Item> Group1Items = new List<Group1Item>();


        /// <summary>
        /// The try has no catch, so an exception here goes straight to the code that constructs the
        /// form.
        /// </summary>
        public 부목장()
        {
            try
            {
                InitializeComponent();
                // Called here, ahead of SetPermcode in Load, which reads _permcode to choose the
                // visible buttons.
                GetPermCode();
                // The move date defaults to the server's current day, so a new entry still gets a
                // date if the user never picks one.
                this.timeRANGE2CONVDAY.timeDateValue = DimodeDate.GetServerYearMonthDay10();

                // The attendance list depends on C_ENV: these two environment values get
                // FillYNType2, and every other value gets FillYNType1.
                if (IxveNix.Win.Constants.StDf.C_ENV.Equals("prilabex") 
                    || IxveNix.Win.Constants.StDf.C_ENV.Equals("calrovan"))
                {
                    DefineLists.FillYNType2(ref comboCEllATT);
                }
                else
                {
                    DefineLists.FillYNType1(ref comboCEllATT);
                }

                DefineLists.FillYears(ref cboYear);

                // When there is no fourth level, the fourth combo and its label are hidden, and
                // the attendance and role fields move left to close the gap.
                if (!IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    this.cboRange3.Visible = false;
                    this.lblRange3.Visible = false;
                    this.lblCellATT.Location = new Point(459, 74);
                    this.lblRVName.Location = new Point(573, 74);
                    this.comboCEllATT.Location = new Point(459, 90);
                    this.comboRVNAME.Location = new Point(550, 90);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Person row passed to ShowDialog. btnNew, btnModify and btnDelete read ID, NAME, HID and
        /// SRANGE to SRANGE3 from it.
        /// </summary>
        private DataGridViewCellCollection CurrentCells = null;
        /// <summary>
        /// This is the only place CurrentCells is set. A null row returns Cancel without opening
        /// the window; otherwise the row is kept and the base ShowDialog opens the form modally.
        /// </summary>
        public DialogResult ShowDialog(DataGridViewCellCollection Cells, bool isSub)
        {
            try
            {
                if (Cells == null) return DialogResult.Cancel;
                CurrentCells = Cells;
            }
            catch (Exception ex)
            {
                // The error is shown, but the form still opens after it.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            return base.ShowDialog();
        }

        /// <summary>
        /// 창을 위한 콤보 박스 정의
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // Fills the top-level combo for the year in cboYear, with no parent names and
                // level 1. Lower levels are filled later by the cascade handlers as the user makes
                // selections.
                DefineLists.FillGroup1Type2(ref this.cboRange, this.cboYear.Text, StDf.TRANGECODEFROM, StDf.TRANGECODETO, "", "", "", "", 1);
                DefineLists.FillRVNameList(ref this.comboRVNAME);
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Holds one GROUP1 row as strings. The field order follows the column order of the SELECT
        /// in FillSections.
        /// </summary>
        private struct Group1Item
        {
            public string ID;
            public string SEC1;
            public string SEC2;
            public string SEC3;
            public string SEC4;
            public string SEC5;
            public string SECTION;
            public string SECTION1;
            public string SECTION2;
            public string SECTION3;
            public string SECTION4;
            public string SECTIONS;

            /// <summary>
            /// Returns the fields in column order. grdData.Rows.Add(all) fills cells by position,
            /// and the grid's columns were created from the query's columns in that same order, so
            /// changing the order of either side breaks the mapping.
            /// </summary>
            public object[] all
            {
                get
                {
                    return new object[] {
                        ID,
                        SEC1,
                        SEC2,
                        SEC3,
                        SEC4,
                        SEC5,
                        SECTION,
                        SECTION1,
                        SECTION2,
                        SECTION3,
                        SECTION4,
                        SECTIONS
                    };
                }
                // Needs an array of at least 12 elements, each a string or null; any other element
                // type makes the cast throw.
                set
                {
                    ID = ((string)value[0]);
                    SEC1 = ((string)value[1]);
                    SEC2 = ((string)value[2]);
                    SEC3 = ((string)value[3]);
                    SEC4 = ((string)value[4]);
                    SEC5 = ((string)value[5]);
                    SECTION = ((string)value[6]);
                    SECTION1 = ((string)value[7]);
                    SECTION2 = ((string)value[8]);
                    SECTION3 = ((string)value[9]);
                    SECTION4 = ((string)value[10]);
                    SECTIONS = ((string)value[11]);
                }
            }
        }

        /// <summary>
        /// 부서이름 및 부서정보 가져오기
        /// </summary>
        private void FillSections()
        {
            try
            {
                // The query builds the SECTIONS display path from DEPTH. For example, DEPTH 2 with
                // SECTION1 "A" and SECTION2 "B" gives "A / B". The search box matches against this
                // text.
                StringBuilder str = new StringBuilder();
                str.AppendLine("select ID");
                str.AppendLine(",SEC1 ,SEC2 ,SEC3 ,SEC4 ,SEC5");
                str.AppendLine(",SECTION, SECTION1,SECTION2,SECTION3,SECTION4,");
                str.AppendLine(" CASE DEPTH ");
                str.AppendLine(" WHEN 1 THEN SECTION1 ");
                str.AppendLine(" WHEN 2 THEN SECTION1 + ' / '  + SECTION2  ");
                str.AppendLine(" WHEN 3 THEN SECTION1 + ' / '  + SECTION2  + ' / '  + SECTION3");
                str.AppendLine(" WHEN 4 THEN SECTION1 + ' / '  + SECTION2  + ' / '  + SECTION3 + ' / '  + SECTION4");
                str.AppendLine(" WHEN 3 THEN SECTION1 + ' / '  + SECTION2  + ' / '  + SECTION3 + ' / '  + SECTION4 + ' / '  + SECTION5");
                str.AppendLine(" END SECTIONS");
                str.AppendLine(" from GROUP1 where year= '{0}' and ID Between {1} and {2}");
                // Quotes in the year are doubled before it goes into the string literal. The ID
                // range bounds are inserted exactly as they are.
                string sql = string.Format(str.ToString(), cboYear.Text.Replace("'", "''"), StDf.TRANGECODEFROM, StDf.TRANGECODETO);
                DataTable dtGroup1 = DataAccess.GetDataSet(sql).Tables[0];

                // The list is replaced as a whole, so calling this again does not add duplicate
                // entries.
                Group1Items = new List<Group1Item>();
                foreach (DataRow dr in dtGroup1.Rows)
                {

                    Group1Items.Add(new Group1Item()
                    {
                        ID = dr["ID"].ToString(),
                        SEC1 = dr["SEC1"].ToString(),
                        SEC2 = dr["SEC2"].ToString(),
                        SEC3 = dr["SEC3"].ToString(),
                        SEC4 = dr["SEC4"].ToString(),
                        SEC5 = dr["SEC5"].ToString(),
                        SECTION1 = dr["SECTION1"].ToString(),
                        SECTION2 = dr["SECTION2"].ToString(),
                        SECTION3 = dr["SECTION3"].ToString(),
                        SECTION4 = dr["SECTION4"].ToString(),
                        SECTIONS = dr["SECTIONS"].ToString()
                    });

                }

                // Columns are created only on the first call and reused after that, so the first
                // query fixes the column set.
                if (grdData.Columns.Count == 0)
                {
                    foreach (DataColumn clm in dtGroup1.Columns)
                    {
                        grdData.Columns.Add(clm.ColumnName, clm.ColumnName);
                    }

                    // ID and the four level names are moved to the front with their own headers.
                    // The SEC and SECTION helper columns are hidden but kept, because the
                    // double-click handler reads SEC1 to SEC4 and SECTION1 to SECTION4 by name.
                    int index = 0;

                    grdData.Columns["ID"].Width = 40;
                    grdData.Columns["ID"].DisplayIndex = index++;
                    grdData.Columns["SECTION1"].DisplayIndex = index++;
                    grdData.Columns["SECTION2"].DisplayIndex = index++;
                    grdData.Columns["SECTION3"].DisplayIndex = index++;
                    grdData.Columns["SECTION4"].DisplayIndex = index++;
                    grdData.Columns["SECTION1"].HeaderText = StDf.TRANGENAME;
                    grdData.Columns["SECTION2"].HeaderText = StDf.TRANGE1NAME;
                    grdData.Columns["SECTION3"].HeaderText = StDf.TRANGE2NAME;
                    grdData.Columns["SECTION4"].HeaderText = StDf.TRANGE3NAME;

                    grdData.Columns["SECTION"].Visible = false;
                    grdData.Columns["SECTIONS"].Visible = false;
                    grdData.Columns["SEC1"].Visible = false;
                    grdData.Columns["SEC2"].Visible = false;
                    grdData.Columns["SEC3"].Visible = false;
                    grdData.Columns["SEC4"].Visible = false;
                    grdData.Columns["SEC5"].Visible = false;


                }

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Title Setting
        /// </summary>
        private void FillTitle()
        {
            try
            {
                // The title and the move-date label name a level chosen by RANGEDEPTH: "2" uses
                // TRANGE1NAME and any other value uses TRANGE2NAME. With depth "3" the title reads
                // "부" + TRANGE2NAME + " 수정 (" followed by the person's name and ")".
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("2"))
                {
                    this.Text = "부" + IxveNix.Win.Constants.StDf.TRANGE1NAME + " 수정 (" + _mdiForm.CurrentCellsNew["NAME"].Value.ToString() + ")";
                    this.lblRangeName.Text = "부" + IxveNix.Win.Constants.StDf.TRANGE1NAME;
                    this.lblRangeNameConvday.Text = "부" + IxveNix.Win.Constants.StDf.TRANGE1NAME + "이동일";
                }
                else
                {
                    this.Text = "부" + IxveNix.Win.Constants.StDf.TRANGE2NAME + " 수정 (" + _mdiForm.CurrentCellsNew["NAME"].Value.ToString() + ")";
                    this.lblRangeName.Text = "부" + IxveNix.Win.Constants.StDf.TRANGE2NAME;
                    this.lblRangeNameConvday.Text = "부" + IxveNix.Win.Constants.StDf.TRANGE2NAME + "이동일";
                }

                this.lblRange.Text = IxveNix.Win.Constants.StDf.TRANGENAME;
                this.lblRange1.Text = IxveNix.Win.Constants.StDf.TRANGE1NAME;
                this.lblRange2.Text = IxveNix.Win.Constants.StDf.TRANGE2NAME;
                this.lblRange3.Text = IxveNix.Win.Constants.StDf.TRANGE3NAME;


                // The role and attendance labels follow the deepest level: depths 1 to 3 use "부"
                // plus that level's name, and depth 4 uses TRANGE3NAME without the prefix. Any
                // other value keeps the text set in the designer.
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("1"))
                {
                    this.lblRVName.Text = "부" + IxveNix.Win.Constants.StDf.TRANGENAME + "직책";
                    this.lblCellATT.Text = "부" + IxveNix.Win.Constants.StDf.TRANGENAME + "참석여부";
                }
                else if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("2"))
                {
                    this.lblRVName.Text = "부" + IxveNix.Win.Constants.StDf.TRANGE1NAME + "직책";
                    this.lblCellATT.Text = "부" + IxveNix.Win.Constants.StDf.TRANGE1NAME + "참석여부";
                }
                else if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("3"))
                {
                    this.lblRVName.Text = "부" + IxveNix.Win.Constants.StDf.TRANGE2NAME + "직책";
                    this.lblCellATT.Text = "부" + IxveNix.Win.Constants.StDf.TRANGE2NAME + "참석여부";
                }
                else if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    this.lblRVName.Text = IxveNix.Win.Constants.StDf.TRANGE3NAME + "직책";
                    this.lblCellATT.Text = IxveNix.Win.Constants.StDf.TRANGE3NAME + "참석여부";
                }

                // When FULLGOSPELYN is "Y", this label overrides the attendance label at every
                // depth.
                if (IxveNix.Win.Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    this.lblCellATT.Text = "남여구역";
                }

            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Table that every history read and write on this form uses. Entries belonging to this
        /// form are marked by PRGGBN '2', and each row is identified by U.
        /// </summary>
        string strHistoryUpdateTableName = TblNm.G;

        /// <summary>
        /// 이동사항 DataGridView Filling
        /// </summary>
        private void FillHistoryArea()
        {
            try
            {
                // U, GID and CELLATT are fetched but hidden. Modify and delete use U in their
                // WHERE clause, and after a register the highest U finds the new row.
                ArrayList columns = new ArrayList();
                columns.Add("U");
                columns.Add("MOVEDDAY");
                columns.Add("ID");
                columns.Add("CGNAME1");
                columns.Add("CGNAME2");
                columns.Add("CGNAME3");
                columns.Add("CGNAME4");
                columns.Add("SRVNAME");
                columns.Add("old_RANGE");
                columns.Add("old_RANGE1");
                columns.Add("old_RANGE2");
                columns.Add("old_RANGE3");
                columns.Add("GID");
                columns.Add("CELLATT");

                ArrayList values = new ArrayList();
                // Sort pairs: newest move date first, with ties broken by the higher U.
                // MakeAdjustPTableType1 uses the same order, so grid row 0 is the entry that gets
                // copied onto the person's record.
                values.Add(new DictionaryEntry("MOVEDDAY", "DESC"));
                values.Add(new DictionaryEntry("U", "DESC"));
                ArrayList wheres = new ArrayList();
                // The person comes from _mdiForm.CurrentCellsNew, while the writes use
                // CurrentCells from ShowDialog. Both must refer to the same person, or the list
                // will not show what was saved.
                wheres.Add(new DictionaryEntry("ID", _mdiForm.CurrentCellsNew["ID"].Value.ToString()));
                wheres.Add(new DictionaryEntry("PRGGBN", "2"));
                string sql = SQLStringBuilder.GetSelectClause(columns, strHistoryUpdateTableName, wheres, SQLStringBuilder.AndOr.AND, values);
                DsHistoryArea = DataAccess.GetDataSet(sql);

                // If the query returns no table, the grid stays bound to its earlier data.
                if (DsHistoryArea.Tables.Count == 0) return;
                this.DvHistoryArea.DataSource = DsHistoryArea.Tables[0];
                // The twelve labels cover the columns up to old_RANGE3; GID and CELLATT keep their
                // raw names and are hidden below.
                this.DvHistoryArea.ColumnsLabelText(new string[] { "U", 
                                                                   StDf.TRANGENAME + "이동일",
                                                                   "교번",
                                                                   StDf.TRANGENAME,StDf.TRANGE1NAME,StDf.TRANGE2NAME,StDf.TRANGE3NAME,
                                                                   "직책",
                                                                   "이전" + StDf.TRANGENAME,"이전" + StDf.TRANGE1NAME,"이전" + StDf.TRANGE2NAME,"이전" + StDf.TRANGE3NAME 
                                                                 });
                // Eleven widths are given; the hidden U column gets 10.
                this.DvHistoryArea.ColumnsSize(new int[] { 10, 100, 100, 100, 100, 100, 100, 100, 100, 100, 100 });
                // Without a fourth level, the fourth-level columns for both the current and the
                // previous group are hidden as well.
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    this.DvHistoryArea.ColumnsInvisible(new string[] { "U", 
                                                                       "GID", 
                                                                       "CELLATT"
                                                                     });
                }
                else
                {
                    this.DvHistoryArea.ColumnsInvisible(new string[] { "U", 
                                                                       "GID", 
                                                                       "CELLATT",
                                                                       "CGNAME4",
                                                                       "old_RANGE3"
                                                                     });
                }
                DvHistoryArea.ColumnHeadersHeight = 35;
                DvHistoryArea.SortDisable();
                // No row is preselected. The inputs change only when the user clicks a row, and
                // modify and delete require a current row.
                this.DvHistoryArea.CurrentCell = null;
            }
            finally
            {
            }
        }

        private void 목장_Load(object sender, EventArgs e)
        {
            try
            {
                if (CurrentCells == null) this.Close();

                // The year has to be set first. Selecting it raises cboYear_SelectedIndexChanged,
                // and both FillComboBox and FillSections query by cboYear.Text.
                this.cboYear.SelectedItem = Convert.ToInt32(_mdiForm.cboYear.Text);

                FillHistoryArea();

                FillComboBox();
                FillTitle();
                SetPermcode();

                // C_ENV is trimmed and lower-cased before the comparison. For this one environment
                // the role combo accepts list items only.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("elleto"))
                {
                    this.comboRVNAME.DropDownStyle = ComboBoxStyle.DropDownList;
                }

                // Runs last and caches the year's groups for the search box.
                FillSections();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies a history row into the inputs, parents before children. Setting a parent's Text
        /// can select an item and raise its SelectedIndexChanged, which refills the child's list,
        /// so each child's text is then matched against the list for its parent. An index of -1
        /// leaves the inputs unchanged.
        /// </summary>
        private void FillInfo(int SelectedIndex)
        {
            try
            {
                if (SelectedIndex == -1) return;
                this.cboRange.Text = DvHistoryArea.Rows[SelectedIndex].Cells["CGNAME1"].Value.ToString();
                this.cboRange1.Text = DvHistoryArea.Rows[SelectedIndex].Cells["CGNAME2"].Value.ToString();
                this.cboRange2.Text = DvHistoryArea.Rows[SelectedIndex].Cells["CGNAME3"].Value.ToString();
                this.cboRange3.Text = DvHistoryArea.Rows[SelectedIndex].Cells["CGNAME4"].Value.ToString();
                this.comboRVNAME.Text = DvHistoryArea.Rows[SelectedIndex].Cells["SRVNAME"].Value.ToString();
                this.timeRANGE2CONVDAY.timeDateValue = DvHistoryArea.Rows[SelectedIndex].Cells["MOVEDDAY"].Value.ToString();
            }
            finally
            {
            }
        }

        private void DvHistoryArea_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid is empty or the current cell has been cleared.
                if (DvHistoryArea.CurrentRow == null) return;
                FillInfo(this.DvHistoryArea.CurrentRow.Index);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The -1 guard makes the handler ignore cleared selections, including the clear it
                // applies to the child below, so clearing one level does not run further down.
                if (this.cboRange.SelectedIndex == -1) return;
                this.cboRange1.SelectedIndex = -1;
                // The second-level list is filtered by the top level's text and loaded at level 2.
                DefineLists.FillGroup1Type2(ref this.cboRange1, this.cboYear.Text, StDf.TRANGECODEFROM, StDf.TRANGECODETO, this.cboRange.Text, "", "", "", 2);
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
        }

        private void cboRange1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cboRange1.SelectedIndex == -1) return;
                // The third-level list is filtered by the texts of both parents.
                this.cboRange2.SelectedIndex = -1;
                DefineLists.FillGroup1Type2(ref this.cboRange2, this.cboYear.Text, StDf.TRANGECODEFROM, StDf.TRANGECODETO, this.cboRange.Text, this.cboRange1.Text, "", "", 3);
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);

            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty top level is accepted only after the user confirms with OK. In that
                // case GetRange2CodeType1 returns its default ID.
                if (this.cboRange.Text.Equals(""))
                {
                    DialogResult result = ConfirmMessage(StDf.TRANGENAME + "정보 없이 입력하시겠습니까?");
                    if (result != System.Windows.Forms.DialogResult.OK) return;
                }


                #region Base변수 선언
                ArrayList target = new ArrayList();
                target.Add(new DictionaryEntry(CurrentCells["ID"].Value.ToString(), CurrentCells["NAME"].Value.ToString()));

                ArrayList columns = new ArrayList();
                string rangeCode = CurrentCells["HID"].Value.ToString();
                ArrayList wheres = new ArrayList();
                StringBuilder str = new StringBuilder();
                string sql = "";
                int rcnt = 0;
                #endregion

                #region Make Insert SQL
                //기본키
                columns.Add(new DictionaryEntry("ID", CurrentCells["ID"].Value.ToString()));
                columns.Add(new DictionaryEntry("NAME", CurrentCells["NAME"].Value.ToString()));


                // GID comes from the deepest run of selected combos; see GetRange2CodeType1.
                columns.Add(new DictionaryEntry("GID", GetRange2CodeType1().ToString()));
                columns.Add(new DictionaryEntry("CGNAME1", this.cboRange.Text));
                columns.Add(new DictionaryEntry("CGNAME2", this.cboRange1.Text));
                columns.Add(new DictionaryEntry("CGNAME3", this.cboRange2.Text));
                columns.Add(new DictionaryEntry("CGNAME4", this.cboRange3.Text));
                columns.Add(new DictionaryEntry("SRVNAME", this.comboRVNAME.Text));

                // PRGGBN '2' marks the entry as one that this form lists and adjusts.
                columns.Add(new DictionaryEntry("PRGGBN", "2"));
                // With no date entered, YEAR, MOVEDDAY and ENDDAY come from the server's current
                // date. Otherwise YEAR is taken from cboYear and ENDDAY is that year's end,
                // whatever year the chosen date falls in.
                if (this.timeRANGE2CONVDAY.timeDateValue.Trim().Equals(""))
                {
                    columns.Add(new DictionaryEntry("YEAR", DimodeDate.GetServerYear()));
                    columns.Add(new DictionaryEntry("MOVEDDAY", DimodeDate.GetServerYearMonthDay10()));
                    columns.Add(new DictionaryEntry("ENDDAY", DimodeDate.GetYearEndDateType1(DimodeDate.GetServerYear())));
                }
                else
                {
                    columns.Add(new DictionaryEntry("YEAR", this.cboYear.Text));
                    columns.Add(new DictionaryEntry("MOVEDDAY", this.timeRANGE2CONVDAY.timeDateValue));
                    columns.Add(new DictionaryEntry("ENDDAY", DimodeDate.GetYearEndDateType1(this.cboYear.Text)));

                }
                columns.Add(new DictionaryEntry("CEllATT", this.comboCEllATT.Text));
                columns.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                columns.Add(new DictionaryEntry("DELETE_FLAG", "S")); // S는 시스템 

                columns.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                // The previous names are read from the row passed to ShowDialog, which shows the
                // person's groups before this entry is applied.
                columns.Add(new DictionaryEntry("old_RANGE", CurrentCells["SRANGE"].Value.ToString()));
                columns.Add(new DictionaryEntry("old_RANGE1", CurrentCells["SRANGE1"].Value.ToString()));
                columns.Add(new DictionaryEntry("old_RANGE2", CurrentCells["SRANGE2"].Value.ToString()));
                columns.Add(new DictionaryEntry("old_RANGE3", CurrentCells["SRANGE3"].Value.ToString()));
                sql = SQLStringBuilder.GetInsertClause(strHistoryUpdateTableName, columns);
                #endregion


                // The SQL runs along with the form name, the button caption and the person's ID
                // and name. The insert must come before the adjustment below, because
                // MakeAdjustPTableType1 reads the history back and needs the new entry to be
                // there.
                rcnt = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text, CurrentCells["ID"].Value.ToString(), CurrentCells["NAME"].Value.ToString());

                sql = MakeAdjustPTableType1(CurrentCells["ID"].Value.ToString());
                rcnt = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text, CurrentCells["ID"].Value.ToString(), CurrentCells["NAME"].Value.ToString());

                // The role order is written after the history. UpdateP does nothing when the role
                // text is not one of the list items.
                UpdateP();

                this.lbStatus.Text = "자료 처리가 완료되었습니다.";
                FillHistoryArea();
                // The entry just added carries the highest U, so that row is made current wherever
                // the MOVEDDAY DESC sort places it.
                int newRow = this.DvHistoryArea.RowIndexOfMax("U");
                // Cells[1] is MOVEDDAY. Column 0 (U) is hidden and cannot become the current cell.
                this.DvHistoryArea.CurrentCell = this.DvHistoryArea.Rows[newRow].Cells[1];
                Dirty = true;
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// level counts the selected combos in an unbroken run from the top and stops at the first
        /// one without a selection. If cboRange and cboRange1 are selected but cboRange2 is not,
        /// level is 2 and cboRange3 is ignored even when it has a selection. If cboRange has no
        /// selection, level stays 0 and the default is returned.
        /// </summary>
        private string GetRange2CodeType1()
        {
            // Returned when no group ID can be found.
            string GID = "99999999";

            try
            {
                DataTable dt = null;
                int level = 0;
                if ((this.cboRange.SelectedIndex > -1 || this.cboRange1.SelectedIndex > -1) || this.cboRange2.SelectedIndex > -1)
                {
                    if (this.cboRange.SelectedIndex > -1)
                    {
                        level = 1;
                        if (this.cboRange1.SelectedIndex > -1)
                        {
                            level = 2;
                            if (this.cboRange2.SelectedIndex > -1)
                            {
                                level = 3;
                                if (this.cboRange3.SelectedIndex > -1)
                                {
                                    level = 4;
                                }
                            }
                        }
                    }
                    if (level > 0)
                    {
                        // Looks up the group by year, code range, the four names and the level,
                        // and takes the ID from the first returned row.
                        dt = DefineLists.GetGroup1Information(this.cboYear.Text, StDf.TRANGECODEFROM, StDf.TRANGECODETO, this.cboRange.Text, this.cboRange1.Text, this.cboRange2.Text, this.cboRange3.Text, level);
                    }
                    if (dt != null) GID = dt.Rows[0]["ID"].ToString();
                }
            }
            finally
            {
            }

            return GID;
        }


        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                #region 수정하기 전

                // A current row is required because the UPDATE's WHERE clause uses that row's U.
                if (this.DvHistoryArea.CurrentRow == null)
                {
                    InformationMessage("수정할 데이터를 선택해주세요.");
                    return;
                }
                DialogResult result = ConfirmMessage("정말 수정하시겠습니까?");
                if (result != System.Windows.Forms.DialogResult.OK) return;
                #endregion

                #region Base변수 선언
                ArrayList target = new ArrayList();
                target.Add(new DictionaryEntry(CurrentCells["ID"].Value.ToString(), CurrentCells["NAME"].Value.ToString()));

                ArrayList columns = new ArrayList();

                int rcnt = 0;
                #endregion

                #region Make Update SQL

                // Overwrites the names, role, dates, GID and attendance. NAME, PRGGBN and
                // old_RANGE to old_RANGE3 keep their stored values.
                columns.Add(new DictionaryEntry("CGNAME1", this.cboRange.Text));
                columns.Add(new DictionaryEntry("CGNAME2", this.cboRange1.Text));
                columns.Add(new DictionaryEntry("CGNAME3", this.cboRange2.Text));
                columns.Add(new DictionaryEntry("CGNAME4", this.cboRange3.Text));
                columns.Add(new DictionaryEntry("SRVNAME", this.comboRVNAME.Text));
                if (this.timeRANGE2CONVDAY.timeDateValue.Trim().Equals(""))
                {
                    columns.Add(new DictionaryEntry("YEAR", DimodeDate.GetServerYear()));
                    columns.Add(new DictionaryEntry("MOVEDDAY", DimodeDate.GetServerYearMonthDay10()));
                    columns.Add(new DictionaryEntry("ENDDAY", DimodeDate.GetYearEndDateType1(DimodeDate.GetServerYear())));
                }
                else
                {
                    columns.Add(new DictionaryEntry("YEAR", this.cboYear.Text));
                    columns.Add(new DictionaryEntry("MOVEDDAY", this.timeRANGE2CONVDAY.timeDateValue));
                    columns.Add(new DictionaryEntry("ENDDAY", DimodeDate.GetYearEndDateType1(this.cboYear.Text)));

                }
                // Here GID comes from GetRange2Code, which reads the one combo matching
                // RANGEDEPTH, not from the run-of-levels lookup that btnNew uses. With nothing
                // selected at that level, GetRange2Code returns its default.
                columns.Add(new DictionaryEntry("GID", GetRange2Code()));
                columns.Add(new DictionaryEntry("CEllATT", this.comboCEllATT.Text));
                columns.Add(new DictionaryEntry("DELETE_FLAG", "S")); // S는 시스템 
                columns.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                ArrayList wheres = new ArrayList();
                wheres.Add(new DictionaryEntry("U", this.DvHistoryArea.CurrentRow.Cells["U"].Value.ToString()));
                string sql = SQLStringBuilder.GetUpdateClause(strHistoryUpdateTableName, columns, wheres, SQLStringBuilder.AndOr.AND);
                #endregion

                rcnt = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text, CurrentCells["ID"].Value.ToString(), CurrentCells["NAME"].Value.ToString());
                // If no row is updated, the exception skips the refresh, Dirty and the person
                // update, and the catch shows the error.
                if (rcnt == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");


                #region List 다시 그리기

                // The row position is captured before the refill and restored by index. Cells[1]
                // is used because U is hidden.
                int rowindex = this.DvHistoryArea.CurrentRow.Index;
                FillHistoryArea();
                this.DvHistoryArea.CurrentCell = this.DvHistoryArea.Rows[rowindex].Cells[1];
                #endregion

                Dirty = true;

                // The person's record is re-synced from the newest entry. After a date change,
                // that can be a different entry from the one just edited.
                sql = MakeAdjustPTableType1(CurrentCells["ID"].Value.ToString());
                rcnt = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text, CurrentCells["ID"].Value.ToString(), CurrentCells["NAME"].Value.ToString());

                UpdateP();
                this.lbStatus.Text = "자료 처리가 완료되었습니다.";
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                #region 삭제하기 전

                // Only a current row is checked; there is no confirmation prompt before the
                // delete.
                if (this.DvHistoryArea.CurrentRow == null)
                {
                    InformationMessage("삭제할 열을 선택해주세요");
                    return;
                }

                #endregion

                #region 디비에서 실행
                ArrayList wheres = new ArrayList();
                // Deletes exactly the one row whose U matches.
                wheres.Add(new DictionaryEntry("U", this.DvHistoryArea.CurrentRow.Cells["U"].Value.ToString()));

                string sql = SQLStringBuilder.GetDeleteClause(strHistoryUpdateTableName, wheres, SQLStringBuilder.AndOr.AND);

                int rcnt = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text, CurrentCells["ID"].Value.ToString(), CurrentCells["NAME"].Value.ToString());
                if (rcnt == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
                #endregion

                #region List 다시 그리기

                int rowindex = this.DvHistoryArea.CurrentRow.Index;
                FillHistoryArea();
                // Selects the row above the deleted one, or the new first row when the first row
                // was deleted. Deleting index 3 selects index 2, and deleting index 0 selects
                // index 0. Nothing is selected when the list is now empty.
                if (rowindex == 0) rowindex++;
                if (this.DvHistoryArea.Rows.Count != 0)
                    this.DvHistoryArea.CurrentCell = this.DvHistoryArea.Rows[rowindex - 1].Cells[1];

                #endregion

                #region 개인정보 반영


                #region Make SQL
                // Re-syncs the person's record. When the last entry is gone, MakeAdjustPTableType1
                // clears the names and sets both codes to 99999999.
                sql = MakeAdjustPTableType1(CurrentCells["ID"].Value.ToString());
                #endregion


                #region ExecuteNoneQuery
                // UpdateP is not called after a delete, so the person's role order keeps its
                // current value.
                rcnt = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text, CurrentCells["ID"].Value.ToString(), CurrentCells["NAME"].Value.ToString());

                #endregion
                #endregion

                Dirty = true;

                this.lbStatus.Text = "자료 처리가 완료되었습니다.";
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Finds the role list item whose Value equals the typed text. If the text is not in the
        /// list, nothing is written.
        /// </summary>
        private void UpdateP()
        {
            try
            {
                IxveNix.Win.Structs.DictionaryEntryPair Selecteditem = null;
                foreach (Object o in this.comboRVNAME.Items)
                {
                    IxveNix.Win.Structs.DictionaryEntryPair dicItem = (IxveNix.Win.Structs.DictionaryEntryPair)o;
                    if (dicItem.Value.Equals(this.comboRVNAME.Text))
                    {
                        Selecteditem = dicItem;
                        break;
                    }
                }
                if (Selecteditem == null) return;

                string sort = string.Empty;
                ArrayList columns = new ArrayList();
                columns.Add("ORD");
                ArrayList wheres = new ArrayList();
                // Rows in the role table are matched on U equal to the item's Key. ORD is taken
                // from the first row, and a missing or empty value ends the method without
                // writing.
                wheres.Add(new DictionaryEntry("U", Selecteditem.Key.ToString()));
                string sql = SQLStringBuilder.GetSelectClause(columns, TblNm.RVD, wheres);
                DataTable dt = DataAccess.GetDataSet(sql).Tables[0];
                if (dt.Rows.Count == 0) return;
                sort = dt.Rows[0][0].ToString();

                if (sort == string.Empty) return;

                #region Make Update SQL
                ArrayList columnsData = new ArrayList();
                columnsData.Add(new DictionaryEntry("SRVNAME", Selecteditem.Value.Trim()));
                columnsData.Add(new DictionaryEntry("SRVORD", sort));
                // The target person comes from _mdiForm.CurrentCellsNew. An empty ID means no
                // update is made, and a non-numeric ID throws in Convert.ToDecimal, which the
                // catch below reports.
                string id = _mdiForm.CurrentCellsNew["ID"].Value.ToString();
                string name = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();
                #endregion

                #region Make Where Condition
                ArrayList wheres_update = new ArrayList();
                if (!id.Equals(""))
                    wheres_update.Add(new DictionaryEntry("ID", Convert.ToDecimal(id)));
                #endregion

                #region ExecuteNoneQuery

                if (wheres_update.Count > 0)
                {
                    // Writes the trimmed role name and its order to TblNm.P.
                    int rt = DataAccess.Execute(SQLStringBuilder.GetUpdateClause(TblNm.P, columnsData, wheres_update), this.Name, "등록", id, name);
                }
                #endregion

            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
        }

        private void 목장_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Runs only after a write. It brings up the search-result and person dock forms
                // and then refreshes the search grid; the cast expects the entry stored under
                // "검색결과" to be that form.
                if (Dirty)
                {
                    this._mdiForm.ShowResForm("검색결과");
                    this._mdiForm.ShowPersonForm("개인신상");

                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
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
                this.DisplayError(base.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 교구 코드 가져와야됌.
        /// </summary>
        private string GetRangeCode()
        {
            // Depth "2" reads cboRange and depth "3" reads cboRange1. The index must be above 0,
            // so both no selection and the first item return 99999999, as does any other depth.
            string GID = "99999999";
            try
            {
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("2"))
                {
                    if (this.cboRange.SelectedIndex > 0)
                    {
                        GID = this.cboRange.SelectedItemKey.ToString();
                    }
                }
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("3"))
                {
                    if (this.cboRange1.SelectedIndex > 0)
                    {
                        GID = this.cboRange1.SelectedItemKey.ToString();
                    }
                }

            }
            finally
            {
            }
            return GID;
        }


        /// <summary>
        /// 구역 코드 가져와야됌. 
        /// </summary>
        private string GetRange2Code()
        {
            // Reads the single combo chosen by RANGEDEPTH "1" to "4", accepting any selection
            // including the first item. Otherwise it returns 99999999. With depth "3" and
            // cboRange2 selected, the result is cboRange2's key.
            string GID = "99999999";
            try
            {
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("1"))
                {
                    if (this.cboRange.SelectedIndex > -1)
                    {
                        GID = this.cboRange.SelectedItemKey.ToString();
                    }
                }
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("2"))
                {
                    if (this.cboRange1.SelectedIndex > -1)
                    {
                        GID = this.cboRange1.SelectedItemKey.ToString();
                    }
                }
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("3"))
                {
                    if (this.cboRange2.SelectedIndex > -1)
                    {
                        GID = this.cboRange2.SelectedItemKey.ToString();
                    }
                }
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    if (this.cboRange3.SelectedIndex > -1)
                    {
                        GID = this.cboRange3.SelectedItemKey.ToString();
                    }
                }

            }
            finally
            {
            }
            return GID;
        }


        private void chkFamilyModify_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checking the box only shows a notice, and unchecking it does nothing.
                if (chkFamilyModify.Checked)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(" 추가 버튼을 누르셨을 때에만 가족 단위로 정보가 변경됩니다.");
                    InformationMessage(sb.ToString());
                }
            }
            finally
            {

            }
        }


        /// <summary>
        /// 저장한 이동사항과 지금정보가 다를 때 업데이트 하는 메서드
        /// </summary>
        /// <param name="tagetId">아이디</param>
        private string MakeAdjustPTableType1(string tagetId)
        {
            // Builds the UPDATE for TblNm.PTABLE. If an exception occurs, the error is shown and
            // an empty string is returned.
            string retSql = string.Empty;

            try
            {
                #region column clause
                ArrayList columns = new ArrayList();
                ArrayList wheres = new ArrayList();
                #endregion

                // Uses the same order as the list: newest MOVEDDAY first, with ties going to the
                // higher U. For two entries on the same day with U 40 and 41, the entry with 41 is
                // copied.
                StringBuilder selSql = new StringBuilder();
                selSql.AppendLine(" SELECT * ");
                selSql.AppendLine(" FROM " + strHistoryUpdateTableName);
                // tagetId must be numeric, otherwise Convert.ToDecimal throws into the catch
                // below.
                selSql.AppendLine(" WHERE ID = " + Convert.ToDecimal(tagetId));
                selSql.AppendLine(" AND PRGGBN = '2' ");
                selSql.AppendLine(" ORDER BY MOVEDDAY DESC,U DESC  ");


                #region 가장최근 교구명 모두 가져오기
                string ChangedRange = string.Empty;
                string ChangedRange1 = string.Empty;
                string ChangedRange2 = string.Empty;
                string ChangedRange3 = string.Empty;
                string ChangedSRVNAME = string.Empty;
                string ChangedCellAtt = string.Empty;
                // Names of the person-table columns that receive the copied values.
                ChangedRange = "SRANGE";
                ChangedRange1 = "SRANGE1";
                ChangedRange2 = "SRANGE2";
                ChangedRange3 = "SRANGE3";
                ChangedSRVNAME = "SRVNAME";
                ChangedCellAtt = "SCELLATT";

                DataSet ds = DataAccess.GetDataSet(selSql.ToString());

                //이동사항이 삭제가 되면 초기화해야된다.
                if (ds.Tables.Count != 0)
                {
                    // The newest entry's names, role, attendance and GID go into SRANGE to
                    // SRANGE3, SRVNAME, SCELLATT and SRANGE2CODE. SRANGECODE is left unchanged in
                    // this branch.
                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        columns.Add(new DictionaryEntry(ChangedRange, ds.Tables[0].Rows[0]["CGNAME1"].ToString()));
                        columns.Add(new DictionaryEntry(ChangedRange1, ds.Tables[0].Rows[0]["CGNAME2"].ToString()));
                        columns.Add(new DictionaryEntry(ChangedRange2, ds.Tables[0].Rows[0]["CGNAME3"].ToString()));
                        columns.Add(new DictionaryEntry(ChangedRange3, ds.Tables[0].Rows[0]["CGNAME4"].ToString()));
                        columns.Add(new DictionaryEntry(ChangedSRVNAME, ds.Tables[0].Rows[0]["SRVNAME"].ToString()));
                        columns.Add(new DictionaryEntry(ChangedCellAtt, ds.Tables[0].Rows[0]["CELLATT"].ToString()));
                        columns.Add(new DictionaryEntry("SRANGE2CODE", ds.Tables[0].Rows[0]["GID"].ToString()));
                    }
                    else
                    {
                        // With no entries left, every field is cleared and both codes are set to
                        // 99999999.
                        columns.Add(new DictionaryEntry(ChangedRange, ""));
                        columns.Add(new DictionaryEntry(ChangedRange1, ""));
                        columns.Add(new DictionaryEntry(ChangedRange2, ""));
                        columns.Add(new DictionaryEntry(ChangedRange3, ""));
                        columns.Add(new DictionaryEntry(ChangedSRVNAME, ""));
                        columns.Add(new DictionaryEntry(ChangedCellAtt, ""));
                        columns.Add(new DictionaryEntry("SRANGECODE", "99999999"));
                        columns.Add(new DictionaryEntry("SRANGE2CODE", "99999999"));
                    }
                }
                #endregion

                // UPDATEDATE is always set. When the query returns no table, this is the only
                // column the UPDATE changes.
                columns.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                // wheres holds exactly one entry at this point, so the check below is always true.
                wheres.Add(new DictionaryEntry("ID", Convert.ToInt32(tagetId)));
                if (wheres.Count > 0)
                {
                    retSql = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, columns, wheres);
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }

            return retSql;
        }

        /// <summary>
        /// 옵션에 따른 버튼 사용 불가능 설정.
        /// </summary>
        private void SetPermcode()
        {
            try
            {
                // All three buttons are hidden first, so any path that does not show them leaves
                // them hidden.
                btnNew.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;

                if (Constants.Login.IS_ADMIN)
                {
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                    return;
                }

                // The string must be at least 128 characters long. A "1" at index 11, 12 or 13
                // shows modify, register or delete respectively; a "1" only at index 12 shows
                // register alone. A shorter string leaves all three buttons hidden.
                if (_permcode.Length > 127)
                {
                    if (_permcode.Substring(11, 1).Equals("1")) this.btnModify.Visible = true;
                    if (_permcode.Substring(12, 1).Equals("1")) this.btnNew.Visible = true;
                    if (_permcode.Substring(13, 1).Equals("1")) this.btnDelete.Visible = true;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The top level is cleared before the refill, so no item from the old year stays
                // selected; the cboRange handler ignores the -1.
                this.cboRange.SelectedIndex = -1;
                DefineLists.FillGroup1Type2(ref this.cboRange, this.cboYear.Text, StDf.TRANGECODEFROM, StDf.TRANGECODETO, "", "", "", "", 1);
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
        }

        private void timeRANGE2CONVDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                // Moves focus on to the next control once the date changes.
                SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
        }

        private void cboRange2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same pattern one level down: ignore a cleared selection, clear the fourth level,
                // and refill it filtered by the three parent texts.
                if (this.cboRange2.SelectedIndex == -1) return;
                this.cboRange3.SelectedIndex = -1;
                DefineLists.FillGroup1Type2(ref this.cboRange3, this.cboYear.Text, StDf.TRANGECODEFROM, StDf.TRANGECODETO, this.cboRange.Text, this.cboRange1.Text, this.cboRange2.Text, "", 4);
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);

            }
        }

        private void txtSearchRange_TextChanged(object sender, EventArgs e)
        {
            // The grid is emptied on every keystroke and rebuilt from the cache.
            grdData.Rows.Clear();

            string fileter = txtSearchRange.Text;

            if (fileter == String.Empty)
            {
                grdData.Visible = false;
            }
            else
            {
                // With nothing cached, the method returns with the grid emptied.
                if (Group1Items.Count == 0) return;


                // The pattern is built one character at a time. Initial consonants listed in chr
                // become a character class, and every other character is escaped and matched
                // literally.
                string pattern = "";
                char[] chr = new char[] { 'ㄱ', 'ㄲ', 'ㄴ', 'ㄷ', 'ㄸ', 'ㄹ', 'ㅁ', 'ㅂ', 'ㅃ', 'ㅅ', 'ㅆ', 'ㅇ', 'ㅈ', 'ㅉ', 'ㅊ', 'ㅋ', 'ㅌ', 'ㅍ', 'ㅎ' };
                string[] str = new string[] { "가", "까", "나", "다", "따", "라", "마", "바", "빠", "사", "싸", "아", "자", "짜", "차", "카", "타", "파", "하" };

                // chrint has one more entry than chr, so chrint[j + 1] exists even for the last
                // consonant.
                int[] chrint = new int[]{
                    44032, 44620, 45208, 45796, 46384, 46972, 47560, 48148, 48736, 49324, 49912, 50500, 51088, 51676, 52264, 52852, 53440, 54028, 54616, 55204
                };

                for (int i = 0; i < fileter.Length; i++)
                {
                    // Only characters at or above 12593 and below 44032 are looked up in chr; ones
                    // in that range that are not found add nothing to the pattern. If every
                    // character is of that kind, the pattern is empty and every group matches.
                    if (fileter[i] >= 12593 && fileter[i] < 44032)
                    {
                        for (int j = 0; j < chr.Length; j++)
                        {
                            if (fileter[i] == chr[j])
                            {
                                // The class runs from str[j] up to the character just below
                                // chrint[j + 1]. Typing "ㄱ" and then "1" gives that class followed
                                // by a literal "1".
                                pattern += "[" + str[j] + "-" + ((char)(chrint[j + 1] - 1)) + "]";
                            }
                        }
                    }
                    else
                    {
                        pattern += Regex.Escape(fileter[i].ToString());
                    }
                }

                // The regex is not anchored, so it matches anywhere in the SECTIONS path.
                var r = from data in Group1Items
                        where Regex.IsMatch(data.SECTIONS.ToString(), pattern)
                        select data;
                foreach (Group1Item data in r)
                {
                    grdData.Rows.Add(data.all);
                }

                // The grid sits over the selection row, so it is brought to the front before it is
                // shown.
                grdData.BringToFront();
                grdData.Visible = true;
            }
        }

        private void grdData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int indexCol = e.ColumnIndex, indexRow = e.RowIndex;

                // Clicks on headers report an index of -1 and are ignored.
                if (indexCol == -1 || indexRow == -1) return;

                // All four levels are cleared first, then set from parent to child, so each
                // parent's handler refills its child's list before the child's text is set.
                this.cboRange.SelectedIndex = -1;
                this.cboRange1.SelectedIndex = -1;
                this.cboRange2.SelectedIndex = -1;
                this.cboRange3.SelectedIndex = -1;

                this.cboRange.Text = Code.GetFd(grdData.Rows[indexRow].Cells["SECTION1"].Value);
                this.cboRange1.Text = Code.GetFd(grdData.Rows[indexRow].Cells["SECTION2"].Value);
                this.cboRange2.Text = Code.GetFd(grdData.Rows[indexRow].Cells["SECTION3"].Value);
                this.cboRange3.Text = Code.GetFd(grdData.Rows[indexRow].Cells["SECTION4"].Value);

                // The codes are compared with "0". txtRANGECODE gets SEC1, and txtRANGE2CODE gets
                // the deepest of SEC2 to SEC4 that is not "0": SEC2 "5", SEC3 "7" and SEC4 "0"
                // give "7". If all three are "0", txtRANGE2CODE keeps its earlier value.
                string sec1 = Code.GetZero(grdData.Rows[indexRow].Cells["SEC1"].Value).ToString();
                string sec2 = Code.GetZero(grdData.Rows[indexRow].Cells["SEC2"].Value).ToString();
                string sec3 = Code.GetZero(grdData.Rows[indexRow].Cells["SEC3"].Value).ToString();
                string sec4 = Code.GetZero(grdData.Rows[indexRow].Cells["SEC4"].Value).ToString();

                this.txtRANGECODE.Text = sec1.ToString();
                if (sec2 != "0") this.txtRANGE2CODE.Text = sec2;
                if (sec3 != "0") this.txtRANGE2CODE.Text = sec3;
                if (sec4 != "0") this.txtRANGE2CODE.Text = sec4;

                // The result list hides once a group has been picked.
                grdData.Visible = false;
            }
            catch (Exception exc)
            {
                DisplayError(base.Name, exc.Message, exc);
            }
        }
    }
}
