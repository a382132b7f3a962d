/*
 * Keeps the Hangjonjik_EDUCATION catalogue of courses up to date, and runs a batch that rewrites
 * course and service summary columns on table P. Three cascading list boxes pick a course level by
 * level. Each pick stores its key in the hidden txtCode and reloads the next list, and
 * FillPanelInfo drives the same cascade from a grid row. The register, modify and delete buttons
 * build SQL through SQLStringBuilder from the two category text boxes, the list values and
 * txtCode, then call FillData to rebind the grid. btnCal_Click reads the catalogue and the
 * completion rows filtered on OKNOK = '수료', and writes counters and text lists to P in a fixed
 * order of resets followed by additions.
 */
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Common;
using System.Linq;
using CodeVendor.Controls;

namespace DimodeChurch.Forms.항존직후보검색
{
    public partial class 항존직후보교육과정1 : DimodeBaseSDI
    {
        /// <summary>
        /// Only builds the designer controls; list and grid data are loaded later, in the Load
        /// handler.
        /// </summary>
        public 항존직후보교육과정1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles a pick in the first-level list: it stores that item's key in txtCode and
        /// rebuilds the second level under it.
        /// </summary>
        private void listEDName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when the selection is cleared, for example by
                // btnLv1Clear_Click; returning here leaves txtCode and the lower lists as they
                // are.
                if (listEDName.SelectedIndex == -1)
                    return;

                // txtCode holds the key of the deepest level picked most recently. This level
                // writes first, and a later pick in a lower list overwrites it.
                txtCode.Text = listEDName.SelectedItemKey;         // CODE. 값이 저장됨

                // Both lower lists are emptied before the reload, so a second- or third-level item
                // from the previous parent can never stay selected under the new one.
                listEDName1.Items.Clear();
                listEDName2.Items.Clear();

