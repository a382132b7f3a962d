/*
 * Lets a user move members picked in the main window's result list into a group chosen from a
 * hierarchy of up to four levels, or change only their title. The level combos cascade: each
 * selection handler refills the next level from the parent names and cboYear and keeps the hidden
 * code boxes in step. A search box filters the group paths that FillSections loads into
 * Group1Items and shows them in a pop-up grid; double-clicking a row sets the combos from the top
 * down. btnModifyMove inserts one move row for each listed member, can expand the list to whole
 * families, and can rebuild each member record from the newest move; btnModifyRVNameOnly sends an
 * insert and an update per member in one batch. Load must run SetMdiform before anything reads the
 * main window, Dirty decides whether closing refreshes the result list, and the checkbox states go
 * through the registry.
 */
#region USING

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

    #endregion

namespace DimodeChurch.Forms.검색결과
{
    /// <summary>
    /// 셀원이동
    /// </summary>
    public class 부셀원이동 : DimodeBaseSDI
    {
        #region FIELDS
        /// <summary>
        /// Set to true only after a save finishes in btnModifyMove_Click or
        /// btnModifyRVNameOnly_Click, and 셀원이동_FormClosed reads it to decide whether to refresh the
        /// result list. A save that throws part way through leaves it false.
        /// </summary>
        private bool Dirty = false;
        /// <summary>
        /// Assigned from Owner in SetMdiform during Load. FillComboBox, both save buttons and the
        /// close handler dereference it, so the form has to be shown with an MDIForm owner. With no
        /// owner it stays null and those calls throw into their catch blocks.
        /// </summary>
        private MDIForm _mdiForm = null;
        private DimodeCheckBox chkFamily;
        /// <summary>
        /// cboRange, cboRange1, cboRange2 and cboRange3 are group levels 1 to 4, from the top down.
        /// Each level's SelectedIndexChanged handler refills the next level, and their texts form
        /// the path used for lookups and stored rows.
        /// </summary>
        private DimodeComboBox cboRange;
        private DimodeComboBox cboRange1;
        private DimodeComboBox cboRange2;
        private DimodeComboBox comboCELLATT;
        /// <summary>
        /// Filled by FillRVNameList in FillComboBox. btnModifyMove_Click stores its trimmed text as
        /// SRVNAME, and btnModifyRVNameOnly_Click stores its raw text as RVNAME after requiring a
        /// selected item.
        /// </summary>
        private DimodeComboBox comboRVNAME;
        private DimodeButton btnModifyRVNameOnly;
        private DimodeLabel dimodeLabel1;
        private DimodeLabel dimodeLabel4;
        /// <summary>
        /// Selecting a year reloads level 1. Its text also goes to every FillGroup1Type2 and
        /// GetGroup1Information call and to FillSections. Its DropDownList style keeps the text to
        /// a listed year or empty.
        /// </summary>
        private DimodeComboBox cboYear;
        private DimodeLabel dimodeLabel2;
        /// <summary>
        /// txtRANGE2CODE and txtRANGECODE are hidden in the designer. The combo handlers and
        /// grdData_CellDoubleClick write the selected group keys into them.
        /// </summary>
        private DimodeTextBox txtRANGE2CODE;
        private DimodeTextBox txtRANGECODE;
        private DimodeLabel lblRangeName;
        /// <summary>
        /// Its timeDateValue is a string. It starts as "" in the designer and Load sets it to the
        /// server date. btnModifyMove_Click rejects an exactly empty value, while
        /// btnModifyRVNameOnly_Click stores whatever it holds.
        /// </summary>
        private DimodeTimePicker timeRange2ConvDay;

        /// <summary>
        /// chr, str and chrint are parallel by index. Reordering one without the others breaks the
        /// initial-consonant search.
        /// </summary>
        private char[] chr = { 'ㄱ', 'ㄲ', 'ㄴ', 'ㄷ', 'ㄸ', 'ㄹ', 'ㅁ', 'ㅂ', 'ㅃ', 'ㅅ','ㅆ', 'ㅇ', 'ㅈ', 'ㅉ', 'ㅊ', 'ㅋ', 'ㅌ', 'ㅍ', 'ㅎ' };
        private string[] str = { "가", "까", "나", "다", "따", "라", "마", "바", "빠", "사","싸", "아", "자", "짜", "차", "카", "타", "파", "하" };
        /// <summary>
        /// Code points of the syllables in str, 588 apart, plus one extra closing bound. chrint
        /// must stay one entry longer than chr, so chrint[j + 1] is valid for the last initial 'ㅎ'.
        /// </summary>
        private int[] chrint = { 44032, 44620, 45208, 45796, 46384, 46972, 47560, 48148, 48736, 49324, 49912, 50500, 51088, 51676, 52264, 52852, 53440, 54028, 54616, 55204 };
        
        /// <summary>
        /// FillSections replaces the whole list on each run, and only txtSearchRange_TextChanged
        /// reads it. If the group query fails the list stays empty, and typing in the search box
        /// then only clears the grid.
        /// </summary>
        private List<Group1Item> Group1Items = new List<Group1Item>();
        /// <summary>
        /// When checked, btnModifyMove_Click follows each inserted move with an update of the
        /// member record built by MakeAdjustPTableType1. Its state is restored and saved under the
        /// PRANGE2CONV registry section.
        /// </summary>
        private DimodeCheckBox chkUpdateP;
        private DimodeComboBox cboRange3;
        /// <summary>
        /// Each change of its text rebuilds the search pattern and the grid rows in
        /// txtSearchRange_TextChanged.
        /// </summary>
        private DimodeTextBox txtSearchRange;
        private DimodeLabel dimodeLabel3;
        /// <summary>
        /// Hidden by the designer and placed over the combo row, so it works as a pop-up list of
        /// matching groups. Its columns come from the first FillSections result.
        /// </summary>
        private DimodeDataGridView grdData;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnModifyMove;
        /// <summary>
        /// Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region CONSTRUCTOR

