/*
 * Manages the family-relation records of the member currently selected in the main window, shown
 * in a grid with a panel for entering the other member and the two relation directions. Load fills
 * both relation combo boxes, applies permission flags to the buttons, copies the current member's
 * name and ID from _mdiForm.CurrentCellsNew, and loads the grid. Each relation is stored as two
 * RELATION rows, one written from each side, so registering inserts both rows. Modifying or
 * deleting acts on the single grid row chosen by its U value. After each change the grid is
 * reloaded, and on close the main window's search and person views are refreshed.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.개인신상
{
    public partial class 관계 :DimodeBaseSDI
    {
        /// <summary>
        /// Must be assigned by the opener before the form loads, because Load, FillTitle, the
        /// name-entry handlers and FormClosed all read the current member through it with no null
        /// check.
        /// </summary>
        public MDIForm _mdiForm = null;
        string _lastQry = string.Empty;

        /// <summary>
        /// GetPermCode runs here, after the controls exist and before Load calls SetPermcode, which
        /// reads _permcode.
        /// </summary>
        public 관계()
        {
            try
            {
                InitializeComponent();

                GetPermCode();
            }
            finally
            {

            }
        }

        /// <summary>
        /// Both combo boxes get the same relation list, because the forward and reverse directions
        /// choose from the same words.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                DefineLists.FillRelativeList(ref comboRelativeOri);
                DefineLists.FillRelativeList(ref comboRelativeRev);

                // "본인" is taken out of both lists so that a relation from a member to themselves
                // can't be chosen in either direction.
                comboRelativeOri.Items.Remove("본인");          //상대방 본인 관계                
                comboRelativeRev.Items.Remove("본인");          //본인 상대방 관계
            }
            finally
            {

            }
        }

        /// <summary>
        /// The order matters here: the combos must be filled before any grid row is clicked, and
        /// txtID must be set before FillHistoryRelationInfo, which builds its query from it.
        /// </summary>
        private void 관계_Load(object sender, EventArgs e)
        {
            try
            {
                FillComboBox();

                SetPermcode();

                // The hidden txtNAME and txtID hold the current member for the whole session, and
                // the insert and modify handlers compare against txtID.
                txtNAME.Text = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();
                txtID.Text = _mdiForm.CurrentCellsNew["ID"].Value.ToString();
                // The list is only loaded when the permission string grants search.
                if (_permcode.Length > 127 && _permcode.Substring(34, 1).Equals("1")) FillHistoryRelationInfo();
                FillTitle();
                // These captions are placeholders until a partner is resolved, and txtRNAME_Leave
                // then replaces them with the real partner name.
                lblReative.Text = "상대방 이름은 " + _mdiForm.CurrentCellsNew["NAME"].Value.ToString() + "의";
                lblReative1.Text = _mdiForm.CurrentCellsNew["NAME"].Value.ToString() + "은 상대방 이름의";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Any failure reading the current member's name is shown through DisplayError rather than
        /// stopping Load.
        /// </summary>
        private void FillTitle()
        {
            try
            {
                this.Text = "관계 입력 (" + _mdiForm.CurrentCellsNew["NAME"].Value.ToString() + ")";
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
        /// Rebinds the grid to every RELATION row in which the current member appears on either
        /// side, joined to the member table on RID, then lays out the columns. It has no catch, so
        /// a bad txtID or a query failure goes to the caller's handler.
        /// </summary>
        private void FillHistoryRelationInfo()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                // Parsing through decimal and writing back with the invariant culture puts only a
                // number into the query text, so " 12 " becomes "12", and a non-numeric value
                // throws FormatException before any SQL runs.
                string pid = System.Convert.ToDecimal(txtID.Text.Trim()).ToString(System.Globalization.CultureInfo.InvariantCulture);

                sb.AppendLine("SELECT RELATION.ID, RELATION.RID,RELATION.U, RELATION.RELATIVE, NAME, CVNAME,"
                    + " BIRTH, RANGE, RANGE1, RANGE2");
                // The join is on RID, so NAME, BIRTH and the other joined columns always describe
                // the member in the RID position, which for rows written from the partner's side
                // is the current member.
                sb.AppendLine("FROM RELATION INNER JOIN  " + TblNm.PTABLE);
                sb.AppendLine("ON RELATION.RID = " + TblNm.PTABLE + ".ID");
                // Rows are ordered by U, so a reload keeps the same row order, and the modify and
                // delete handlers rely on that when they reselect by index.
                sb.AppendLine("WHERE RELATION.ID = " + pid + " Or RELATION.RID = " + pid + " ORDER BY RELATION.U");


                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // With no result table the grid and txtTotal keep their previous contents.
                if (ds.Tables.Count == 0) return;

                // Rebinding the DataSource builds the named columns that the following lines look
                // up, and it resets the current row, which is why callers save the row index
                // beforehand.
                DvHistoryRelation.DataSource = ds.Tables[0];

                int index = 0;
                //1. 교번
                DvHistoryRelation.Columns["RID"].HeaderText = "교번";
                DvHistoryRelation.Columns["RID"].Visible = true;
                DvHistoryRelation.Columns["RID"].DisplayIndex = index;
                DvHistoryRelation.Columns["RID"].Width = 40;
                index++;

                //2. 성명
                DvHistoryRelation.Columns["NAME"].HeaderText = "이름";
                DvHistoryRelation.Columns["NAME"].Visible = true;
                DvHistoryRelation.Columns["NAME"].DisplayIndex = index;
                DvHistoryRelation.Columns["NAME"].Width = 70;
                index++;

                //3. 관계
                DvHistoryRelation.Columns["RELATIVE"].HeaderText = "가족관계";
                DvHistoryRelation.Columns["RELATIVE"].Visible = true;
                DvHistoryRelation.Columns["RELATIVE"].DisplayIndex = index;
                DvHistoryRelation.Columns["RELATIVE"].Width = 100;
                index++;

                //4. 직분
                DvHistoryRelation.Columns["CVNAME"].HeaderText = "직분";
                DvHistoryRelation.Columns["CVNAME"].Visible = true;
                DvHistoryRelation.Columns["CVNAME"].DisplayIndex = index;
                DvHistoryRelation.Columns["CVNAME"].Width = 80;
                index++;

                //5. 생년월일
                DvHistoryRelation.Columns["BIRTH"].HeaderText = "생일";
                DvHistoryRelation.Columns["BIRTH"].Visible = true;
                DvHistoryRelation.Columns["BIRTH"].DisplayIndex = index;
                DvHistoryRelation.Columns["BIRTH"].Width = 80;
                index++;

                DvHistoryRelation.Columns["RANGE"].HeaderText = Constants.StDf.TRANGENAME;
                DvHistoryRelation.Columns["RANGE"].Visible = true;
                DvHistoryRelation.Columns["RANGE"].DisplayIndex = index;
                DvHistoryRelation.Columns["RANGE"].Width = 80;
                index++;

                DvHistoryRelation.Columns["RANGE1"].HeaderText = Constants.StDf.TRANGE1NAME;
                DvHistoryRelation.Columns["RANGE1"].Visible = true;
                DvHistoryRelation.Columns["RANGE1"].DisplayIndex = index;
                DvHistoryRelation.Columns["RANGE1"].Width = 100;
                index++;

                DvHistoryRelation.Columns["RANGE2"].HeaderText = Constants.StDf.TRANGE2NAME;
                DvHistoryRelation.Columns["RANGE2"].Visible = true;
                DvHistoryRelation.Columns["RANGE2"].DisplayIndex = index;
                DvHistoryRelation.Columns["RANGE2"].Width = 100;
                index++;

                //상대방교번
                DvHistoryRelation.Columns["ID"].HeaderText = "상대교번";
                DvHistoryRelation.Columns["ID"].Visible = true;
                DvHistoryRelation.Columns["ID"].DisplayIndex = index;
                DvHistoryRelation.Columns["ID"].Width = 100;
                index++;

                //UCODE
                DvHistoryRelation.Columns["U"].HeaderText = "U";
                // U stays in the bound table but is hidden, because the modify and delete handlers
                // still read it from the current row as their WHERE value.
                DvHistoryRelation.Columns["U"].Visible = false;
                DvHistoryRelation.Columns["U"].DisplayIndex = index;
                DvHistoryRelation.Columns["U"].Width = 100;
                index++;

                DvHistoryRelation.SortDisable();

                // The grid does not allow users to add rows, so the count has no blank new row and
                // equals the number of relation rows loaded.
                txtTotal.Text = DvHistoryRelation.Rows.Count.ToString();
            }
            finally
            {

            }
        }


        /// <summary>
        /// Reloads the grid on demand, and the button is only visible when permission flag 34 is
        /// set.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {

            try
            {
                FillHistoryRelationInfo();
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
        /// Writes a relation in both directions as two separate inserts. For example, with txtID
        /// 12, txtRID 40, forward text A and reverse text B, it inserts (ID 12, RID 40, A) and then
        /// (ID 40, RID 12, B).
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList al = new ArrayList();
                // Both member numbers are required, since each insert converts them with
                // Convert.ToDecimal and needs a partner chosen through txtRNAME_Leave.
                if (txtID.Text.Length == 0 || txtRID.Text.Length == 0)
                {
                    InformationMessage("현재교인과, 관계를 맺을 교인이 있어야 합니다.");
                    return;
                }

                //현재 교인과의 관계
                ArrayList alColumns = new ArrayList();
                // The combo Text is written even when nothing is selected, so an empty relation
                // can be stored.
                alColumns.Add(new DictionaryEntry("ID", System.Convert.ToDecimal(txtID.Text)));                //교인번호
                alColumns.Add(new DictionaryEntry("RID", System.Convert.ToDecimal(txtRID.Text)));              //상대방 교인번호
                alColumns.Add(new DictionaryEntry("RELATIVE", comboRelativeOri.Text));       //있는 그대로 관계

                string qry = SQLStringBuilder.GetInsertClause(TblNm.RELATION, alColumns);

                // The result count is not checked, so the second insert runs whatever the first
                // returned, and an exception in either jumps straight to DisplayError without
                // reloading the grid.
                int result = DataAccess.Execute(qry, this.Name, ((DimodeFlatButton)sender).Text, txtID.Text, txtNAME.Text);

                //상대방교인과의 관계
				alColumns = new ArrayList();
                // ID and RID are swapped here, so the partner's own row carries the reverse
                // relation.
                alColumns.Add(new DictionaryEntry("ID", System.Convert.ToDecimal(txtRID.Text)));
                alColumns.Add(new DictionaryEntry("RID", System.Convert.ToDecimal(txtID.Text)));
                alColumns.Add(new DictionaryEntry("RELATIVE", comboRelativeRev.Text));       //역 관계

                qry = SQLStringBuilder.GetInsertClause(TblNm.RELATION, alColumns);

                result = DataAccess.Execute(qry, this.Name, ((DimodeFlatButton)sender).Text, txtRID.Text, txtRNAME.Text);

                // The grid is reloaded so that both new rows and the updated total appear.
                FillHistoryRelationInfo();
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
        /// Updates the single grid row identified by its U value, changing its relation text and
        /// its partner side to whatever is in the panel. Only that row changes, and the matching
        /// row written from the other side keeps its old values.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryRelation.CurrentRow == null)
                {
                    InformationMessage("선택해주세요.");
                    return;
                }
                // The confirmation comes before the member-number check, so a user can confirm and
                // then still get the missing-member message.
                DialogResult dr = ConfirmMessage("정말 수정하시겠습니까?");
                if (dr != DialogResult.OK) return;
                if (txtID.Text.Length == 0 || txtRID.Text.Length == 0)
                {
                    InformationMessage("현재교인과, 관계를 맺을 교인이 있어야 합니다.");
                    return;
                }

                if (!txtRID.Text.Equals(""))
                {
                    if (comboRelativeOri.SelectedIndex > -1)
                    {
                    }

                    if (comboRelativeRev.SelectedIndex > -1)
                    {

                    }
                }


                ArrayList al = new ArrayList();
                // The row's orientation decides which relation is written. A row owned by the
                // current member takes the forward relation, and a row whose RID is the current
                // member takes the reverse one.
                if (DvHistoryRelation.CurrentRow.Cells["ID"].Value.ToString().Equals(txtID.Text))
                {
                    al.Add(new DictionaryEntry("RELATIVE", comboRelativeOri.Text));
                    al.Add(new DictionaryEntry("RID", System.Convert.ToDecimal(txtRID.Text)));
                }
                else if (DvHistoryRelation.CurrentRow.Cells["RID"].Value.ToString().Equals(txtID.Text))
                {
                    al.Add(new DictionaryEntry("RELATIVE", comboRelativeRev.Text));
                    al.Add(new DictionaryEntry("ID", System.Convert.ToDecimal(txtRID.Text)));
                }

                ArrayList alW = new ArrayList();
                // U is taken from the selected grid row, so the update targets exactly that record
                // whichever direction it has.
                alW.Add(new DictionaryEntry("U", DvHistoryRelation.CurrentRow.Cells["U"].Value.ToString()));

                string qry = SQLStringBuilder.GetUpdateClause(TblNm.RELATION, al, alW);



                int result = DataAccess.Execute(qry, this.Name,
                                                                ((DimodeFlatButton)sender).Text,
                                                                DvHistoryRelation.CurrentRow.Cells["ID"].Value.ToString(),
                                                                DvHistoryRelation.CurrentRow.Cells["NAME"].Value.ToString());

                // The index is captured before the reload, and the same position is reselected
                // afterwards. Because the rows keep their U order, this is normally the row that
                // was just modified.
                int curindex = DvHistoryRelation.CurrentRow.Index;
                FillHistoryRelationInfo();
                DvHistoryRelation.CurrentCell = DvHistoryRelation.Rows[curindex].Cells[0];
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
        /// Deletes only the selected RELATION row, chosen by U, so the row written from the other
        /// side stays in the table.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryRelation.CurrentRow == null)
                {
                    InformationMessage("선택해주세요.");
                    return;
                }
                DialogResult dr = ConfirmMessage("정말 삭제하시겠습니까?");
                if (dr != DialogResult.OK) return;
                ArrayList al = new ArrayList();
                al.Add(new DictionaryEntry("U", DvHistoryRelation.CurrentRow.Cells["U"].Value.ToString()));
                string qry = SQLStringBuilder.GetDeleteClause(TblNm.RELATION, al);

                int result = DataAccess.Execute(qry, this.Name,
                                                                ((DimodeFlatButton)sender).Text,
                                                                DvHistoryRelation.CurrentRow.Cells["ID"].Value.ToString(),
                                                                DvHistoryRelation.CurrentRow.Cells["NAME"].Value.ToString());
                // A zero affected-row count is turned into an exception so that the catch shows it
                // and the reload and reselection are skipped.
                if (result == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                int curindex = DvHistoryRelation.CurrentRow.Index;
                FillHistoryRelationInfo();
                // Selection moves to the row just above the deleted one. For example, deleting row
                // 3 selects new row 2, and deleting row 0 raises the index to 1 so that row 0 is
                // selected.
                if (curindex == 0) curindex++;

                // When the last row is deleted the grid is empty and nothing is selected.
                if (DvHistoryRelation.Rows.Count != 0)
                    DvHistoryRelation.CurrentCell = DvHistoryRelation.Rows[curindex - 1].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }
        private void btnClear_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the clicked row into the panel, from the current member's side. Only the combo
        /// for the row's direction gets the stored text, and the other is cleared. The two checks
        /// are separate ifs, so a row whose ID and RID both equal txtID passes through both blocks
        /// and the second wins.
        /// </summary>
        private void FillPanelInfo()
        {
            try
            {
                if (txtID.Text.Equals(DvHistoryRelation.CurrentRow.Cells["ID"].Value.ToString()))
                {
                    comboRelativeOri.Text = DvHistoryRelation.CurrentRow.Cells["RELATIVE"].Value.ToString();
                    comboRelativeRev.SelectedIndex = -1;

                    DataTable dt = PTable.GetPinfoByid(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, DvHistoryRelation.CurrentRow.Cells["RID"].Value.ToString());
                    // The partner fields are filled only when the lookup returns exactly one
                    // member. Otherwise the combo has already changed while txtRID and txtRNAME
                    // keep their old values.
                    if (dt.Rows.Count == 1)
                    {
                        txtRID.Text = DvHistoryRelation.CurrentRow.Cells["RID"].Value.ToString();
                        txtRNAME.Text = dt.Rows[0]["NAME"].ToString();
                    }
                }
                // In a reverse-direction row the partner is in the ID column, so the lookup and
                // txtRID use ID instead of RID.
                if (txtID.Text.Equals(DvHistoryRelation.CurrentRow.Cells["RID"].Value.ToString()))
                {
                    comboRelativeRev.Text = DvHistoryRelation.CurrentRow.Cells["RELATIVE"].Value.ToString();
                    comboRelativeOri.SelectedIndex = -1;

                    DataTable dt = PTable.GetPinfoByid(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, DvHistoryRelation.CurrentRow.Cells["ID"].Value.ToString());
                    if (dt.Rows.Count == 1)
                    {
                        txtRID.Text = DvHistoryRelation.CurrentRow.Cells["ID"].Value.ToString();
                        txtRNAME.Text = dt.Rows[0]["NAME"].ToString();
                    }
                }
            }
            finally
            {

            }
        }

        private void DvHistoryRelation_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on a column header can arrive with no current row, and returning here
                // keeps FillPanelInfo from reading a null row.
                if (DvHistoryRelation.CurrentRow == null) return;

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
        /// Exports the grid's current contents through DimodeExcel and then records the export with
        /// the logged-in user's details.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid produces no export and no history entry.
                if (DvHistoryRelation.Rows.Count == 0) return;
                DimodeExcel de = new DimodeExcel();
                de.ShowExcel(DvHistoryRelation);

                de.WriteHistory(_lastQry, this.Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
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
        /// All four action buttons are hidden first, and each one is shown again only when its flag
        /// is "1". A permission string of 127 characters or fewer therefore leaves all of them
        /// hidden.
        /// </summary>
        private void SetPermcode()
        {
            try
            {
                btnSearch.Visible = false;
                btnNew.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;

                // The length test keeps Substring(34..37) from throwing on a short string.
                if (_permcode.Length > 127)
                {
                    if (_permcode.Substring(34, 1).Equals("1")) btnSearch.Visible = true;
                    if (_permcode.Substring(35, 1).Equals("1")) btnModify.Visible = true;
                    if (_permcode.Substring(36, 1).Equals("1")) btnNew.Visible = true;
                    if (_permcode.Substring(37, 1).Equals("1")) btnDelete.Visible = true;
                }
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
        /// When the form closes, the main window's search results and both person panels are shown
        /// again, and the result grid is reloaded so that relation changes show there.
        /// </summary>
        private void 관계_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // If the "검색결과" entry is not a 검색결과 form, the as cast gives null, and the
                // resulting exception is shown through DisplayError.
                _mdiForm.ShowResForm("검색결과");
                _mdiForm.ShowPersonForm("개인신상");
                _mdiForm.ShowPersonForm("개인신상2");
                (_mdiForm._htDockingFormsNew["검색결과"] as DimodeChurch.Forms.보기.검색결과).RefreshDataGridView();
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
        /// Clearing the name also clears its ID, so a stale ID can't stay behind an empty name.
        /// </summary>
        private void txtNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtNAME.Text.Equals("")) txtID.Text = "";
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
        /// Resolves the typed name to a member through 동명이인선택.FindPidByNameLike, then writes back
        /// both the ID and the name it returned.
        /// </summary>
        private void txtNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtNAME.Text.Length == 0)
                {
                    txtID.Text = string.Empty;
                }
                else
                {
                    DimodeChurch.Forms.공통.동명이인선택 Frm = new DimodeChurch.Forms.공통.동명이인선택();
                    // The returned DictionaryEntry carries the member ID as Key and the name as
                    // Value.
                    DictionaryEntry pidName = Frm.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtNAME.Text, "");

                    // When the lookup returns nothing, the typed name stays and the previous ID is
                    // not cleared.
                    if (pidName.Key == null || pidName.Value == null) return;

                    txtID.Text = pidName.Key.ToString();
                    txtNAME.Text = pidName.Value.ToString();

                }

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
        /// Resolves the partner in the same way as txtNAME_Leave and also rewrites both relation
        /// captions with the resolved name.
        /// </summary>
        private void txtRNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtRNAME.Text.Length == 0)
                {
                    txtRID.Text = string.Empty;
                }
                else
                {

                    DimodeChurch.Forms.공통.동명이인선택 Frm = new DimodeChurch.Forms.공통.동명이인선택();
                    DictionaryEntry pidName = Frm.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtRNAME.Text, "");

                    if (pidName.Key == null || pidName.Value == null) return;

                    // txtRID is set before txtRNAME. Setting txtRNAME then fires TextChanged,
                    // which clears txtRID only when the name is empty, so the new ID is kept.
                    txtRID.Text = pidName.Key.ToString();
                    txtRNAME.Text = pidName.Value.ToString();
                    // The captions state each direction in words, pairing the partner name with
                    // comboRelativeOri and the current member with comboRelativeRev.
                    lblReative.Text = txtRNAME.Text + "은 " + _mdiForm.CurrentCellsNew["NAME"].Value.ToString() + "의";
                    lblReative1.Text = _mdiForm.CurrentCellsNew["NAME"].Value.ToString() + "은 " + txtRNAME.Text + "의";
                }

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
        /// Emptying the partner name clears txtRID. btnNew and btnModify then refuse to run,
        /// because they require txtRID.
        /// </summary>
        private void txtRNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtRNAME.Text.Equals("")) txtRID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }

        private void dimodeLabel4_Click(object sender, EventArgs e)
        {

        }

        private void lblReative_Click(object sender, EventArgs e)
        {

        }

        private void dimodeLabel2_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// When both Win8Point1 flags are set, the pointer leaving a box that has a typed but
        /// unresolved partner name moves focus away, which runs txtRNAME_Leave and its name lookup.
        /// </summary>
        private void txtRNAME_MouseLeave(object sender, EventArgs e)
        {
            if (Constants.Win8Point1 && Constants.Win8Point1MouseLeaveEvent)
            {
                if (!txtRID.Text.Trim().Equals("")) return;
                if (txtRNAME.Text.Trim().Equals("")) return;

                // The lookup is triggered only when txtRID is still empty, so a partner that is
                // already resolved is not looked up again each time the mouse leaves.
                SendKeys.Send("{TAB}");
            }
        }

    }
}
