/*
 * Records and edits a person's organization-history rows, covering up to four nested levels plus
 * attendance, position and move date, and can copy the newest history row back onto the personal
 * record. ShowDialog stores the caller's grid cells. Load then fills the titles, the history grid,
 * the level combos and an in-memory list used by the text search, and each level combo refills the
 * one below it. The New, Modify and Delete buttons write to the history table, then optionally run
 * MakeAdjustPTableType1 to rebuild the personal row from the newest history entry. Any change sets
 * Dirty so that closing refreshes the main search and person views. The public _mdiForm field must
 * be assigned before the form loads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Structs;
using IxveNix.Win.Controls;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using System.Drawing;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 목장 : DimodeBaseSDI
    {
        /// <summary>
        /// Builds the controls, reads the caller's permission code, defaults the move date to
        /// today's server date and fills the attendance and year lists. Every later handler relies
        /// on these lists already being populated.
        /// </summary>
        public 목장()
        {
            try
            {
                InitializeComponent();
                GetPermCode();

                // The server date is used, not the local clock, so the default move date matches
                // dates stored by other clients.
                timeRANGE2CONVDAY.timeDateValue = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();

                // Two environments get the second yes/no list variant for attendance and all
                // others get the first. The choice is made once here and is never revisited while
                // the dialog is open.
                if (IxveNix.Win.Constants.StDf.C_ENV.Equals("fggn") || IxveNix.Win.Constants.StDf.C_ENV.Equals("seongbukch"))
                    DefineLists.FillYNType2(ref comboCEllATT);
                else
                    DefineLists.FillYNType1(ref comboCEllATT);

                DefineLists.FillYears(ref cboYear);

                // With fewer than four levels configured, the fourth combo and its label are
                // hidden, and the attendance and position controls move left into the freed space.
                // FillHistoryArea hides the matching fourth-level history columns under the same
                // condition.
                if (!IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    cboRange3.Visible = false;
                    lblRange3.Visible = false;
                    lblCellATT.Location = new Point(457, 78);
                    lblRVName.Location = new Point(573, 78);
                    comboCEllATT.Location = new Point(457, 94);
                    comboRVNAME.Location = new Point(548, 94);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Stores the caller's row cells for later use as the person's ID, name and current ranges,
        /// then shows the dialog modally. The isSub argument is not read in this method.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.DataGridViewCellCollection Cells, Boolean isSub)
        {
            try
            {
                // A null cell collection returns Cancel without ever showing the form, so Load
                // never runs in that case.
                if (Cells == null)
                    return DialogResult.Cancel;

                // CurrentCells is read by Load, by btnModify, by btnDelete and by the individual
                // branch of btnNew. It must hold ID, NAME and RANGE through RANGE3 cells, or those
                // reads throw into each caller's catch block.
                CurrentCells = Cells;
            }
            catch (System.Exception ComErr)
            {
                DisplayError(this.Name, ComErr.Message, ComErr);
            }
            finally
            {
            }
            // Even when storing the cells raised an exception, which is only reported, the dialog
            // is still shown.
            return base.ShowDialog();
        }

        /// <summary>
        /// Leading consonants the search box recognises; each one is matched by position against
        /// str and chrint in txtSearchRange_TextChanged.
        /// </summary>
        private char[] chr = { 'ㄱ', 'ㄲ', 'ㄴ', 'ㄷ', 'ㄸ', 'ㄹ', 'ㅁ', 'ㅂ', 'ㅃ', 'ㅅ', 'ㅆ', 'ㅇ', 'ㅈ', 'ㅉ', 'ㅊ', 'ㅋ', 'ㅌ', 'ㅍ', 'ㅎ' };
        /// <summary>
        /// The syllable at the same index as each consonant in chr, used as the lower end of that
        /// consonant's character range in the search pattern.
        /// </summary>
        private string[] str = { "가", "까", "나", "다", "따", "라", "마", "바", "빠", "사", "싸", "아", "자", "짜", "차", "카", "타", "파", "하" };
        /// <summary>
        /// Holds one more entry than chr and str, so chrint[x + 1] always exists for the last
        /// consonant. The search range for consonant x runs from str[x] up to the character just
        /// before chrint[x + 1].
        /// </summary>
        private int[] chrint = { 0xAC00, 0xAE4C, 0xB098, 0xB2E4, 0xB530, 0xB77C, 0xB9C8, 0xBC14, 0xBE60, 0xC0AC, 0xC2F8, 0xC544, 0xC790, 0xC9DC, 0xCC28, 0xCE74, 0xD0C0, 0xD30C, 0xD558, 0xD7A4 };

        /// <summary>
        /// One row of the level-definition table as cached for the text search. Field order mirrors
        /// the select list in FillSections, which is also the column order of grdData.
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
            /// Packs or unpacks the twelve fields in query column order. The getter's array is
            /// passed straight to grdData.Rows.Add, so its positions must stay aligned with the
            /// grid columns FillSections creates.
            /// </summary>
            public object[] all
            {
                get
                {
                    return new object[] { this.ID, 
                                          this.SEC1,
                                          this.SEC2,
                                          this.SEC3,
                                          this.SEC4,
                                          this.SEC5,
                                          this.SECTION,
                                          this.SECTION1,
                                          this.SECTION2,
                                          this.SECTION3,
                                          this.SECTION4,
                                          this.SECTIONS
                                        };
                }
                // The setter needs an array of at least twelve elements and casts each one to
                // string, so a DBNull or numeric element throws InvalidCastException.
                set
                {
                    this.ID = (string)value[0];
                    this.SEC1 = (string)value[1];
                    this.SEC2 = (string)value[2];
                    this.SEC3 = (string)value[3];
                    this.SEC4 = (string)value[4];
                    this.SEC5 = (string)value[5];
                    this.SECTION = (string)value[6];
                    this.SECTION1 = (string)value[7];
                    this.SECTION2 = (string)value[8];
                    this.SECTION3 = (string)value[9];
                    this.SECTION4 = (string)value[10];
                    this.SECTIONS = (string)value[11];
                }
            }
        }

        /// <summary>
        /// Cache of every level definition for the selected year and code range. It is rebuilt by
        /// FillSections and searched on each keystroke in txtSearchRange; while it is empty, the
        /// search does nothing.
        /// </summary>
        List<Group1Item> Group1Items = new List<Group1Item>();

        /// <summary>
        /// Last result of FillHistoryArea. The history grid is bound to its first table, and the
        /// table is replaced on each reload.
        /// </summary>
        private DataSet DsHistoryArea = null;
        /// <summary>
        /// Row cells handed in through ShowDialog. Load closes the form when this is still null.
        /// </summary>
        private DataGridViewCellCollection CurrentCells = null;
        /// <summary>
        /// Set after any successful write so that FormClosed refreshes the main search and person
        /// views; it is never reset to false.
        /// </summary>
        private bool Dirty = false;
        /// <summary>
        /// Name of the history table that the select, insert, update and delete statements in this
        /// form all target.
        /// </summary>
        private string _RangeHistoryTableName = IxveNix.Win.Constants.TblNm.G;

        /// <summary>
        /// Loads the level definitions for the selected year into Group1Items and, the first time
        /// only, builds the hidden search grid's columns from the query result.
        /// </summary>
        private void FillSections()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // SECTIONS joins the level names with " / " according to DEPTH, for example depth
                // 2 gives "SECTION1 / SECTION2", and the text search matches against this joined
                // path.
                sb.AppendLine("select ID");
                sb.AppendLine(",SEC1 ,SEC2 ,SEC3 ,SEC4 ,SEC5");
                sb.AppendLine(",SECTION, SECTION1,SECTION2,SECTION3,SECTION4,");
                sb.AppendLine(" CASE DEPTH ");
                sb.AppendLine(" WHEN 1 THEN SECTION1 ");
                sb.AppendLine(" WHEN 2 THEN SECTION1 + ' / '  + SECTION2  ");
                sb.AppendLine(" WHEN 3 THEN SECTION1 + ' / '  + SECTION2  + ' / '  + SECTION3");
                sb.AppendLine(" WHEN 4 THEN SECTION1 + ' / '  + SECTION2  + ' / '  + SECTION3 + ' / '  + SECTION4");
                sb.AppendLine(" WHEN 3 THEN SECTION1 + ' / '  + SECTION2  + ' / '  + SECTION3 + ' / '  + SECTION4 + ' / '  + SECTION5");
                sb.AppendLine(" END SECTIONS");
                sb.AppendLine(" from GROUP1 where year= '{0}' and ID Between {1} and {2}");
                // The year text has its single quotes doubled before it is placed inside the
                // quoted literal. The code-range bounds come from configuration and are inserted
                // unquoted.
                string sQry = string.Format(sb.ToString(), cboYear.Text.Replace("'", "''")
                                                              , IxveNix.Win.Constants.StDf.TRANGECODEFROM
                                                              , IxveNix.Win.Constants.StDf.TRANGECODETO
                                                              );
                DataTable dt = DataAccess.GetDataSet(sQry).Tables[0];

                // A fresh list replaces the old one, so results from a previous year do not linger
                // in the search.
                Group1Items = new List<Group1Item>();

                foreach (DataRow dr in dt.Rows)
                {
                    // SECTION is not assigned here, so it stays null in each cached item and in
                    // that cell of grdData.
                    Group1Items.Add(new Group1Item
                   {
                       ID = dr["ID"].ToString(), SEC1 = dr["SEC1"].ToString(), SEC2 = dr["SEC2"].ToString(), SEC3 = dr["SEC3"].ToString(), SEC4 = dr["SEC4"].ToString(), SEC5 = dr["SEC5"].ToString(), SECTION1 = dr["SECTION1"].ToString(), SECTION2 = dr["SECTION2"].ToString(), SECTION3 = dr["SECTION3"].ToString(), SECTION4 = dr["SECTION4"].ToString(), SECTIONS = dr["SECTIONS"].ToString()
                   });
                }

                // Columns are created only while the grid has none, so later calls keep the first
                // layout. The columns follow dt's column order, which is what lets Group1Item.all
                // be added positionally in the search.
                if (grdData.Columns.Count == 0 )
                {
                    foreach (DataColumn dc in dt.Columns)
                        grdData.Columns.Add(dc.ColumnName, dc.ColumnName);

                    // The counter gives ID display position 0 and SECTION1 through SECTION4
                    // positions 1 to 4, and the headers take the configured level names.
                    int i = 0;
                    grdData.Columns["ID"].Width = 40;
                    grdData.Columns["ID"].DisplayIndex = i++;
                    grdData.Columns["SECTION1"].DisplayIndex = i++;
                    grdData.Columns["SECTION2"].DisplayIndex = i++;
                    grdData.Columns["SECTION3"].DisplayIndex = i++;
                    grdData.Columns["SECTION4"].DisplayIndex = i++;
                    grdData.Columns["SECTION1"].HeaderText = IxveNix.Win.Constants.StDf.TRANGENAME;
                    grdData.Columns["SECTION2"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE1NAME;
                    grdData.Columns["SECTION3"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE2NAME;
                    grdData.Columns["SECTION4"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE3NAME;

                    // Code columns and the joined path stay in the grid for the double-click
                    // handler to read, but they are hidden from view.
                    grdData.Columns["SECTION"].Visible = false;
                    grdData.Columns["SECTIONS"].Visible = false;
                    grdData.Columns["SEC1"].Visible = false;
                    grdData.Columns["SEC2"].Visible = false;
                    grdData.Columns["SEC3"].Visible = false;
                    grdData.Columns["SEC4"].Visible = false;
                    grdData.Columns["SEC5"].Visible = false;
                }
            }
            catch (System.Exception ComErr)
            {
                DisplayError(this.Name, ComErr.Message, ComErr);
            }
        }


        /// <summary>
        /// Fills the top-level combo for the selected year and the position list. The lower levels
        /// are filled later by the SelectedIndexChanged cascade.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // The last argument is the level being filled (1 here, 2 to 4 in the cascade
                // handlers), and the empty strings mean no parent levels constrain it.
                DefineLists.FillGroup1Type2(ref cboRange, cboYear.Text, IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, "", "", "", "", 1);
                DefineLists.FillRVNameList(ref comboRVNAME);
            }
            catch (System.Exception ComErr)
            {
                DisplayError(this.Name, ComErr.Message, ComErr);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sets the window caption and label texts from the configured level names. The move-date
        /// label names level 2 when RANGEDEPTH is "2" and level 3 otherwise.
        /// </summary>
        private void FillTitle()
        {
            try
            {
                // Reads the person's name from _mdiForm.CurrentCellsNew, so _mdiForm must already
                // be set; a null there throws into this method's catch.
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("2"))
                {
                    this.Text = IxveNix.Win.Constants.StDf.TRANGE1NAME + " 수정 (" + _mdiForm.CurrentCellsNew["NAME"].Value.ToString() + ")";
                    lblRangeName.Text = IxveNix.Win.Constants.StDf.TRANGE1NAME;
                    lblRangeNameConvday.Text = IxveNix.Win.Constants.StDf.TRANGE1NAME + "이동일";
                }
                else
                {
                    this.Text = IxveNix.Win.Constants.StDf.TRANGE2NAME + " 수정 (" + _mdiForm.CurrentCellsNew["NAME"].Value.ToString() + ")";
                    lblRangeName.Text = IxveNix.Win.Constants.StDf.TRANGE2NAME;
                    lblRangeNameConvday.Text = IxveNix.Win.Constants.StDf.TRANGE2NAME + "이동일";
                }

                lblRange.Text = IxveNix.Win.Constants.StDf.TRANGENAME;
                lblRange1.Text = IxveNix.Win.Constants.StDf.TRANGE1NAME;
                lblRange2.Text = IxveNix.Win.Constants.StDf.TRANGE2NAME;
                lblRange3.Text = IxveNix.Win.Constants.StDf.TRANGE3NAME;

                // The position and attendance labels take the name of the deepest configured
                // level, for example TRANGE2NAME when RANGEDEPTH is "3". Any other RANGEDEPTH
                // value leaves the designer texts unchanged.
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("1"))
                { 
                    lblRVName.Text = IxveNix.Win.Constants.StDf.TRANGENAME + "직책";
                    lblCellATT.Text = IxveNix.Win.Constants.StDf.TRANGENAME + "참석여부";
                }
                else if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("2"))
                {
                    lblRVName.Text = IxveNix.Win.Constants.StDf.TRANGE1NAME + "직책";
                    lblCellATT.Text = IxveNix.Win.Constants.StDf.TRANGE1NAME + "참석여부";
                }
                else if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("3"))
                {
                    lblRVName.Text = IxveNix.Win.Constants.StDf.TRANGE2NAME + "직책";
                    lblCellATT.Text = IxveNix.Win.Constants.StDf.TRANGE2NAME + "참석여부";
                }

                // 구분(RANGEDEPTH) 직책추가
                else if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    lblRVName.Text = IxveNix.Win.Constants.StDf.TRANGE3NAME + "직책";
                    lblCellATT.Text = IxveNix.Win.Constants.StDf.TRANGE3NAME + "참석여부";
                }
                
                // These overrides run after the depth-based texts, so they win; the environment
                // check comes last and therefore beats the FULLGOSPELYN flag.
                if (IxveNix.Win.Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    lblCellATT.Text = "남여구역";
                }
                if (IxveNix.Win.Constants.StDf.C_ENV.Equals("fgkmc"))
                {
                    lblCellATT.Text = @"교구참석";
                }
            }
            catch (System.Exception ComErr)
            {
                DisplayError(this.Name, ComErr.Message, ComErr);
            }
            finally
            {
            }
        }

        #region 기준년도 교적변동내역 불러오기
        /// <summary>
        /// Reloads the current person's history rows into DvHistoryArea, newest move first. This
        /// method has no catch, so a failing query surfaces in the calling handler's catch.
        /// </summary>
        private void FillHistoryArea()
        {
            try
            {
                ArrayList arrWhseExpr = new ArrayList();
                arrWhseExpr.Add("U");
                arrWhseExpr.Add("MOVEDDAY");
                arrWhseExpr.Add("YEAR");
                arrWhseExpr.Add("ID");
                arrWhseExpr.Add("CGNAME1");
                arrWhseExpr.Add("CGNAME2");
                arrWhseExpr.Add("CGNAME3");
                arrWhseExpr.Add("CGNAME4");
                arrWhseExpr.Add("CELLATT");
                arrWhseExpr.Add("SRVNAME");
                arrWhseExpr.Add("old_RANGE");
                arrWhseExpr.Add("old_RANGE1");
                arrWhseExpr.Add("old_RANGE2");
                arrWhseExpr.Add("old_RANGE3");
                arrWhseExpr.Add("GID");

                ArrayList arrOrder = new ArrayList();
                // The newest move date sorts first, with the key U breaking ties, so row 0 is the
                // entry MakeAdjustPTableType1 treats as current.
                arrOrder.Add(new DictionaryEntry("MOVEDDAY", "DESC"));
                arrOrder.Add(new DictionaryEntry("U", "DESC"));

                ArrayList arrWhere = new ArrayList();
                // The person comes from _mdiForm.CurrentCellsNew, not from CurrentCells, and only
                // rows with PRGGBN "1" are listed.
                arrWhere.Add(new DictionaryEntry("ID", _mdiForm.CurrentCellsNew["ID"].Value.ToString()));
                arrWhere.Add(new DictionaryEntry("PRGGBN", "1"));

                string sQry = SQLStringBuilder.GetSelectClause(arrWhseExpr, _RangeHistoryTableName, arrWhere, 0, arrOrder);
                DsHistoryArea = DataAccess.GetDataSet(sQry);

                // With no table returned, the grid keeps its previous binding.
                if (DsHistoryArea.Tables.Count == 0)
                    return;
                this.DvHistoryArea.DataSource = DsHistoryArea.Tables[0];

                // The headers follow the select-list order. The attendance header reuses
                // lblCellATT.Text, which is why Load calls FillTitle before this method.
                DvHistoryArea.ColumnsLabelText(new String[] { "U"
                                                            , IxveNix.Win.Constants.StDf.TRANGENAME + "이동일"
                                                            , "사용년도"
                                                            , "교번"
                                                            , IxveNix.Win.Constants.StDf.TRANGENAME
                                                            , IxveNix.Win.Constants.StDf.TRANGE1NAME
                                                            , IxveNix.Win.Constants.StDf.TRANGE2NAME
                                                            , IxveNix.Win.Constants.StDf.TRANGE3NAME
                                                            , lblCellATT.Text
                                                            , "직책"
                                                            , "이전" + IxveNix.Win.Constants.StDf.TRANGENAME
                                                            , "이전" + IxveNix.Win.Constants.StDf.TRANGE1NAME
                                                            , "이전" + IxveNix.Win.Constants.StDf.TRANGE2NAME
                                                            , "이전" + IxveNix.Win.Constants.StDf.TRANGE3NAME
                                                            });
                DvHistoryArea.ColumnsSize(new int[] { 10, 80, 40, 70, 70, 70, 100, 100, 70, 100, 100, 100 });

                // 구분(RANGEDEPTH) 이전직책추가
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    DvHistoryArea.ColumnsInvisible(new string[] { "U", "GID" });
                }
                else
                {
                    // U and GID are always hidden. Below four levels the fourth-level name and
                    // previous fourth-level columns are hidden too.
                    DvHistoryArea.ColumnsInvisible(new string[] { "U", "GID", "CGNAME4", "old_RANGE3" });
                }

                DvHistoryArea.ColumnHeadersHeight = 35;

                DvHistoryArea.SortDisable();
                // Clearing the current cell leaves CurrentRow null, so Modify and Delete refuse to
                // act until the user clicks a row.
                DvHistoryArea.CurrentCell = null;
            }
            finally
            {
            }
        }
        #endregion

        /// <summary>
        /// Load order matters. The year is chosen first, titles come before the history grid
        /// because the grid reuses label text, and the combos and permissions follow. The saved
        /// checkbox states are restored next, and the search cache is built last from the final
        /// year.
        /// </summary>
        private void 목장_Load(object sender, EventArgs e)
        {
            try
            {
                // Close is called here, but the rest of Load still runs in this pass.
                if (CurrentCells == null)
                    this.Close();

                // The main form's year text is converted to an int before selecting. Non-numeric
                // text throws, and the catch below then skips every remaining step of Load.
                cboYear.SelectedItem = Convert.ToInt32(_mdiForm.cboYear.Text);
                // Must precede FillHistoryArea, which copies lblCellATT.Text into a column header.
                FillTitle();
                FillHistoryArea();
                FillComboBox();
                SetPermcode();
                // Restores the apply-to-personal and family-unit checkboxes from the registry;
                // SetReistryInformation saves them again when the form closes.
                GetReistryInformation();

                #region 교역자 수동입력
                // For this environment the position combo becomes a pick-only list, so only
                // positions from the list can be chosen.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                {
                    this.comboRVNAME.DropDownStyle = ComboBoxStyle.DropDownList;
                }
                #endregion

                // Runs last so the cache uses the year already selected above. It is called only
                // here, so a later year change does not rebuild the search list.
                FillSections();
            }
            catch (System.Exception ComErr)
            {
                DisplayError(this.Name, ComErr.Message, ComErr);
            }
            finally
            {
            }
        }


        #region DataGawView에서 선택한 항목을 입력창에 전달하기
        /// <summary>
        /// Copies the chosen history row into the edit controls, year first and then levels 1 to 4
        /// from top to bottom, so that any refill triggered by an earlier combo happens before the
        /// next level's text is written.
        /// </summary>
        private void FillInfo(int SelectedIndex)
        {
            try
            {
                if (SelectedIndex == -1)
                    return;

                // A null YEAR cell makes ToString throw; the exception passes to the CellClick
                // handler's catch.
                string year = DvHistoryArea.Rows[SelectedIndex].Cells["YEAR"].Value.ToString();
                // Only a four-character year is copied. Anything else leaves the year combo
                // unchanged, along with the level lists it controls.
                if (year.Trim().Length == 4)
                {
                    cboYear.Text = year;
                }

                // Names are written as text, not chosen by key. GetRange2Code and
                // GetRange2CodeType1 later match this text back to list items to find a code.
                cboRange.Text = DvHistoryArea.Rows[SelectedIndex].Cells["CGNAME1"].Value.ToString();
                cboRange1.Text = DvHistoryArea.Rows[SelectedIndex].Cells["CGNAME2"].Value.ToString();
                cboRange2.Text = DvHistoryArea.Rows[SelectedIndex].Cells["CGNAME3"].Value.ToString();
                cboRange3.Text = DvHistoryArea.Rows[SelectedIndex].Cells["CGNAME4"].Value.ToString();
                comboRVNAME.Text = DvHistoryArea.Rows[SelectedIndex].Cells["SRVNAME"].Value.ToString();

                // The stored move date is passed as text to the date picker, which becomes the
                // default date for the next write.
                timeRANGE2CONVDAY.timeDateValue = DvHistoryArea.Rows[SelectedIndex].Cells["MOVEDDAY"].Value.ToString();
            }
            finally
            {
            }
        }
        /// <summary>
        /// A click on any cell, including a header cell, loads the current row, and nothing is
        /// loaded while no row is current.
        /// </summary>
        private void DvHistoryArea_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if ( DvHistoryArea.CurrentRow == null )
                    return;

                FillInfo(DvHistoryArea.CurrentRow.Index);
            }
            catch (System.Exception ComErr)
            {
                DisplayError(this.Name, ComErr.Message, ComErr);
            }
            finally
            {
            }
        }
        #endregion

        /// <summary>
        /// Cascade step from level 1 to level 2: the level-2 list is reloaded with the chosen
        /// level-1 name as its filter.
        /// </summary>
        private void cboRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Returning on -1 stops the cascade when a combo is cleared in code, for example
                // by cboYear_SelectedIndexChanged or grdData_CellDoubleClick.
                if (cboRange.SelectedIndex == -1)
                    return;

                // Only the immediate child is reset here. Its own handler returns at once on -1,
                // so levels 3 and 4 keep their current items until level 2 is chosen again.
                cboRange1.SelectedIndex = -1;
                DefineLists.FillGroup1Type2(ref cboRange1, cboYear.Text, IxveNix.Win.Constants.StDf.TRANGECODEFROM,IxveNix.Win.Constants.StDf.TRANGECODETO, cboRange.Text, "", "", "", 2);
            }
            catch (System.Exception ComErr)
            {
                DisplayError(this.Name, ComErr.Message, ComErr);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cascade step from level 2 to level 3: the level-3 list is filtered by the level-1 and
        /// level-2 names.
        /// </summary>
        private void cboRange1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboRange1.SelectedIndex == -1)
                    return;

                cboRange2.SelectedIndex = -1;

                DefineLists.FillGroup1Type2(ref cboRange2, cboYear.Text, IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, "", "", 3);
            }
            catch (System.Exception ComErr)
            {
                DisplayError(this.Name, ComErr.Message, ComErr);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Inserts one history row for the person, or one per family member when family mode is
        /// checked. Each insert can optionally be pushed to the personal record. The method then
        /// stamps the position order, reloads the grid and marks the form dirty.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // This check is not trimmed, so only a completely empty date stops here. The later
                // trimmed checks that fall back to the server date are therefore reached only by
                // whitespace-only values.
                if (timeRANGE2CONVDAY.timeDateValue.Equals(""))
                {
                    InformationMessage("이동일을 입력하세요.");
                    return;
                }
                // An empty top level is allowed after an OK confirmation; GetRange2CodeType1 then
                // yields "99999999" for GID.
                if (cboRange.Text.Equals(""))
                {
                    DialogResult dr = ConfirmMessage(IxveNix.Win.Constants.StDf.TRANGENAME + "정보 없이 입력하시겠습니까?");
                    if (dr != DialogResult.OK)
                        return;
                }

                // When the personal record will not be updated, the user must confirm that only
                // history is written.
                if (!chkUpdateP.Checked)
                {
                    DialogResult dr = ConfirmMessage("정말 개인 신상정보에 남기지 않고 이력으로만 남기겠습니까?");
                    if (dr != DialogResult.OK)
                        return;
                }

                string id = "";
                string name = "";
                string nameDist = "";
                // The registry says which person view is docked. A blank value means "개인신상2". Any
                // other name matches neither branch, so id and name stay empty.
                string mFormNm = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                if (mFormNm.Equals(""))
                {
                    mFormNm = "개인신상2";
                }
                if (mFormNm.Equals("개인신상2"))
                {
                    // A missing docked form gives null, and the Getid call then throws into the
                    // catch before anything is written.
                    DimodeChurch.Forms.보기.개인신상2 frmPerson = (DimodeChurch.Forms.보기.개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                
                id = frmPerson.Getid();
                name = frmPerson.GetName();
                if ( IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("lampv6"))
                  nameDist = frmPerson.GetNameDistinct();
                }
                else if (mFormNm.Equals("개인신상3"))
                {
                    DimodeChurch.Forms.보기.개인신상3 frmPerson = (DimodeChurch.Forms.보기.개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];

                    id = frmPerson.Getid();
                    name = frmPerson.GetName();
                    if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("lampv6"))
                        nameDist = frmPerson.GetNameDistinct();
                }

                ArrayList arrWhseExpr = new ArrayList();
                ArrayList arrWhse = new ArrayList();
                String sQry = "";
                int rowsaffected = 0;

                // Despite its name, newYear holds the full server date. The same date and time
                // pair goes to every WriteHistory call from this click so that the entries share
                // one stamp.
                string newYear;
                newYear = DimodeDate.GetServerYearMonthDay10();
                string newTime;
                newTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                // Family mode writes one history row for each family member returned by
                // PTable.GetFamilyPIDsNAMEs. Each entry's key is the member ID and its value is
                // the member's name.
                if (chkFamilyModify.Checked)
                {
                    arrWhse = new ArrayList();
                    arrWhse.Add(new DictionaryEntry("-1", "없음"));
                    // The ("-1", "없음") pair is a placeholder record list, because this audit entry
                    // marks only the start of the family operation.
                    IxveNix.Win.DataAccess.WriteHistory("가족단위진입",
                                                    this.Name,
                                                    ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text,
                                                    Constants.Login.USERID,
                                                    Constants.Login.USERPID,
                                                    Constants.Login.USERNAME,
                                                    arrWhse,
                                                    newYear,
                                                    newTime
                                                    );     

                    StringBuilder sQry1 = new StringBuilder();
                    // The list is keyed by member ID. The person's own id is compared against
                    // these keys below to decide who receives the position.
                    ArrayList arrFms = PTable.GetFamilyPIDsNAMEs(id);

                    foreach (DictionaryEntry dr in arrFms)
                    {
                        sQry1 = new StringBuilder();
                        sQry1.AppendLine(" SELECT NAME, NAMEDISTINCT, RANGE, RANGE1, RANGE2, RANGE3 ");
                        sQry1.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.PTABLE);
                        // Each member's current levels are read fresh from the personal table and
                        // written as the OLD_RANGE values of the new history row.
                        sQry1.AppendLine(" WHERE ID = " + Convert.ToDecimal(Code.GetZero(dr.Key.ToString())));

                        DataSet dsGetdata1 = DataAccess.GetDataSet(sQry1.ToString());
                        // A member without a personal row is skipped silently, with no history row
                        // and no audit entry.
                        if (dsGetdata1.Tables[0].Rows.Count != 0)
                        {
                            if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("lampv6"))
                            {
                                nameDist = dsGetdata1.Tables[0].Rows[0]["NAMEDISTINCT"].ToString();
                            }
                            string addCgName = dsGetdata1.Tables[0].Rows[0]["RANGE"].ToString();

                            // In this environment, members whose current top level is "청년국" are
                            // left out of the family move.
                            if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("skch_cs") && addCgName.Equals("청년국"))
                                continue;
                            arrWhse = new ArrayList();
                            arrWhse.Add(new DictionaryEntry("ID", Convert.ToDecimal(Code.GetZero(dr.Key.ToString()))));
                            arrWhse.Add(new DictionaryEntry("NAME", dr.Value.ToString()));

                            arrWhse.Add(new DictionaryEntry("PRGGBN", "1"));

                            // Only a whitespace-only date reaches this branch, because an empty
                            // one returned at the top. In that case, today's server year, date and
                            // year end are used in place of the year combo and picker.
                            if (timeRANGE2CONVDAY.timeDateValue.Trim().Equals(""))
                            {
                                arrWhse.Add(new DictionaryEntry("YEAR", DimodeDate.GetServerYear()));
                                arrWhse.Add(new DictionaryEntry("MOVEDDAY", DimodeDate.GetServerYearMonthDay10()));
                                arrWhse.Add(new DictionaryEntry("ENDDAY", DimodeDate.GetYearEndDateType1(DimodeDate.GetServerYear())));
                            }
                            else
                            {
                                arrWhse.Add(new DictionaryEntry("YEAR", cboYear.Text));
                                arrWhse.Add(new DictionaryEntry("MOVEDDAY", timeRANGE2CONVDAY.timeDateValue));
                                arrWhse.Add(new DictionaryEntry("ENDDAY", DimodeDate.GetYearEndDateType1(cboYear.Text)));
                            }

                            // GID is the code of the deepest consecutively selected level, as
                            // computed by GetRange2CodeType1, or "99999999" when none resolves.
                            arrWhse.Add(new DictionaryEntry("GID", GetRange2CodeType1()));
                            arrWhse.Add(new DictionaryEntry("CGNAME1", cboRange.Text));
                            arrWhse.Add(new DictionaryEntry("CGNAME2", cboRange1.Text));
                            arrWhse.Add(new DictionaryEntry("CGNAME3", cboRange2.Text));
                            arrWhse.Add(new DictionaryEntry("CGNAME4", cboRange3.Text));

                            // Only the person the dialog was opened for gets the chosen position.
                            // Other family members' rows carry no SRVNAME.
                            if (id.Equals(dr.Key.ToString().Trim()))
                            {
                                arrWhse.Add(new DictionaryEntry("SRVNAME", comboRVNAME.Text));
                            }

                            arrWhse.Add(new DictionaryEntry("CEllATT", comboCEllATT.Text));

                            arrWhse.Add(new DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
                            arrWhse.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                            arrWhse.Add(new DictionaryEntry("AUTH_FLAG", "1"));

                            // These previous-level values come from the member's personal row,
                            // unlike the individual branch, which takes them from CurrentCells.
                            arrWhse.Add(new DictionaryEntry("OLD_RANGE", dsGetdata1.Tables[0].Rows[0]["RANGE"].ToString()));
                            arrWhse.Add(new DictionaryEntry("OLD_RANGE1", dsGetdata1.Tables[0].Rows[0]["RANGE1"].ToString()));
                            arrWhse.Add(new DictionaryEntry("OLD_RANGE2", dsGetdata1.Tables[0].Rows[0]["RANGE2"].ToString()));
                            arrWhse.Add(new DictionaryEntry("OLD_RANGE3", dsGetdata1.Tables[0].Rows[0]["RANGE3"].ToString()));

                            // 이력정보 갱신 -------------------------------------------------------
                            sQry = SQLStringBuilder.GetInsertClause(_RangeHistoryTableName, arrWhse);
                            // The affected-row count is stored but not checked in this branch.
                            rowsaffected = DataAccess.Execute(sQry,
                                this.Name,
                                ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text,
                                dr.Key.ToString(),
                                name
                                );                            

                            // MakeAdjustPTableType1 copies the newest history row by move date,
                            // not necessarily the one just inserted. For example, with an existing
                            // move dated later in the year, entering an earlier move leaves the
                            // personal record on the later move's levels.
                            if (chkUpdateP.Checked) // 교구정보 갱신
                            { 
                                // P Table 정보 수정 --------------------------------------------------
                                arrWhse = new ArrayList();
                                arrWhse.Add(new DictionaryEntry(dr.Key.ToString(), dr.Value.ToString()));
                                IxveNix.Win.DataAccess.WriteHistory("개인신상에적용",
                                                                this.Name,
                                                                ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text,
                                                                Constants.Login.USERID,
                                                                Constants.Login.USERPID,
                                                                Constants.Login.USERNAME,
                                                                arrWhse,
                                                                newYear,
                                                                newTime
                                                                );                                
                                // The audit entry is written first and the personal-table update
                                // runs after it, one member at a time inside the loop.
                                sQry = MakeAdjustPTableType1(dr.Key.ToString());

                                rowsaffected = DataAccess.Execute(sQry,
                                    this.Name,
                                    ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text,
                                    dr.Key.ToString(),
                                    dr.Value.ToString()
                                );
                            }
                            else
                            {
                                arrWhse = new ArrayList();
                                arrWhse.Add(new DictionaryEntry(dr.Key.ToString(), dr.Value.ToString()));
                                IxveNix.Win.DataAccess.WriteHistory("개인신상에적용하지않음",
                                                                this.Name,
                                                                ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text,
                                                                Constants.Login.USERID,
                                                                Constants.Login.USERPID,
                                                                Constants.Login.USERNAME,
                                                                arrWhse,
                                                                newYear,
                                                                newTime
                                                                );   
                            }
                        }
                    }
                }
                else
                {
                    #region 개인단위진입 교구/구역 시작
                    arrWhse = new ArrayList();
                    arrWhse.Add(new DictionaryEntry("-1", "없음"));
                    IxveNix.Win.DataAccess.WriteHistory("개인단위진입",
                                                    this.Name,
                                                    ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text,
                                                    Constants.Login.USERID,
                                                    Constants.Login.USERPID,
                                                    Constants.Login.USERNAME,
                                                    arrWhse,
                                                    newYear,
                                                    newTime
                                                    );    

                    // Individual mode inserts one history row for the person whose id and name
                    // came from the docked person view.
                    arrWhse = new ArrayList();
                    arrWhse.Add(new DictionaryEntry("ID", id));
                    // nameDist is empty except in the lampv6 environment, where the distinguishing
                    // suffix is appended to the stored name.
                    arrWhse.Add(new DictionaryEntry("NAME", name+nameDist));
                    arrWhse.Add(new DictionaryEntry("PRGGBN", "1"));
                    if (timeRANGE2CONVDAY.timeDateValue.Trim().Equals(""))
                    {
                        arrWhse.Add(new DictionaryEntry("YEAR", DimodeDate.GetServerYear()));
                        arrWhse.Add(new DictionaryEntry("MOVEDDAY", DimodeDate.GetServerYearMonthDay10()));
                        arrWhse.Add(new DictionaryEntry("ENDDAY", DimodeDate.GetYearEndDateType1(DimodeDate.GetServerYear())));
                    }
                    else
                    {
                        arrWhse.Add(new DictionaryEntry("YEAR", cboYear.Text));
                        arrWhse.Add(new DictionaryEntry("MOVEDDAY", timeRANGE2CONVDAY.timeDateValue));
                        arrWhse.Add(new DictionaryEntry("ENDDAY", DimodeDate.GetYearEndDateType1(cboYear.Text)));
                    }
                    arrWhse.Add(new DictionaryEntry("GID", GetRange2CodeType1()));
                    
                    arrWhse.Add(new DictionaryEntry("CGNAME1", cboRange.Text));
                    arrWhse.Add(new DictionaryEntry("CGNAME2", cboRange1.Text));

                    arrWhse.Add(new DictionaryEntry("CGNAME3", cboRange2.Text));
                    arrWhse.Add(new DictionaryEntry("CGNAME4", cboRange3.Text));

                    arrWhse.Add(new DictionaryEntry("SRVNAME", comboRVNAME.Text));
                    
                    // comboCEllATT - 교구참석여부
                    arrWhse.Add(new DictionaryEntry("CEllATT", comboCEllATT.Text));

                    arrWhse.Add(new DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));
                    arrWhse.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                    arrWhse.Add(new DictionaryEntry("AUTH_FLAG", "1"));

                    // The previous levels come from the grid row passed to ShowDialog, so they
                    // reflect that row's values and are not re-read from the database.
                    arrWhse.Add(new DictionaryEntry("old_RANGE", CurrentCells["RANGE"].Value.ToString()));
                    arrWhse.Add(new DictionaryEntry("old_RANGE1", CurrentCells["RANGE1"].Value.ToString()));
                    arrWhse.Add(new DictionaryEntry("old_RANGE2", CurrentCells["RANGE2"].Value.ToString()));
                    arrWhse.Add(new DictionaryEntry("old_RANGE3", CurrentCells["RANGE3"].Value.ToString()));

                    // 이력정보 갱신 -------------------------------------------------------
                    sQry = SQLStringBuilder.GetInsertClause(_RangeHistoryTableName, arrWhse);
                    rowsaffected = DataAccess.Execute(sQry,
                        this.Name,
                        ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text,
                        id,
                        name
                        );
                    
                    // Same rule as the family branch: the personal row gets the newest history row
                    // for this id, which may be older data than what was just entered.
                    if (chkUpdateP.Checked) // 교구정보 갱신
                    {           
                        // P Table 정보 수정 --------------------------------------------------

                        arrWhse = new ArrayList();
                        arrWhse.Add(new DictionaryEntry(id, name));
                        IxveNix.Win.DataAccess.WriteHistory("개인신상에적용",
                                                        this.Name,
                                                        ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text,
                                                        Constants.Login.USERID,
                                                        Constants.Login.USERPID,
                                                        Constants.Login.USERNAME,
                                                        arrWhse,
                                                        newYear,
                                                        newTime
                                                        ); 
                        sQry = MakeAdjustPTableType1(id);

                        rowsaffected = DataAccess.Execute(sQry,
                            this.Name,
                            ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text,
                            id,
                            name
                            );
                    }
                    else
                    {
                        arrWhse = new ArrayList();
                        arrWhse.Add(new DictionaryEntry(id, name));
                        IxveNix.Win.DataAccess.WriteHistory("개인신상에적용하지않음",
                                                        this.Name,
                                                        ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text,
                                                        Constants.Login.USERID,
                                                        Constants.Login.USERPID,
                                                        Constants.Login.USERNAME,
                                                        arrWhse,
                                                        newYear,
                                                        newTime
                                                        );
                    }
                    #endregion
                }
                // Runs in both modes but stamps the position and its sort order only on _mdiForm's
                // current person, never on other family members.
                UpdateP();

                lbStatus.Text = "자료 처리가 완료되었습니다.";

                FillHistoryArea();
                // Cell 1 is selected because cell 0 is the hidden U column. With no history rows,
                // Rows[0] throws into the catch after the writes above have already run.
                DvHistoryArea.CurrentCell = DvHistoryArea.Rows[0].Cells[1];
                // Set only after every step above succeeded, so a failure part-way through does
                // not by itself trigger a refresh on close.
                Dirty = true;
            

            }
            catch (System.Exception ComErr)
            {
                DisplayError(this.Name, ComErr.Message, ComErr);
            }
            finally
            {
            }
        }



        /// <summary>
        /// Finds the GROUP1 ID for the chosen levels, counting only levels selected without a gap
        /// from the top. For example, with levels 1 and 2 chosen, level 3 empty and level 4 chosen,
        /// the depth is 2. It returns "99999999" when nothing resolves or on any error.
        /// </summary>
        private string GetRange2CodeType1()
        {
            // Default result when level 1 is not selected, when no definition row matches, or when
            // anything throws.
            string _return = "99999999";

            try
            {
                DataTable dt1 = null;
                int tag2 = 0;
                // Each non-empty combo text is compared with item values, and a match is assigned
                // to SelectedItem before the depth checks below. Level 4 gets no such matching
                // step.
                if (cboRange.Text != string.Empty)
                {
                    foreach (DictionaryEntryPair deList in cboRange.Items)
                    {
                        if (deList.Value == cboRange.Text)
                        {
                            cboRange.SelectedItem = deList.Value;
                            break;
                        }
                    }
                }

                if (cboRange1.Text != string.Empty)
                {
                    foreach (DictionaryEntryPair deList1 in cboRange1.Items)
                    {
                        if (deList1.Value == cboRange1.Text)
                        {
                            cboRange1.SelectedItem = deList1.Value;
                            break;
                        }
                    }
                }

                if (cboRange2.Text != string.Empty)
                {
                    foreach (DictionaryEntryPair deList2 in cboRange2.Items)
                    {
                        if (deList2.Value == cboRange2.Text)
                        {
                            cboRange2.SelectedItem = deList2.Value;
                            break;
                        }
                    }
                }

                // tag2 counts levels from the top that have a selection, stopping at the first
                // unselected one. With level 1 unselected it stays 0 and the default is returned.
                if ((cboRange.SelectedIndex > -1) || (cboRange1.SelectedIndex > -1) || (cboRange2.SelectedIndex > -1) || (cboRange3.SelectedIndex > -1))
                {
                    if (cboRange.SelectedIndex > -1)
                    {
                        tag2 = 1;
                        if (cboRange1.SelectedIndex > -1)
                        {
                            tag2 = 2;
                            if (cboRange2.SelectedIndex > -1)
                            {
                                tag2 = 3;
                                if (cboRange3.SelectedIndex > -1)
                                {
                                    tag2 = 4;
                                }
                            }
                        }
                    }

                    // The lookup uses the names of all four levels plus the depth, so the names
                    // must match the definitions for the chosen year.
                    if (tag2 > 0)
                    {
                        dt1 = DefineLists.GetGroup1Information(cboYear.Text, IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, cboRange2.Text, cboRange3.Text, tag2);
                    }

                    // An empty result table makes Rows[0] throw, and the catch then returns the
                    // default code.
                    if (dt1 != null)
                        _return = dt1.Rows[0]["ID"].ToString();
                }
            }
            catch
            {
                // Any failure, including an empty lookup, falls back to "99999999" so that the
                // insert always has a GID value.
                return _return;
            }

            finally
            {
            }

            return _return;
        }
        /// <summary>
        /// Overwrites the selected history row, found by its hidden U key, with the current inputs.
        /// It then reloads the grid, optionally resyncs the personal record and stamps the position
        /// order.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                 // CurrentRow is null until a row is clicked, because FillHistoryArea clears the
                 // current cell after each load.
                 if ( DvHistoryArea.CurrentRow ==null )
                 {
                     InformationMessage("수정할 데이터를 선택해주세요.");
                     return;
                 }


                DialogResult dr = ConfirmMessage("정말 수정하시겠습니까?");
                if (dr != DialogResult.OK)
                    return;

                // 과거구역정보 갱신 --------------------------------------------------------
                ArrayList arrWhseExpr = new ArrayList();
                arrWhseExpr.Add(new DictionaryEntry(CurrentCells["ID"].Value.ToString(), CurrentCells["NAME"].Value.ToString()));

                ArrayList arrItem = new ArrayList();
                arrItem.Add(new DictionaryEntry("CGNAME1", cboRange.Text));
                arrItem.Add(new DictionaryEntry("CGNAME2", cboRange1.Text));

                arrItem.Add(new DictionaryEntry("CGNAME3", cboRange2.Text));
                arrItem.Add(new DictionaryEntry("CGNAME4", cboRange3.Text));

                arrItem.Add(new DictionaryEntry("SRVNAME", comboRVNAME.Text));
                if (timeRANGE2CONVDAY.timeDateValue.Trim().Equals(""))
                {
                    arrItem.Add(new DictionaryEntry("YEAR", DimodeDate.GetServerYear()));
                    arrItem.Add(new DictionaryEntry("MOVEDDAY", DimodeDate.GetServerYearMonthDay10()));
                    arrItem.Add(new DictionaryEntry("ENDDAY", DimodeDate.GetYearEndDateType1(DimodeDate.GetServerYear())));
                }
                else
                {
                    arrItem.Add(new DictionaryEntry("YEAR", cboYear.Text));
                    arrItem.Add(new DictionaryEntry("MOVEDDAY", timeRANGE2CONVDAY.timeDateValue));
                    arrItem.Add(new DictionaryEntry("ENDDAY", DimodeDate.GetYearEndDateType1(cboYear.Text)));
                }
                // Modify resolves GID with GetRange2Code, which reads level 2 when RANGEDEPTH is
                // "2" and level 3 when it is "3". New uses GetRange2CodeType1 instead, so the two
                // buttons can store different GIDs for the same selections.
                arrItem.Add(new DictionaryEntry("GID", GetRange2Code()));
                
                // comboCEllATT - 교구참석여부
                arrItem.Add(new DictionaryEntry("CEllATT", comboCEllATT.Text));

                arrItem.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                arrItem.Add(new DictionaryEntry("AUTH_FLAG", "1"));

                ArrayList arrExpr = new ArrayList();
                // The update is keyed only by U, the hidden key of the selected row.
                arrExpr.Add(new DictionaryEntry("U", DvHistoryArea.CurrentRow.Cells["U"].Value.ToString()));

                string sQry = SQLStringBuilder.GetUpdateClause(_RangeHistoryTableName, arrItem, arrExpr, 0);
                int rowsaffected = DataAccess.Execute(sQry, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, CurrentCells["ID"].Value.ToString(), CurrentCells["NAME"].Value.ToString());

                // Zero affected rows is turned into an exception so that the catch reports it and
                // none of the later steps run.
                if (rowsaffected == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                // Selection is restored by position, not by key. Because the reload sorts by move
                // date, an edited date can move the record away from this index.
                int rowindex = DvHistoryArea.CurrentRow.Index;
                FillHistoryArea();

                // Cell 1 is the first visible column; a current cell must be visible, and the U
                // column is hidden.
                DvHistoryArea.CurrentCell = DvHistoryArea.Rows[rowindex].Cells[1];
                Dirty = true;

                // Personal-record sync happens after the reload and uses the newest history row,
                // which may differ from the one just edited.
                if (chkUpdateP.Checked)
                {
                    // P Table 정보 수정 --------------------------------------------------

                    sQry = MakeAdjustPTableType1(CurrentCells["ID"].Value.ToString());

                    rowsaffected = DataAccess.Execute(sQry,
                        this.Name,
                        ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text,
                        CurrentCells["ID"].Value.ToString(),
                        CurrentCells["NAME"].Value.ToString()
                        );
                }
                UpdateP();

                lbStatus.Text = "자료 처리가 완료되었습니다.";
            }
            catch (System.Exception ComErr)
            {
                DisplayError(this.Name, ComErr.Message, ComErr);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes the selected history row by its U key, reselects a neighbouring row and can
        /// resync the personal record. Unlike New and Modify, it does not call UpdateP.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryArea.CurrentRow == null)
                {
                    InformationMessage("삭제할 열을 선택해주세요");
                    return;
                }

                DialogResult dr = ConfirmMessage("정말 삭제하시겠습니까?");
                if (dr != DialogResult.OK)
                    return;

                ArrayList arrWhseExpr = new ArrayList();
                // Only the hidden key identifies the row to delete.
                arrWhseExpr.Add(new DictionaryEntry("U", DvHistoryArea.CurrentRow.Cells["U"].Value.ToString()));

                string sQry = SQLStringBuilder.GetDeleteClause(_RangeHistoryTableName, arrWhseExpr, 0);

                int rowsaffected = DataAccess.Execute(sQry,
                    this.Name,
                    ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text,
                    CurrentCells["ID"].Value.ToString(),
                    CurrentCells["NAME"].Value.ToString()
                    );

                if (rowsaffected == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                int rowindex = DvHistoryArea.CurrentRow.Index;
                FillHistoryArea();

                // Reselects the row above the deleted one, or the new first row when the first was
                // deleted. For example, deleting index 3 selects index 2, and deleting index 0
                // selects index 0.
                if (rowindex == 0)
                    rowindex++;
                if (DvHistoryArea.Rows.Count != 0)
                    DvHistoryArea.CurrentCell = DvHistoryArea.Rows[rowindex - 1].Cells[1];
                Dirty = true;

                 // When this removes the last history row, MakeAdjustPTableType1 blanks the
                 // personal levels and sets both codes to "99999999".
                 if (chkUpdateP.Checked)
                {
                
                // P Table 정보 수정 --------------------------------------------------

                sQry = MakeAdjustPTableType1(CurrentCells["ID"].Value.ToString());

                    rowsaffected = DataAccess.Execute(sQry,
                    this.Name,
                    ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text,
                    CurrentCells["ID"].Value.ToString(),
                    CurrentCells["NAME"].Value.ToString());
                }
                lbStatus.Text = "자료 처리가 완료되었습니다.";

            }
            catch (System.Exception ComErr)
            {
                DisplayError(this.Name, ComErr.Message, ComErr);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Main window that supplies the current person, the year and the docked forms. It must be
        /// set before the dialog is shown, because Load and several handlers read it without a null
        /// check.
        /// </summary>
        public MDIForm _mdiForm = null;
        /// <summary>
        /// Looks up the sort order of the chosen position in the RVD table and writes the position
        /// name and order onto the current person's record. It does nothing when the text matches
        /// no list item or the lookup returns no row.
        /// </summary>
        private void UpdateP()
        {
            try
            {
                DictionaryEntryPair selectedItem = null;
                string sort = string.Empty;

                // The position text is matched against item values, and the first match's key is
                // the RVD row key used for the lookup.
                foreach (object item in comboRVNAME.Items)
                {
                    DictionaryEntryPair itm = item as DictionaryEntryPair;
                    if (itm.Value == this.comboRVNAME.Text)
                    {
                        selectedItem = itm;

                        ArrayList arrWhseExpr = new ArrayList();
                        arrWhseExpr.Add("ORD");

                        ArrayList arrItem = new ArrayList();
                        arrItem.Add(new DictionaryEntry("U", itm.Key.ToString()));

                        // Selects ORD from the RVD table where U equals the matched item's key.
                        string sQry = SQLStringBuilder.GetSelectClause(arrWhseExpr, IxveNix.Win.Constants.TblNm.RVD, arrItem);

                        DataTable dt = DataAccess.GetDataSet(sQry).Tables[0];

                        // No order row means no update at all, even though a position was matched.
                        if (dt.Rows.Count == 0) return;

                        sort = dt.Rows[0][0].ToString();

                        break;
                    }
                }

                // A typed position missing from the list leaves the personal record untouched.
                if (selectedItem == null) return;

                if (sort == string.Empty) return;

                ArrayList arrItems = new ArrayList();
                arrItems.Add(new DictionaryEntry("RVNAME", selectedItem.Value.Trim()));
                arrItems.Add(new DictionaryEntry("RVORD", sort));
                

                // The target is _mdiForm's current person, not CurrentCells, so in family mode
                // only this one person is updated.
                string targetID = _mdiForm.CurrentCellsNew["ID"].Value.ToString();
                string targetName = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();


                ArrayList arrWhse = new ArrayList();
                // An empty ID adds no where condition. The count check below then skips the
                // update, so a statement without a where clause is never run.
                if (!targetID.Equals(""))
                    arrWhse.Add(new DictionaryEntry("ID", Convert.ToDecimal(targetID)));

                if (arrWhse.Count > 0)
                {
                    string sQry = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.P, arrItems, arrWhse);
                    int rowsaffected = DataAccess.Execute(sQry, this.Name, "등록", targetID, targetName);
                }
            }
            catch (System.Exception ComErr)
            {
                DisplayError(this.Name, ComErr.Message, ComErr);
            }
        }

        #region Dirty
        /// <summary>
        /// On close, refreshes the search-result and person views only if something was written,
        /// and always saves the two checkbox states.
        /// </summary>
        private void 목장_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (Dirty)
                {
                    // When this flag is "Y", the main state counts are also recomputed from the
                    // last main queries before the grid refresh.
                    if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                    {
                        _mdiForm.ShowResForm("검색결과");
                        _mdiForm.ShowPersonForm("개인신상");
                        ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQryFirst, _mdiForm._lastQryMainCount);
                        ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }
                    else
                    {
                        _mdiForm.ShowResForm("검색결과");
                        _mdiForm.ShowPersonForm("개인신상");  
                        ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }
                }
                // Saved even when nothing changed, so the last checkbox states become the defaults
                // next time.
                SetReistryInformation();

            }
            catch (System.Exception ComErr)
            {
                DisplayError(this.Name, ComErr.Message, ComErr);
            }
            finally
            {
            }
        }
        #endregion

        #region Close
        /// <summary>
        /// Closing goes through FormClosed, so the Dirty refresh and registry save also run for
        /// this button.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (System.Exception ComErr)
            {
                DisplayError(this.Name, ComErr.Message, ComErr);
            }
            finally
            {
            }
        }
        #endregion

        /// <summary>
        /// Returns the key of the selected level-1 item when RANGEDEPTH is "2", or the key of the
        /// selected level-2 item when it is "3". Any other depth, or no selection, gives
        /// "99999999".
        /// </summary>
        private string GetRangeCode()
        {
            string _return = "99999999";
            try
            {
                if ( IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("2"))
                {
                    // The test is > 0 rather than > -1, so the item at index 0 never yields a key.
                    if (this.cboRange.SelectedIndex > 0)
                    {
                        _return = cboRange.SelectedItemKey.ToString();
                    }
                }

                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("3"))
                {
                    if (this.cboRange1.SelectedIndex > 0)
                    {
                        _return = cboRange1.SelectedItemKey.ToString();
                    }
                }

                return _return;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the key of the deepest configured level's combo, level 2 for depth "2" or level
        /// 3 for depth "3", after matching typed text to an item. Depths "1" and "4" always return
        /// "99999999".
        /// </summary>
        private string GetRange2Code()
        {
            string _return = "99999999";
            try
            {
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("2"))
                {
                    if (cboRange1.Text != string.Empty)
                    {
                        foreach (DictionaryEntryPair deList in cboRange1.Items)
                        {
                            if (deList.Value == cboRange1.Text)
                            {
                                cboRange1.SelectedItem = deList.Value;
                                break;
                            }
                        }
                    }

                    // Index 0 is treated as no selection here too, so the first list item never
                    // supplies a code.
                    if (this.cboRange1.SelectedIndex > 0)
                    {
                        _return = cboRange1.SelectedItemKey.ToString();
                    }
                }

                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("3"))
                {
                    if (cboRange2.Text != string.Empty)
                    {
                        foreach (DictionaryEntryPair deList in cboRange2.Items)
                        {
                            if (deList.Value == cboRange2.Text)
                            {
                                cboRange2.SelectedItem = deList.Value;
                                break;
                            }
                        }
                    }

                    if (this.cboRange2.SelectedIndex > 0)
                    {
                        _return = cboRange2.SelectedItemKey.ToString();
                    }
                }

                return _return;
            }
            finally
            {
            }
        }

        private void chkFamilyModify_CheckedChanged(object sender, EventArgs e)
        {

        }

        #region P Table Change
        /// <summary>
        /// Builds, without executing, an update for the person's row in the personal table. The
        /// update copies the levels, position, attendance and code from that person's newest
        /// history row. On error it reports the problem and returns an empty string.
        /// </summary>
        private string MakeAdjustPTableType1(string tagetId)
        {
            string sQry = string.Empty;

            try
            {
              ArrayList arrItem = new ArrayList();
              ArrayList arrWhereExpr = new ArrayList();

              StringBuilder sb = new StringBuilder();
              // Same filter and order as FillHistoryArea, so row 0 is the entry shown at the top
              // of the history grid.
              sb.AppendLine(" SELECT * ");
              sb.AppendLine(" FROM " + _RangeHistoryTableName);
              sb.AppendLine(" WHERE ID = " + Convert.ToDecimal(tagetId));
              sb.AppendLine(" AND PRGGBN = '1' ");
              sb.AppendLine(" ORDER BY MOVEDDAY DESC,U DESC  ");

              string cgName = string.Empty;
              string cgName1 = string.Empty;
              string cgName2 = string.Empty;
              string cgName3 = string.Empty;
              string rvname = string.Empty;
              string cellatt = string.Empty;

              // Each history column maps to a personal-table column: CGNAME1 to CGNAME4 become
              // RANGE to RANGE3, SRVNAME becomes RVNAME, and CELLATT keeps its name.
              cgName = "RANGE";
              cgName1 = "RANGE1";
              cgName2 = "RANGE2";
              cgName3 = "RANGE3";
              rvname = "RVNAME";
              cellatt = "CELLATT";

              DataSet dsGetdata = DataAccess.GetDataSet(sb.ToString());

              if (dsGetdata.Tables.Count != 0)
              {
                if (dsGetdata.Tables[0].Rows.Count != 0)
                {
                  // Only RANGE2CODE is set from GID here. RANGECODE is left as it was whenever a
                  // history row exists.
                  arrItem.Add(new DictionaryEntry(cgName, dsGetdata.Tables[0].Rows[0]["CGNAME1"].ToString()));
                  arrItem.Add(new DictionaryEntry(cgName1, dsGetdata.Tables[0].Rows[0]["CGNAME2"].ToString()));
                  arrItem.Add(new DictionaryEntry(cgName2, dsGetdata.Tables[0].Rows[0]["CGNAME3"].ToString()));
                  arrItem.Add(new DictionaryEntry(cgName3, dsGetdata.Tables[0].Rows[0]["CGNAME4"].ToString()));
                  arrItem.Add(new DictionaryEntry(rvname, dsGetdata.Tables[0].Rows[0]["SRVNAME"].ToString()));
                  arrItem.Add(new DictionaryEntry(cellatt, dsGetdata.Tables[0].Rows[0]["CELLATT"].ToString()));
                  arrItem.Add(new DictionaryEntry("RANGE2CODE", dsGetdata.Tables[0].Rows[0]["GID"].ToString()));
                  
                }
                else
                {
                  // With no history left, all level, position and attendance columns are blanked,
                  // and both codes are set to "99999999".
                  arrItem.Add(new DictionaryEntry(cgName, ""));
                  arrItem.Add(new DictionaryEntry(cgName1, ""));
                  arrItem.Add(new DictionaryEntry(cgName2, ""));
                  arrItem.Add(new DictionaryEntry(cgName3, ""));
                  arrItem.Add(new DictionaryEntry(rvname, ""));
                  arrItem.Add(new DictionaryEntry(cellatt, ""));
                  arrItem.Add(new DictionaryEntry("RANGECODE", "99999999"));
                  arrItem.Add(new DictionaryEntry("RANGE2CODE", "99999999"));

                  
                }
              }
              // UPDATEDATE is always set, so even when the query returns no tables the statement
              // still touches the row.
              arrItem.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

              arrWhereExpr.Add(new DictionaryEntry("ID", Convert.ToDecimal(tagetId)));

              sQry = SQLStringBuilder.GetUpdateClause(
                  IxveNix.Win.Constants.TblNm.PTABLE,
                  arrItem,
                  arrWhereExpr);
            }
            catch (System.Exception ComErr)
            {
              DisplayError(this.Name, ComErr.Message, ComErr);
            }
            finally
            {

            }

            // Callers pass this string straight to DataAccess.Execute.
            return sQry;
        }
        
        #endregion P Table Change

        #region 교적이력등록/수정/삭제 권한
        /// <summary>
        /// Hides the three write buttons and then shows them for administrators, or for users whose
        /// permission string grants each action.
        /// </summary>
        private void SetPermcode()
        {
            try
            {

                btnNew.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;


                // Administrators see all three buttons regardless of the permission string.
                if (Constants.Login.IS_ADMIN)
                {
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                    return;
                }

                // Permission strings of 127 characters or fewer leave all three hidden. Otherwise
                // positions 11, 12 and 13 grant Modify, New and Delete when they hold "1".
                if (_permcode.Length > 127)
                {
                    //102page:교구/구역 수정-등록
                    if (_permcode.Substring(11, 1).Equals("1"))
                        btnModify.Visible = true;

                    if (_permcode.Substring(12, 1).Equals("1"))
                        this.btnNew.Visible = true;

                    if (_permcode.Substring(13, 1).Equals("1"))
                        this.btnDelete.Visible = true;
                }
            }
            catch (System.Exception ComErr)
            {
                DisplayError(this.Name, ComErr.Message, ComErr);
            }
            finally
            {
            }
        }
        #endregion 교적이력등록/수정/삭제 권한


      /// <summary>
      /// Changing the year clears all four levels and reloads level 1 for that year, because level
      /// names and codes belong to a given year.
      /// </summary>
      private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
      {
        try
        {
          // Clearing the selections first fires each child handler with -1, which returns at once,
          // so no cascade refill happens while the combos are cleared.
          cboRange.SelectedIndex = -1;
          cboRange1.SelectedIndex = -1;
          cboRange2.SelectedIndex = -1;
          cboRange3.SelectedIndex = -1;
          cboRange.Text = "";
          cboRange1.Text = "";
          cboRange2.Text = "";
          cboRange3.Text = "";

          // Only level 1 is reloaded here; levels 2 to 4 stay empty until a level-1 item is
          // chosen.
          DefineLists.FillGroup1Type2(
              ref cboRange,
              cboYear.Text,
              IxveNix.Win.Constants.StDf.TRANGECODEFROM,
              IxveNix.Win.Constants.StDf.TRANGECODETO,
              "",
              "",
              "",
              "",
              1);
        }
        catch (System.Exception ComErr)
        {
          DisplayError(this.Name, ComErr.Message, ComErr);
        }
        finally
        {
        }
      }

      /// <summary>
      /// After a date is picked, focus moves to the next control by sending a Tab keystroke.
      /// </summary>
      private void timeRANGE2CONVDAY_userEventHandler_DateChanged(object sender, EventArgs e)
      {
        try
        {
          SendKeys.Send("{TAB}");
        }
        catch (System.Exception ComErr)
        {
          DisplayError(this.Name, ComErr.Message, ComErr);
        }
        finally
        {
        }
      }

      #region 교구이력등록 - 신상반영/가족단위진입
      /// <summary>
      /// Restores the two checkboxes from the registry. Only the exact text "FALSE" unchecks a box,
      /// so a missing or other value leaves it checked.
      /// </summary>
      private void GetReistryInformation()
      {
          try
          {
              // The same registry value is read twice, once for each comparison.
              if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("PRANGE2CONV", "USEYEAR").Equals("TRUE"))
              {
                  chkUpdateP.Checked = true;
              }
              else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("PRANGE2CONV", "USEYEAR").Equals("FALSE"))
              {
                  chkUpdateP.Checked = false;
              }
              else
                  chkUpdateP.Checked = true;

              // Family mode follows the same rule, defaulting to checked unless "FALSE" is stored.
              if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("RANGE2MOVE", "CHKFAMILY").Equals("TRUE"))
              {
                  chkFamilyModify.Checked = true;
              }
              else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("RANGE2MOVE", "CHKFAMILY").Equals("FALSE"))
              {
                  chkFamilyModify.Checked = false;
              }
              else
              {
                  chkFamilyModify.Checked = true;
              }

              // This environment forces family mode on and locks the box. The forced state is what
              // SetReistryInformation then saves on close.
              if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
              {
                  this.chkFamilyModify.Checked = true;
                  this.chkFamilyModify.Enabled = false;
              }
          }
          catch (System.Exception ComErr)
          {
              DisplayError(this.Name, ComErr.Message, ComErr);
          }
          finally
          {
          }
      }

      /// <summary>
      /// Saves both checkbox states as "TRUE" or "FALSE", the two values GetReistryInformation
      /// recognises.
      /// </summary>
      private void SetReistryInformation()
      {
          try
          {
              if (chkUpdateP.Checked)
                  IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("PRANGE2CONV", "USEYEAR", "TRUE");
              else
                  IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("PRANGE2CONV", "USEYEAR", "FALSE");

              if (chkFamilyModify.Checked)
                  IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("RANGE2MOVE", "CHKFAMILY", "TRUE");
              else
                  IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("RANGE2MOVE", "CHKFAMILY", "FALSE");

          }
          catch (System.Exception ComErr)
          {
              DisplayError(this.Name, ComErr.Message, ComErr);
          }
          finally
          {
          }
      }

      #endregion 교구이력등록 - 신상반영/가족단위진입

      /// <summary>
      /// Cascade step from level 3 to level 4, filtered by the names of all three parent levels.
      /// </summary>
      private void cboRange2_SelectedIndexChanged(object sender, EventArgs e)
      {
          try
          {
              if (cboRange2.SelectedIndex == -1)
                  return;

              cboRange3.SelectedIndex = -1;

              DefineLists.FillGroup1Type2(ref cboRange3, cboYear.Text, IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, cboRange2.Text, "", 4);
          }
          catch (System.Exception ComErr)
          {
              DisplayError(this.Name, ComErr.Message, ComErr);
          }
          finally
          {
          }
      }

      #region 검색기능에 의한 fill하기


      /// <summary>
      /// Rebuilds the pop-up search grid on every keystroke by turning the typed text into a
      /// regular expression and matching it against each cached level path.
      /// </summary>
      private void txtSearchRange_TextChanged(object sender, EventArgs e)
      {
          // Rows are cleared before the empty check, so erasing the text both hides the grid and
          // empties it.
          grdData.Rows.Clear();

          string scond = txtSearchRange.Text;

          if (scond == string.Empty)
          {
              grdData.Visible = false;
              return;
          }

          // Nothing is shown while the cache is empty, for example when FillSections failed or the
          // year has no definitions.
          if (Group1Items.Count == 0) return;

          string pattern = "";
          // A leading consonant expands to a character class covering its syllables; every other
          // character is escaped, so "." or "(" match literally. For example, "ㄴ교" becomes "[나-" +
          // the character before chrint[3] + "]교".
          for (int i = 0; i < scond.Length; i++)
          {
              // Characters in this range that are not found in chr add nothing to the pattern, so
              // they are dropped from the search.
              if (scond[i] >= 12593 && scond[i] < 44032)
              {
                  for (int x = 0; x < chr.Length; x++)
                  {
                      if (scond[i] == chr[x])
                      {
                          pattern += "[" + str[x] + "-" + (char)(chrint[x + 1] - 1) + "]"; break;
                      }
                  }
              }
              else
              {
                  // Complete syllables at or above 44032 also take this branch; escaping leaves
                  // them unchanged.
                  pattern += Regex.Escape(scond[i].ToString());
              }
          }

          // IsMatch finds the pattern anywhere in the joined path, so a search can hit any level's
          // name.
          var CodeQuery = from data in Group1Items
                          where Regex.IsMatch(data.SECTIONS.ToString(), pattern)
                          select data;

          foreach (Group1Item code in CodeQuery)
          {
              // Works only because all lists the fields in the same order FillSections used to
              // create the grid columns.
              grdData.Rows.Add(code.all);
          }

          // The grid is shown and brought to the front even when no rows matched, appearing over
          // the history grid.
          grdData.BringToFront();
          grdData.Visible = true;
      }

      /// <summary>
      /// Copies the picked definition's level names into the four combos and its codes into the
      /// hidden code boxes, then hides the search grid.
      /// </summary>
      private void grdData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
      {
          try
          {
              int col = e.ColumnIndex;
              int row = e.RowIndex;

              // Header clicks report -1 and are ignored.
              if (col == -1 || row == -1) return;

              // Selections are cleared before the texts are written, and the cascade handlers
              // return at once on -1, so the lists are not refilled during this step.
              cboRange.SelectedIndex = -1;
              cboRange1.SelectedIndex = -1;
              cboRange2.SelectedIndex = -1;
              cboRange3.SelectedIndex = -1;

              cboRange.Text = IxveNix.Win.DimodeUtils.Code.GetFd(grdData.Rows[row].Cells["SECTION1"].Value);
              cboRange1.Text = IxveNix.Win.DimodeUtils.Code.GetFd(grdData.Rows[row].Cells["SECTION2"].Value);
              cboRange2.Text = IxveNix.Win.DimodeUtils.Code.GetFd(grdData.Rows[row].Cells["SECTION3"].Value);
              cboRange3.Text = IxveNix.Win.DimodeUtils.Code.GetFd(grdData.Rows[row].Cells["SECTION4"].Value);

              // Code cells go through GetZero, so empty codes read as "0" and count as not set
              // below.
              string sec1 = IxveNix.Win.DimodeUtils.Code.GetZero(grdData.Rows[row].Cells["SEC1"].Value).ToString();
              string sec2 = IxveNix.Win.DimodeUtils.Code.GetZero(grdData.Rows[row].Cells["SEC2"].Value).ToString();
              string sec3 = IxveNix.Win.DimodeUtils.Code.GetZero(grdData.Rows[row].Cells["SEC3"].Value).ToString();
              string sec4 = IxveNix.Win.DimodeUtils.Code.GetZero(grdData.Rows[row].Cells["SEC4"].Value).ToString();
              
              // Level 1's code always replaces the first hidden box, even when it is "0".
              this.txtRANGECODE.Text = sec1.ToString();

              // The deepest non-zero code wins, checked in order 2, 3, 4. For example, sec2 12,
              // sec3 34 and sec4 0 leave "34". When all three are "0", the box keeps its previous
              // value.
              if (sec2 != "0")
                  this.txtRANGE2CODE.Text = sec2;
              if (sec3 != "0")
                  this.txtRANGE2CODE.Text = sec3;
              if (sec4 != "0")
                  this.txtRANGE2CODE.Text = sec4;

              grdData.Visible = false;

          }
          catch (System.Exception ComErr)
          {
              DisplayError(this.Name, ComErr.Message, ComErr);
          }
      }


      #endregion 

      private void cboRange3_SelectedIndexChanged(object sender, EventArgs e)
      {

      }
    }
}