        public 부셀원이동()
        {
            // Must run first, because the depth check below uses cboRange3, which
            // InitializeComponent creates.
            InitializeComponent();

            // The fourth level is offered only when the configured depth is "4". Otherwise
            // cboRange3 stays empty and its text adds nothing to the path.
            if (!IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
            {
                cboRange3.Visible = false;
            }
        }

        #endregion

        #region METHODS

        #region private

        /// <summary>
        /// Holds one GROUP1 row as strings for the in-memory search. FillSections sets every field
        /// except SECTION, so SECTION stays null; its grid column is hidden.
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
            /// The array order mirrors the select list in FillSections and the grid's columns. The
            /// setter needs at least 12 elements, each a string or null.
            /// </summary>
            public object[] all
            {
                get
                {
                    // Each read builds a new array, so every grid row added in
                    // txtSearchRange_TextChanged gets its own copy of the values.
                    return new object[]
                    {
                        this.ID,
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
                // Only indices 0 to 11 are read, and any further elements are ignored.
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
        /// 부서 정보 불러오기(DataTable형태가 아닌 List형태)
        /// </summary>
        private void FillSections()
        {
            // If the query throws, the catch reports it before Group1Items is reassigned, so the
            // previous list stays in use.
            try
            {
                StringBuilder sb = new StringBuilder();

                // SECTIONS joins the level names with " / " up to DEPTH. For DEPTH 2 with SECTION1
                // "A" and SECTION2 "B" it yields "A / B". The CASE has no ELSE, so a DEPTH outside
                // the listed cases yields NULL.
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
                // {0} sits inside quotes, while {1} and {2} go in bare, so the configured code
                // bounds are compared as plain SQL values.
                sb.AppendLine(" from GROUP1 where year= '{0}' and ID Between {1} and {2}");
                // Single quotes in the year are doubled before it goes into the SQL text. The ID
                // range limits results to the configured group codes.
                string strSql = string.Format(sb.ToString(), cboYear.Text.Replace("'", "''"), StDf.TRANGECODEFROM, StDf.TRANGECODETO);

                // Only the first table of the result set is read.
                DataTable dt = DataAccess.GetDataSet(strSql).Tables[0];
                // A fresh list is built so that groups from an earlier load do not remain.
                Group1Items = new List<Group1Item>();

                foreach (DataRow dr in dt.Rows)
                {
                    // DBNull values become "" through ToString(), so a group with no SECTIONS is
                    // stored with an empty path.
                    Group1Items.Add(new Group1Item { ID = dr["ID"].ToString(), SEC1 = dr["SEC1"].ToString(), SEC2 = dr["SEC2"].ToString(), SEC3 = dr["SEC3"].ToString(), SEC4 = dr["SEC4"].ToString(), SEC5 = dr["SEC5"].ToString(), SECTION1 = dr["SECTION1"].ToString(), SECTION2 = dr["SECTION2"].ToString(), SECTION3 = dr["SECTION3"].ToString(), SECTION4 = dr["SECTION4"].ToString(), SECTIONS = dr["SECTIONS"].ToString() });
                }

                // Columns are created only once, from the first result's schema. Later calls reuse
                // them, so the select list must keep the same column names.
                if (grdData.Columns.Count == 0)
                {
                    // Each column is named after its data column and first shows that name as its
                    // header. The lines below find columns by these names to set width, order and
                    // headers, so renaming a selected column would make them throw.
                    foreach (DataColumn col in dt.Columns) grdData.Columns.Add(col.ColumnName, col.ColumnName);
                    // ix hands out display positions 0 to 4 to ID and SECTION1 to SECTION4, which
                    // puts them first. The other columns keep later positions.
                    int ix = 0;

                    grdData.Columns["ID"].Width = 40;
                    grdData.Columns["ID"].DisplayIndex = ix++;
                    grdData.Columns["SECTION1"].DisplayIndex = ix++;
                    grdData.Columns["SECTION2"].DisplayIndex = ix++;
                    grdData.Columns["SECTION3"].DisplayIndex = ix++;
                    grdData.Columns["SECTION4"].DisplayIndex = ix++;
                    // The visible level columns take the configured level names as their headers.
                    grdData.Columns["SECTION1"].HeaderText = IxveNix.Win.Constants.StDf.TRANGENAME;
                    grdData.Columns["SECTION2"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE1NAME;
                    grdData.Columns["SECTION3"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE2NAME;
                    grdData.Columns["SECTION4"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE3NAME;
                    // The hidden columns still exist, so grdData_CellDoubleClick can read SEC1 to
                    // SEC4 from them.
                    grdData.Columns["SECTION"].Visible = false;
                    grdData.Columns["SECTIONS"].Visible = false;
                    grdData.Columns["SEC1"].Visible = false;
                    grdData.Columns["SEC2"].Visible = false;
                    grdData.Columns["SEC3"].Visible = false;
                    grdData.Columns["SEC4"].Visible = false;
                    grdData.Columns["SEC5"].Visible = false;
                }
            }
            catch (Exception error)
            {
                this.DisplayError(this.Name, error.Message, error);
            }
        }
        /// <summary>
        /// FillComboBox
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // Each list filler receives its combo by ref.
                IxveNix.Win.DimodeUtils.DefineLists.FillRVNameList(ref comboRVNAME);
                IxveNix.Win.DimodeUtils.DefineLists.FillYNType1(ref comboCELLATT);
                // The years are listed before the selection below, because that selection needs an
                // item to match.
                IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref cboYear);

                // Convert.ToInt32 throws on non-numeric text, and the catch reports it. When the
                // year item matches, cboYear_SelectedIndexChanged loads the first group level.
                cboYear.SelectedItem = Convert.ToInt32(_mdiForm.cboYear.Text);


            }
            catch (Exception error)
            {
                this.DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }
        }
        /// <summary>
        /// There is no catch here. If Owner is not an MDIForm, the cast throws into 셀원이동_Load's
        /// catch and the rest of loading is skipped. A null Owner leaves _mdiForm null without an
        /// error.
        /// </summary>
        private void SetMdiform()
        {

            try
            {
                this._mdiForm = (MDIForm)this.Owner;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Changing the year clears every selection and code before reloading level 1 for that
        /// year, so no group from another year stays selected.
        /// </summary>
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // There is no catch here, so an error surfaces in the code that changed the year, such
            // as FillComboBox's catch.
            try
            {
                // When level 1 had a selection, clearing it fires cboRange_SelectedIndexChanged,
                // which empties both codes and returns early. cboRange3 is not cleared here.
                cboRange.SelectedIndex = -1;
                cboRange1.SelectedIndex = -1;
                cboRange2.SelectedIndex = -1;

                this.txtRANGECODE.Text = string.Empty;
                this.txtRANGE2CODE.Text = string.Empty;

                // The parent names are empty and the level argument is 1, because level 1 has no
                // parent.
                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref this.cboRange, this.cboYear.Text, IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, "", "", "", "", 1);
            }
            finally
            {
            }
        }

        private void chkFamily_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The warning appears only when the box is checked and only for depth 2 or 3.
                if (chkFamily.Checked)
                {
                    StringBuilder messageSB = new StringBuilder();

                    // The depth 2 and depth 3 texts differ only in the level name they insert:
                    // TRANGE1NAME for depth 2 and TRANGE2NAME for depth 3.
                    if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("2"))
                    {
                        messageSB.AppendLine(" 가족 리스트 검색 후 가족 단위로 자료를 수정하시는 경우 ");
                        messageSB.AppendLine(IxveNix.Win.Constants.StDf.TRANGE1NAME + " 이동 자료가 중복되어 저장될 수 있습니다.");
                        this.InformationMessage(messageSB.ToString());
                    }
                    if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("3"))
                    {
                        messageSB.AppendLine(" 가족 리스트 검색 후 가족 단위로 자료를 수정하시는 경우 ");
                        messageSB.AppendLine(IxveNix.Win.Constants.StDf.TRANGE2NAME + " 이동 자료가 중복되어 저장될 수 있습니다.");
                        this.InformationMessage(messageSB.ToString());
                    }
                }
            }
            finally
            {
            }
        }

        private void FillToolTip()
        {
            try
            {
                // Each call creates a new ToolTip, and Load calls this once.
                ToolTip toolTip1 = new ToolTip();

                toolTip1.SetToolTip(this.cboYear, "해당년도에 맞는 " + IxveNix.Win.Constants.StDf.TRANGENAME + "정보를 가져옵니다.");
            }
            finally
            {
            }
        }
        private void SetPermcode()
        {
            try
            {
                // Both save buttons start hidden and are shown together only when the permission
                // string has "1" at index 165. A string of 127 characters or fewer leaves them
                // hidden. A longer string that has no index 165 throws, the catch reports it, and
                // the buttons stay hidden.
                this.btnModifyMove.Visible = false;
                this.btnModifyRVNameOnly.Visible = false;

                if (_permcode.Length > 127)
                {
                    if (_permcode.Substring(165, 1).Equals("1"))
                    {
                        this.btnModifyMove.Visible = true;
                        this.btnModifyRVNameOnly.Visible = true;
                    }
                }

            }
            catch (Exception error)
            {
                this.DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }
        }
        private void timeRange2ConvDay_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                // After a date is picked, focus moves on to the next control.
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            catch (Exception error)
            {
                this.DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }
        }
        private void GetReistryInformation()
        {
            try
            {
                 
                // A missing or unrecognised registry value leaves "update member record" checked.
                // chkFamily defaults to unchecked.
                if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("PRANGE2CONV", "USEYEAR").Equals("TRUE"))
                    chkUpdateP.Checked = true;
                else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("PRANGE2CONV", "USEYEAR").Equals("FALSE"))
                    chkUpdateP.Checked = false;
                 else chkUpdateP.Checked = true;