                // FillEdu1List receives listEDName1 by reference and the display value of this
                // list, so the second level is looked up by the first-level name, not by its key.
                DefineLists.FillEdu1List(ref listEDName1, listEDName.SelectedItemValue);
            }
            catch (Exception ex)
            {
                // Errors from loading the list are reported through DisplayError with the form
                // name, so they never leave the event handler.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs when the form loads: it fills the first-level course list, then binds the grid.
        /// FillPanelInfo and the button handlers read grid columns by name, and those columns exist
        /// only after FillData has bound the table.
        /// </summary>
        private void 항존직후보교육과정1_Load(object sender, EventArgs e)
        {
            try
            {
                DefineLists.FillEduList(ref listEDName);
                FillData();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Empty handler wired to txtCode.TextChanged, so the key written by the list handlers
        /// triggers no further work.
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles a pick in the second-level list: its key replaces the first-level key in
        /// txtCode, and the third level is rebuilt.
        /// </summary>
        private void listEDName1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (listEDName1.SelectedIndex == -1)
                    return;

                txtCode.Text = listEDName1.SelectedItemKey;         // CODE. 값이 저장됨

                // Only the third list is cleared; the first list keeps its selection because it is
                // the parent of this one.
                listEDName2.Items.Clear();

                // FillEdu2List is given both the first- and the second-level display values, so
                // the third level is looked up under both parent names.
                DefineLists.FillEdu2List(ref listEDName2, listEDName.SelectedItemValue, listEDName1.SelectedItemValue);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// A pick in the third level only updates txtCode. It is the deepest level, so nothing is
        /// reloaded.
        /// </summary>
        private void listEDName2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (listEDName2.SelectedIndex == -1)
                    return;

                txtCode.Text = listEDName2.SelectedItemKey;         // CODE. 값이 저장됨
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Closes the form at once, with no check for text typed into the panel but not saved.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Inserts one catalogue row built from the current panel. The first two list levels and
        /// both category texts must be filled in; the third list is not checked. Whatever key
        /// txtCode holds at that moment is stored as EDUCODE.
        /// </summary>
        private void btnLv1New_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in order and stop at the first failure, so the user sees one
                // message at a time. The two text box checks also move focus to the empty box.
                if (listEDName.SelectedIndex == -1)
                {
                    InformationMessage("교육과정을 선택해주세요.");
                    return;
                }
                else if (listEDName1.SelectedIndex == -1)
                {
                    InformationMessage("교육과정을 선택해주세요. ");
                    return;
                }
                else if (txtGbn.Text.Equals(""))
                {
                    InformationMessage("과목구분1을 입력해 주세요.");
                    txtGbn.Focus();
                    return;
                }
                else if (txtGbn1.Text.Equals(""))
                {
                    InformationMessage("과목구분2를 입력해 주세요.");
                    txtGbn1.Focus();
                    return;
                }

                // Each DictionaryEntry pairs a column of Hangjonjik_EDUCATION with the value to
                // write. NAME, NAME1 and NAME2 take the display values of the three lists, and
                // EDUCODE takes the key held in txtCode.
                ArrayList col = new ArrayList();

                col.Add(new DictionaryEntry("GBN", txtGbn.Text));
                col.Add(new DictionaryEntry("GBN1", txtGbn1.Text));
                col.Add(new DictionaryEntry("NAME", listEDName.SelectedItemValue));
                col.Add(new DictionaryEntry("NAME1", listEDName1.SelectedItemValue));
                col.Add(new DictionaryEntry("NAME2", listEDName2.SelectedItemValue));
                col.Add(new DictionaryEntry("EDUCODE", txtCode.Text));

                // GetInsertClause turns the column list into an INSERT statement for
                // Hangjonjik_EDUCATION.
                string sql = SQLStringBuilder.GetInsertClause("Hangjonjik_EDUCATION", col);
                // The form name and the button caption go with every Execute call in this form;
                // the returned rst is not inspected.
                int rst = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text);

                // FillData re-sorts the rows by GBN, GBN1 and EDUCODE, then the cursor moves to
                // the last row in that order. That row is the new one only when its keys sort
                // last.
                FillData();
                DvHistoryEdu.CurrentCell = DvHistoryEdu.Rows[DvHistoryEdu.Rows.Count - 1].Cells["GBN"];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes the grid's selected rows by their hidden U key after the user confirms. The
        /// designer sets MultiSelect to false with full-row selection, so the loop normally runs
        /// for one row.
        /// </summary>
        private void btnLv1Delete_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid has no rows, so nothing can be deleted and a
                // message is shown instead.
                if (DvHistoryEdu.CurrentRow == null)
                {
                    InformationMessage("삭제할 열을 선택해주세요");
                    return;
                }

                // Any answer other than OK stops the method before any SQL is built.
                DialogResult result = ConfirmMessage("정말 삭제하시겠습니까?");

                if (result != DialogResult.OK)
                    return;

                ArrayList col = new ArrayList();

                string id = "";
                string sql = "";
                int rst = 0;

                foreach (DataGridViewRow item in DvHistoryEdu.SelectedRows)
                {
                    // U is read from the hidden column that FillData keeps in every row.
                    id = item.Cells["U"].Value.ToString();

                    // A fresh condition list is built for each row, so each DELETE targets exactly
                    // one U value. Convert.ToDecimal throws for non-numeric text, and that lands
                    // in the catch below.
                    col = new ArrayList();
                    col.Add(new DictionaryEntry("U", Convert.ToDecimal(id)));
                    sql = SQLStringBuilder.GetDeleteClause("Hangjonjik_EDUCATION", col);
                    rst = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text);
                }

                // The grid is rebound once after all the deletes, not once per row.
                FillData();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets the input panel. Setting each SelectedIndex to -1 raises the list handlers where
        /// a selection existed; they return at once, so the list items stay loaded and txtCode
        /// keeps its last key.
        /// </summary>
        private void btnLv1Clear_Click(object sender, EventArgs e)
        {
            txtGbn.Text = "";
            txtGbn1.Text = "";

            listEDName.SelectedIndex = -1;
            listEDName1.SelectedIndex = -1;
            listEDName2.SelectedIndex = -1;
        }

        /// <summary>
        /// Reloads every catalogue row into DvHistoryEdu, sorted by GBN, then GBN1, then EDUCODE,
        /// and lays out the columns. No conditions are supplied to the select.
        /// </summary>
        private void FillData()
        {
            try
            {
                // U is selected even though it is never shown, because delete, modify and
                // FillPanelInfo use it as the row key.
                ArrayList select = new ArrayList();
                select.Add("U");
                select.Add("GBN");
                select.Add("GBN1");
                select.Add("NAME");
                select.Add("NAME1");
                select.Add("NAME2");
                select.Add("EDUCODE");
                
                // The sort order here decides which row btnLv1New_Click lands on afterwards, since
                // that handler jumps to the last row.
                ArrayList orders = new ArrayList();
                orders.Add(new DictionaryEntry("GBN", "ASC"));
                orders.Add(new DictionaryEntry("GBN1", "ASC"));
                orders.Add(new DictionaryEntry("EDUCODE", "ASC"));

                ArrayList conditions = new ArrayList();

                string sql = SQLStringBuilder.GetSelectClause(select, "Hangjonjik_EDUCATION", conditions, SQLStringBuilder.AndOr.AND, orders);
                DataSet ds = DataAccess.GetDataSet(sql);
                // Binding the first table creates one grid column per selected field, which is why
                // the lines below can address columns by name. A missing column would throw and be
                // reported by the catch.
                DvHistoryEdu.DataSource = ds.Tables[0];

                DvHistoryEdu.SuspendLayout();
                // All columns are hidden first, then each known column is set up one by one. U
                // stays hidden but remains in every row for the handlers that need it.
                DvHistoryEdu.ColumnsInvisibleAll();

                // iShowIndex is raised after each column, giving display positions 0 to 6 in the
                // order U, GBN, GBN1, NAME, NAME1, NAME2, EDUCODE.
                int iShowIndex = 0;

                DvHistoryEdu.Columns["U"].HeaderText = "U";
                DvHistoryEdu.Columns["U"].Visible = false;
                DvHistoryEdu.Columns["U"].DisplayIndex = iShowIndex;
                DvHistoryEdu.Columns["U"].Width = 55;
                iShowIndex++;

                DvHistoryEdu.Columns["GBN"].HeaderText = "과목구분1";
                DvHistoryEdu.Columns["GBN"].Visible = true;
                DvHistoryEdu.Columns["GBN"].DisplayIndex = iShowIndex;
                DvHistoryEdu.Columns["GBN"].Width = 90;
                iShowIndex++;

                DvHistoryEdu.Columns["GBN1"].HeaderText = "과목구분2";
                DvHistoryEdu.Columns["GBN1"].Visible = true;
                DvHistoryEdu.Columns["GBN1"].DisplayIndex = iShowIndex;
                DvHistoryEdu.Columns["GBN1"].Width = 100;
                iShowIndex++;

                DvHistoryEdu.Columns["NAME"].HeaderText = "1단계명칭";
                DvHistoryEdu.Columns["NAME"].Visible = true;
                DvHistoryEdu.Columns["NAME"].DisplayIndex = iShowIndex;
                DvHistoryEdu.Columns["NAME"].Width = 120;
                iShowIndex++;

                DvHistoryEdu.Columns["NAME1"].HeaderText = "2단계명칭";
                DvHistoryEdu.Columns["NAME1"].Visible = true;
                DvHistoryEdu.Columns["NAME1"].DisplayIndex = iShowIndex;
                DvHistoryEdu.Columns["NAME1"].Width = 120;
                iShowIndex++;

                DvHistoryEdu.Columns["NAME2"].HeaderText = "3단계명칭";
                DvHistoryEdu.Columns["NAME2"].Visible = true;
                DvHistoryEdu.Columns["NAME2"].DisplayIndex = iShowIndex;
                DvHistoryEdu.Columns["NAME2"].Width = 120;
                iShowIndex++;

                DvHistoryEdu.Columns["EDUCODE"].HeaderText = "코드";
                DvHistoryEdu.Columns["EDUCODE"].Visible = true;
                DvHistoryEdu.Columns["EDUCODE"].DisplayIndex = iShowIndex;
                DvHistoryEdu.Columns["EDUCODE"].Width = 100;
                iShowIndex++;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies the current grid row back into the panel. The order matters: selecting NAME in
        /// listEDName fires its handler, which refills listEDName1, so NAME1 can only be found
        /// after that; NAME2 likewise comes after NAME1. The handlers also leave the key of the
        /// deepest matched level in txtCode.
        /// </summary>
        private void FillPanelInfo()
        {
            try
            {
                // There is no catch here, so a missing column or a null cell Value throws to
                // DvHistoryEdu_CellClick, which reports it.
                listEDName.SelectedItem = DvHistoryEdu.CurrentRow.Cells["NAME"].Value.ToString();
                listEDName1.SelectedItem = DvHistoryEdu.CurrentRow.Cells["NAME1"].Value.ToString();
                listEDName2.SelectedItem = DvHistoryEdu.CurrentRow.Cells["NAME2"].Value.ToString();

                // The category texts are copied last; they do not depend on the list cascade
                // above.
                txtGbn.Text = DvHistoryEdu.CurrentRow.Cells["GBN"].Value.ToString();
                txtGbn1.Text = DvHistoryEdu.CurrentRow.Cells["GBN1"].Value.ToString();

            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads the clicked row into the panel so it can be edited with btnLv1Modify_Click.
        /// </summary>
        private void DvHistoryEdu_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The texts are blanked before the null check. A click with no current row, or a
                // failure in FillPanelInfo, therefore leaves them empty rather than showing the
                // previous row.
                txtGbn.Text = "";
                txtGbn1.Text = "";

                if (DvHistoryEdu.CurrentRow == null)
                    return;

                FillPanelInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Updates the current grid row, found by its hidden U, with the panel values after the
        /// user confirms. The checks match btnLv1New_Click, but here the row and the texts are
        /// checked before the lists.
        /// </summary>
        private void btnLv1Modify_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryEdu.CurrentRow == null)
                {
                    InformationMessage("수정할 데이터를 선택해주세요.");
                    return;
                }
                else if (txtGbn.Text.Equals(""))
                {
                    InformationMessage("과목구분1을 입력해 주세요.");
                    txtGbn.Focus();
                    return;
                }
                else if (txtGbn1.Text.Equals(""))
                {
                    InformationMessage("과목구분2를 입력해 주세요.");
                    txtGbn1.Focus();
                    return;
                }
                else if (listEDName.SelectedIndex == -1)
                {
                    InformationMessage("교육과정을 선택해주세요.");
                    return;
                }
                else if (listEDName1.SelectedIndex == -1)
                {
                    InformationMessage("교육과정을 선택해주세요. ");
                    return;
                }

                // Only an OK answer goes on; any other result stops before SQL is built.
                DialogResult result = ConfirmMessage("정말 수정하시겠습니까?");

                if (result != DialogResult.OK)
                    return;

                // The same six columns as the insert are written, so EDUCODE again takes whatever
                // key txtCode holds when the button is clicked.
                ArrayList cols = new ArrayList();
                
                cols.Add(new DictionaryEntry("GBN", txtGbn.Text));
                cols.Add(new DictionaryEntry("GBN1", txtGbn1.Text));
                cols.Add(new DictionaryEntry("NAME", listEDName.SelectedItemValue));
                cols.Add(new DictionaryEntry("NAME1", listEDName1.SelectedItemValue));
                cols.Add(new DictionaryEntry("NAME2", listEDName2.SelectedItemValue));
                cols.Add(new DictionaryEntry("EDUCODE", txtCode.Text));

                
                ArrayList criterias = new ArrayList();
                // U is passed here as text, unlike the delete path, which converts it to decimal
                // first.
                criterias.Add(new DictionaryEntry("U", DvHistoryEdu.CurrentRow.Cells["U"].Value.ToString()));
               

                // GetUpdateClause builds an UPDATE that sets the cols entries on the rows matching
                // the criterias entries.
                string sql = SQLStringBuilder.GetUpdateClause("Hangjonjik_EDUCATION", cols, criterias);
                int rst = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text);

                // The key is read before FillData, because rebinding replaces the rows and
                // CurrentRow. Afterwards ColumnContainsIndex finds the same U among the new rows,
                // so the cursor returns to the edited record.
                string currRow = DvHistoryEdu.CurrentRow.Cells["U"].Value.ToString();
                FillData();
                DvHistoryEdu.CurrentCell = DvHistoryEdu.Rows[DvHistoryEdu.ColumnContainsIndex("U", currRow)].Cells["GBN"];

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Batch rewrite of table P, in this order: basic counters, elective counters, the two
        /// range totals, the completed-course text list and the service text list. Each step first
        /// resets its columns for every row of P, then adds on top, so a full run starts from zero
        /// rather than from the previous run. Only completion rows whose OKNOK is '수료' are counted.
        /// </summary>
        private void btnCal_Click(object sender, EventArgs e)
        {
            try
            {
                // The whole form is disabled while the batch runs. The finally block re-enables it
                // even when a statement fails part way.
                this.Enabled = false;

                // These working variables are reused by every step below, so each step recreates
                // sb, col and conditions before using them.
                string sql = "";
                string ECODE = "";
                int rst = 0;
                ArrayList col = new ArrayList();
                ArrayList conditions = new ArrayList();
                StringBuilder sb = new StringBuilder();




                //==============================================================================
                //기본 말씀생활
                //==============================================================================

                sb = new StringBuilder();
                // Reads the catalogue rows in category 기본 / 말씀생활. The isnull columns are never
                // read below; only educode is used.
                sb.AppendLine(" select isnull(gbn, ''), isnull(gbn1, ''), isnull(name, ''), isnull(name1, ''), isnull(name2, ''), educode  ");
                sb.AppendLine(" FROM Hangjonjik_EDUCATION");
                sb.AppendLine(" where  gbn= '기본' AND GBN1 = '말씀생활' ");

                conditions = new ArrayList();

                // The catalogue is queried before the reset block, but the reset itself does not
                // depend on the result.
                DataSet dsPPP = DataAccess.GetDataSet(sb.ToString());

                // The four e_essential columns are reset on every run, whether or not 말씀생활
                // catalogue rows exist. The 신앙생활 and 훈련생활 steps below add on top of
                // whatever e_essential holds at that point, so this step must run before them.
                {
                    ArrayList colu = new ArrayList();
                    colu.Add(new DictionaryEntry("e_essential", "0"));
                    conditions = new ArrayList();
                    // The conditions list is empty, so this UPDATE and the three after it apply to
                    // the whole table named by TblNm.P.
                    sql = SQLStringBuilder.GetUpdateClause(TblNm.P, colu, conditions);
                    rst = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text);

                    colu = new ArrayList();
                    colu.Add(new DictionaryEntry("e_essential1", "0"));
                    sql = SQLStringBuilder.GetUpdateClause(TblNm.P, colu, conditions);
                    rst = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text);

                    colu = new ArrayList();
                    colu.Add(new DictionaryEntry("e_essential2", "0"));
                    sql = SQLStringBuilder.GetUpdateClause(TblNm.P, colu, conditions);
                    rst = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text);

                    colu = new ArrayList();
                    colu.Add(new DictionaryEntry("e_essential3", "0"));
                    sql = SQLStringBuilder.GetUpdateClause(TblNm.P, colu, conditions);
                    rst = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text);
                }

                // Non-empty educodes are gathered into col. If the category has no rows, or only
                // empty codes, the UPDATE is skipped and e_essential1 keeps the 0 from the reset.
                if (dsPPP.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow item in dsPPP.Tables[0].Rows)
                    {
                        ECODE = item["educode"].ToString();

                        if (!ECODE.Equals(""))
                        {
                            col.Add(new DictionaryEntry("ID", ECODE));
                        }
                    }

                    if (col.Count > 0)
                    {
                        conditions = new ArrayList();
                        // GetInCondition turns the gathered codes into an ECODE IN condition. The
                        // word WHERE is removed from its result so it can sit, under an empty key,
                        // as one term next to the OKNOK test inside the clause GetWhere builds.
                        conditions.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ECODE", col).Replace("WHERE", "")));
                        conditions.Add(new DictionaryEntry("", "ISNULL(OKNOK, '') = '수료'"));

                        sb = new StringBuilder();
                        // Every P row whose ID has at least one completed row for any of these
                        // codes gets e_essential raised by one and e_essential1 set. Because the
                        // filter is ID IN, a person with three completions in this category still
                        // gains only 1.
                        sb.AppendLine(" UPDATE P SET e_essential = e_essential + 1, e_essential1 = 1 ");
                        sb.AppendLine(" where ID in ( ");
                        sb.AppendLine(" select distinct ID FROM " + TblNm.E);
                        sb.AppendLine(SQLStringBuilder.GetWhere(conditions, SQLStringBuilder.AndOr.AND));
                        sb.AppendLine("  ) ");
                        // The finished statement is also written to the console.
                        Console.WriteLine(sb.ToString());
                        rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);

                        // DoEvents lets the form repaint between long statements; the form stays
                        // disabled, so clicks on it are not handled.
                        System.Windows.Forms.Application.DoEvents();
                    }
                }


                // 기본 신앙생활
                col = new ArrayList();
                // col is recreated so that codes from the previous category do not leak into this
                // IN list.
                sb = new StringBuilder();
                // Same pattern for 기본 / 신앙생활, which sets e_essential2. This query uses distinct
                // educode, while the 말씀생활 query may list a code more than once; a repeated value
                // only repeats an entry in the IN list.
                sb.AppendLine(" select distinct educode  ");
                sb.AppendLine(" FROM Hangjonjik_EDUCATION");
                sb.AppendLine(" where  gbn= '기본' AND GBN1 = '신앙생활' ");

                dsPPP = DataAccess.GetDataSet(sb.ToString());

                if (dsPPP.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow item in dsPPP.Tables[0].Rows)
                    {
                        ECODE = item["educode"].ToString();

                        if (!ECODE.Equals(""))
                        {
                            col.Add(new DictionaryEntry("ID", ECODE));
                        }
                    }

                    if (col.Count > 0)
                    {
                        conditions = new ArrayList();
                        conditions.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ECODE", col).Replace("WHERE", "")));
                        conditions.Add(new DictionaryEntry("", "ISNULL(OKNOK, '') = '수료'"));

                        // e_essential is only ever raised, so after this step a person with both
                        // 말씀생활 and 신앙생활 completions holds 2.
                        sb = new StringBuilder();
                        sb.AppendLine(" UPDATE P SET e_essential = e_essential + 1, e_essential2 = 1 ");
                        sb.AppendLine(" where ID in ( ");
                        sb.AppendLine(" select distinct ID FROM " + TblNm.E);
                        sb.AppendLine(SQLStringBuilder.GetWhere(conditions, SQLStringBuilder.AndOr.AND));
                        sb.AppendLine("  ) ");
                        Console.WriteLine(sb.ToString());
                        rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);

                        System.Windows.Forms.Application.DoEvents();
                    }
                }

                // 기본 훈련생활
                col = new ArrayList();
                sb = new StringBuilder();
                // Third basic category, 훈련생활, which sets e_essential3. After it, e_essential runs
                // from 0 to 3: a person who completed 말씀생활 and 훈련생활 only ends with 2, with flags
                // e_essential1 and e_essential3 at 1.
                sb.AppendLine(" select distinct educode  ");
                sb.AppendLine(" FROM Hangjonjik_EDUCATION");
                sb.AppendLine(" where  gbn= '기본' AND GBN1 = '훈련생활' ");

                dsPPP = DataAccess.GetDataSet(sb.ToString());

                if (dsPPP.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow item in dsPPP.Tables[0].Rows)
                    {
                        ECODE = item["educode"].ToString();

                        if (!ECODE.Equals(""))
                        {
                            col.Add(new DictionaryEntry("ID", ECODE));
                        }
                    }

                    if (col.Count > 0)
                    {
                        conditions = new ArrayList();
                        conditions.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ECODE", col).Replace("WHERE", "")));
                        conditions.Add(new DictionaryEntry("", "ISNULL(OKNOK, '') = '수료'"));

                        sb = new StringBuilder();
                        sb.AppendLine(" UPDATE P SET e_essential = e_essential + 1, e_essential3 = 1 ");
                        sb.AppendLine(" where ID in ( ");
                        sb.AppendLine(" select distinct ID FROM " + TblNm.E);
                        sb.AppendLine(SQLStringBuilder.GetWhere(conditions, SQLStringBuilder.AndOr.AND));
                        sb.AppendLine("  ) ");
                        Console.WriteLine(sb.ToString());
                        rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);

                        System.Windows.Forms.Application.DoEvents();
                    }
                }








                //==============================================================================
                //선택
                //==============================================================================

                sb = new StringBuilder();
                // The elective step zeroes e_select and its seven numbered companions on P. Only
                // e_select is raised afterwards.
                sb.AppendLine(" UPDATE P SET e_select = 0, e_select1 = 0, e_select2 = 0, e_select3 = 0, e_select4 = 0, e_select5 = 0, e_select6 = 0, e_select7 = 0");
                rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);

                // PDELETE
                sb = new StringBuilder();
                // The same eight columns are zeroed on PDELETE; nothing below adds to PDELETE.
                sb.AppendLine(" UPDATE PDELETE SET e_select = 0, e_select1 = 0, e_select2 = 0, e_select3 = 0, e_select4 = 0, e_select5 = 0, e_select6 = 0, e_select7 = 0");
                rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);


                col = new ArrayList();
                sb = new StringBuilder();
                sb.AppendLine(" select isnull(gbn, ''), isnull(gbn1, ''), isnull(name, ''), isnull(name1, ''), isnull(name2, ''), educode  ");
                sb.AppendLine(" FROM Hangjonjik_EDUCATION");
                // Selects elective catalogue rows outside the four grouped sources and outside
                // code 2070400, which are scored separately below with a cap. isnull on gbn1 keeps
                // rows whose gbn1 is null, since a null compared with NOT IN would drop them.
                sb.AppendLine(" where  gbn= '선택' and isnull(gbn1, '') not in ( '교사교육원','선교훈련원','전도훈련원', 'TEE성경공부' ) ");
                sb.AppendLine(" and EDUCODE not in ( 2070400 ) ");

                dsPPP = DataAccess.GetDataSet(sb.ToString());

                if (dsPPP.Tables[0].Rows.Count > 0)
                {
                    // ECODEs records the codes already handled, so a code listed under several
                    // catalogue rows adds to e_select once, not once per row.
                    List<String> ECODEs = new List<String>();

                    foreach (DataRow item in dsPPP.Tables[0].Rows)
                    {
                        ECODE = item["educode"].ToString();

                        if (!ECODE.Equals("") &&
                            !ECODEs.Contains(ECODE))
                        {
                            ECODEs.Add(ECODE);
                            // Unlike the basic step, one UPDATE runs per distinct code. A person
                            // gains 1 for each different elective code completed: completing codes
                            // A and B gives 2, and completing A twice gives 1.
                            col = new ArrayList();
                            col.Add(new DictionaryEntry("ECODE", ECODE));
                            col.Add(new DictionaryEntry("", "ISNULL(OKNOK, '') = '수료'"));

                            sb = new StringBuilder();
                            sb.AppendLine(" UPDATE P SET e_select = e_select + 1 ");
                            sb.AppendLine(" where ID in ( ");
                            sb.AppendLine(" select distinct ID FROM " + TblNm.E);
                            sb.AppendLine(SQLStringBuilder.GetWhere(col, SQLStringBuilder.AndOr.AND));
                            sb.AppendLine("  ) ");
                            Console.WriteLine(sb.ToString());
                            rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);

                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                }

                sb = new StringBuilder();
                // Adds the 교사교육원 group as a whole, capped at 2. cnt counts the person's completion
                // rows for any code in that group, and the CASE maps 1 to 1 and anything above 1
                // to 2, so three completions add 2. The inner join leaves people with no such
                // completion untouched, and ISNULL covers a null e_select.
                sb.AppendLine(" UPDATE P SET e_select = ISNULL(e_select, 0) + ISNULL(aabb, 0) ");
                sb.AppendLine(" from p inner join ");
                sb.AppendLine(" ( ");
                sb.AppendLine("     select id,  ");
                sb.AppendLine("     CASE WHEN cnt > 1 THEN 2 ");
                sb.AppendLine("          WHEN cnt = 1 then 1 ");
                sb.AppendLine("          ELSE 0 end aabb ");
                sb.AppendLine("      from ");
                sb.AppendLine("     ( ");
                sb.AppendLine("     select ID, count(1) cnt from e where ECODE in ( ");
                sb.AppendLine("     select educode from Hangjonjik_EDUCATION where GBN = '선택' and GBN1 = '교사교육원' ");
                sb.AppendLine("     ) and OKNOK = '수료' ");
                sb.AppendLine("     group by ID ");
                sb.AppendLine("     ) aa ");
                sb.AppendLine(" ) aamaster ");
                sb.AppendLine(" on p.ID = aamaster.id ");
                rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);


                sb = new StringBuilder();
                // Same capped addition for the 선교훈련원 group; it is applied after the per-code loop
                // and the 교사교육원 group, and adds to their total.
                sb.AppendLine(" UPDATE P SET e_select = ISNULL(e_select, 0) + ISNULL(aabb, 0) ");
                sb.AppendLine(" from p inner join ");
                sb.AppendLine(" ( ");
                sb.AppendLine("     select id,  ");
                sb.AppendLine("     CASE WHEN cnt > 1 THEN 2 ");
                sb.AppendLine("          WHEN cnt = 1 then 1 ");
                sb.AppendLine("          ELSE 0 end aabb ");
                sb.AppendLine("      from ");
                sb.AppendLine("     ( ");
                sb.AppendLine("     select ID, count(1) cnt from e where ECODE in ( ");
                sb.AppendLine("     select educode from Hangjonjik_EDUCATION where GBN = '선택' and GBN1 = '선교훈련원' ");
                sb.AppendLine("     ) and OKNOK = '수료' ");
                sb.AppendLine("     group by ID ");
                sb.AppendLine("     ) aa ");
                sb.AppendLine(" ) aamaster ");
                sb.AppendLine(" on p.ID = aamaster.id ");
                rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);

                sb = new StringBuilder();
                // Same capped addition for the 전도훈련원 group.
                sb.AppendLine(" UPDATE P SET e_select = ISNULL(e_select, 0) + ISNULL(aabb, 0) ");
                sb.AppendLine(" from p inner join ");
                sb.AppendLine(" ( ");
                sb.AppendLine("     select id,  ");
                sb.AppendLine("     CASE WHEN cnt > 1 THEN 2 ");
                sb.AppendLine("          WHEN cnt = 1 then 1 ");
                sb.AppendLine("          ELSE 0 end aabb ");
                sb.AppendLine("      from ");
                sb.AppendLine("     ( ");
                sb.AppendLine("     select ID, count(1) cnt from e where ECODE in ( ");
                sb.AppendLine("     select educode from Hangjonjik_EDUCATION where GBN = '선택' and GBN1 = '전도훈련원' ");
                sb.AppendLine("     ) and OKNOK = '수료' ");
                sb.AppendLine("     group by ID ");
                sb.AppendLine("     ) aa ");
                sb.AppendLine(" ) aamaster ");
                sb.AppendLine(" on p.ID = aamaster.id ");
                rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);

                sb = new StringBuilder();
                // Same capped addition for the TEE성경공부 group.
                sb.AppendLine(" UPDATE P SET e_select = ISNULL(e_select, 0) + ISNULL(aabb, 0) ");
                sb.AppendLine(" from p inner join ");
                sb.AppendLine(" ( ");
                sb.AppendLine("     select id,  ");
                sb.AppendLine("     CASE WHEN cnt > 1 THEN 2 ");
                sb.AppendLine("          WHEN cnt = 1 then 1 ");
                sb.AppendLine("          ELSE 0 end aabb ");
                sb.AppendLine("      from ");
                sb.AppendLine("     ( ");
                sb.AppendLine("     select ID, count(1) cnt from e where ECODE in ( ");
                sb.AppendLine("     select educode from Hangjonjik_EDUCATION where GBN = '선택' and GBN1 = 'TEE성경공부' ");
                sb.AppendLine("     ) and OKNOK = '수료' ");
                sb.AppendLine("     group by ID ");
                sb.AppendLine("     ) aa ");
                sb.AppendLine(" ) aamaster ");
                sb.AppendLine(" on p.ID = aamaster.id ");
                rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);

                sb = new StringBuilder();
                // Same capped addition for the single code 2070400, which the per-code loop left
                // out; two or more completions of it count as 2.
                sb.AppendLine(" UPDATE P SET e_select = ISNULL(e_select, 0) + ISNULL(aabb, 0) ");
                sb.AppendLine(" from p inner join ");
                sb.AppendLine(" ( ");
                sb.AppendLine("     select id,  ");
                sb.AppendLine("     CASE WHEN cnt > 1 THEN 2 ");
                sb.AppendLine("          WHEN cnt = 1 then 1 ");
                sb.AppendLine("          ELSE 0 end aabb ");
                sb.AppendLine("      from ");
                sb.AppendLine("     ( ");
                sb.AppendLine("     select ID, count(1) cnt from e where ECODE in ( ");
                sb.AppendLine("     select educode from Hangjonjik_EDUCATION where EDUCODE in ( 2070400 )  ");
                sb.AppendLine("     ) and OKNOK = '수료' ");
                sb.AppendLine("     group by ID ");
                sb.AppendLine("     ) aa ");
                sb.AppendLine(" ) aamaster ");
                sb.AppendLine(" on p.ID = aamaster.id ");
                rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);




                //==============================================================================
                //총 수료 인원
                //==============================================================================

                sb = new StringBuilder();
                // The range step zeroes e_essential_range for everyone, because the join-based
                // update below skips people with no basic completion.
                sb.AppendLine(" UPDATE P SET e_essential_range = 0 ");
                rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);

                sb = new StringBuilder();
                // Sets e_essential_range to the number of distinct basic course codes a person
                // completed. The inner query groups by ID and ECODE, one row per code, and the
                // outer count turns those into a count per ID. Completing code X twice and code Y
                // once gives 2. This counts codes, while e_essential counts categories.
                sb.AppendLine(" update p set e_essential_range = ee.idcount ");
                sb.AppendLine(" from p inner join ");
                sb.AppendLine(" ( ");
                sb.AppendLine(" select count(id) idcount, id from ");
                sb.AppendLine(" ( ");
                sb.AppendLine(" select count(*) e_essential_cnt, ID from e ");
                sb.AppendLine(" where ISNULL(OKNOK, '') = '수료' and ECODE  in (select educode from Hangjonjik_EDUCATION where GBN = '기본'  )    ");
                sb.AppendLine(" group by ID  , ECODE ");
                sb.AppendLine(" ) aa ");
                sb.AppendLine(" group by ID ");
                sb.AppendLine(" ) ee ");
                sb.AppendLine(" on p.ID = ee.ID ");
                rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);

                sb = new StringBuilder();
                // e_select_range is zeroed here and rebuilt below with the same per-code loop and
                // capped group additions that built e_select.
                sb.AppendLine(" UPDATE P SET e_select_range = 0 ");
                rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);






                col = new ArrayList();
                sb = new StringBuilder();
                // Same elective catalogue query as in the e_select step, run again for the range
                // column.
                sb.AppendLine(" select isnull(gbn, ''), isnull(gbn1, ''), isnull(name, ''), isnull(name1, ''), isnull(name2, ''), educode  ");
                sb.AppendLine(" FROM Hangjonjik_EDUCATION");
                sb.AppendLine(" where  gbn= '선택' and isnull(gbn1, '') not in ( '교사교육원','선교훈련원','전도훈련원', 'TEE성경공부' ) ");
                sb.AppendLine(" and EDUCODE not in ( 2070400 ) ");

                dsPPP = DataAccess.GetDataSet(sb.ToString());

                if (dsPPP.Tables[0].Rows.Count > 0)
                {
                    // A fresh guard list is needed: codes already counted for e_select must be
                    // counted again here.
                    List<String> ECODEs = new List<String>();

                    foreach (DataRow item in dsPPP.Tables[0].Rows)
                    {
                        ECODE = item["educode"].ToString();

                        if (!ECODE.Equals("") &&
                            !ECODEs.Contains(ECODE))
                        {
                            ECODEs.Add(ECODE);
                            col = new ArrayList();
                            col.Add(new DictionaryEntry("ECODE", ECODE));
                            col.Add(new DictionaryEntry("", "ISNULL(OKNOK, '') = '수료'"));

                            sb = new StringBuilder();
                            // Adds 1 per distinct elective code completed, as in the e_select
                            // loop.
                            sb.AppendLine(" UPDATE P SET e_select_range = e_select_range + 1 ");
                            sb.AppendLine(" where ID in ( ");
                            sb.AppendLine(" select distinct ID FROM " + TblNm.E);
                            sb.AppendLine(SQLStringBuilder.GetWhere(col, SQLStringBuilder.AndOr.AND));
                            sb.AppendLine("  ) ");
                            Console.WriteLine(sb.ToString());
                            rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);

                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                }

                sb = new StringBuilder();
                // The capped group additions are repeated for e_select_range: 교사교육원 here, then
                // 선교훈련원, 전도훈련원, TEE성경공부 and code 2070400. Each adds 1 for a single completion and
                // 2 for more.
                sb.AppendLine(" UPDATE P SET e_select_range = ISNULL(e_select_range, 0) + ISNULL(aabb, 0) ");
                sb.AppendLine(" from p inner join ");
                sb.AppendLine(" ( ");
                sb.AppendLine("     select id,  ");
                sb.AppendLine("     CASE WHEN cnt > 1 THEN 2 ");
                sb.AppendLine("          WHEN cnt = 1 then 1 ");
                sb.AppendLine("          ELSE 0 end aabb ");
                sb.AppendLine("      from ");
                sb.AppendLine("     ( ");
                sb.AppendLine("     select ID, count(1) cnt from e where ECODE in ( ");
                sb.AppendLine("     select educode from Hangjonjik_EDUCATION where GBN = '선택' and GBN1 = '교사교육원' ");
                sb.AppendLine("     ) and OKNOK = '수료' ");
                sb.AppendLine("     group by ID ");
                sb.AppendLine("     ) aa ");
                sb.AppendLine(" ) aamaster ");
                sb.AppendLine(" on p.ID = aamaster.id ");
                rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);


                sb = new StringBuilder();
                sb.AppendLine(" UPDATE P SET e_select_range = ISNULL(e_select_range, 0) + ISNULL(aabb, 0) ");
                sb.AppendLine(" from p inner join ");
                sb.AppendLine(" ( ");
                sb.AppendLine("     select id,  ");
                sb.AppendLine("     CASE WHEN cnt > 1 THEN 2 ");
                sb.AppendLine("          WHEN cnt = 1 then 1 ");
                sb.AppendLine("          ELSE 0 end aabb ");
                sb.AppendLine("      from ");
                sb.AppendLine("     ( ");
                sb.AppendLine("     select ID, count(1) cnt from e where ECODE in ( ");
                sb.AppendLine("     select educode from Hangjonjik_EDUCATION where GBN = '선택' and GBN1 = '선교훈련원' ");
                sb.AppendLine("     ) and OKNOK = '수료' ");
                sb.AppendLine("     group by ID ");
                sb.AppendLine("     ) aa ");
                sb.AppendLine(" ) aamaster ");
                sb.AppendLine(" on p.ID = aamaster.id ");
                rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);

                sb = new StringBuilder();
                sb.AppendLine(" UPDATE P SET e_select_range = ISNULL(e_select_range, 0) + ISNULL(aabb, 0) ");
                sb.AppendLine(" from p inner join ");
                sb.AppendLine(" ( ");
                sb.AppendLine("     select id,  ");
                sb.AppendLine("     CASE WHEN cnt > 1 THEN 2 ");
                sb.AppendLine("          WHEN cnt = 1 then 1 ");
                sb.AppendLine("          ELSE 0 end aabb ");
                sb.AppendLine("      from ");
                sb.AppendLine("     ( ");
                sb.AppendLine("     select ID, count(1) cnt from e where ECODE in ( ");
                sb.AppendLine("     select educode from Hangjonjik_EDUCATION where GBN = '선택' and GBN1 = '전도훈련원' ");
                sb.AppendLine("     ) and OKNOK = '수료' ");
                sb.AppendLine("     group by ID ");
                sb.AppendLine("     ) aa ");
                sb.AppendLine(" ) aamaster ");
                sb.AppendLine(" on p.ID = aamaster.id ");
                rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);

                sb = new StringBuilder();
                sb.AppendLine(" UPDATE P SET e_select_range = ISNULL(e_select_range, 0) + ISNULL(aabb, 0) ");
                sb.AppendLine(" from p inner join ");
                sb.AppendLine(" ( ");
                sb.AppendLine("     select id,  ");
                sb.AppendLine("     CASE WHEN cnt > 1 THEN 2 ");
                sb.AppendLine("          WHEN cnt = 1 then 1 ");
                sb.AppendLine("          ELSE 0 end aabb ");
                sb.AppendLine("      from ");
                sb.AppendLine("     ( ");
                sb.AppendLine("     select ID, count(1) cnt from e where ECODE in ( ");
                sb.AppendLine("     select educode from Hangjonjik_EDUCATION where GBN = '선택' and GBN1 = 'TEE성경공부' ");
                sb.AppendLine("     ) and OKNOK = '수료' ");
                sb.AppendLine("     group by ID ");
                sb.AppendLine("     ) aa ");
                sb.AppendLine(" ) aamaster ");
                sb.AppendLine(" on p.ID = aamaster.id ");
                rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);

                sb = new StringBuilder();
                // Last capped addition, for code 2070400.
                sb.AppendLine(" UPDATE P SET e_select_range = ISNULL(e_select_range, 0) + ISNULL(aabb, 0) ");
                sb.AppendLine(" from p inner join ");
                sb.AppendLine(" ( ");
                sb.AppendLine("     select id,  ");
                sb.AppendLine("     CASE WHEN cnt > 1 THEN 2 ");
                sb.AppendLine("          WHEN cnt = 1 then 1 ");
                sb.AppendLine("          ELSE 0 end aabb ");
                sb.AppendLine("      from ");
                sb.AppendLine("     ( ");
                sb.AppendLine("     select ID, count(1) cnt from e where ECODE in ( ");
                sb.AppendLine("     select educode from Hangjonjik_EDUCATION where EDUCODE in ( 2070400 )  ");
                sb.AppendLine("     ) and OKNOK = '수료' ");
                sb.AppendLine("     group by ID ");
                sb.AppendLine("     ) aa ");
                sb.AppendLine(" ) aamaster ");
                sb.AppendLine(" on p.ID = aamaster.id ");
                rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);








                //==============================================================================
                //기본 and 선택(List이용)
                //==============================================================================

                sb = new StringBuilder();
                // The text step blanks smaeduList for every row first, because the update below
                // only reaches people with at least one matching completion.
                sb.AppendLine(" UPDATE P SET smaeduList = '' ");
                rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);

                sb = new StringBuilder();
                // Joins up to twenty course names into one string, with one space between slots.
                // Empty slots still add their separator, so a person with two completions gets 'A
                // B' followed by 18 spaces.
                sb.AppendLine(" update p set smaeduList = isnull(aamaster.e1, '') + ' ' + isnull(aamaster.e2, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e3, '') + ' ' + isnull(aamaster.e4, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e5, '') + ' ' + isnull(aamaster.e6, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e7, '') + ' ' + isnull(aamaster.e8, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e9, '') + ' ' + isnull(aamaster.e10, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e11, '')+ ' ' + isnull(aamaster.e12, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e13, '') + ' ' + isnull(aamaster.e14, '')+ ' ' + isnull(aamaster.e15, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e16, '') + ' ' + isnull(aamaster.e17, '')+ ' ' + isnull(aamaster.e18, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e19, '') + ' ' + isnull(aamaster.e20, '') ");
                sb.AppendLine(" from p inner join  ");
                sb.AppendLine(" (  ");
                sb.AppendLine(" select id  ");
                // The twenty max(CASE ...) columns pivot row numbers 1 to 20 into e1 to e20,
                // taking the EDNAME2 text. A 21st or later completion has no column and is left
                // out.
                sb.AppendLine(" , max(CASE WHEN NUM = 1 THEN EDNAME2 END) e1 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 2 THEN EDNAME2 END) e2 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 3 THEN EDNAME2 END) e3 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 4 THEN EDNAME2 END) e4 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 5 THEN EDNAME2 END) e5 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 6 THEN EDNAME2 END) e6 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 7 THEN EDNAME2 END) e7 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 8 THEN EDNAME2 END) e8 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 9 THEN EDNAME2 END) e9 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 10 THEN EDNAME2 END) e10 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 11 THEN EDNAME2 END) e11 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 12 THEN EDNAME2 END) e12 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 13 THEN EDNAME2 END) e13 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 14 THEN EDNAME2 END) e14 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 15 THEN EDNAME2 END) e15 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 16 THEN EDNAME2 END) e16 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 17 THEN EDNAME2 END) e17 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 18 THEN EDNAME2 END) e18 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 19 THEN EDNAME2 END) e19 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 20 THEN EDNAME2 END) e20 ");
                sb.AppendLine(" from ");
                sb.AppendLine(" ( ");
                sb.AppendLine(" SELECT ");
                sb.AppendLine(" ID, EDNAME, EDNAMe1, EDNAME2 ");
                // ROW_NUMBER numbers each person's completions by ecode, so the names are joined
                // in course-code order. Codes from both the 기본 and the 선택 catalogue count here.
                sb.AppendLine("  , ROW_NUMBER() OVER(PARTITION BY ID ORDER BY ecode) NUM ");
                sb.AppendLine(" FROM E ");
                sb.AppendLine(" where OKNOK = '수료' and ecode in ");
                sb.AppendLine(" (select educode from Hangjonjik_EDUCATION where GBN in ('기본', '선택')) ");
                sb.AppendLine(" )aa ");
                sb.AppendLine(" group  by id ");
                sb.AppendLine(" ) aamaster ");
                sb.AppendLine(" on p.id = aamaster.id ");
                rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);









                //==============================================================================
                //사역리스트
                //==============================================================================

                string SERVICEYEAR = DimodeDate.GetServerYear();

                // Service window: with a server year Y, YearStart is Y-4 and YearEnd is Y-1, which
                // covers the four previous years and leaves out the current one. Convert.ToInt32
                // throws if GetServerYear returns non-numeric text.
                int YearStart = Convert.ToInt32(SERVICEYEAR) - 4;
                int YearEnd = Convert.ToInt32(SERVICEYEAR) - 1;

               
                sb = new StringBuilder();
                // smarglist is blanked first for the same reason as smaeduList: the join below
                // skips people with no service rows in the window.
                sb.AppendLine(" UPDATE P SET smarglist = '' ");
                rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);



                sb = new StringBuilder();
                sb.AppendLine(" update p set smarglist = ");
                // Joins the service entries with spaces and keeps only the first 2000 characters
                // through substring. LTRIM then strips leading spaces, for example when the first
                // entry has an empty cgname2; trailing spaces from empty slots remain.
                sb.AppendLine(" LTRIM( ");
                sb.AppendLine(" substring(isnull(aamaster.e1, '') + ' ' + isnull(aamaster.e2, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e3, '') + ' ' + isnull(aamaster.e4, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e5, '') + ' ' + isnull(aamaster.e6, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e7, '') + ' ' + isnull(aamaster.e8, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e9, '') + ' ' + isnull(aamaster.e10, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e11, '') + ' ' + isnull(aamaster.e12, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e13, '') + ' ' + isnull(aamaster.e14, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e15, '') + ' ' + isnull(aamaster.e16, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e17, '') + ' ' + isnull(aamaster.e18, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e19, '') + ' ' + isnull(aamaster.e20, '') ");
                
                sb.AppendLine(" + ' ' + isnull(aamaster.e21, '') + ' ' + isnull(aamaster.e22, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e23, '') + ' ' + isnull(aamaster.e24, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e25, '') + ' ' + isnull(aamaster.e26, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e25, '') + ' ' + isnull(aamaster.e26, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e27, '') + ' ' + isnull(aamaster.e28, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e29, '') + ' ' + isnull(aamaster.e30, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e31, '') + ' ' + isnull(aamaster.e32, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e33, '') + ' ' + isnull(aamaster.e34, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e35, '') + ' ' + isnull(aamaster.e36, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e37, '') + ' ' + isnull(aamaster.e38, '') ");
                sb.AppendLine(" + ' ' + isnull(aamaster.e39, '') + ' ' + isnull(aamaster.e40, '') ");

                sb.AppendLine(" , 1, 2000) ");
                
                sb.AppendLine(" ) ");
                sb.AppendLine(" from p inner join ");
                sb.AppendLine(" ( ");
                sb.AppendLine(" select id ");
                // Each entry is cgname2, a space, CGNAME3, then the last two characters of year in
                // parentheses, so a year ending in 07 gives '(07)'. Entries 1 to 40 are pivoted
                // into e1 to e40.
                sb.AppendLine(" , max(CASE WHEN NUM = 1 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e1 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 2 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e2 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 3 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e3 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 4 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e4 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 5 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e5 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 6 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e6 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 7 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e7 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 8 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e8 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 9 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e9 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 10 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e10 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 11 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e11 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 12 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e12 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 13 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e13 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 14 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e14 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 15 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e15 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 16 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e16 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 17 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e17 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 18 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e18 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 19 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e19 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 20 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e20 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 21 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e21 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 22 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e22 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 23 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e23 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 24 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e24  ");
                sb.AppendLine(" , max(CASE WHEN NUM = 25 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e25 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 26 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e26 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 27 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e27 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 28 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e28 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 29 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e29 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 30 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e30 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 31 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e31 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 32 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e32 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 33 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e33 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 34 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e34 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 35 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e35 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 36 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e36 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 37 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e37 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 38 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e38 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 39 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e39 ");
                sb.AppendLine(" , max(CASE WHEN NUM = 40 THEN isnull(cgname2, '') + ' ' + ISNULL(CGNAME3, '') + '('+ right(year, 2)+')' END) e40 ");
                
                sb.AppendLine(" from ");
                sb.AppendLine("     ( ");
                sb.AppendLine("     select gid, ID, YEAR, cgname1, cgname2, cgname3, srvname, ");
                // Rows of realg are numbered per ID by year, then gid, so the string lists the
                // oldest service first. Only years from YearStart to YearEnd, both included, are
                // read, and entries past the 40th are dropped.
                sb.AppendLine("     ROW_NUMBER() OVER(PARTITION BY ID ORDER BY year, gid) NUM ");
                sb.AppendLine("     from realg ");
                // The two bounds are integers built above, joined straight into the statement
                // text.
                sb.AppendLine("     WHERE [YEAR] between  " + YearStart + " and  " + YearEnd + "  ");
                sb.AppendLine("     ) aa group by ID ");
                sb.AppendLine(" ) aamaster ");
                sb.AppendLine(" on p.id = aamaster.id ");
                rst = DataAccess.Execute(sb.ToString(), this.Name, ((DimodeFlatButton)sender).Text);

                // Shown only when every statement has run. A failure jumps to the catch, skips
                // this message and leaves the later steps unrun.
                InformationMessage("일괄처리 완료하였습니다.");
            }
            catch (Exception ex)
            {
                // A failure in any step is reported here, and the steps after it are not run.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // Runs on both success and failure, so the form never stays disabled.
                this.Enabled = true;
            }
        }
    }
}
