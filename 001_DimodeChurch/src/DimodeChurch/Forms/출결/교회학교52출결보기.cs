/*
 * Shows one year of weekly student attendance in a grid, one row per person with week columns W01
 * up to the last week of the chosen year, filtered by year, up to four cascading group levels and
 * three checked-state lists. Load takes the main MDI form from the owner, fills the pickers,
 * re-checks state items saved in the registry, and asks the definition table which student view to
 * search. Search builds a SELECT with the week columns and appended state filters, adds a totals
 * row counting 'O' marks per week, binds the grid and lays out its columns. Clicking an ID or name
 * cell opens that person through the main form. Closing saves the state selections back to the
 * registry.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

namespace DimodeChurch.Forms.출결
{
    public partial class 교회학교52출결보기 : DimodeBaseSDI
    {
        private string _mdiformYear = string.Empty;
        /// <summary>
        /// Main MDI form taken from the owner in Load; FillMainData opens results and runs person
        /// queries through it, so it must be set before any grid click can work.
        /// </summary>
        private MDIForm _mdiForm = null;

        /// <summary>
        /// State filters rebuilt by SetState1Condition on every search and appended after the
        /// select clause; each is empty when nothing is checked in its combo, otherwise it starts
        /// with " AND ".
        /// </summary>
        private string _strState = string.Empty;
        private string _strState1 = string.Empty;
        private string _strState3 = string.Empty;

        /// <summary>
        /// Picks the search source: true reads VIEW_STUDENT_STCA, false reads VIEW_ATT_STU with a
        /// yearly total column. It starts true and only GetSTCAATT overwrites it, so if that lookup
        /// fails or never runs the STCA path is used.
        /// </summary>
        private bool isFlowergarden_ATT = true;

        public 교회학교52출결보기()
        {
            InitializeComponent();

            // Runs with the designer-assigned Name; Load later replaces Name with a display title,
            // so permissions are looked up under the original name.
            SetPermissions(this.Name);
        }

        /// <summary>
        /// No catch here, so any failure goes to the Load handler and skips the rest of Load.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // 년도
                DefineLists.FillYears(ref cboYear);
                // Setting the selection raises cboYear_SelectedIndexChanged, which fills the first
                // group-level combo for this year.
                cboYear.SelectedItem = DateTime.Now.Year.ToString();

                // The three state lists must be filled before the saved check marks below can be
                // matched against their items.
                DefineLists.FillDefineItemLv1ListType1(ref cboState, TblNm.STATE);
                DefineLists.FillState1New(ref cboState1, TblNm.STATE);
                DefineLists.FillDefineItemLv1List(ref cboState3, TblNm.STATE3);

                // The saved value is the combo Text written in FormClosed. With ValueSeparator ",
                // " a saved "A, B" splits into "A" and " B"; trimming both sides lets " B" match
                // item "B". Every item whose trimmed text equals any piece is checked; an empty
                // saved value yields one empty piece, which matches only an item with blank text.
                string regState = DimodeRegistry.GetRigistryProfile("ATT52", "STATE");
                string[] arrState = regState.Split(',');
                for(int i = 0; i < arrState.Length; i++)
                {
                    int j = 0;
                    while(j < cboState.Items.Count)
                    {
                        if(arrState[i].ToString().Trim().Equals(cboState.Items[j].ToString().Trim()))
                        {
                            cboState.SetItemChecked(j, true);
                        }
                        j++;
                    }
                }

                // Same restore for the STATE1 list, using its own registry value.
                string regState1 = DimodeRegistry.GetRigistryProfile("ATT52", "STATE1");
                string[] arrState1 = regState1.Split(',');
                for(int i = 0; i < arrState1.Length; i++)
                {
                    int j = 0;
                    while(j < cboState1.Items.Count)
                    {
                        if(arrState1[i].ToString().Trim().Equals(cboState1.Items[j].ToString().Trim()))
                        {
                            cboState1.SetItemChecked(j, true);
                        }
                        j++;
                    }
                }

                // Same restore for the STATE3 list.
                string regState3 = DimodeRegistry.GetRigistryProfile("ATT52", "STATE3");
                string[] arrState3 = regState3.Split(',');
                for(int i = 0; i < arrState3.Length; i++)
                {
                    int j = 0;
                    while(j < cboState3.Items.Count)
                    {
                        if(arrState3[i].ToString().Trim().Equals(cboState3.Items[j].ToString().Trim()))
                        {
                            cboState3.SetItemChecked(j, true);
                        }
                        j++;
                    }
                }
            }
            finally
            {

            }
        }

        private void 교구별52출결보기_Load(object sender, EventArgs e)
        {
            try
            {
                // Requires the form to be shown with an MDIForm as Owner; any other owner makes
                // the cast throw, the catch shows the error, and the steps below are skipped.
                _mdiForm = ((MDIForm)Owner)._mdiForm;
                _mdiformYear = ((MDIForm)Owner).cboYear.Text;

                FillComboBox();

                // Replaces the designer's AutoSize header height mode so headers keep one fixed
                // height.
                DvPersonAttend.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

                lblRangeName.Text = IxveNix.Win.Constants.StDf.TSCHOOLNAME;
                // Name becomes the window title text and is also the caption every handler passes
                // to DisplayError.
                Name = "52주 출결보기(" + IxveNix.Win.Constants.StDf.TSCHOOLNAME + ")";

                // Must run before the first search, since it decides which view btnSearch_Click
                // reads.
                GetSTCAATT();
            }
            catch(Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void 교구별52출결보기_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Each combo's Text is stored as is; FillComboBox splits it on commas at the next
                // open. This runs on every close, including through btnClose.
                DimodeRegistry.SetRegistryProfile("ATT52", "STATE", cboState.Text);
                DimodeRegistry.SetRegistryProfile("ATT52", "STATE1", cboState1.Text);
                DimodeRegistry.SetRegistryProfile("ATT52", "STATE3", cboState3.Text);
            }
            catch(Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// VIEW_ATT_STU search: count the weeks of the year, build the select with group and state
        /// filters, append a totals row, then bind and style the grid.
        /// </summary>
        private void FillPersonAttendInfo()
        {
            try
            {
                int maxweek = 0;
                // For year "2024" this parses "2024-12-31"; the week number GetWeekOfYear returns
                // for that date is how many week columns are requested, e.g. 53 gives W01 to W53.
                string teamp = cboYear.SelectedItemValue + "-12-31";
                maxweek = IxveNix.Win.DimodeUtils.Code.GetWeekOfYear(DateTime.Parse(teamp));

                ArrayList htParms = new ArrayList();
                // Equality conditions joined with AND by GetSelectClause; the four group values
                // come from the cascading combos and are blank when nothing is chosen.
                htParms.Add(new DictionaryEntry("YEAR", cboYear.Text));
                htParms.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                htParms.Add(new DictionaryEntry("GNAME", cboGname.Text));
                htParms.Add(new DictionaryEntry("GNAME1", cboGname1.Text));
                htParms.Add(new DictionaryEntry("GNAME2", cboGname2.Text));
                htParms.Add(new DictionaryEntry("GNAME3", cboGname3.Text));

                ArrayList htItems = new ArrayList();
                htItems.Add("ID");
                htItems.Add("NAME");
                htItems.Add("RELATIVE");
                // "" or "ALL" reads phone numbers by decrypting TELENC and HANDPHONEENC in the
                // database and aliasing them TEL and HANDPHONE, so later code sees the same column
                // names; "PART" reads the plain columns; any other value selects neither.
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    htItems.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    htItems.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                } else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    htItems.Add("TEL");
                    htItems.Add("HANDPHONE");
                }
                htItems.Add("GNAME");
                htItems.Add("GNAME1");
                htItems.Add("GNAME2");
                htItems.Add("GNAME3");
                htItems.Add("CODE");
                // Yearly attendance count per person from a database function for the chosen year;
                // only this path selects it, and the totals row sums it.
                htItems.Add("dbo.ftnAttCnt_p_year(id, '" + cboYear.Text + "') ATTTOTAL");
                // Runs i from 1 to maxweek inclusive; the "00" format pads, so 5 becomes "W05".
                for (int i = 1; i < maxweek + 1; i++)
                    htItems.Add(string.Format("W{0:00}", i));
                htItems.Add("SEX");
                htItems.Add("BIRTH");
                htItems.Add("STATE");
                htItems.Add("STATE1");
                htItems.Add("STATE3");
                htItems.Add("HID");
                htItems.Add("CORE");
                htItems.Add("NAMEDISTINCT");
                string sQry = SQLStringBuilder.GetSelectClause(htItems, "VIEW_ATT_STU", htParms, SQLStringBuilder.AndOr.And);
                // Rebuilds the state filters from the current check marks before they are
                // appended.
                SetState1Condition();
                sQry += _strState;
                sQry += _strState1;
                sQry += _strState3;
                // Orders by CODE then NAME, with NAMEDISTINCT separating people of the same name.
                sQry += " ORDER BY CODE, NAME, NAMEDISTINCT ";

                DataSet ds = DataAccess.GetDataSet(sQry);

                string sWeekCol = "";
                // The totals row is only added when the query returned rows; an empty result is
                // bound as is and the status text is cleared.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // 합계 행을 추가한다.
                    DataRow SumRow = ds.Tables[0].NewRow();
                    // Summed before the totals row is added, so the total does not include itself.
                    SumRow["ATTTOTAL"] = ds.Tables[0].Compute("Sum(ATTTOTAL)", "");
                    sWeekCol = "";
                    for (int i = 1; i < maxweek + 1; i++)
                    {
                        sWeekCol = string.Format("W{0:00}", i);
                        // Counts rows whose week cell is exactly 'O'; any other mark or a null is
                        // not counted. If three of ten people have 'O' in W05, the totals row
                        // holds 3 there; its ID and name cells stay null.
                        SumRow[sWeekCol] = ds.Tables[0].Compute("COUNT(ID)", " " + sWeekCol + " ='O'");
                    }
                    ds.Tables[0].Rows.Add(SumRow);
                }


                // Bound before styling because ApplyStyleAttend addresses the columns by the names
                // the binding creates.
                DvPersonAttend.DataSource = ds.Tables[0];
                ApplyStyleAttend();

                if (ds.Tables[0].Rows.Count > 0)
                {
                    lbStatus.Text = DvPersonAttend.Rows.Count.ToString() + " 명 검색되었습니다. ";
                }
                else
                {
                    lbStatus.Text = "";
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// STCA version of the search: reads VIEW_STUDENT_STCA with the same filters, ordering and
        /// week columns, but selects no ATTTOTAL, so its totals row holds week counts only.
        /// </summary>
        private void FillPersonAttendInfoStca()
        {
            try
            {
                int maxweek = 0;
                string teamp = cboYear.SelectedItemValue + "-12-31";
                maxweek = IxveNix.Win.DimodeUtils.Code.GetWeekOfYear(DateTime.Parse(teamp));

                ArrayList htParms = new ArrayList();
                htParms.Add(new DictionaryEntry("YEAR", cboYear.Text));
                htParms.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                htParms.Add(new DictionaryEntry("GNAME", cboGname.Text));
                htParms.Add(new DictionaryEntry("GNAME1", cboGname1.Text));
                htParms.Add(new DictionaryEntry("GNAME2", cboGname2.Text));
                htParms.Add(new DictionaryEntry("GNAME3", cboGname3.Text));

                ArrayList htItems = new ArrayList();
                htItems.Add("ID");
                htItems.Add("NAME");
                htItems.Add("RELATIVE");
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    htItems.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    htItems.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                } else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    htItems.Add("TEL");
                    htItems.Add("HANDPHONE");
                }
                htItems.Add("GNAME");
                htItems.Add("GNAME1");
                htItems.Add("GNAME2");
                htItems.Add("GNAME3");
                htItems.Add("CODE");
                for (int i = 1; i < maxweek + 1; i++)
                    htItems.Add(string.Format("W{0:00}", i));
                htItems.Add("SEX");
                htItems.Add("BIRTH");
                htItems.Add("STATE");
                htItems.Add("STATE1");
                htItems.Add("STATE3");
                htItems.Add("HID");
                htItems.Add("CORE");
                htItems.Add("NAMEDISTINCT");
                string sQry = SQLStringBuilder.GetSelectClause(htItems, "VIEW_STUDENT_STCA", htParms, SQLStringBuilder.AndOr.And);
                SetState1Condition();
                sQry += _strState;
                sQry += _strState1;
                sQry += _strState3;
                sQry += " ORDER BY CODE, NAME, NAMEDISTINCT ";
                DataSet ds = DataAccess.GetDataSet(sQry);

                // Bound before the totals row is added; the row still appears because the grid
                // shows this same DataTable.
                DvPersonAttend.DataSource = ds.Tables[0];
                string sWeekCol = "";
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // 합계 행을 추가한다.
                    DataRow SumRow = ds.Tables[0].NewRow();
                    sWeekCol = "";
                    for (int i = 1; i < maxweek + 1; i++)
                    {
                        sWeekCol = string.Format("W{0:00}", i);
                        SumRow[sWeekCol] = ds.Tables[0].Compute("COUNT(ID)", " " + sWeekCol + " ='O'");
                    }
                    ds.Tables[0].Rows.Add(SumRow);
                }
                // Styled after the totals row is in place.
                ApplyStyleAttendStca();

                if(ds.Tables[0].Rows.Count > 0)
                {
                    lbStatus.Text = DvPersonAttend.Rows.Count.ToString() + " 명 검색되었습니다. ";
                }
                else
                {
                    lbStatus.Text = "";
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Hides every column, then shows chosen ones in a fixed order. colIdx advances for hidden
        /// group columns too, so each column keeps the same DisplayIndex whichever depth boxes are
        /// checked and only its visibility changes. The boxes are read at search time, so a toggle
        /// shows on the next search.
        /// </summary>
        private void ApplyStyleAttend()
        {
            try
            {
                DvPersonAttend.SuspendLayout();
                DvPersonAttend.ColumnsInvisibleAll();
                int colIdx = 0;
                DvPersonAttend.Columns["ID"].HeaderText = "교번";
                DvPersonAttend.Columns["ID"].Visible = true;
                DvPersonAttend.Columns["ID"].DisplayIndex = colIdx;
                DvPersonAttend.Columns["ID"].Width = 40;
                colIdx++;

                DvPersonAttend.Columns["NAME"].HeaderText = "이름";
                DvPersonAttend.Columns["NAME"].Visible = true;
                // A frozen column stays in view with those before it, so ID and name remain
                // visible while scrolling across the week columns.
                DvPersonAttend.Columns["NAME"].Frozen = true;
                DvPersonAttend.Columns["NAME"].DisplayIndex = colIdx;
                DvPersonAttend.Columns["NAME"].Width = 50;
                colIdx++;

                DvPersonAttend.Columns["RELATIVE"].HeaderText = "관계";
                DvPersonAttend.Columns["RELATIVE"].Visible = true;
                DvPersonAttend.Columns["RELATIVE"].DisplayIndex = colIdx;
                DvPersonAttend.Columns["RELATIVE"].Width = 45;
                colIdx++;

                // chkDepth1 to chkDepth4 control GNAME, GNAME1, GNAME2 and GNAME3 in that order.
                if (chkDepth1.Checked)
                {
                    DvPersonAttend.Columns["GNAME"].HeaderText = "1단계명칭";
                    DvPersonAttend.Columns["GNAME"].Visible = true;
                    DvPersonAttend.Columns["GNAME"].DisplayIndex = colIdx;
                    DvPersonAttend.Columns["GNAME"].Width = 90;
                    colIdx++;
                }
                else
                {
                    DvPersonAttend.Columns["GNAME"].HeaderText = "1단계명칭";
                    DvPersonAttend.Columns["GNAME"].Visible = false;
                    DvPersonAttend.Columns["GNAME"].DisplayIndex = colIdx;
                    DvPersonAttend.Columns["GNAME"].Width = 90;
                    colIdx++;
                }

                if (chkDepth2.Checked)
                {
                    DvPersonAttend.Columns["GNAME1"].HeaderText = "2단계명칭";
                    DvPersonAttend.Columns["GNAME1"].Visible = true;
                    DvPersonAttend.Columns["GNAME1"].DisplayIndex = colIdx;
                    DvPersonAttend.Columns["GNAME1"].Width = 90;
                    colIdx++;
                }
                else
                {
                    DvPersonAttend.Columns["GNAME1"].HeaderText = "2단계명칭";
                    DvPersonAttend.Columns["GNAME1"].Visible = false;
                    DvPersonAttend.Columns["GNAME1"].DisplayIndex = colIdx;
                    DvPersonAttend.Columns["GNAME1"].Width = 90;
                    colIdx++;
                }

                if (chkDepth3.Checked)
                {
                    DvPersonAttend.Columns["GNAME2"].HeaderText = "3단계명칭";
                    DvPersonAttend.Columns["GNAME2"].Visible = true;
                    DvPersonAttend.Columns["GNAME2"].DisplayIndex = colIdx;
                    DvPersonAttend.Columns["GNAME2"].Width = 90;
                    colIdx++;
                }
                else
                {
                    DvPersonAttend.Columns["GNAME2"].HeaderText = "3단계명칭";
                    DvPersonAttend.Columns["GNAME2"].Visible = false;
                    DvPersonAttend.Columns["GNAME2"].DisplayIndex = colIdx;
                    DvPersonAttend.Columns["GNAME2"].Width = 90;
                    colIdx++;
                }

                if (chkDepth4.Checked)
                {
                    DvPersonAttend.Columns["GNAME3"].HeaderText = "4단계명칭";
                    DvPersonAttend.Columns["GNAME3"].Visible = true;
                    DvPersonAttend.Columns["GNAME3"].DisplayIndex = colIdx;
                    DvPersonAttend.Columns["GNAME3"].Width = 90;
                    colIdx++;
                }
                else
                {
                    DvPersonAttend.Columns["GNAME3"].HeaderText = "4단계명칭";
                    DvPersonAttend.Columns["GNAME3"].Visible = false;
                    DvPersonAttend.Columns["GNAME3"].DisplayIndex = colIdx;
                    DvPersonAttend.Columns["GNAME3"].Width = 90;
                    colIdx++;
                }

                // HANDPHONE, SEX, BIRTH, the state columns and ATTTOTAL stay hidden from
                // ColumnsInvisibleAll even though the query selects them.
                DvPersonAttend.Columns["TEL"].HeaderText = "집전화";
                DvPersonAttend.Columns["TEL"].Visible = true;
                DvPersonAttend.Columns["TEL"].DisplayIndex = colIdx;
                DvPersonAttend.Columns["TEL"].Width = 90;
                colIdx++;

                DvPersonAttend.Columns["CODE"].HeaderText = "CODE";
                DvPersonAttend.Columns["CODE"].Visible = false;
                DvPersonAttend.Columns["CODE"].DisplayIndex = colIdx;
                DvPersonAttend.Columns["CODE"].Width = 90;
                colIdx++;

                // Recomputed from cboYear exactly as in the fill methods, so it names the same
                // week columns the query just selected.
                int maxweek = 0;
                string teamp = cboYear.SelectedItemValue + "-12-31";
                maxweek = IxveNix.Win.DimodeUtils.Code.GetWeekOfYear(DateTime.Parse(teamp));

                for (int i = 1; i < maxweek + 1; i++)
                {
                    string seletedDay = string.Format("W{0:00}", i);
                    // The header is just the padded number, so W07 shows "07" in a 20-pixel
                    // column.
                    DvPersonAttend.Columns[seletedDay].HeaderText = string.Format("{0:00}", i);
                    DvPersonAttend.Columns[seletedDay].Visible = true;
                    DvPersonAttend.Columns[seletedDay].DisplayIndex = colIdx;
                    DvPersonAttend.Columns[seletedDay].Width = 20;
                    DvPersonAttend.Columns[seletedDay].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    colIdx++;
                }

                DvPersonAttend.SortDisable();
                DvPersonAttend.ResumeLayout();
            }
            finally
            {

            }
        }

        /// <summary>
        /// Same column layout as ApplyStyleAttend, used for the STCA result.
        /// </summary>
        private void ApplyStyleAttendStca()
        {
            try
            {
                DvPersonAttend.SuspendLayout();
                DvPersonAttend.ColumnsInvisibleAll();
                int colIdx = 0;
                DvPersonAttend.Columns["ID"].HeaderText = "교번";
                DvPersonAttend.Columns["ID"].Visible = true;
                DvPersonAttend.Columns["ID"].DisplayIndex = colIdx;
                DvPersonAttend.Columns["ID"].Width = 40;
                colIdx++;

                DvPersonAttend.Columns["NAME"].HeaderText = "이름";
                DvPersonAttend.Columns["NAME"].Visible = true;
                DvPersonAttend.Columns["NAME"].Frozen = true;
                DvPersonAttend.Columns["NAME"].DisplayIndex = colIdx;
                DvPersonAttend.Columns["NAME"].Width = 50;
                colIdx++;

                DvPersonAttend.Columns["RELATIVE"].HeaderText = "관계";
                DvPersonAttend.Columns["RELATIVE"].Visible = true;
                DvPersonAttend.Columns["RELATIVE"].DisplayIndex = colIdx;
                DvPersonAttend.Columns["RELATIVE"].Width = 45;
                colIdx++;

                if (chkDepth1.Checked)
                {
                    DvPersonAttend.Columns["GNAME"].HeaderText = "1단계명칭";
                    DvPersonAttend.Columns["GNAME"].Visible = true;
                    DvPersonAttend.Columns["GNAME"].DisplayIndex = colIdx;
                    DvPersonAttend.Columns["GNAME"].Width = 90;
                    colIdx++;
                }
                else
                {
                    DvPersonAttend.Columns["GNAME"].HeaderText = "1단계명칭";
                    DvPersonAttend.Columns["GNAME"].Visible = false;
                    DvPersonAttend.Columns["GNAME"].DisplayIndex = colIdx;
                    DvPersonAttend.Columns["GNAME"].Width = 90;
                    colIdx++;
                }

                if (chkDepth2.Checked)
                {
                    DvPersonAttend.Columns["GNAME1"].HeaderText = "2단계명칭";
                    DvPersonAttend.Columns["GNAME1"].Visible = true;
                    DvPersonAttend.Columns["GNAME1"].DisplayIndex = colIdx;
                    DvPersonAttend.Columns["GNAME1"].Width = 90;
                    colIdx++;
                }
                else
                {
                    DvPersonAttend.Columns["GNAME1"].HeaderText = "2단계명칭";
                    DvPersonAttend.Columns["GNAME1"].Visible = false;
                    DvPersonAttend.Columns["GNAME1"].DisplayIndex = colIdx;
                    DvPersonAttend.Columns["GNAME1"].Width = 90;
                    colIdx++;
                }
                
                if (chkDepth3.Checked)
                {
                    DvPersonAttend.Columns["GNAME2"].HeaderText = "3단계명칭";
                    DvPersonAttend.Columns["GNAME2"].Visible = true;
                    DvPersonAttend.Columns["GNAME2"].DisplayIndex = colIdx;
                    DvPersonAttend.Columns["GNAME2"].Width = 90;
                    colIdx++;
                }
                else
                {
                    DvPersonAttend.Columns["GNAME2"].HeaderText = "3단계명칭";
                    DvPersonAttend.Columns["GNAME2"].Visible = false;
                    DvPersonAttend.Columns["GNAME2"].DisplayIndex = colIdx;
                    DvPersonAttend.Columns["GNAME2"].Width = 90;
                    colIdx++;
                }

                if (chkDepth4.Checked)
                {
                    DvPersonAttend.Columns["GNAME3"].HeaderText = "4단계명칭";
                    DvPersonAttend.Columns["GNAME3"].Visible = true;
                    DvPersonAttend.Columns["GNAME3"].DisplayIndex = colIdx;
                    DvPersonAttend.Columns["GNAME3"].Width = 90;
                    colIdx++;
                }
                else
                {
                    DvPersonAttend.Columns["GNAME3"].HeaderText = "4단계명칭";
                    DvPersonAttend.Columns["GNAME3"].Visible = false;
                    DvPersonAttend.Columns["GNAME3"].DisplayIndex = colIdx;
                    DvPersonAttend.Columns["GNAME3"].Width = 90;
                    colIdx++;
                }

                DvPersonAttend.Columns["TEL"].HeaderText = "집전화";
                DvPersonAttend.Columns["TEL"].Visible = true;
                DvPersonAttend.Columns["TEL"].DisplayIndex = colIdx;
                DvPersonAttend.Columns["TEL"].Width = 90;
                colIdx++;

                DvPersonAttend.Columns["CODE"].HeaderText = "CODE";
                DvPersonAttend.Columns["CODE"].Visible = false;
                DvPersonAttend.Columns["CODE"].DisplayIndex = colIdx;
                DvPersonAttend.Columns["CODE"].Width = 90;
                colIdx++;

                int maxweek = 0;
                string teamp = cboYear.SelectedItemValue + "-12-31";
                maxweek =  IxveNix.Win.DimodeUtils.Code.GetWeekOfYear(DateTime.Parse(teamp));

                for (int i = 1; i < maxweek + 1; i++)
                {
                    string seletedDay = string.Format("W{0:00}", i);
                    DvPersonAttend.Columns[seletedDay].HeaderText = string.Format("{0:00}", i);
                    DvPersonAttend.Columns[seletedDay].Visible = true;
                    DvPersonAttend.Columns[seletedDay].DisplayIndex = colIdx;
                    DvPersonAttend.Columns[seletedDay].Width = 20;
                    DvPersonAttend.Columns[seletedDay].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    colIdx++;
                }

                DvPersonAttend.SortDisable();
                DvPersonAttend.ResumeLayout();
            }
            finally
            {

            }
        }

        #region --btnSearch_Click(검색) Click시--
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag comes from GetSTCAATT during Load.
                if (isFlowergarden_ATT)
                {
                    FillPersonAttendInfoStca();
                }
                else
                {
                    FillPersonAttendInfo();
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
        #endregion
        #region --btnExcel_Click(엑셀) Click시--
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing to export when the grid is empty; otherwise the whole grid, totals row
                // included, goes to DimodeExcel.
                if (DvPersonAttend.Rows.Count == 0) return;

                IxveNix.Win.DimodeUtils.DimodeExcel excel = new IxveNix.Win.DimodeUtils.DimodeExcel();

                excel.ShowExcel(DvPersonAttend);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion

        #region --btnClose_Click(닫기) Click시--
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Close raises FormClosed, which saves the state selections.
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion

        private void DvPersonAttend_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int colIdx = e.ColumnIndex;
                int rowIdx = e.RowIndex;
                // Header clicks arrive with RowIndex -1.
                if (rowIdx < 0) return;

                // These are column indexes, not display positions: ID and NAME are the first two
                // items both fill methods select, so indexes 0 and 1 are those two columns.
                if (colIdx == 0 || colIdx == 1)
                {
                    FillMainData();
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

        private void FillMainData()
        {
            try
            {
                if (DvPersonAttend.CurrentRow == null) return;

                // The totals row has a null ID, whose cell value prints as "", so clicks on that
                // row stop here.
                string sID = DvPersonAttend.CurrentRow.Cells["ID"].Value.ToString();
                if (sID == "") return;

                ArrayList htParms = new ArrayList();
                htParms.Add(new DictionaryEntry("ID", sID));

                ArrayList htOrders = new ArrayList();
                htOrders.Add(new DictionaryEntry("NAME", "ASC"));
                // With MAINNEWSTATESHOW "Y" the person is shown in the docked result form with
                // per-state counts; otherwise the MDI form runs a plain select.
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList htParmsNew = new ArrayList();
                    // The WHERE keyword is stripped from the ID condition so it can be one entry
                    // among those GetWhere joins with AND.
                    htParmsNew.Add(new DictionaryEntry(string.Empty, SQLStringBuilder.GetInCondition("ID", htParms).Replace("WHERE", "")));
                    // These entries are always true, so they add no restriction to the ID
                    // condition.
                    htParmsNew.Add(new DictionaryEntry(string.Empty, "3=3"));
                    htParmsNew.Add(new DictionaryEntry(string.Empty, "4=4"));
                    htParmsNew.Add(new DictionaryEntry(string.Empty, "5=5"));
                    htParmsNew.Add(new DictionaryEntry(string.Empty, "6=6"));

                    // Counts PTABLE rows per STATE under the same conditions, for the state count
                    // display.
                    StringBuilder sSub = new StringBuilder();
                    sSub.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sSub.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    sSub.AppendLine(SQLStringBuilder.GetWhere(htParmsNew, SQLStringBuilder.AndOr.And));
                    sSub.AppendLine(" GROUP BY STATE ");

                    // Cleared before the result form fills, so the value passed to
                    // FillMainStateCountNewNew below reflects only what is set after this point.
                    _mdiForm._lastQry = "";
                    // Must come first so that the "검색결과" entry exists in _htDockingFormsNew before
                    // the casts below use it.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(htParmsNew, htOrders, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, sSub.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // A single ID parameter, so joining with Or gives the same condition as And;
                    // the select is ordered by NAME ascending and handed to the MDI form.
                    string sSelectAtten = SQLStringBuilder.GetSelectClause(IxveNix.Win.DimodeUtils.PTable.BasicSelectItems, "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]", htParms, SQLStringBuilder.AndOr.Or);
                    sSelectAtten += SQLStringBuilder.GetOrder(htOrders);
                    _mdiForm.FillPerson(sSelectAtten);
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

        private void 교구별52출결보기_Resize(object sender, EventArgs e)
        {
            try
            {
                // Fits the grid to the form less margins. With Height 708, the 68-high filter
                // group, the 22-high status strip and a caption height of 23, the grid height is
                // 708 - 68 - 22 - 23 - 30 = 565.
                DvPersonAttend.Width = Width - 30;
                DvPersonAttend.Height = Height - dimodeGroupBox1.Height - dimodeStatusStrip1.Height - SystemInformation.CaptionHeight - 30;
            }
            catch(Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void cboGname_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Setting a combo to -1 raises its own handler; this guard makes it return at
                // once, so a cascade reset does no further work.
                if (cboGname.SelectedIndex == -1) return;

                // Clears every lower level first, since their lists depend on the level above.
                cboGname1.SelectedIndex = -1;
                cboGname2.SelectedIndex = -1;
                cboGname3.SelectedIndex = -1;
                // Loads level 2 for this year and school code range under the chosen level 1 name;
                // the last argument is the level being filled.
                DefineLists.FillGroup1Type2(ref cboGname1, cboYear.Text, IxveNix.Win.Constants.StDf.TSCHOOLCODEFROME, IxveNix.Win.Constants.StDf.TSCHOOLCODETO, cboGname.Text, "", "", "", 2);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void cboGname1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboGname1.SelectedIndex == -1) return;

                cboGname2.SelectedIndex = -1;
                cboGname3.SelectedIndex = -1;
                // Loads level 3 under the chosen level 1 and 2 names.
                DefineLists.FillGroup1Type2(ref cboGname2, cboYear.Text, IxveNix.Win.Constants.StDf.TSCHOOLCODEFROME, IxveNix.Win.Constants.StDf.TSCHOOLCODETO, cboGname.Text, cboGname1.Text, "", "", 3);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void cboGname2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboGname2.SelectedIndex == -1) return;

                cboGname3.SelectedIndex = -1;
                // Loads level 4 under the chosen level 1 to 3 names; cboGname3 has no handler, so
                // the cascade ends here.
                DefineLists.FillGroup1Type2(ref cboGname3, cboYear.Text, IxveNix.Win.Constants.StDf.TSCHOOLCODEFROME, IxveNix.Win.Constants.StDf.TSCHOOLCODETO, cboGname.Text, cboGname1.Text, cboGname2.Text, "", 4);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void cboYear_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // No catch here, so a failure goes to the caller, e.g. FillComboBox during Load.
                if (cboYear.SelectedIndex == -1) return;

                // Reloads level 1 for the new year with no parent names.
                DefineLists.FillGroup1Type2(ref cboGname, cboYear.Text, IxveNix.Win.Constants.StDf.TSCHOOLCODEFROME, IxveNix.Win.Constants.StDf.TSCHOOLCODETO, "", "", "", "", 1);
            }
            finally
            {

            }
        }

        private void SetState1Condition()
        {
            try
            {
                // Each condition is built from the combo's comma-separated Text; with nothing
                // checked the result is empty and no " AND " prefix is added.
                _strState = SQLStringBuilder.GetInConditionName("STATE", cboState.Text, false);
                _strState1 = SQLStringBuilder.GetInConditionName("STATE1", cboState1.Text, false);
                _strState3 = SQLStringBuilder.GetInConditionName("STATE3", cboState3.Text, false);
                if (!_strState.Equals(""))
                {
                    _strState = " AND " + _strState;
                }
                if (!_strState1.Equals(""))
                {
                    _strState1 = " AND " + _strState1;
                }
                if (!_strState3.Equals(""))
                {
                    _strState3 = " AND " + _strState3;
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Reads UseSTCAAtt from the first DEFNAME row, treating null as '0'; only "1" selects the
        /// STCA view. With no rows dt.Rows[0] throws, the error is shown and the flag keeps its
        /// previous value.
        /// </summary>
        private void GetSTCAATT()
        {
            try
            {
                StringBuilder qry = new StringBuilder();
                // TOP 1 limits the lookup to a single row, so only that row's setting decides the
                // flag.
                qry.AppendLine("SELECT top 1 ISNULL(UseSTCAAtt, '0')  [USE] ");
                qry.AppendLine("FROM " + TblNm.DEFNAME );

                DataSet ds = DataAccess.GetDataSet(qry.ToString());
                DataTable dt = ds.Tables[0];

                isFlowergarden_ATT = dt.Rows[0][0].ToString().Equals("1") ? true : false;
            }
            catch(Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Each depth box saves its state under SCHOOLATT as "1" or "0"; the grid layout reads the
        /// box's Checked value directly when the next search styles the columns.
        /// </summary>
        private void chkDepth1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkDepth1.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH1", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH1", "0");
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

        private void chkDepth2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same save for DEPTH2, which governs GNAME1.
                if (chkDepth2.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH2", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH2", "0");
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

        private void chkDepth3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same save for DEPTH3, which governs GNAME2.
                if (chkDepth3.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH3", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH3", "0");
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

        private void chkDepth4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same save for DEPTH4, which governs GNAME3.
                if (chkDepth4.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH4", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH4", "0");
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
    }
}