                // Restoring chkFamily as checked fires chkFamily_CheckedChanged, so the duplicate
                // warning can appear while the screen loads.
                if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("RANGE2MOVE", "CHKFAMILY").Equals("TRUE"))
                    chkFamily.Checked = true;
                else
                    chkFamily.Checked = false;

            }
            catch (Exception error)
            {
                this.DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }
        }
        private void SetReistryInformation()
        {
            try
            {
                // Writes the same TRUE and FALSE strings that GetReistryInformation compares, so
                // each checkbox state carries over to the next opening.
                if (chkUpdateP.Checked)
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("PRANGE2CONV", "USEYEAR", "TRUE");
                else 
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("PRANGE2CONV", "USEYEAR", "FALSE");

                if (chkFamily.Checked)
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("RANGE2MOVE", "CHKFAMILY", "TRUE");
                else
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("RANGE2MOVE", "CHKFAMILY", "FALSE");
            }
            catch (Exception error)
            {
                this.DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }
        }

        private void cboRange3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Cleared before the early return, so deselecting level 4 leaves this box empty.
                // cboRange2_SelectedIndexChanged depends on this order: its reset of cboRange3
                // clears the box first, and only then does it write the level 3 key.
                txtRANGE2CODE.Text = string.Empty;

                if (cboRange3.SelectedIndex == -1)
                    return;

                // The level 4 key replaces the level 3 key, and txtRANGECODE is left as it is.
                this.txtRANGE2CODE.Text = cboRange3.SelectedItemKey;

            }
            catch (Exception error)
            {
                this.DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }

        }

        #endregion

        #region EventHandler

        /// <summary>
        /// load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 셀원이동_Load(object sender, EventArgs e)
        {
            try
            {
                // These checks set the level label and the window title from the configured depth.
                // For any other depth, both keep their designer text.
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    this.lblRangeName.Text = IxveNix.Win.Constants.StDf.TRANGE3NAME;
                    this.Text = "부" + IxveNix.Win.Constants.StDf.TRANGE3NAME + "이동";
                }
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("3"))
                {
                    this.lblRangeName.Text = IxveNix.Win.Constants.StDf.TRANGE2NAME;
                    this.Text = "부" + IxveNix.Win.Constants.StDf.TRANGE2NAME + "이동";

                }
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("2"))
                {
                    this.lblRangeName.Text = IxveNix.Win.Constants.StDf.TRANGE1NAME;
                    this.Text = "부" + IxveNix.Win.Constants.StDf.TRANGE1NAME + "이동";

                }

                // The move date starts at the server's date, so the required date is filled by
                // default.
                timeRange2ConvDay.timeDateValue = DimodeDate.GetServerYearMonthDay10();


                // _mdiForm must be set before FillComboBox, which reads the main window's year.
                // FillSections comes last because it reads cboYear.
                SetMdiform();
                FillComboBox();
                this.FillToolTip();
                // SetPermcode reads _permcode, so GetPermCode is called right before it.
                GetPermCode();
                SetPermcode();

                GetReistryInformation();

                // In the "cs_manna" environment titles can only be picked from the list, not
                // typed.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                {
                    // With DropDownList only a listed title can be chosen; free text cannot be
                    // typed.
                    comboRVNAME.DropDownStyle = ComboBoxStyle.DropDownList;
                }

                // FillSections runs only here, so the search list keeps the groups of the year
                // selected at load. Choosing another year later refreshes the combos but not
                // Group1Items.
                FillSections();
            }
            catch (Exception error)
            {
                this.DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }

        }
        /// <summary>
        /// cboRange_SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Codes are cleared first, so a cleared selection leaves them empty.
                txtRANGECODE.Text = string.Empty;
                txtRANGE2CODE.Text = string.Empty;

                if (cboRange.SelectedIndex == -1)
                    return;

                // Children are reset before the refill, so no stale child selection survives a new
                // parent.
                cboRange1.SelectedIndex = -1;
                cboRange2.SelectedIndex = -1;
                cboRange3.SelectedIndex = -1;

                // The last argument is the level being filled: 2 for the child of cboRange, 3 for
                // cboRange1's child, 4 for cboRange2's child.
                DefineLists.FillGroup1Type2(ref cboRange1, cboYear.Text, IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, cboRange.Text, "", "", "", 2);

                // txtRANGECODE ends up holding the key of whichever of the first two levels was
                // selected last. txtRANGE2CODE holds the key of level 3 or 4.
                this.txtRANGECODE.Text = cboRange.SelectedItemKey;
                this.txtRANGE2CODE.Text = string.Empty;

            }
            catch (Exception error)
            {
                this.DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }

        }

        /// <summary>
        /// cboRange1_SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboRange1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // As in cboRange_SelectedIndexChanged, both codes are emptied first, so clearing
                // level 2 also drops the level 1 key.
                txtRANGECODE.Text = string.Empty;
                txtRANGE2CODE.Text = string.Empty;

                if (cboRange1.SelectedIndex == -1)
                    return;

                // When they had selections, resetting cboRange2 and cboRange3 fires their
                // handlers, and each of those clears txtRANGE2CODE.
                cboRange2.SelectedIndex = -1;
                cboRange3.SelectedIndex = -1;

                // The parent path is the visible text of levels 1 and 2, with the deeper parent
                // names left empty.
                DefineLists.FillGroup1Type2(ref cboRange2, cboYear.Text, IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, "", "", 3);

                this.txtRANGECODE.Text = cboRange1.SelectedItemKey;
                this.txtRANGE2CODE.Text = string.Empty;

            }
            catch (Exception error)
            {
                this.DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }

        }
        /// <summary>
        /// cboRange2_SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboRange2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the lower code is cleared, so the key from the first two levels is kept.
                txtRANGE2CODE.Text = string.Empty;

                if (cboRange2.SelectedIndex == -1)
                    return;

                cboRange3.SelectedIndex = -1;

                // The level 4 list is filled whatever the configured depth. When the depth is not
                // 4, it goes into the hidden cboRange3.
                DefineLists.FillGroup1Type2(ref cboRange3, cboYear.Text, IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, cboRange2.Text, "", 4);

                // Level 3's key goes into txtRANGE2CODE, and a later level 4 selection overwrites
                // it.
                this.txtRANGE2CODE.Text = cboRange2.SelectedItemKey;

            }
            catch (Exception error)
            {
                this.DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }

        }

        /// <summary>
        /// btnModifyMove_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModifyMove_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList alQryMakeDatas;

                // ShowResForm is called before the result window is looked up in
                // _htDockingFormsNew and cast.
                _mdiForm.ShowResForm("검색결과");
                // Each element is an object[] for one selected member. Index 0 is the id, 1 the
                // name and 6 to 9 the old level names. Index 10 is read only in the lampv6
                // environment, so rows need at least 10 elements, or 11 there.
                ArrayList alTargetPIDsNAMEsRANGEsRANGE1sRANGE2s = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"])
                                                            .GetSelectedPIDsNAMEsRANGEsRANGE1sRANGE2s();

                // These ids are compared later with tagetId.ToString(), so they must be strings in
                // that same form. "12" matches an id that converts to 12, but "012" does not.
                ArrayList alTargetPIDs =
                                            ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"])
                                                            .GetSelectedPIDs();

                // With nothing selected the screen closes instead of waiting for input.
                if (alTargetPIDsNAMEsRANGEsRANGE1sRANGE2s.Count == 0)
                {
                    InformationMessage("교인을 선택하시고 사용하세요.");
                    this.Close();
                    return;
                }

                // Only level 1 is required. Lower levels may stay empty, and GetRange2CodeType1
                // then matches a shorter path.
                if (cboRange.SelectedIndex == -1)
                {
                    InformationMessage(IxveNix.Win.Constants.StDf.TRANGENAME + "을 선택하세요.");
                    return;
                }

                if (timeRange2ConvDay.timeDateValue.Equals(""))
                {
                    InformationMessage("이동일을 입력하세요.");
                    return;
                }

                // Admin and range-level users skip the target-group permission check. Everyone
                // else must be allowed on the chosen groups for the year shown in the main window.
                if (Constants.Login.IS_ADMIN || Constants.Login.IS_RANGE)
                {
                }
                else
                {
                    // The check uses the main window's year rather than cboYear and passes the
                    // three upper level names twice. cboRange3 is not checked.
                    if (!Constants.Login.UseRange(_mdiForm.cboYear.Text, cboRange.Text, cboRange1.Text, cboRange2.Text, cboRange.Text, cboRange1.Text, cboRange2.Text))
                    {
                        InformationMessage("권한 이외의 부" + IxveNix.Win.Constants.StDf.TRANGENAME + "로 이동시킬 수 없습니다.");
                        return;
                    }
                }


                // Both server times are read once per click and used only for the history entry
                // below.
                string strServerYMD10 = DimodeDate.GetServerYearMonthDay10();
                string strServerDatetime = DimodeDate.GetCurrentDateTimeType5();

                


                // In family mode this is filled from each member's family. Otherwise it refers to
                // the selection list itself.
                ArrayList alNormalFamilyList = new ArrayList();
               
                if ( chkFamily.Checked )
                {
                    //Write UsageHistory
                    ArrayList alHistoryMakeData = new ArrayList();
                    // Family mode is logged once per click, before any move rows are written.
                    alHistoryMakeData.Add(new DictionaryEntry("-1", "없음"));
                    // The sender is cast to DimodeFlatButton, so this handler must be wired to a
                    // button of that type. Its caption goes into the history.
                    DataAccess.WriteHistory("가족단위진입", this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alHistoryMakeData, strServerYMD10, strServerDatetime);
                    alHistoryMakeData.Clear();



                    // Each selected member's whole family is appended with no de-duplication. Two
                    // selected members of one family add that family twice, which produces the
                    // duplicate moves the chkFamily warning mentions.
                    foreach (object[] info in alTargetPIDsNAMEsRANGEsRANGE1sRANGE2s)
                    {
                        // The family lookup uses the selected member's id. The loop below reads
                        // the returned rows at the same indices as the selection, so they must
                        // share its object[] layout.
                        ArrayList alFamilyList = IxveNix.Win.DimodeUtils.PTable.GetFamilyPIDsNAMEsRANGEsRANGE1sRANGE2s(info[0].ToString());

                        alNormalFamilyList.AddRange(alFamilyList);
                    }
                }
                else
                    alNormalFamilyList = alTargetPIDsNAMEsRANGEsRANGE1sRANGE2s;


                // Declared outside the loop, so in lampv6 each row overwrites it before it is
                // used.
                string CELLCD = "";
                ArrayList alCellNames = new ArrayList();

                foreach (object[] objInformation in alNormalFamilyList)
                {
                    // A non-numeric id makes Convert.ToDecimal throw. Members already processed
                    // keep their inserted rows, the catch reports the error, and Dirty stays
                    // false.
                    decimal tagetId = Convert.ToDecimal(objInformation[0].ToString());
                    string targetName = objInformation[1].ToString();

                    // Only for the "lampv6" environment, the 11th element of the row is appended
                    // to the stored name. Elsewhere CELLCD stays "" and the name is stored as is.
                    if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("lampv6"))
                    {
                        CELLCD = objInformation[10].ToString();
                    }

                    // A new list per member, so no column from the previous member carries over.
                    alQryMakeDatas = new ArrayList();
                    alQryMakeDatas.Add(new DictionaryEntry("ID", objInformation[0].ToString()));
                    alQryMakeDatas.Add(new DictionaryEntry("NAME", targetName + CELLCD));
                    // The member's previous level names come from indices 6 to 9 of the row.
                    alQryMakeDatas.Add(new DictionaryEntry("OLD_RANGE", objInformation[6].ToString()));
                    alQryMakeDatas.Add(new DictionaryEntry("OLD_RANGE1", objInformation[7].ToString()));
                     
                    alQryMakeDatas.Add(new DictionaryEntry("OLD_RANGE2", objInformation[8].ToString()));
                   
                    alQryMakeDatas.Add(new DictionaryEntry("OLD_RANGE3", objInformation[9].ToString()));

                    
                    alCellNames.Add(new DictionaryEntry(objInformation[0].ToString(), objInformation[1].ToString()));

                    //Code Frame
                    alQryMakeDatas.Add(new DictionaryEntry("CGNAME1", cboRange.Text));
                    // The stored values are the combos' texts, not their keys. The key comes from
                    // GetRange2CodeType1 a few lines below.
                    alQryMakeDatas.Add(new DictionaryEntry("CGNAME2", cboRange1.Text));
                    alQryMakeDatas.Add(new DictionaryEntry("CGNAME3", cboRange2.Text));
                    alQryMakeDatas.Add(new DictionaryEntry("CGNAME4", cboRange3.Text));
                    // The group lookup runs once per member with unchanged combo state, so every
                    // row receives the same GID.
                    alQryMakeDatas.Add(new DictionaryEntry("GID", GetRange2CodeType1()));

                    // CELLATT is the text of comboCELLATT, which FillYNType1 fills.
                    alQryMakeDatas.Add(new DictionaryEntry("CELLATT", comboCELLATT.Text));
                    alQryMakeDatas.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                    alQryMakeDatas.Add(new DictionaryEntry("AUTH_FLAG", "1"));

                    // Only members picked in the result list get the title. Family members added
                    // through chkFamily get the move without SRVNAME.
                    if (alTargetPIDs.Contains(tagetId.ToString()))
                    {
                        // Trimmed here, while btnModifyRVNameOnly_Click stores the title
                        // untrimmed.
                        alQryMakeDatas.Add(new DictionaryEntry("SRVNAME", comboRVNAME.Text.Trim()));
                    }

                    // A blank value after trimming falls back to the server's current year and
                    // date. An exactly empty value was already rejected above, so only whitespace
                    // reaches this branch.
                    if (timeRange2ConvDay.timeDateValue.Trim().Equals(""))
                    {
                        alQryMakeDatas.Add(new DictionaryEntry("YEAR", IxveNix.Win.DimodeUtils.DimodeDate.GetServerYear()));
                        alQryMakeDatas.Add(new DictionaryEntry("MOVEDDAY", IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10()));
                        alQryMakeDatas.Add(new DictionaryEntry("ENDDAY", DimodeDate.GetYearEndDateType1(DimodeDate.GetServerYear())));
                        // PRGGBN "2" is the value MakeAdjustPTableType1 filters on. A different
                        // value here would leave the move out of the member record update.
                        alQryMakeDatas.Add(new DictionaryEntry("PRGGBN", "2"));
                    }
                    else
                    {
                        // YEAR and ENDDAY follow cboYear even when the picked date falls in
                        // another year.
                        alQryMakeDatas.Add(new DictionaryEntry("YEAR", cboYear.Text));
                        alQryMakeDatas.Add(new DictionaryEntry("MOVEDDAY", timeRange2ConvDay.timeDateValue));
                        alQryMakeDatas.Add(new DictionaryEntry("ENDDAY", IxveNix.Win.DimodeUtils.DimodeDate.GetYearEndDateType1(cboYear.Text)));
                        alQryMakeDatas.Add(new DictionaryEntry("PRGGBN", "2"));
                    }


                    // The insert goes to the table named by TblNm.G, which MakeAdjustPTableType1
                    // later reads.
                    string strQry = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.G, alQryMakeDatas);

                    int ret = DataAccess.Execute(strQry, this.Name, ((DimodeFlatButton)sender).Text, tagetId.ToString(), targetName);

                    if (chkUpdateP.Checked)
                    {

                        // The member record is rebuilt from the newest PRGGBN '2' move row by
                        // MOVEDDAY, not from the row just inserted. Entering a date earlier than
                        // an existing move leaves the record on that later move. The insert above
                        // must run first for a new member to be picked up.
                        string strChangePTable = this.MakeAdjustPTableType1(tagetId);
                        // The update runs with the same form name, caption, id and name as the
                        // insert.
                        ret = DataAccess.Execute(strChangePTable, this.Name, ((DimodeFlatButton)sender).Text, tagetId.ToString(), targetName);

                    }
                }

                this.InformationMessage("자료 처리가 완료되었습니다.");
                // Dirty is set only after every member was processed, so the result list refreshes
                // on close only after a completed run.
                Dirty = true;
                // Close raises 셀원이동_FormClosed, so Dirty has to be set before this call for the
                // refresh to happen.
                this.Close();
            }
            catch (Exception error)
            {
                this.DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }
        }

        /// <summary>
        /// MakeAdjustPTableType1
        /// </summary>
        /// <param name="tagetId"></param>
        /// <returns></returns>
        private string MakeAdjustPTableType1(decimal tagetId)
        {
            // Returns an empty string if building fails, after the error is shown.
            string retValue = string.Empty;

            // Only the first row returned by the select is used; any later rows are ignored.
            try
            {
                ArrayList alQryPosDatas;
                ArrayList alQryPConditions;
                

                alQryPosDatas = new ArrayList();
                alQryPConditions = new ArrayList();


                StringBuilder sb = new StringBuilder();

                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.G);
                // tagetId is a decimal written into the SQL through its string form, so 12 gives
                // "WHERE ID = 12".
                sb.AppendLine(" WHERE ID = " + tagetId);
                sb.AppendLine(" AND PRGGBN = '2' ");
                // Newest move first, with U breaking ties on the same day, so row 0 is the latest
                // move.
                sb.AppendLine(" ORDER BY MOVEDDAY DESC,U DESC  ");

                string strTblNm_Range = string.Empty;
                string strTblNm_Range1 = string.Empty;
                string strTblNm_Range2 = string.Empty;
                string strTblNm_Range3 = string.Empty;
                string strTblNm_RVName = string.Empty;
                string strTblNm_Cell = string.Empty;

                // These are the PTABLE columns that receive the group names, the title and the
                // CELLATT value.
                strTblNm_Range = "SRANGE";
                strTblNm_Range1 = "SRANGE1";
                strTblNm_Range2 = "SRANGE2";
                strTblNm_Range3 = "SRANGE3";
                strTblNm_RVName = "SRVNAME";
                strTblNm_Cell = "SCELLATT";


                //FIELDS
                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // With no move row, the member's group fields are blanked and both codes set to
                // "99999999", the same value GetRange2CodeType1 uses when no group matches.
                if (ds.Tables.Count != 0)
                {
                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        // When a move row exists, CGNAME1 to CGNAME4 go to SRANGE to SRANGE3,
                        // SRVNAME and CELLATT copy across, and GID becomes SRANGE2CODE. SRANGECODE
                        // is written only in the branch below.
                        alQryPosDatas.Add(new DictionaryEntry(strTblNm_Range, ds.Tables[0].Rows[0]["CGNAME1"].ToString()));
                        alQryPosDatas.Add(new DictionaryEntry(strTblNm_Range1, ds.Tables[0].Rows[0]["CGNAME2"].ToString()));
                        alQryPosDatas.Add(new DictionaryEntry(strTblNm_Range2, ds.Tables[0].Rows[0]["CGNAME3"].ToString()));
                        alQryPosDatas.Add(new DictionaryEntry(strTblNm_Range3, ds.Tables[0].Rows[0]["CGNAME4"].ToString()));
                        alQryPosDatas.Add(new DictionaryEntry(strTblNm_RVName, ds.Tables[0].Rows[0]["SRVNAME"].ToString()));
                        alQryPosDatas.Add(new DictionaryEntry(strTblNm_Cell, ds.Tables[0].Rows[0]["CELLATT"].ToString()));
                        alQryPosDatas.Add(new DictionaryEntry("SRANGE2CODE", ds.Tables[0].Rows[0]["GID"].ToString()));
                    }
                    else
                    {
                        alQryPosDatas.Add(new DictionaryEntry(strTblNm_Range, ""));
                        alQryPosDatas.Add(new DictionaryEntry(strTblNm_Range1, ""));
                        alQryPosDatas.Add(new DictionaryEntry(strTblNm_Range2, ""));
                        alQryPosDatas.Add(new DictionaryEntry(strTblNm_Range3, ""));
                        alQryPosDatas.Add(new DictionaryEntry(strTblNm_RVName, ""));
                        alQryPosDatas.Add(new DictionaryEntry(strTblNm_Cell, ""));
                        alQryPosDatas.Add(new DictionaryEntry("SRANGECODE", "99999999"));
                        alQryPosDatas.Add(new DictionaryEntry("SRANGE2CODE", "99999999"));

                    }
                }

                // UPDATEDATE is always written, even when the select returned no table.
                alQryPosDatas.Add(new DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));

                alQryPConditions.Add(new DictionaryEntry("ID", tagetId));

                // The update is only built here. btnModifyMove_Click runs it through
                // DataAccess.Execute.
                retValue = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, alQryPosDatas, alQryPConditions);


            }
            catch (Exception error)
            {
                this.DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }

            return retValue;
        }

        /// <summary>
        /// Returns the ID of the first GROUP1 row matching the selected path, or "99999999" when
        /// nothing is selected or nothing matches.
        /// </summary>
        private string GetRange2CodeType1()
        {
            string cgID = "99999999";

            // There is no catch here, so a failing lookup propagates into btnModifyMove_Click's
            // catch and the loop stops for the remaining members.
            try
            {
                DataTable dtGetGFrame = null;
                int iType = 0;
                // The block is entered when any of the first three levels has a selection. If
                // level 2 is selected but level 1 is not, iType stays 0 below, no lookup runs, and
                // the default code is returned.
                if ((cboRange.SelectedIndex > -1 || cboRange1.SelectedIndex > -1) !=false || cboRange2.SelectedIndex > -1 != false ) 
                {


                    // Depth counts only an unbroken chain of selections from the top. With levels
                    // 1 and 2 selected and level 3 cleared, iType is 2 and cboRange3 is ignored
                    // even if it has a selection.
                    if (cboRange.SelectedIndex > -1)
                    {
                        iType = 1;

                        if (cboRange1.SelectedIndex > -1)
                        {
                            iType = 2;

                            if (cboRange2.SelectedIndex > -1)
                            {
                                iType = 3;

                                if (cboRange3.SelectedIndex > -1)
                                {
                                    iType = 4;
                                }
                            }
                        }
                    }

                    if (iType > 0)
                    {

                        // All four level texts are passed, along with iType as the depth of the
                        // unbroken selection.
                        dtGetGFrame = IxveNix.Win.DimodeUtils.DefineLists.GetGroup1Information(cboYear.Text, IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, cboRange2.Text, cboRange3.Text, iType);
                    }


                    if (dtGetGFrame != null && dtGetGFrame.Rows.Count > 0)
                        cgID = dtGetGFrame.Rows[0]["ID"].ToString();

                }
            }
            finally
            {
            }

            return cgID;
        }



        private void btnModifyRVNameOnly_Click(object sender, EventArgs e)
        {
            try
            {
                // A title is required. Group combos may stay empty and are then stored as empty
                // text.
                if (comboRVNAME.SelectedIndex == -1)
                {
                    InformationMessage("직책을 선택하세요.");

                    return;
                }

                // Statements for all members are collected here and sent in one ExecuteMultiple
                // call at the end.
                ArrayList alQrys = new ArrayList();

                // As in btnModifyMove_Click, the result window is shown before it is looked up and
                // cast.
                _mdiForm.ShowResForm("검색결과");
                ArrayList alTargetPIDs =
                                            ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"])
                                                            .GetSelectedPIDs();
                // Each element must be a DictionaryEntry of id and name, because the loop below
                // casts to that type.
                ArrayList alTargetPIDFamilyMemberPIDsNAMEs = new ArrayList();


                if (chkFamily.Checked)
                {
                    // In family mode each selected member's family replaces the plain selection,
                    // including the member when the family list contains them.
                    foreach (string pid in alTargetPIDs)
                    {
                        ArrayList alFamilyList = IxveNix.Win.DimodeUtils.PTable.GetFamilyPIDsNAMEs(pid);

                        alTargetPIDFamilyMemberPIDsNAMEs.AddRange(alFamilyList);
                    }
                }
                else
                    alTargetPIDFamilyMemberPIDsNAMEs = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDsNAMEs();



                ArrayList alTargetNames = new ArrayList();
                foreach (DictionaryEntry info in alTargetPIDFamilyMemberPIDsNAMEs)
                {
                    ArrayList alQryMakeDatas = new ArrayList();
                    // Each member gets two statements: an insert into PRANGE2CONV and an update of
                    // PTABLE.
                    alQryMakeDatas.Add(new DictionaryEntry("ID", info.Key.ToString()));
                    alTargetNames.Add(new DictionaryEntry(info.Key.ToString(), info.Value.ToString()));
                    // The stored path holds levels 1 to 3 only. cboRange3's text is not written
                    // here.
                    alQryMakeDatas.Add(new DictionaryEntry("RANGE", cboRange.Text));
                    alQryMakeDatas.Add(new DictionaryEntry("RANGE1", cboRange1.Text));
                    alQryMakeDatas.Add(new DictionaryEntry("RANGE2", cboRange2.Text));
                    alQryMakeDatas.Add(new DictionaryEntry("CELLATT", comboCELLATT.Text));
                    alQryMakeDatas.Add(new DictionaryEntry("RVNAME", comboRVNAME.Text));
                    // Unlike btnModifyMove_Click, no empty-date check runs before this value is
                    // stored.
                    alQryMakeDatas.Add(new DictionaryEntry("RANGE2CONVDAY", timeRange2ConvDay.timeDateValue));
                    string strQry = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.PRANGE2CONV, alQryMakeDatas);

                    ArrayList alQryMakeDatas1 = new ArrayList();
                    // The member's title is the RVNAME of the latest PRANGE2CONV row, because
                    // RANGE2CONVDAY sorts descending here. The value is 0 when the member has none.
                    // "dbo." marks the value as SQL for GetUpdateClause, which quotes any other text.
                    alQryMakeDatas1.Add(new DictionaryEntry("RVNAME", " ISNULL(( SELECT TOP 1 RVNAME FROM dbo." + IxveNix.Win.Constants.TblNm.PRANGE2CONV + " WHERE [ID] = " + info.Key.ToString() + " ORDER BY RANGE2CONVDAY DESC ),0) "));
                    ArrayList alQryConditions = new ArrayList();
                    alQryConditions.Add(new DictionaryEntry("ID", info.Key.ToString()));
                    string strQry1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, alQryMakeDatas1, alQryConditions, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND);


                    // The insert is queued before the update, so the update's subquery can read
                    // the row inserted for this member.
                    alQrys.Add(strQry);
                    alQrys.Add(strQry1);
                }

                // alTargetNames goes along with the statements, carrying the id and name pairs.
                int ret = DataAccess.ExecuteMultiple(alQrys, this.Name, ((DimodeButton)sender).Text, alTargetNames);

                // A count of zero is treated as failure and reported through the catch below.
                if (ret == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The form stays open after this button, unlike after btnModifyMove_Click.
                InformationMessage(ret.ToString() + " 건이 실행되었습니다.");

                Dirty = true;

            }
            catch (Exception error)
            {
                this.DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }

        }

        /// <summary>
        /// On close, the result list is refreshed only if a change was saved. Checkbox settings are
        /// saved on every close.
        /// </summary>
        private void 셀원이동_FormClosed(object sender, FormClosedEventArgs e)
        {

            try
            {
                if ( Dirty )
                {

                    if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                    {
                        // When the main state view is on, the refresh needs a previous query and
                        // is skipped if none exists.
                        if (!_mdiForm._lastQryFirst.Equals(""))
                        {
                            _mdiForm.ShowResForm("검색결과");
                            ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQryFirst, _mdiForm._lastQryMainCount);

                            ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                        }
                    }
                    else
                    {
                        _mdiForm.ShowResForm("검색결과");
                        ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }
                }
                // Runs inside the same try after the refresh, so an exception during the refresh
                // skips saving the checkbox states.
                SetReistryInformation();
            }
            catch (Exception error)
            {
                this.DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing here also goes through 셀원이동_FormClosed, so the checkbox settings are
                // saved as with any other close.
                this.Close();
            }
            catch (Exception error)
            {
                this.DisplayError(this.Name, error.Message, error);
            }
            finally
            {
            }
        }

        #endregion

        #endregion

        private void txtSearchRange_TextChanged(object sender, EventArgs e)
        {
            // There is no try/catch here, so an exception while adding rows reaches whatever
            // raised TextChanged. The rows are cleared on every change, before any check.
            grdData.Rows.Clear();

            // The text is used untrimmed, so a typed space is escaped below and must match a space
            // in the path.
            string value = txtSearchRange.Text;

            // Empty input hides the grid. With no groups loaded, the grid is only cleared and its
            // visibility left as is.
            if (value == string.Empty) { grdData.Visible = false; return; }

            if (Group1Items.Count == 0) return;
            // One fragment is added per input character, left to right in typing order, so the
            // fragments must appear in the path in that order.
            string pattern = "";
            // A full syllable such as '가' is at or above 44032, so it takes the escape branch and
            // must match exactly.
            for (int i = 0; i < value.Length; i++)
            {
                // 12593 is 'ㄱ', the first Hangul compatibility jamo, and 44032 is '가', the first
                // full syllable. Only characters between them count as initials. A jamo in that
                // span that is not in chr, such as a vowel, adds nothing to the pattern. Input
                // made only of such jamo leaves the pattern empty, and an empty pattern matches
                // every group.
                if (value[i] >= 12593 && value[i] < 44032)
                {
                    // chr holds each initial once, so each input character adds at most one range.
                    for (int j = 0; j < chr.Length; j++)
                    {
                        if (value[i] == chr[j])
                        {
                            // Each initial becomes a range from its first syllable up to one
                            // before the next initial's first syllable. For example, 'ㄱ' gives
                            // "[가-깋]", because chrint[1] - 1 is 44619. "ㄱㅎ" gives "[가-깋][하-힣]",
                            // which matches any group path holding a ㄱ-syllable followed by a
                            // ㅎ-syllable.
                            pattern += "[" + str[j] + "-" + (char)(chrint[j + 1] - 1) + "]";
                        }
                    }
                }
                else
                {
                    // Every other character is escaped, so '(' or '.' in the typed text matches
                    // itself.
                    pattern += System.Text.RegularExpressions.Regex.Escape(value[i].ToString());
                }
            }

            // The pattern is unanchored, so it matches anywhere in the " / "-joined path. A row
            // with an empty SECTIONS can match only an empty pattern.
            IEnumerable<Group1Item> v = Group1Items.Where(data => System.Text.RegularExpressions.Regex.IsMatch(data.SECTIONS.ToString(), pattern));

            // v is evaluated lazily while this loop runs, which tests each group's path against
            // the pattern.
            foreach (Group1Item s in v)
            {
                // s.all must list values in the same order as the grid columns built from the
                // query in FillSections: ID, SEC1-5, SECTION, SECTION1-4, SECTIONS.
                grdData.Rows.Add(s.all);
            }

            // In the designer layout the grid sits over the combo row, so it is brought to the
            // front before it is shown.
            grdData.BringToFront();
            grdData.Visible = true;
        }

        private void grdData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int colIndex = e.ColumnIndex;
                int rowIndex = e.RowIndex;

                // Header and row-header clicks report -1 and are ignored.
                if (colIndex == -1 || rowIndex == -1)
                    return;

                cboRange.SelectedIndex = -1;
                cboRange1.SelectedIndex = -1;
                cboRange2.SelectedIndex = -1;
                cboRange3.SelectedIndex = -1;

                // Combos are set top-down. Selecting a parent by its text fires its handler, which
                // refills the child list before the child's text is set. The resets above also
                // clear the code boxes first.
                cboRange.Text = IxveNix.Win.DimodeUtils.Code.GetFd(grdData.Rows[rowIndex].Cells["SECTION1"].Value);
                cboRange1.Text = IxveNix.Win.DimodeUtils.Code.GetFd(grdData.Rows[rowIndex].Cells["SECTION2"].Value);
                cboRange2.Text = IxveNix.Win.DimodeUtils.Code.GetFd(grdData.Rows[rowIndex].Cells["SECTION3"].Value);
                cboRange3.Text = IxveNix.Win.DimodeUtils.Code.GetFd(grdData.Rows[rowIndex].Cells["SECTION4"].Value);

                // The GetZero result is turned into text, so the checks below compare against "0".
                string SEC1 = IxveNix.Win.DimodeUtils.Code.GetZero(grdData.Rows[rowIndex].Cells["SEC1"].Value).ToString();
                string SEC2 = IxveNix.Win.DimodeUtils.Code.GetZero(grdData.Rows[rowIndex].Cells["SEC2"].Value).ToString();
                string SEC3 = IxveNix.Win.DimodeUtils.Code.GetZero(grdData.Rows[rowIndex].Cells["SEC3"].Value).ToString();
                string SEC4 = IxveNix.Win.DimodeUtils.Code.GetZero(grdData.Rows[rowIndex].Cells["SEC4"].Value).ToString();

                // These code assignments run after the combo handlers, so they override the keys
                // the handlers wrote. A SEC of "0" means the level is absent. The deepest non-zero
                // SEC wins, so SEC1=10, SEC2=25, SEC3=0 gives codes "10" and "25".
                txtRANGECODE.Text = SEC1.ToString();
                if (SEC2 != "0") txtRANGE2CODE.Text = SEC2;
                if (SEC3 != "0") txtRANGE2CODE.Text = SEC3;
                if (SEC4 != "0") txtRANGE2CODE.Text = SEC4;

                // The grid is hidden once the selection is applied, and txtSearchRange keeps its
                // text.
                grdData.Visible = false;
            }
            catch (Exception error)
            {
                this.DisplayError(this.Name, error.Message, error);
            }
        }

        #region IDispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it is not null; the base
            // class then disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnModifyRVNameOnly = new IxveNix.Win.Controls.DimodeButton();
            this.comboRVNAME = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboCELLATT = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkFamily = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRANGECODE = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRANGE2CODE = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.timeRange2ConvDay = new IxveNix.Win.Controls.DimodeTimePicker();
            this.chkUpdateP = new IxveNix.Win.Controls.DimodeCheckBox();
            this.cboRange3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtSearchRange = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.grdData = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModifyMove = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModifyMove);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSearchRange);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange3);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkUpdateP);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeRange2ConvDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRangeName);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtRANGE2CODE);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtRANGECODE);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkFamily);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange2);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboCELLATT);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboRVNAME);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModifyRVNameOnly);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.grdData);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(681, 210);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(29, 16);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel1.TabIndex = 2;
            this.dimodeLabel1.Text = "이동일";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // btnModifyRVNameOnly
            // 
            this.btnModifyRVNameOnly.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Add;
            this.btnModifyRVNameOnly.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModifyRVNameOnly.Location = new System.Drawing.Point(687, 137);
            this.btnModifyRVNameOnly.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnModifyRVNameOnly.Name = "btnModifyRVNameOnly";
            this.btnModifyRVNameOnly.Size = new System.Drawing.Size(98, 23);
            this.btnModifyRVNameOnly.TabIndex = 9;
            this.btnModifyRVNameOnly.TabStop = false;
            this.btnModifyRVNameOnly.Text = "직책만 수정";
            this.btnModifyRVNameOnly.Visible = false;
            this.btnModifyRVNameOnly.Click += new System.EventHandler(this.btnModifyRVNameOnly_Click);
            // 
            // comboRVNAME
            // 
            this.comboRVNAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboRVNAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboRVNAME.FormattingEnabled = true;
            this.comboRVNAME.Location = new System.Drawing.Point(134, 96);
            this.comboRVNAME.Name = "comboRVNAME";
            this.comboRVNAME.Size = new System.Drawing.Size(144, 20);
            this.comboRVNAME.TabIndex = 7;
            this.comboRVNAME.TabStop = false;
            // 
            // comboCELLATT
            // 
            this.comboCELLATT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCELLATT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCELLATT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCELLATT.FormattingEnabled = true;
            this.comboCELLATT.Location = new System.Drawing.Point(76, 96);
            this.comboCELLATT.Name = "comboCELLATT";
            this.comboCELLATT.Size = new System.Drawing.Size(52, 20);
            this.comboCELLATT.TabIndex = 6;
            // 
            // cboRange2
            // 
            this.cboRange2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange2.FormattingEnabled = true;
            this.cboRange2.Location = new System.Drawing.Point(324, 70);
            this.cboRange2.Name = "cboRange2";
            this.cboRange2.Size = new System.Drawing.Size(116, 20);
            this.cboRange2.TabIndex = 4;
            this.cboRange2.SelectedIndexChanged += new System.EventHandler(this.cboRange2_SelectedIndexChanged);
            // 
            // cboRange1
            // 
            this.cboRange1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange1.FormattingEnabled = true;
            this.cboRange1.Location = new System.Drawing.Point(200, 70);
            this.cboRange1.Name = "cboRange1";
            this.cboRange1.Size = new System.Drawing.Size(116, 20);
            this.cboRange1.TabIndex = 3;
            this.cboRange1.SelectedIndexChanged += new System.EventHandler(this.cboRange1_SelectedIndexChanged);
            // 
            // cboRange
            // 
            this.cboRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange.FormattingEnabled = true;
            this.cboRange.Location = new System.Drawing.Point(76, 70);
            this.cboRange.Name = "cboRange";
            this.cboRange.Size = new System.Drawing.Size(116, 20);
            this.cboRange.TabIndex = 2;
            this.cboRange.SelectedIndexChanged += new System.EventHandler(this.cboRange_SelectedIndexChanged);
            // 
            // chkFamily
            // 
            this.chkFamily.AutoSize = true;
            this.chkFamily.BackColor = System.Drawing.Color.Transparent;
            this.chkFamily.CheckedByStar = "";
            this.chkFamily.CheckedByYN = "N";
            this.chkFamily.Location = new System.Drawing.Point(587, 70);
            this.chkFamily.Name = "chkFamily";
            this.chkFamily.Size = new System.Drawing.Size(72, 16);
            this.chkFamily.TabIndex = 11;
            this.chkFamily.Text = "가족단위";
            this.chkFamily.UseVisualStyleBackColor = true;
            this.chkFamily.CheckedChanged += new System.EventHandler(this.chkFamily_CheckedChanged);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(74, 152);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(328, 44);
            this.dimodeLabel4.TabIndex = 16;
            this.dimodeLabel4.Text = "* 이동일은 반드시 입력하셔야 합니다. 그리고 정확히 하셔야 합니다. 만약 사망자를 한달 후에 추가하시는 것이라면 변경일을 한달 전으로 하셔야 통계에 나옵니다.";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(228, 13);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(78, 20);
            this.cboYear.TabIndex = 1;
            this.cboYear.TabStop = false;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(147, 17);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(77, 12);
            this.dimodeLabel2.TabIndex = 149;
            this.dimodeLabel2.Text = "코드기준년도";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtRANGECODE
            // 
            this.txtRANGECODE.BackColor = System.Drawing.SystemColors.Window;
            this.txtRANGECODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRANGECODE.Location = new System.Drawing.Point(687, 88);
            this.txtRANGECODE.Name = "txtRANGECODE";
            this.txtRANGECODE.Size = new System.Drawing.Size(100, 21);
            this.txtRANGECODE.TabIndex = 150;
            this.txtRANGECODE.TabStop = false;
            this.txtRANGECODE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtRANGECODE.Visible = false;
            // 
            // txtRANGE2CODE
            // 
            this.txtRANGE2CODE.BackColor = System.Drawing.SystemColors.Window;
            this.txtRANGE2CODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRANGE2CODE.Location = new System.Drawing.Point(690, 97);
            this.txtRANGE2CODE.Name = "txtRANGE2CODE";
            this.txtRANGE2CODE.Size = new System.Drawing.Size(100, 21);
            this.txtRANGE2CODE.TabIndex = 151;
            this.txtRANGE2CODE.TabStop = false;
            this.txtRANGE2CODE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtRANGE2CODE.Visible = false;
            // 
            // lblRangeName
            // 
            this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRangeName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRangeName.Location = new System.Drawing.Point(17, 73);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRangeName.Size = new System.Drawing.Size(53, 12);
            this.lblRangeName.TabIndex = 238;
            this.lblRangeName.Text = "1단계명칭";
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRangeName.UseCustomBorder = false;
            // 
            // timeRange2ConvDay
            // 
            this.timeRange2ConvDay.BackColor = System.Drawing.Color.Transparent;
            this.timeRange2ConvDay.Location = new System.Drawing.Point(76, 13);
            this.timeRange2ConvDay.Name = "timeRange2ConvDay";
            this.timeRange2ConvDay.Size = new System.Drawing.Size(67, 21);
            this.timeRange2ConvDay.TabIndex = 0;
            this.timeRange2ConvDay.timeDateValue = "";
            this.timeRange2ConvDay.userEventHandler_DateChanged += new System.EventHandler(this.timeRange2ConvDay_userEventHandler_DateChanged);
            // 
            // chkUpdateP
            // 
            this.chkUpdateP.AutoSize = true;
            this.chkUpdateP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.chkUpdateP.CheckedByStar = "";
            this.chkUpdateP.CheckedByYN = "N";
            this.chkUpdateP.Location = new System.Drawing.Point(76, 122);
            this.chkUpdateP.Name = "chkUpdateP";
            this.chkUpdateP.Size = new System.Drawing.Size(164, 16);
            this.chkUpdateP.TabIndex = 8;
            this.chkUpdateP.TabStop = false;
            this.chkUpdateP.Text = "개인 신상정보에 반영하기";
            this.chkUpdateP.UseVisualStyleBackColor = false;
            // 
            // cboRange3
            // 
            this.cboRange3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange3.FormattingEnabled = true;
            this.cboRange3.Location = new System.Drawing.Point(446, 70);
            this.cboRange3.MaxDropDownItems = 100;
            this.cboRange3.Name = "cboRange3";
            this.cboRange3.Size = new System.Drawing.Size(112, 20);
            this.cboRange3.TabIndex = 5;
            this.cboRange3.SelectedIndexChanged += new System.EventHandler(this.cboRange3_SelectedIndexChanged);
            // 
            // txtSearchRange
            // 
            this.txtSearchRange.BackColor = System.Drawing.SystemColors.Window;
            this.txtSearchRange.Location = new System.Drawing.Point(76, 41);
            this.txtSearchRange.Name = "txtSearchRange";
            this.txtSearchRange.Size = new System.Drawing.Size(240, 21);
            this.txtSearchRange.TabIndex = 244;
            this.txtSearchRange.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtSearchRange.TextChanged += new System.EventHandler(this.txtSearchRange_TextChanged);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(17, 47);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel3.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel3.TabIndex = 243;
            this.dimodeLabel3.Text = "부서찾기";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // grdData
            // 
            this.grdData.AllowUserToAddRows = false;
            this.grdData.AllowUserToDeleteRows = false;
            this.grdData.AllowUserToResizeRows = false;
            this.grdData.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.grdData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdData.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdData.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdData.Location = new System.Drawing.Point(76, 61);
            this.grdData.Margin = new System.Windows.Forms.Padding(2);
            this.grdData.MultiSelect = false;
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersVisible = false;
            this.grdData.RowTemplate.Height = 23;
            this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdData.Size = new System.Drawing.Size(486, 127);
            this.grdData.StandardTab = true;
            this.grdData.TabIndex = 242;
            this.grdData.Visible = false;
            this.grdData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdData_CellDoubleClick);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(584, 38);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 394;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnModifyMove
            // 
            this.btnModifyMove.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModifyMove.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Confirm;
            this.btnModifyMove.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModifyMove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyMove.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModifyMove.ForeColor = System.Drawing.Color.Transparent;
            this.btnModifyMove.Location = new System.Drawing.Point(584, 9);
            this.btnModifyMove.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModifyMove.Name = "btnModifyMove";
            this.btnModifyMove.Size = new System.Drawing.Size(85, 26);
            this.btnModifyMove.TabIndex = 393;
            this.btnModifyMove.Text = "수정(&M)";
            this.btnModifyMove.UseVisualStyleBackColor = false;
            this.btnModifyMove.Click += new System.EventHandler(this.btnModifyMove_Click);
            // 
            // 부셀원이동
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(681, 210);
            this.Name = "부셀원이동";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "목원 이동";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.셀원이동_FormClosed);
            this.Load += new System.EventHandler(this.셀원이동_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.ResumeLayout(false);

        }



        #endregion


    }
}
