/*
 * Keeps the per-year baseline rows of TblNm.CHMONTH_REPORT. These rows are keyed by the selected
 * year followed by "00". btnToResultForm_Click generates a whole year's rows in one INSERT…SELECT
 * over tables p and g, and the New, Modify and Delete buttons add, change or remove single rows
 * through SQLStringBuilder clauses. After each write, FillHistoryStateInfo rebinds the main grid
 * and two hidden, range-filtered export grids, and the three ApplyStyle methods run next because
 * they look up the freshly bound columns by name. Clicking a grid row copies it into the edit
 * panel and stores its U value in PanelU, which Modify uses as its key. StDf.C_ENV switches the C
 * columns on or off, and StDf.FULLGOSPELSTATISTICS chooses which section list supplies the range.
 */
using System;
using System.Data;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using DimodeChurch.Forms.공통;
using IxveNix.Win;

namespace DimodeChurch.Forms.교세월보
{
    public partial class 교세월보기본설정 : DimodeChurch.Forms.DimodeBaseSDI
    {
        /// <summary>
        /// Set to true by btnDelete_Click after a row is deleted; no other method in this class
        /// changes it.
        /// </summary>
        private bool Dirty = false;
        /// <summary>
        /// Holds the U value of the grid row last copied into the edit panel by FillPanelInfo, or
        /// null. FillHistoryStateInfo resets it on every refill, so it can only name a row from the
        /// current binding. btnModify_Click puts it back after re-selecting the edited row.
        /// </summary>
        private string PanelU = null;

        public 교세월보기본설정()
        {
            // Builds the designer controls only; the lists and grids are filled later by the Load
            // handler.
            InitializeComponent();
        }

        /// <summary>
        /// Refills both section lists for the year now shown in cboYear, including the one Load
        /// hid. The grids are not reloaded by this event; btnSearch_Click or one of the write
        /// handlers does that.
        /// </summary>
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                // The two calls differ only in the target list and the final argument; the empty
                // strings go to DefineLists unchanged.
                DefineLists.FillGroup1Type2(ref lstSection1, cboYear.Text, "", "", "", "", "","",1);
                DefineLists.FillGroup1Type2(ref lstSection11, cboYear.Text, "", "", "", "", "","",2);
               
                
            }
            catch (Exception ex)
            {
                // A failure is reported with the form's name and the event ends there; there is no
                // retry.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Adapts the layout to the configured environment before any data is read. It then fills
        /// the year and position lists, loads the grids and styles them.
        /// </summary>
        private void 교세월보기본설정_Load(object sender, EventArgs e)
        {
            try
            {
                // C_ENV is trimmed and lower-cased before this comparison, so a value with
                // surrounding spaces or upper-case letters still matches.
                if (StDf.C_ENV.Trim().ToLower().Equals("prilabex"))
                {
                    // The regional export buttons appear only for "prilabex". Their grids stay
                    // hidden either way and exist only to feed the export.
                    btnExcelG.Visible = true;
                    btnExcelS.Visible = true;
                }
                // In the3rd2 the C counts are part of the totals, so the four total captions are
                // renamed to include C. The two longer "current" captions move left from x 309 to
                // 300 to fit.
                if (StDf.C_ENV.Trim().ToLower().Equals("the3rd2"))
                {
                    dimodeLabel3.Text = "현재누계(ABC)";
                    dimodeLabel3.Location = new Point(300, 129);

                    dimodeLabel5.Text = "세대합계(ABCR)";

                    dimodeLabel7.Text = "현재누계(ABC)";
                    dimodeLabel7.Location = new Point(300, 205);

                    dimodeLabel8.Text = "성도합계(ABCR)";
                }
                
                // Outside the3rd2 the C labels and boxes are hidden. The B label and box slide
                // left into the gap, from x 449 to 511 and from 501 to 563, so each row reads A,
                // B, R without a hole.
                if (!StDf.C_ENV.Trim().ToLower().Equals("the3rd2"))
                {
                    dimodeLabel13.Visible = false;
                    txtC_C.Visible = false;
                    dimodeLabel15.Visible = false;
                    txtP_C.Visible = false;
                    dimodeLabel12.Location = new Point(511, 102);
                    txtC_B.Location = new Point(563, 98);
                    dimodeLabel16.Location = new Point(511, 180);
                    txtP_B.Location = new Point(563, 176);
                }
                // FULLGOSPELSTATISTICS decides which section list is in use: "1" keeps lstSection1
                // and "2" keeps lstSection11. Both lists sit at the same place in the designer, so
                // hiding one leaves the other in view. The same flag picks the list in New, Modify
                // and FillPanelInfo, and picks the query shape in btnToResultForm_Click.
                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    lstSection11.Visible = false;
                }
                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    lstSection1.Visible = false;
                }

                // cboYear must be filled before FillHistoryStateInfo runs, because that method
                // builds its yearmonth filter from cboYear.Text.
                DefineLists.FillYears(ref cboYear);
                DefineLists.FillJDList(ref comboJD);
                // The styling calls follow the refill because they address columns by name, and
                // those columns exist only once the tables are bound.
                FillHistoryStateInfo();
                ApplyStyle();
                ApplyStyleGan();
                ApplyStyleSeo();
               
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
        /// Reloads all three grids for the year in cboYear and reapplies their layouts.
        /// FillHistoryStateInfo has no catch of its own, so its errors surface here.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            FillHistoryStateInfo();
            ApplyStyle();
            ApplyStyleGan();
            ApplyStyleSeo();
        }

        /// <summary>
        /// Sends the main grid to DimodeExcel as it is displayed.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows bound, the handler returns without a message.
                if (DvHistoryState.Rows.Count == 0)
                    return;

                DimodeExcel itemEx = new DimodeExcel();
                itemEx.ShowExcel(DvHistoryState);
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
        /// Inserts one row for the selected year from the edit panel. Validation stops at the first
        /// failure, shows a message and writes nothing. A section must be chosen from the list that
        /// FULLGOSPELSTATISTICS enables, txtID must hold an ID, and a position must be entered.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    if (lstSection1.Text.Equals(""))
                    {
                        InformationMessage("부서를 반드시 선택하여 주십시요.");
                        return;
                    }
                }

                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    if (lstSection11.Text.Equals(""))
                    {
                        InformationMessage("부서를 반드시 선택하여 주십시요.");
                        return;
                    }
                }

                // An ID of "0" is refused as well as an empty one. txtID is read-only and is set
                // only by the name lookup or by loading a grid row.
                if (txtID.Text.Equals("") || txtID.Text.Equals("0"))
                {
                    InformationMessage("교번을 확인해 주세요.");
                    return;
                }

                if (comboJD.Text.Trim().Equals(""))
                {
                    InformationMessage("직책을 반드시 입력하여 주십시요.");
                    return;
                }

                // Each DictionaryEntry pairs a column name with its value, and
                // SQLStringBuilder.GetInsertClause turns the whole list into the INSERT statement.
                ArrayList vItem = new ArrayList();

                // Baseline rows are stored under the year text followed by "00", so a year "YYYY"
                // becomes "YYYY00". FillHistoryStateInfo, btnToResultForm_Click and
                // getCount_ChMonth build the same key.
                vItem.Add(new DictionaryEntry("YEARmonth", cboYear.Text + "00"));

                // The range comes from whichever list the flag enables; with any other flag value
                // no range column is written.
                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    vItem.Add(new DictionaryEntry("range", lstSection1.Text));
                }

                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    vItem.Add(new DictionaryEntry("range", lstSection11.Text));
                }
                if (txtID.Text.Equals(""))
                    vItem.Add(new DictionaryEntry("ID", 0));
                else
                    vItem.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));

                vItem.Add(new DictionaryEntry("NAME", txtName.Text));

                vItem.Add(new DictionaryEntry("SRVNAME", comboJD.Text));

                // Counts are written as 64-bit integers after thousands separators are stripped,
                // so "1,200" is stored as 1200. If the text reaching Convert.ToInt64 is not an
                // integer, it throws, the catch reports it and no INSERT is run.
                vItem.Add(new DictionaryEntry("c_a", Convert.ToInt64(Code.GetZero(txtC_A.Text.Replace(",", "")))));

                vItem.Add(new DictionaryEntry("c_b", Convert.ToInt64(Code.GetZero(txtC_B.Text.Replace(",", "")))));

                vItem.Add(new DictionaryEntry("c_r", Convert.ToInt64(Code.GetZero(txtC_R.Text.Replace(",", "")))));
               

                vItem.Add(new DictionaryEntry("p_a", Convert.ToInt64(Code.GetZero(txtP_A.Text.Replace(",", "")))));

                vItem.Add(new DictionaryEntry("p_b", Convert.ToInt64(Code.GetZero(txtP_B.Text.Replace(",", "")))));

                vItem.Add(new DictionaryEntry("p_r", Convert.ToInt64(Code.GetZero(txtP_R.Text.Replace(",", "")))));
                // c_c and p_c are added only in the3rd2, matching the columns FillHistoryStateInfo
                // selects in that environment.
                if (StDf.C_ENV.Equals("the3rd2"))
                {
                    vItem.Add(new DictionaryEntry("c_c", Convert.ToInt64(Code.GetZero(txtC_C.Text.Replace(",", "")))));
                    vItem.Add(new DictionaryEntry("p_c", Convert.ToInt64(Code.GetZero(txtP_C.Text.Replace(",", "")))));
                }

                // Goals and totals are taken as displayed. ThisMonth and SumABR therefore hold
                // whatever SumC and SumP last computed from the count boxes, unless the user typed
                // over them.
                vItem.Add(new DictionaryEntry("c_goal", Convert.ToInt64(Code.GetZero(txtC_Goal.Text.Replace(",", "")))));

                vItem.Add(new DictionaryEntry("c1_goal", Convert.ToInt64(Code.GetZero(txtC1_Goal.Text.Replace(",", "")))));

                vItem.Add(new DictionaryEntry("c_thismonth", Convert.ToInt64(Code.GetZero(txtC_ThisMonth.Text.Replace(",", "")))));
                vItem.Add(new DictionaryEntry("c_sumabr", Convert.ToInt64(Code.GetZero(txtC_SumABR.Text.Replace(",", "")))));

                vItem.Add(new DictionaryEntry("p_goal", Convert.ToInt64(Code.GetZero(txtP_Goal.Text.Replace(",", "")))));

                vItem.Add(new DictionaryEntry("p1_goal", Convert.ToInt64(Code.GetZero(txtP1_Goal.Text.Replace(",", "")))));

                vItem.Add(new DictionaryEntry("p_thismonth", Convert.ToInt64(Code.GetZero(txtP_ThisMonth.Text.Replace(",", "")))));
                vItem.Add(new DictionaryEntry("p_sumabr", Convert.ToInt64(Code.GetZero(txtP_SumABR.Text.Replace(",", "")))));
               

                string InsertClause = SQLStringBuilder.GetInsertClause(TblNm.CHMONTH_REPORT, vItem);

                // The clicked button's caption is passed to DataAccess.Execute along with the form
                // name. The cast holds because only designer-wired DimodeFlatButton clicks reach
                // this handler.
                int iRow = DataAccess.Execute(InsertClause, Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);

                // The grids are reloaded before the panel is cleared, so the new row appears and
                // PanelU returns to null.
                FillHistoryStateInfo();
                ApplyStyle();
                ApplyStyleGan();
                ApplyStyleSeo();

                // Only the identity, position, goal and total boxes are emptied here; the A, B, C
                // and R count boxes keep their values for the next entry.
                txtName.Text = "";
                txtID.Text = "";
                lstSection1.SelectedIndex = -1;
                comboJD.Text = "";
                txtC_Goal.Text = "";
                txtC1_Goal.Text = "";
                txtC_ThisMonth.Text = "";
                txtC_SumABR.Text = "";
                txtP_Goal.Text = "";
                txtP1_Goal.Text = "";
                txtP_ThisMonth.Text = "";
                txtP_SumABR.Text = "";

                // Focus goes back to the name box, and leaving that box starts the ID lookup for
                // the next entry.
                txtName.Focus();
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
        /// Overwrites the row loaded in the panel with the panel's values. It uses the same checks
        /// and column list as btnNew_Click, then reloads the grids and re-selects the edited row.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a selected grid row nothing is updated, even when PanelU still holds a
                // value.
                if (DvHistoryState.CurrentRow == null)
                {
                    InformationMessage("수정할 데이터를 선택해주세요.");
                    return;
                }

                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    if (lstSection1.Text.Equals(""))
                    {
                        InformationMessage("부서를 반드시 선택하여 주십시요.");
                        return;
                    }
                }

                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    if (lstSection11.Text.Equals(""))
                    {
                        InformationMessage("부서를 반드시 선택하여 주십시요.");
                        return;
                    }
                }

                if (txtID.Text.Equals("") || txtID.Text.Equals("0"))
                {
                    InformationMessage("교번을 확인해 주세요.");
                    return;
                }

                if (comboJD.Text.Trim().Equals(""))
                {
                    InformationMessage("직책을 반드시 입력하여 주십시요.");
                    return;
                }

                ArrayList vItem = new ArrayList();

                // The key is taken from cboYear at the moment of the click, so changing the year
                // before Modify writes the row under the newly chosen year.
                vItem.Add(new DictionaryEntry("YEARmonth", cboYear.Text + "00"));

                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    vItem.Add(new DictionaryEntry("range", lstSection1.Text));
                }

                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    vItem.Add(new DictionaryEntry("range", lstSection11.Text));
                }

                if (txtID.Text.Equals(""))
                    vItem.Add(new DictionaryEntry("ID", 0));
                else
                    vItem.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));

                vItem.Add(new DictionaryEntry("NAME", txtName.Text));

                vItem.Add(new DictionaryEntry("SRVNAME", comboJD.Text));
                
                // Counts are parsed exactly as in btnNew_Click; a non-integer value aborts before
                // any UPDATE is built.
                vItem.Add(new DictionaryEntry("c_a", Convert.ToInt64(Code.GetZero(txtC_A.Text.Replace(",", "")))));

                vItem.Add(new DictionaryEntry("c_b", Convert.ToInt64(Code.GetZero(txtC_B.Text.Replace(",", "")))));

                vItem.Add(new DictionaryEntry("c_r", Convert.ToInt64(Code.GetZero(txtC_R.Text.Replace(",", "")))));


                vItem.Add(new DictionaryEntry("p_a", Convert.ToInt64(Code.GetZero(txtP_A.Text.Replace(",", "")))));

                vItem.Add(new DictionaryEntry("p_b", Convert.ToInt64(Code.GetZero(txtP_B.Text.Replace(",", "")))));

                vItem.Add(new DictionaryEntry("p_r", Convert.ToInt64(Code.GetZero(txtP_R.Text.Replace(",", "")))));
                if (StDf.C_ENV.Equals("the3rd2"))
                {
                    vItem.Add(new DictionaryEntry("c_c", Convert.ToInt64(Code.GetZero(txtC_C.Text.Replace(",", "")))));
                    vItem.Add(new DictionaryEntry("p_c", Convert.ToInt64(Code.GetZero(txtP_C.Text.Replace(",", "")))));
                }

                vItem.Add(new DictionaryEntry("c_goal", Convert.ToInt64(Code.GetZero(txtC_Goal.Text.Replace(",", "")))));

                vItem.Add(new DictionaryEntry("c1_goal", Convert.ToInt64(Code.GetZero(txtC1_Goal.Text.Replace(",", "")))));

                vItem.Add(new DictionaryEntry("c_thismonth", Convert.ToInt64(Code.GetZero(txtC_ThisMonth.Text.Replace(",", "")))));

                vItem.Add(new DictionaryEntry("c_sumabr", Convert.ToInt64(Code.GetZero(txtC_SumABR.Text.Replace(",", "")))));


                vItem.Add(new DictionaryEntry("p_goal", Convert.ToInt64(Code.GetZero(txtP_Goal.Text.Replace(",", "")))));

                vItem.Add(new DictionaryEntry("p1_goal", Convert.ToInt64(Code.GetZero(txtP1_Goal.Text.Replace(",", "")))));

                vItem.Add(new DictionaryEntry("p_thismonth", Convert.ToInt64(Code.GetZero(txtP_ThisMonth.Text.Replace(",", "")))));

                vItem.Add(new DictionaryEntry("p_sumabr", Convert.ToInt64(Code.GetZero(txtP_SumABR.Text.Replace(",", "")))));


                // vCondi becomes the WHERE part of the UPDATE. Only the U column is tested, so
                // every stored row with that U value receives the panel's values.
                ArrayList vCondi = new ArrayList();

                // The update is keyed by the U value of the row the panel was loaded from, or by
                // the selected grid row when the panel was never loaded from a row. U is read
                // before the refill because FillHistoryStateInfo rebinds the grid, sets
                // CurrentCell to null and clears PanelU.
                string CurrentU = PanelU ?? DvHistoryState.CurrentRow.Cells["U"].Value.ToString();
                vCondi.Add(new DictionaryEntry("U", CurrentU));

                string UpdateClause = SQLStringBuilder.GetUpdateClause(TblNm.CHMONTH_REPORT, vItem, vCondi);

                int iRow = DataAccess.Execute(UpdateClause, Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);

                // The refill clears CurrentCell and PanelU, and both are set again right after it.
                FillHistoryStateInfo();
                ApplyStyle();
                ApplyStyleGan();
                ApplyStyleSeo();

                // ColumnContainsIndex finds the refreshed row by CurrentU, and that row's first
                // cell becomes current, so the edited row stays highlighted.
                DvHistoryState.CurrentCell = DvHistoryState.Rows[DvHistoryState.ColumnContainsIndex("U", CurrentU)].Cells[0];
                // Restoring PanelU lets a second Modify hit the same row without another click.
                PanelU = CurrentU;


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
        /// Deletes the selected grid row after confirmation, then reloads the grids and selects a
        /// neighbouring row.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryState.CurrentRow == null)
                {
                    InformationMessage("삭제할 열을 선택해주세요");
                    return;
                }

                // Any answer other than OK from ConfirmMessage cancels before anything is written.
                DialogResult isDelete = ConfirmMessage("정말 삭제하시겠습니까?");

                if (isDelete != DialogResult.OK)
                    return;

                ArrayList vItem = new ArrayList();

                // The row is identified by its U cell alone; the panel contents and PanelU play no
                // part in the delete.
                vItem.Add(new DictionaryEntry("U", DvHistoryState.CurrentRow.Cells["U"].Value.ToString()));

                string DeleteClause = SQLStringBuilder.GetDeleteClause(TblNm.CHMONTH_REPORT, vItem, SQLStringBuilder.AndOr.And);

                int iRow = DataAccess.Execute(DeleteClause, Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);

                Dirty = true;

                // The index is read before the refill, while the grid still shows the old table,
                // so it is the position the deleted row had.
                int iCurrentIndex = DvHistoryState.CurrentRow.Index;

                FillHistoryStateInfo();
                ApplyStyle();

                ApplyStyleGan();
                ApplyStyleSeo();

                // The row above the deleted one becomes current: deleting index 3 selects index 2.
                // Index 0 is first raised to 1, so deleting the top row selects the new top row.
                if (iCurrentIndex == 0)
                    iCurrentIndex++;

                // When the year has no rows left, the selection is skipped, since there is no
                // Rows[0] to select.
                if (DvHistoryState.Rows.Count != 0)
                    DvHistoryState.CurrentCell = DvHistoryState.Rows[iCurrentIndex - 1].Cells[1];

                Dirty = true;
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
        /// Empties every box of the edit panel, including the hidden C boxes. The grids, PanelU and
        /// lstSection11 are left as they are.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                txtName.Text = "";
                txtID.Text = "";
                lstSection1.SelectedIndex = -1;
                comboJD.Text = "";
                // The count boxes are cleared before the totals because each change to a count box
                // makes SumC or SumP write "0" into the totals. Clearing the totals last leaves
                // them empty.
                txtC_A.Text = "";
                txtC_B.Text = "";
                txtC_C.Text = "";
                txtC_R.Text = "";
                txtP_A.Text = "";
                txtP_B.Text = "";
                txtP_C.Text = "";
                txtP_R.Text = "";
                txtC_Goal.Text = "";
                txtC1_Goal.Text = "";
                txtC_ThisMonth.Text = "";
                txtC_SumABR.Text = "";
                txtP_Goal.Text = "";
                txtP1_Goal.Text = "";
                txtP_ThisMonth.Text = "";
                txtP_SumABR.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnClose also carries DialogResult.Cancel from the designer.
            Close();
        }

        /// <summary>
        /// Keeps txtID tied to a name: once the name box is emptied, the ID is emptied too.
        /// btnNew_Click and btnModify_Click then refuse to run until a name is looked up again.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Equals(""))
                    txtID.Text = "";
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
        /// Turns the typed name into an ID when focus leaves the name box.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Length == 0)
                    txtID.Text = string.Empty;
                else
                {
                    // FindPidByNameLike receives the typed text. Its result pairs an ID in Key
                    // with a name in Value.
                    동명이인선택 frm = new 동명이인선택();
                    DictionaryEntry entryObj = frm.FindPidByNameLike(StDf.USEENCYPTOPT
                                                                     , Constants.EVNKEY
                                                                     , txtName.Text
                                                                     , ""
                    );

                    // With no result, the typed name stays and the ID is cleared.
                    if (entryObj.Key == null || entryObj.Value == null)
                    {
                        txtID.Text = string.Empty;
                        return;
                    }

                    // The name box takes the returned name, which may differ from the typed text.
                    // Because that name is not empty, txtName_TextChanged leaves the new ID in
                    // place.
                    txtID.Text = entryObj.Key.ToString();
                    txtName.Text = entryObj.Value.ToString();
                    return;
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
        /// Regenerates a whole year's baseline rows from the current contents of tables p and g in
        /// one INSERT…SELECT. Rows already stored for that year are deleted first, after the user
        /// confirms.
        /// </summary>
        private void btnToResultForm_Click(object sender, EventArgs e)
        {
            try
            {
                //해당월에 자료가 있으면 이전자료 삭제하고 진행
                string tYearMonth = cboYear.Text + "00";
                // Single quotes are doubled because the key is spliced into the SQL text below.
                string sqlYearMonth = tYearMonth.Replace("'", "''");
                int iRow = 0;

                // If the year already has rows, the user must confirm their deletion. Declining
                // ends the handler with nothing written, so this path does not add a second set of
                // rows on top of the first.
                if (getCount_ChMonth(tYearMonth) > 0)
                {
                    System.Windows.Forms.DialogResult isDelete = ConfirmMessage("해당년도 자료가 있습니다.삭제하시고 다시 가지고 오시겠습니까?");

                    if (isDelete == DialogResult.OK)
                    {
                        string strsql = "delete from chmonth_report where yearmonth = '" + sqlYearMonth + "'";
                        iRow = DataAccess.Execute(strsql, Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);
                    }
                    else
                    {
                        return;
                    }
                }

                // FULLGOSPELSTATISTICS decides the statement. "1" groups p by range and joins g on
                // cgname1, and within "1" the3rd2 adds the C columns. "2" groups p by range1 and
                // joins g on cgname2. For any other flag value the builder stays empty.
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    if (StDf.C_ENV.Equals("the3rd2"))
                    {
                        // Each c_ count adds 1 for every p row whose relative column equals the
                        // literal in the query and whose state1 is in the listed classes. CASE has
                        // no ELSE, so a class with no matching row gives NULL rather than 0.
                        // Example: a range with 3 such rows in A, 2 in B, 1 in C and 4 in R gets
                        // c_a 3, c_b 2, c_c 1, c_thismonth 6, c_r 4 and c_sumabr 10.
                        builder.AppendLine("insert into chmonth_report(range,[c_a],[c_b],[c_c],[c_thismonth],[c_r],[c_sumabr],[p_a],[p_b],[p_c],[p_thismonth],[p_r],[p_sumabr],[id],name,c_goal,c1_goal,p_goal,p1_goal,srvname,yearmonth)");
                        builder.AppendLine("select range,[c_a],[c_b],[c_c],[c_thismonth],[c_r],[c_sumabr],[p_a],[p_b],[p_c],[p_thismonth],[p_r],[p_sumabr],[id],name,c_goal,c1_goal,p_goal,p1_goal,srvname,'" + sqlYearMonth + "' from");
                        builder.AppendLine(" (select range ");
                        builder.AppendLine(" ,sum(case when (state1 = 'A') and [relative] = '세대주' then 1 end) as [c_a] ");
                        builder.AppendLine(" ,sum(case when (state1 = 'B') and [relative] = '세대주' then 1 end) as [c_b] ");
                        builder.AppendLine(" ,sum(case when (state1 = 'C') and [relative] = '세대주' then 1 end) as [c_c] ");
                        builder.AppendLine(" ,sum(case when (state1 = 'A' or state1 = 'B' or state1 = 'C') and [relative] = '세대주' then 1 end) as [c_thismonth] ");
                        builder.AppendLine(" ,sum(case when (state1 = 'R') and [relative] = '세대주' then 1 end) as [c_r] ");
                        builder.AppendLine(" ,sum(case when state1 in ('A','B','C','R') and [relative] = '세대주' then 1 end) as [c_sumabr] ");
                        // The p_ counts come from the dbo.ftnP_RangeSum* database functions, each
                        // called with the range value of the grouped row.
                        builder.AppendLine(" ,[dbo].[ftnP_RangeSumA](range) as [p_a] ");
                        builder.AppendLine(" ,[dbo].[ftnP_RangeSumB](range) as [p_b] ");
                        builder.AppendLine(" ,[dbo].[ftnP_RangeSumC](range) as [p_c] ");
                        builder.AppendLine(",[dbo].[ftnP_RangeSumAB](range) as [p_thismonth] ");
                        builder.AppendLine(" ,[dbo].[ftnP_RangeSumR](range) as [p_r] ");
                        builder.AppendLine(" ,[dbo].[ftnP_RangeSumABR](range) as [p_sumabr] ");
                        builder.AppendLine(" From ");
                        // Every p row is grouped by range, so one report row is produced per
                        // distinct range, even when no g row matches it.
                        builder.AppendLine(" (select hid,range,state1,[relative] from p ) b ");
                        builder.AppendLine(" group by range) d ");
                        builder.AppendLine(" left Join");
                        // The left join adds the ID, name, goals and position from g rows that
                        // name a first-level group only (cgname2 to cgname4 empty), have no
                        // closeday and have PRGGBN 1 or 2. Ranges without such a row keep NULL in
                        // those columns, and a range matched by several g rows yields one report
                        // row per match.
                        builder.AppendLine(" (select cgname1,[id],name,c_goal,c1_goal,p_goal,p1_goal,srvname from g where PRGGBN in ('1', '2') and cgname1 <> '' and isnull(cgname2,'') = '' and isnull(cgname3,'') = '' and isnull(cgname4,'') = '' and isnull(closeday,'') = '') f");
                        builder.AppendLine("on d.range = f.cgname1");
                    }
                    else
                    {
                        // Same as the branch above without class C: c_thismonth counts A and B,
                        // and c_sumabr counts A, B and R. With 3 A, 2 B and 4 R rows, c_thismonth
                        // is 5 and c_sumabr is 9.
                        builder.AppendLine("insert into chmonth_report(range,[c_a],[c_b],[c_thismonth],[c_r],[c_sumabr],[p_a],[p_b],[p_thismonth],[p_r],[p_sumabr],[id],name,c_goal,c1_goal,p_goal,p1_goal,srvname,yearmonth)");
                        builder.AppendLine("select range,[c_a],[c_b],[c_thismonth],[c_r],[c_sumabr],[p_a],[p_b],[p_thismonth],[p_r],[p_sumabr],[id],name,c_goal,c1_goal,p_goal,p1_goal,srvname,'" + sqlYearMonth + "' from");
                        builder.AppendLine(" (select range ");
                        builder.AppendLine(" ,sum(case when (state1 = 'A') and [relative] = '세대주' then 1 end) as [c_a] ");
                        builder.AppendLine(" ,sum(case when (state1 = 'B') and [relative] = '세대주' then 1 end) as [c_b] ");
                        builder.AppendLine(" ,sum(case when (state1 = 'A' or state1 = 'B') and [relative] = '세대주' then 1 end) as [c_thismonth] ");
                        builder.AppendLine(" ,sum(case when (state1 = 'R') and [relative] = '세대주' then 1 end) as [c_r] ");
                        builder.AppendLine(" ,sum(case when state1 in ('A','B','R') and [relative] = '세대주' then 1 end) as [c_sumabr] ");
                        builder.AppendLine(" ,[dbo].[ftnP_RangeSumA](range) as [p_a] ");
                        builder.AppendLine(" ,[dbo].[ftnP_RangeSumB](range) as [p_b] ");
                        builder.AppendLine(",[dbo].[ftnP_RangeSumAB](range) as [p_thismonth] ");
                        builder.AppendLine(" ,[dbo].[ftnP_RangeSumR](range) as [p_r] ");
                        builder.AppendLine(" ,[dbo].[ftnP_RangeSumABR](range) as [p_sumabr] ");
                        builder.AppendLine(" From ");
                        builder.AppendLine(" (select hid,range,state1,[relative] from p ) b ");
                        builder.AppendLine(" group by range) d ");
                        builder.AppendLine(" left Join");
                        builder.AppendLine(" (select cgname1,[id],name,c_goal,c1_goal,p_goal,p1_goal,srvname from g where PRGGBN in ('1', '2') and cgname1 <> '' and isnull(cgname2,'') = '' and isnull(cgname3,'') = '' and isnull(cgname4,'') = '' and isnull(closeday,'') = '') f");
                        builder.AppendLine("on d.range = f.cgname1");
                    }
                }
                
                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    // For flag "2", p.range1 is renamed to range so the same column list works,
                    // and the *11 functions supply the p_ counts. The join uses g rows with both
                    // cgname1 and cgname2 filled, with cgname2 renamed to cgname1 so the ON clause
                    // is unchanged.
                    builder.AppendLine("insert into chmonth_report(range,[c_a],[c_b],[c_thismonth],[c_r],[c_sumabr],[p_a],[p_b],[p_thismonth],[p_r],[p_sumabr],[id],name,c_goal,c1_goal,p_goal,p1_goal,srvname,yearmonth)");
                    builder.AppendLine("select range,[c_a],[c_b],[c_thismonth],[c_r],[c_sumabr],[p_a],[p_b],[p_thismonth],[p_r],[p_sumabr],[id],name,c_goal,c1_goal,p_goal,p1_goal,srvname,'" + sqlYearMonth + "' from");
                    builder.AppendLine(" (select range ");
                    builder.AppendLine(" ,sum(case when (state1 = 'A') and [relative] = '세대주' then 1 end) as [c_a] ");
                    builder.AppendLine(" ,sum(case when (state1 = 'B') and [relative] = '세대주' then 1 end) as [c_b] ");
                    builder.AppendLine(" ,sum(case when (state1 = 'A' or state1 = 'B') and [relative] = '세대주' then 1 end) as [c_thismonth] ");
                    builder.AppendLine(" ,sum(case when (state1 = 'R') and [relative] = '세대주' then 1 end) as [c_r] ");
                    builder.AppendLine(" ,sum(case when state1 in ('A','B','R') and [relative] = '세대주' then 1 end) as [c_sumabr] ");
                    builder.AppendLine(" ,[dbo].[ftnP_RangeSumA11](range) as [p_a] ");
                    builder.AppendLine(" ,[dbo].[ftnP_RangeSumB11](range) as [p_b] ");
                    builder.AppendLine(",[dbo].[ftnP_RangeSumAB11](range) as [p_thismonth] ");
                    builder.AppendLine(" ,[dbo].[ftnP_RangeSumR11](range) as [p_r] ");
                    builder.AppendLine(" ,[dbo].[ftnP_RangeSumABR11](range) as [p_sumabr] ");
                    builder.AppendLine(" From ");
                    builder.AppendLine(" (select hid,range1 as range,state1,[relative] from p ) b ");
                    builder.AppendLine(" group by range) d ");
                    builder.AppendLine(" left Join");
                    builder.AppendLine(" (select cgname2 as cgname1,[id],name,c_goal,c1_goal,p_goal,p1_goal,srvname from g where PRGGBN in ('1', '2') and cgname1 <> '' and cgname2  <> '' and isnull(cgname3,'') = '' and isnull(cgname4,'') = '' and isnull(closeday,'') = '') f");
                    builder.AppendLine("on d.range = f.cgname1");
                }

                // The batch built above runs as one call, and every inserted row carries the same
                // escaped key that the delete used.
                iRow = DataAccess.Execute(builder.ToString(), Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);

                // The refill shows the generated rows and clears the panel's link to any earlier
                // row.
                FillHistoryStateInfo();
                ApplyStyle();
                ApplyStyleGan();
                ApplyStyleSeo();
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
        /// 해당년월의 자료 건수가 있는지 확인한다.
        /// </summary>
        /// <param name="tYearMonth">년월</param>
        private double getCount_ChMonth(string tYearMonth)
        {
            // Counts the stored rows for one key with SELECT COUNT(*), quoting the key with its
            // single quotes doubled so an apostrophe stays inside the literal.
            // Code.GetNumberFromDataBase returns the count as a double, and btnToResultForm_Click
            // only tests whether it is above 0.
            double cnt = 0;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.AppendLine(" SELECT COUNT(*) ");
            sb.AppendLine(" FROM " + TblNm.CHMONTH_REPORT);
            sb.AppendLine(" WHERE [yearmonth] = '" + tYearMonth.Replace("'", "''") + "'");

            cnt = Code.GetNumberFromDataBase(sb.ToString());

            return cnt;
        }

        /// <summary>
        /// Builds one SELECT for the year's rows and runs it three times: unfiltered for the main
        /// grid, and with range filters for the two hidden export grids. It has no catch, so errors
        /// reach the handler of whichever caller invoked it.
        /// </summary>
        private void FillHistoryStateInfo()
        {
            try
            {
                // This column list limits what the style methods can address. c_c and p_c exist
                // only in the3rd2, which is why ApplyStyle touches them only there, and
                // ApplyStyleGan and ApplyStyleSeo never touch them.
                ArrayList vColumn = new ArrayList();

                vColumn.Add("id");
                vColumn.Add("NAME");
                vColumn.Add("srvname");
                vColumn.Add("range");
                vColumn.Add("c_goal");
                vColumn.Add("c1_goal");

                vColumn.Add("c_a");
                vColumn.Add("c_b");
                if (StDf.C_ENV.Equals("the3rd2"))
                {
                    vColumn.Add("c_c");
                }
                vColumn.Add("c_thismonth");
                vColumn.Add("c_r");
                vColumn.Add("c_sumabr");

                vColumn.Add("p_goal");
                vColumn.Add("p1_goal");

                vColumn.Add("p_a");
                vColumn.Add("p_b");
                if (StDf.C_ENV.Equals("the3rd2"))
                {
                    vColumn.Add("p_c");
                }
                vColumn.Add("p_thismonth");
                vColumn.Add("p_r");
                vColumn.Add("p_sumabr");

                // u is selected last; FillPanelInfo, btnModify_Click and btnDelete_Click read it
                // to identify a row.
                vColumn.Add("u");

                ArrayList vOrder = new ArrayList();

                // Rows come back in range order, so "the row above" in btnDelete_Click is the
                // previous range.
                vOrder.Add(new DictionaryEntry("RANGE", "ASC"));

                ArrayList vCondi = new ArrayList();

                // Only rows stored under the selected year plus "00" are shown; rows under other
                // yearmonth values are not read here.
                vCondi.Add(new DictionaryEntry("YEARMONTH", cboYear.Text + "00"));

                string SelectClause = SQLStringBuilder.GetSelectClause(vColumn, TblNm.CHMONTH_REPORT, vCondi, SQLStringBuilder.AndOr.And, vOrder);

                DataSet dsHistoryState = DataAccess.GetDataSet(SelectClause);
                // Binding to a DataTable shows its DefaultView, which is how the row filters below
                // take effect on the export grids.
                DvHistoryState.DataSource = dsHistoryState.Tables[0];
                DvHistoryState.SortDisable();
                // No row is current after a refill, and PanelU is dropped with it because the
                // panel no longer matches a selected row.
                DvHistoryState.CurrentCell = null;
                PanelU = null;

                //강남
                DataSet dsHistoryStateGang = DataAccess.GetDataSet(SelectClause);
                // Each hidden grid gets its own DataSet from a fresh query, so the RowFilter on
                // its DefaultView does not affect the main grid. LIKE with a wildcard on both
                // sides keeps every row whose range contains the given text.
                dsHistoryStateGang.Tables[0].DefaultView.RowFilter = "RANGE LIKE '%강남%'";
                DvHistoryStateGang.DataSource = dsHistoryStateGang.Tables[0];
                DvHistoryStateGang.SortDisable();
                DvHistoryStateGang.CurrentCell = null;

                //서초
                DataSet dsHistoryStateSeo = DataAccess.GetDataSet(SelectClause);
                // Same filtering as above with the second range text, on a third independent copy
                // of the result.
                dsHistoryStateSeo.Tables[0].DefaultView.RowFilter = "RANGE LIKE '%서초%'";
                DvHistoryStateSeo.DataSource = dsHistoryStateSeo.Tables[0];
                DvHistoryStateSeo.SortDisable();
                DvHistoryStateSeo.CurrentCell = null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Lays out the main grid by hiding every column, then showing the wanted ones with
        /// caption, width and position. iHiddenIndex is the running display position, so the order
        /// of the blocks below is the order on screen. Outside the3rd2, 19 columns end up visible
        /// at positions 0 to 18; the3rd2 adds c_c and p_c for 21.
        /// </summary>
        private void ApplyStyle()
        {
            try
            {
                DvHistoryState.ColumnsInvisibleAll();
                // A 40-pixel header leaves room for captions to wrap, since the designer sets
                // WrapMode True on the header style.
                DvHistoryState.ColumnHeadersHeight = 40;

                int iHiddenIndex = 0;

                DvHistoryState.Columns["id"].HeaderText = "교번";
                DvHistoryState.Columns["id"].Visible = true;
                DvHistoryState.Columns["id"].DisplayIndex = iHiddenIndex;
                DvHistoryState.Columns["id"].Width = 70;
                // The first six columns, id through c_goal, are frozen so identity and goals stay
                // in view while the counts scroll sideways.
                DvHistoryState.Columns["id"].Frozen = true;
                iHiddenIndex++;

                DvHistoryState.Columns["NAME"].HeaderText = "성명";
                DvHistoryState.Columns["NAME"].Visible = true;
                DvHistoryState.Columns["NAME"].DisplayIndex = iHiddenIndex;
                DvHistoryState.Columns["NAME"].Width = 70;
                DvHistoryState.Columns["NAME"].Frozen = true;
                iHiddenIndex++;

                DvHistoryState.Columns["srvname"].HeaderText = "직분";
                DvHistoryState.Columns["srvname"].Visible = true;
                DvHistoryState.Columns["srvname"].DisplayIndex = iHiddenIndex;
                DvHistoryState.Columns["srvname"].Width = 70;
                DvHistoryState.Columns["srvname"].Frozen = true;
                iHiddenIndex++;

                DvHistoryState.Columns["range"].HeaderText = "부서";
                DvHistoryState.Columns["range"].Visible = true;
                DvHistoryState.Columns["range"].DisplayIndex = iHiddenIndex;
                DvHistoryState.Columns["range"].Width = 85;
                DvHistoryState.Columns["range"].Frozen = true;
                iHiddenIndex++;

                // c1_goal is shown before c_goal although the query selects c_goal first;
                // DisplayIndex, not query order, decides the screen order.
                DvHistoryState.Columns["c1_goal"].HeaderText = "세대_최종목표";
                DvHistoryState.Columns["c1_goal"].Visible = true;
                DvHistoryState.Columns["c1_goal"].DisplayIndex = iHiddenIndex;
                DvHistoryState.Columns["c1_goal"].Width = 85;
                DvHistoryState.Columns["c1_goal"].Frozen = true;
                iHiddenIndex++;

                DvHistoryState.Columns["c_goal"].HeaderText = "세대_순증목표";
                DvHistoryState.Columns["c_goal"].Visible = true;
                DvHistoryState.Columns["c_goal"].DisplayIndex = iHiddenIndex;
                DvHistoryState.Columns["c_goal"].Width = 85;
                DvHistoryState.Columns["c_goal"].Frozen = true;
                iHiddenIndex++;

                DvHistoryState.Columns["c_a"].HeaderText = "현재누계(A)";
                DvHistoryState.Columns["c_a"].Visible = true;
                DvHistoryState.Columns["c_a"].DisplayIndex = iHiddenIndex;
                DvHistoryState.Columns["c_a"].Width = 85;
                iHiddenIndex++;

                DvHistoryState.Columns["c_b"].HeaderText = "현재누계(B)";
                DvHistoryState.Columns["c_b"].Visible = true;
                DvHistoryState.Columns["c_b"].DisplayIndex = iHiddenIndex;
                DvHistoryState.Columns["c_b"].Width = 70;
                iHiddenIndex++;
                // In the3rd2, C is inserted after B and the combined captions name ABC; otherwise
                // the same columns are captioned AB. This matches the label renaming in the Load
                // handler.
                if (StDf.C_ENV.Equals("the3rd2"))
                {
                    DvHistoryState.Columns["c_c"].HeaderText = "현재누계(C)";
                    DvHistoryState.Columns["c_c"].Visible = true;
                    DvHistoryState.Columns["c_c"].DisplayIndex = iHiddenIndex;
                    DvHistoryState.Columns["c_c"].Width = 70;
                    iHiddenIndex++;

                    DvHistoryState.Columns["c_thismonth"].HeaderText = "현재누계(ABC)";
                    DvHistoryState.Columns["c_thismonth"].Visible = true;
                    DvHistoryState.Columns["c_thismonth"].DisplayIndex = iHiddenIndex;
                    DvHistoryState.Columns["c_thismonth"].Width = 70;
                    iHiddenIndex++;
                }
                else
                {
                    DvHistoryState.Columns["c_thismonth"].HeaderText = "현재누계(AB)";
                    DvHistoryState.Columns["c_thismonth"].Visible = true;
                    DvHistoryState.Columns["c_thismonth"].DisplayIndex = iHiddenIndex;
                    DvHistoryState.Columns["c_thismonth"].Width = 70;
                    iHiddenIndex++;
                }

                DvHistoryState.Columns["c_r"].HeaderText = "현재누계(R)";
                DvHistoryState.Columns["c_r"].Visible = true;
                DvHistoryState.Columns["c_r"].DisplayIndex = iHiddenIndex;
                DvHistoryState.Columns["c_r"].Width = 70;
                iHiddenIndex++;

                if (StDf.C_ENV.Equals("the3rd2"))
                {

                    DvHistoryState.Columns["c_sumabr"].HeaderText = "세대합계(ABCR)";
                    DvHistoryState.Columns["c_sumabr"].Visible = true;
                    DvHistoryState.Columns["c_sumabr"].DisplayIndex = iHiddenIndex;
                    DvHistoryState.Columns["c_sumabr"].Width = 70;
                    iHiddenIndex++;
                }
                else
                {
                    DvHistoryState.Columns["c_sumabr"].HeaderText = "세대합계(ABR)";
                    DvHistoryState.Columns["c_sumabr"].Visible = true;
                    DvHistoryState.Columns["c_sumabr"].DisplayIndex = iHiddenIndex;
                    DvHistoryState.Columns["c_sumabr"].Width = 70;
                    iHiddenIndex++;
                }

                DvHistoryState.Columns["p1_goal"].HeaderText = "성도_최종목표";
                DvHistoryState.Columns["p1_goal"].Visible = true;
                DvHistoryState.Columns["p1_goal"].DisplayIndex = iHiddenIndex;
                DvHistoryState.Columns["p1_goal"].Width = 70;
                iHiddenIndex++;

                DvHistoryState.Columns["p_goal"].HeaderText = "성도_순증목표";
                DvHistoryState.Columns["p_goal"].Visible = true;
                DvHistoryState.Columns["p_goal"].DisplayIndex = iHiddenIndex;
                DvHistoryState.Columns["p_goal"].Width = 70;
                iHiddenIndex++;

                DvHistoryState.Columns["p_a"].HeaderText = "현재누계(A)";
                DvHistoryState.Columns["p_a"].Visible = true;
                DvHistoryState.Columns["p_a"].DisplayIndex = iHiddenIndex;
                DvHistoryState.Columns["p_a"].Width = 70;
                iHiddenIndex++;

                DvHistoryState.Columns["p_b"].HeaderText = "현재누계(B)";
                DvHistoryState.Columns["p_b"].Visible = true;
                DvHistoryState.Columns["p_b"].DisplayIndex = iHiddenIndex;
                DvHistoryState.Columns["p_b"].Width = 70;
                iHiddenIndex++;
                if (StDf.C_ENV.Equals("the3rd2"))
                {
                    DvHistoryState.Columns["p_c"].HeaderText = "현재누계(C)";
                    DvHistoryState.Columns["p_c"].Visible = true;
                    DvHistoryState.Columns["p_c"].DisplayIndex = iHiddenIndex;
                    DvHistoryState.Columns["p_c"].Width = 70;
                    iHiddenIndex++;

                    DvHistoryState.Columns["p_thismonth"].HeaderText = "현재누계(ABC)";
                    DvHistoryState.Columns["p_thismonth"].Visible = true;
                    DvHistoryState.Columns["p_thismonth"].DisplayIndex = iHiddenIndex;
                    DvHistoryState.Columns["p_thismonth"].Width = 70;
                    iHiddenIndex++;
                }
                else
                {
                    DvHistoryState.Columns["p_thismonth"].HeaderText = "현재누계(AB)";
                    DvHistoryState.Columns["p_thismonth"].Visible = true;
                    DvHistoryState.Columns["p_thismonth"].DisplayIndex = iHiddenIndex;
                    DvHistoryState.Columns["p_thismonth"].Width = 70;
                    iHiddenIndex++;
                }
                DvHistoryState.Columns["p_r"].HeaderText = "현재누계(R)";
                DvHistoryState.Columns["p_r"].Visible = true;
                DvHistoryState.Columns["p_r"].DisplayIndex = iHiddenIndex;
                DvHistoryState.Columns["p_r"].Width = 70;
                iHiddenIndex++;
                if (StDf.C_ENV.Equals("the3rd2"))
                {
                    DvHistoryState.Columns["p_sumabr"].HeaderText = "성도합계(ABCR)";
                    DvHistoryState.Columns["p_sumabr"].Visible = true;
                    DvHistoryState.Columns["p_sumabr"].DisplayIndex = iHiddenIndex;
                    DvHistoryState.Columns["p_sumabr"].Width = 70;
                    iHiddenIndex++;
                }
                else
                {
                    DvHistoryState.Columns["p_sumabr"].HeaderText = "성도합계(ABR)";
                    DvHistoryState.Columns["p_sumabr"].Visible = true;
                    DvHistoryState.Columns["p_sumabr"].DisplayIndex = iHiddenIndex;
                    DvHistoryState.Columns["p_sumabr"].Width = 70;
                    iHiddenIndex++;
                }
                // u stays visible as the last column.
                DvHistoryState.Columns["u"].HeaderText = "u";
                DvHistoryState.Columns["u"].Visible = true;
                DvHistoryState.Columns["u"].DisplayIndex = iHiddenIndex;
                DvHistoryState.Columns["u"].Width = 70;
                iHiddenIndex++;

            }
            catch (Exception ex)
            {
                // A column name missing from the bound table throws, which stops the layout at
                // that point. Columns not yet reached stay hidden from the ColumnsInvisibleAll
                // call.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Lays out the hidden grid filtered on the first range text for export. Unlike ApplyStyle,
        /// it freezes nothing and always uses the AB and ABR captions, with no c_c or p_c even in
        /// the3rd2.
        /// </summary>
        private void ApplyStyleGan()
        {
            try
            {
                DvHistoryStateGang.ColumnsInvisibleAll();
                DvHistoryStateGang.ColumnHeadersHeight = 40;

                int iHiddenIndex = 0;

                DvHistoryStateGang.Columns["id"].HeaderText = "교번";
                DvHistoryStateGang.Columns["id"].Visible = true;
                DvHistoryStateGang.Columns["id"].DisplayIndex = iHiddenIndex;
                DvHistoryStateGang.Columns["id"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateGang.Columns["NAME"].HeaderText = "성명";
                DvHistoryStateGang.Columns["NAME"].Visible = true;
                DvHistoryStateGang.Columns["NAME"].DisplayIndex = iHiddenIndex;
                DvHistoryStateGang.Columns["NAME"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateGang.Columns["srvname"].HeaderText = "직분";
                DvHistoryStateGang.Columns["srvname"].Visible = true;
                DvHistoryStateGang.Columns["srvname"].DisplayIndex = iHiddenIndex;
                DvHistoryStateGang.Columns["srvname"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateGang.Columns["range"].HeaderText = "부서";
                DvHistoryStateGang.Columns["range"].Visible = true;
                DvHistoryStateGang.Columns["range"].DisplayIndex = iHiddenIndex;
                DvHistoryStateGang.Columns["range"].Width = 85;
                iHiddenIndex++;

                // The columns follow ApplyStyle's order, so the exported sheet lists them in the
                // main grid's sequence minus the C columns.
                DvHistoryStateGang.Columns["c1_goal"].HeaderText = "세대_최종목표";
                DvHistoryStateGang.Columns["c1_goal"].Visible = true;
                DvHistoryStateGang.Columns["c1_goal"].DisplayIndex = iHiddenIndex;
                DvHistoryStateGang.Columns["c1_goal"].Width = 85;
                iHiddenIndex++;

                DvHistoryStateGang.Columns["c_goal"].HeaderText = "세대_순증목표";
                DvHistoryStateGang.Columns["c_goal"].Visible = true;
                DvHistoryStateGang.Columns["c_goal"].DisplayIndex = iHiddenIndex;
                DvHistoryStateGang.Columns["c_goal"].Width = 85;
                iHiddenIndex++;

                DvHistoryStateGang.Columns["c_a"].HeaderText = "현재누계(A)";
                DvHistoryStateGang.Columns["c_a"].Visible = true;
                DvHistoryStateGang.Columns["c_a"].DisplayIndex = iHiddenIndex;
                DvHistoryStateGang.Columns["c_a"].Width = 85;
                iHiddenIndex++;

                DvHistoryStateGang.Columns["c_b"].HeaderText = "현재누계(B)";
                DvHistoryStateGang.Columns["c_b"].Visible = true;
                DvHistoryStateGang.Columns["c_b"].DisplayIndex = iHiddenIndex;
                DvHistoryStateGang.Columns["c_b"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateGang.Columns["c_thismonth"].HeaderText = "현재누계(AB)";
                DvHistoryStateGang.Columns["c_thismonth"].Visible = true;
                DvHistoryStateGang.Columns["c_thismonth"].DisplayIndex = iHiddenIndex;
                DvHistoryStateGang.Columns["c_thismonth"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateGang.Columns["c_r"].HeaderText = "현재누계(R)";
                DvHistoryStateGang.Columns["c_r"].Visible = true;
                DvHistoryStateGang.Columns["c_r"].DisplayIndex = iHiddenIndex;
                DvHistoryStateGang.Columns["c_r"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateGang.Columns["c_sumabr"].HeaderText = "세대합계(ABR)";
                DvHistoryStateGang.Columns["c_sumabr"].Visible = true;
                DvHistoryStateGang.Columns["c_sumabr"].DisplayIndex = iHiddenIndex;
                DvHistoryStateGang.Columns["c_sumabr"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateGang.Columns["p1_goal"].HeaderText = "성도_최종목표";
                DvHistoryStateGang.Columns["p1_goal"].Visible = true;
                DvHistoryStateGang.Columns["p1_goal"].DisplayIndex = iHiddenIndex;
                DvHistoryStateGang.Columns["p1_goal"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateGang.Columns["p_goal"].HeaderText = "성도_순증목표";
                DvHistoryStateGang.Columns["p_goal"].Visible = true;
                DvHistoryStateGang.Columns["p_goal"].DisplayIndex = iHiddenIndex;
                DvHistoryStateGang.Columns["p_goal"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateGang.Columns["p_a"].HeaderText = "현재누계(A)";
                DvHistoryStateGang.Columns["p_a"].Visible = true;
                DvHistoryStateGang.Columns["p_a"].DisplayIndex = iHiddenIndex;
                DvHistoryStateGang.Columns["p_a"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateGang.Columns["p_b"].HeaderText = "현재누계(B)";
                DvHistoryStateGang.Columns["p_b"].Visible = true;
                DvHistoryStateGang.Columns["p_b"].DisplayIndex = iHiddenIndex;
                DvHistoryStateGang.Columns["p_b"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateGang.Columns["p_thismonth"].HeaderText = "현재누계(AB)";
                DvHistoryStateGang.Columns["p_thismonth"].Visible = true;
                DvHistoryStateGang.Columns["p_thismonth"].DisplayIndex = iHiddenIndex;
                DvHistoryStateGang.Columns["p_thismonth"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateGang.Columns["p_r"].HeaderText = "현재누계(R)";
                DvHistoryStateGang.Columns["p_r"].Visible = true;
                DvHistoryStateGang.Columns["p_r"].DisplayIndex = iHiddenIndex;
                DvHistoryStateGang.Columns["p_r"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateGang.Columns["p_sumabr"].HeaderText = "성도합계(ABR)";
                DvHistoryStateGang.Columns["p_sumabr"].Visible = true;
                DvHistoryStateGang.Columns["p_sumabr"].DisplayIndex = iHiddenIndex;
                DvHistoryStateGang.Columns["p_sumabr"].Width = 70;
                iHiddenIndex++;

                // u is exported as the last column here too.
                DvHistoryStateGang.Columns["u"].HeaderText = "u";
                DvHistoryStateGang.Columns["u"].Visible = true;
                DvHistoryStateGang.Columns["u"].DisplayIndex = iHiddenIndex;
                DvHistoryStateGang.Columns["u"].Width = 70;
                iHiddenIndex++;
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
        /// Same layout as ApplyStyleGan for the second filtered grid. Keeping the two in step keeps
        /// both exports in the same column order.
        /// </summary>
        private void ApplyStyleSeo()
        {
            try
            {
                DvHistoryStateSeo.ColumnsInvisibleAll();
                DvHistoryStateSeo.ColumnHeadersHeight = 40;

                int iHiddenIndex = 0;

                DvHistoryStateSeo.Columns["id"].HeaderText = "교번";
                DvHistoryStateSeo.Columns["id"].Visible = true;
                DvHistoryStateSeo.Columns["id"].DisplayIndex = iHiddenIndex;
                DvHistoryStateSeo.Columns["id"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateSeo.Columns["NAME"].HeaderText = "성명";
                DvHistoryStateSeo.Columns["NAME"].Visible = true;
                DvHistoryStateSeo.Columns["NAME"].DisplayIndex = iHiddenIndex;
                DvHistoryStateSeo.Columns["NAME"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateSeo.Columns["srvname"].HeaderText = "직분";
                DvHistoryStateSeo.Columns["srvname"].Visible = true;
                DvHistoryStateSeo.Columns["srvname"].DisplayIndex = iHiddenIndex;
                DvHistoryStateSeo.Columns["srvname"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateSeo.Columns["range"].HeaderText = "부서";
                DvHistoryStateSeo.Columns["range"].Visible = true;
                DvHistoryStateSeo.Columns["range"].DisplayIndex = iHiddenIndex;
                DvHistoryStateSeo.Columns["range"].Width = 85;
                iHiddenIndex++;

                DvHistoryStateSeo.Columns["c1_goal"].HeaderText = "세대_최종목표";
                DvHistoryStateSeo.Columns["c1_goal"].Visible = true;
                DvHistoryStateSeo.Columns["c1_goal"].DisplayIndex = iHiddenIndex;
                DvHistoryStateSeo.Columns["c1_goal"].Width = 85;
                iHiddenIndex++;

                DvHistoryStateSeo.Columns["c_goal"].HeaderText = "세대_순증목표";
                DvHistoryStateSeo.Columns["c_goal"].Visible = true;
                DvHistoryStateSeo.Columns["c_goal"].DisplayIndex = iHiddenIndex;
                DvHistoryStateSeo.Columns["c_goal"].Width = 85;
                iHiddenIndex++;

                DvHistoryStateSeo.Columns["c_a"].HeaderText = "현재누계(A)";
                DvHistoryStateSeo.Columns["c_a"].Visible = true;
                DvHistoryStateSeo.Columns["c_a"].DisplayIndex = iHiddenIndex;
                DvHistoryStateSeo.Columns["c_a"].Width = 85;
                iHiddenIndex++;

                DvHistoryStateSeo.Columns["c_b"].HeaderText = "현재누계(B)";
                DvHistoryStateSeo.Columns["c_b"].Visible = true;
                DvHistoryStateSeo.Columns["c_b"].DisplayIndex = iHiddenIndex;
                DvHistoryStateSeo.Columns["c_b"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateSeo.Columns["c_thismonth"].HeaderText = "현재누계(AB)";
                DvHistoryStateSeo.Columns["c_thismonth"].Visible = true;
                DvHistoryStateSeo.Columns["c_thismonth"].DisplayIndex = iHiddenIndex;
                DvHistoryStateSeo.Columns["c_thismonth"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateSeo.Columns["c_r"].HeaderText = "현재누계(R)";
                DvHistoryStateSeo.Columns["c_r"].Visible = true;
                DvHistoryStateSeo.Columns["c_r"].DisplayIndex = iHiddenIndex;
                DvHistoryStateSeo.Columns["c_r"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateSeo.Columns["c_sumabr"].HeaderText = "세대합계(ABR)";
                DvHistoryStateSeo.Columns["c_sumabr"].Visible = true;
                DvHistoryStateSeo.Columns["c_sumabr"].DisplayIndex = iHiddenIndex;
                DvHistoryStateSeo.Columns["c_sumabr"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateSeo.Columns["p1_goal"].HeaderText = "성도_최종목표";
                DvHistoryStateSeo.Columns["p1_goal"].Visible = true;
                DvHistoryStateSeo.Columns["p1_goal"].DisplayIndex = iHiddenIndex;
                DvHistoryStateSeo.Columns["p1_goal"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateSeo.Columns["p_goal"].HeaderText = "성도_순증목표";
                DvHistoryStateSeo.Columns["p_goal"].Visible = true;
                DvHistoryStateSeo.Columns["p_goal"].DisplayIndex = iHiddenIndex;
                DvHistoryStateSeo.Columns["p_goal"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateSeo.Columns["p_a"].HeaderText = "현재누계(A)";
                DvHistoryStateSeo.Columns["p_a"].Visible = true;
                DvHistoryStateSeo.Columns["p_a"].DisplayIndex = iHiddenIndex;
                DvHistoryStateSeo.Columns["p_a"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateSeo.Columns["p_b"].HeaderText = "현재누계(B)";
                DvHistoryStateSeo.Columns["p_b"].Visible = true;
                DvHistoryStateSeo.Columns["p_b"].DisplayIndex = iHiddenIndex;
                DvHistoryStateSeo.Columns["p_b"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateSeo.Columns["p_thismonth"].HeaderText = "현재누계(AB)";
                DvHistoryStateSeo.Columns["p_thismonth"].Visible = true;
                DvHistoryStateSeo.Columns["p_thismonth"].DisplayIndex = iHiddenIndex;
                DvHistoryStateSeo.Columns["p_thismonth"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateSeo.Columns["p_r"].HeaderText = "현재누계(R)";
                DvHistoryStateSeo.Columns["p_r"].Visible = true;
                DvHistoryStateSeo.Columns["p_r"].DisplayIndex = iHiddenIndex;
                DvHistoryStateSeo.Columns["p_r"].Width = 70;
                iHiddenIndex++;

                DvHistoryStateSeo.Columns["p_sumabr"].HeaderText = "성도합계(ABR)";
                DvHistoryStateSeo.Columns["p_sumabr"].Visible = true;
                DvHistoryStateSeo.Columns["p_sumabr"].DisplayIndex = iHiddenIndex;
                DvHistoryStateSeo.Columns["p_sumabr"].Width = 70;
                iHiddenIndex++;

                // u ends the export sheet, as in the other two layouts.
                DvHistoryStateSeo.Columns["u"].HeaderText = "u";
                DvHistoryStateSeo.Columns["u"].Visible = true;
                DvHistoryStateSeo.Columns["u"].DisplayIndex = iHiddenIndex;
                DvHistoryStateSeo.Columns["u"].Width = 70;
                iHiddenIndex++;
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
        /// Reads CurrentRow rather than e.RowIndex, so a click on a column header reloads whichever
        /// row is current. With an empty grid CurrentRow is null and nothing happens.
        /// </summary>
        private void DvHistoryState_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DvHistoryState.CurrentRow == null)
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

        /// <summary>
        /// Copies the current grid row into the edit panel and records its U value in PanelU for
        /// btnModify_Click. It has no catch, so failures reach DvHistoryState_CellClick. The cell
        /// names here differ in case from the query's (ID against id, U against u); the grid's
        /// column lookup ignores case.
        /// </summary>
        private void FillPanelInfo()
        {
            try
            {
                // Both list selections are cleared first. Assigning a SelectedItem that is not in
                // the list leaves the index at -1, so no section from the previous row survives.
                lstSection1.SelectedIndex = -1;
                lstSection11.SelectedIndex = -1;
                PanelU = DvHistoryState.CurrentRow.Cells["U"].Value.ToString();

                // A DBNull cell, such as a count the generator left NULL, becomes empty text
                // through ToString.
                txtID.Text = DvHistoryState.CurrentRow.Cells["ID"].Value.ToString();
                // txtName is set after txtID, so a row with an empty name empties txtID again
                // through txtName_TextChanged. Such a row cannot be saved until a name is looked
                // up.
                txtName.Text = DvHistoryState.CurrentRow.Cells["NAME"].Value.ToString();
                comboJD.Text = DvHistoryState.CurrentRow.Cells["SRVNAME"].Value.ToString();
                txtC_Goal.Text = DvHistoryState.CurrentRow.Cells["C_Goal"].Value.ToString();
                txtC1_Goal.Text = DvHistoryState.CurrentRow.Cells["C1_Goal"].Value.ToString();
                // The stored ThisMonth and SumABR values shown here are replaced a few lines
                // below, because filling the count boxes fires SumC and SumP.
                txtC_ThisMonth.Text = DvHistoryState.CurrentRow.Cells["C_ThisMonth"].Value.ToString();
                txtC_SumABR.Text = DvHistoryState.CurrentRow.Cells["C_SumABR"].Value.ToString();
                txtP_Goal.Text = DvHistoryState.CurrentRow.Cells["P_Goal"].Value.ToString();
                txtP1_Goal.Text = DvHistoryState.CurrentRow.Cells["P1_Goal"].Value.ToString();
                txtP_ThisMonth.Text = DvHistoryState.CurrentRow.Cells["P_ThisMonth"].Value.ToString();
                txtP_SumABR.Text = DvHistoryState.CurrentRow.Cells["P_SumABR"].Value.ToString();
                // Each assignment raises TextChanged. After the last count box, the totals show
                // A+B(+C) and A+B(+C)+R computed from the row's own counts.
                txtC_A.Text = DvHistoryState.CurrentRow.Cells["c_a"].Value.ToString();
                txtC_B.Text = DvHistoryState.CurrentRow.Cells["c_b"].Value.ToString();
                txtC_R.Text = DvHistoryState.CurrentRow.Cells["c_r"].Value.ToString();
                txtP_A.Text = DvHistoryState.CurrentRow.Cells["p_a"].Value.ToString();
                txtP_B.Text = DvHistoryState.CurrentRow.Cells["p_b"].Value.ToString();
                txtP_R.Text = DvHistoryState.CurrentRow.Cells["p_r"].Value.ToString();
                // Outside the3rd2 the C boxes are neither filled nor shown, so they keep whatever
                // text they already held.
                if (StDf.C_ENV.Equals("the3rd2"))
                {
                    txtC_C.Text = DvHistoryState.CurrentRow.Cells["c_c"].Value.ToString();
                    txtP_C.Text = DvHistoryState.CurrentRow.Cells["p_c"].Value.ToString();
                }
                // The row's range is selected in whichever list the flag enables; a range missing
                // from that list leaves nothing selected.
                if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
                {
                    lstSection1.SelectedItem = DvHistoryState.CurrentRow.Cells["RANGE"].Value.ToString();
                }

                if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
                {
                    lstSection11.SelectedItem = DvHistoryState.CurrentRow.Cells["RANGE"].Value.ToString();
                }
                

            }
            finally
            {

            }
        }
        //강남
        private void btnExcelG_Click(object sender, EventArgs e)
        {
            // Exports the hidden grid filtered on the first range text. Its button is made visible
            // only by the environment check in Load.
            try
            {
                // Rows.Count counts the filtered view, so a year without matching ranges exports
                // nothing and shows no message.
                if (DvHistoryStateGang.Rows.Count == 0)
                    return;

                DimodeExcel itemEx = new DimodeExcel();
                itemEx.ShowExcel(DvHistoryStateGang);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        //서초
        private void btnExcelS_Click(object sender, EventArgs e)
        {
            // Exports the hidden grid filtered on the second range text, with the same empty check
            // and the same visibility rule as btnExcelG_Click.
            try
            {
                // As above, the count covers only rows that passed this grid's filter.
                if (DvHistoryStateSeo.Rows.Count == 0)
                    return;

                DimodeExcel itemEx = new DimodeExcel();
                itemEx.ShowExcel(DvHistoryStateSeo);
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
        /// Any change in a C count box, typed or set by code, recomputes the C totals.
        /// </summary>
        private void txtC_A_TextChanged(object sender, EventArgs e)
        {
            SumC();
        }

        private void txtC_B_TextChanged(object sender, EventArgs e)
        {
            SumC();
        }

        private void txtC_C_TextChanged(object sender, EventArgs e)
        {
            SumC();
        }

        private void txtC_R_TextChanged(object sender, EventArgs e)
        {
            SumC();
        }
        /// <summary>
        /// Any change in a P count box, typed or set by code, recomputes the P totals.
        /// </summary>
        private void txtP_A_TextChanged(object sender, EventArgs e)
        {
            SumP();
        }

        private void txtP_B_TextChanged(object sender, EventArgs e)
        {
            SumP();
        }

        private void txtP_C_TextChanged(object sender, EventArgs e)
        {
            SumP();
        }

        private void txtP_R_TextChanged(object sender, EventArgs e)
        {
            SumP();
        }

        /// <summary>
        /// Recomputes txtC_ThisMonth as A+B+C and txtC_SumABR as A+B+C+R from the C count boxes.
        /// Example: A "1,200", B "30", C empty and R "5" give 1230 and 1235. An empty box counts 0,
        /// and so does a value beyond the int range, such as "3000000000", which the 10-character
        /// MaxLength still allows.
        /// </summary>
        private void SumC()
        {
            int C_A = 0;
            int C_B = 0;
            int C_C = 0;
            int C_R = 0;

            if (!txtC_A.Text.Equals(""))
            {
                // Thousands separators are removed. Text that still is not a plain integer counts
                // as 0.
                int.TryParse(txtC_A.Text.Replace(",", ""), out C_A);
            }

            if (!txtC_B.Text.Equals(""))
            {
                int.TryParse(txtC_B.Text.Replace(",", ""), out C_B);
            }

            if (!txtC_C.Text.Equals(""))
            {
                int.TryParse(txtC_C.Text.Replace(",", ""), out C_C);
            }

            if (!txtC_R.Text.Equals(""))
            {
                int.TryParse(txtC_R.Text.Replace(",", ""), out C_R);
            }


            // Writing the totals does not call SumC again, because the total boxes have no
            // TextChanged handler.
            txtC_ThisMonth.Text = (C_A + C_B + C_C).ToString();
            txtC_SumABR.Text = (C_A + C_B + C_C + C_R).ToString();

        }
        /// <summary>
        /// Applies the same calculation to the P boxes: txtP_ThisMonth gets A+B+C and txtP_SumABR
        /// gets A+B+C+R, with 0 for empty or unparseable text. Example: A 40, B 12, C empty and R 3
        /// give 52 and 55.
        /// </summary>
        private void SumP()
        {
            int P_A = 0;
            int P_B = 0;
            int P_C = 0;
            int P_R = 0;

            if (!txtP_A.Text.Equals(""))
            {
                int.TryParse(txtP_A.Text.Replace(",", ""), out P_A);
            }

            if (!txtP_B.Text.Equals(""))
            {
                int.TryParse(txtP_B.Text.Replace(",", ""), out P_B);
            }

            if (!txtP_C.Text.Equals(""))
            {
                int.TryParse(txtP_C.Text.Replace(",", ""), out P_C);
            }

            if (!txtP_R.Text.Equals(""))
            {
                int.TryParse(txtP_R.Text.Replace(",", ""), out P_R);
            }

            // Outside the3rd2, txtP_C is hidden but still added; when it is empty it contributes
            // 0.
            txtP_ThisMonth.Text = (P_A + P_B + P_C).ToString();
            txtP_SumABR.Text = (P_A + P_B + P_C + P_R).ToString();

        }
    }
}
